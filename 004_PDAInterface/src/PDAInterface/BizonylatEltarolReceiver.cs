/*
 * Delegate types only, with no logic: void callbacks that take a decimal, a float, a string, or
 * nothing at all.
 */
namespace PDAInterface
{
    internal delegate void setOpacityCallback(decimal d);
    internal delegate void setAtvetel(decimal d);
    public delegate void AsyncMethod();
    internal delegate void CopyPDAStart();
    internal delegate void CopyProgressCallback(float szazalek);
    internal delegate void SetTextCallback(string text);
    internal delegate void SetUtolsoCallback(string text);
}
