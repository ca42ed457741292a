/*
 * Declares the callback that turns a function name and its arguments into a Symbol, and the kinds
 * a symbol can be.
 */
namespace EB.Math
{

    public delegate Symbol EvaluateFunctionDelegate(string name, params object[] args);

    /// <summary>
    ///     Defines a symbol.
    /// </summary>
    public enum Type
    {
        Variable,
        Value,
        Operator,
        Function,
        Result,
        Bracket,
        Comma,
        Error
    }
}
