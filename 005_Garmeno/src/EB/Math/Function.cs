/*
 * Evaluates an expression in three steps that must be called in order on the same instance. Parse
 * fills m_equation, Infix2Postfix reads it into m_postfix using an operator stack, and
 * EvaluatePostfix reads m_postfix with a value stack into m_result. Each step clears its own list
 * first, so the instance can be reused for a new expression.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace EB.Math
{
    /// <summary>
    /// Evaluates an arithmetic expression typed into a quantity box, e.g. "12+6" or "2*(3+1)".
    /// Parse splits the text into symbols, Infix2Postfix puts them into postfix order,
    /// EvaluatePostfix computes Result. A malformed expression throws.
    /// </summary>
    public class Function
    {
        private List<Symbol> m_equation = new List<Symbol>();
        private List<Symbol> m_postfix = new List<Symbol>();
        private double m_result;

        /// <summary>
        /// The value computed by EvaluatePostfix.
        /// </summary>
        public double Result
        {
            // Stays 0 until EvaluatePostfix succeeds. A failed evaluation leaves the previous
            // value in place.
            get { return m_result; }
        }

        public void Parse(string equation)
        {
            m_equation.Clear();
            int i = 0;
            while (i < equation.Length)
            {
                char c = equation[i];
                Symbol sym = new Symbol();
                if (char.IsWhiteSpace(c))
                {
                    i++;
                    continue;
                }
                if (char.IsDigit(c) || c == '.' || c == ',')
                {
                    int start = i;
                    // A run of digits and marks forms one number, so "12,5" becomes 12.5.
                    while (i < equation.Length && (char.IsDigit(equation[i]) || equation[i] == '.' || equation[i] == ','))
                        i++;
                    sym.m_name = equation.Substring(start, i - start);
                    // Only a decimal point is allowed, with no sign or grouping: "1,000" parses as
                    // 1, and "1.2.3" throws FormatException.
                    sym.m_type = Type.Value;
                    // Both decimal marks are accepted, as the device culture may use either.
                    sym.m_value = double.Parse(sym.m_name.Replace(',', '.'), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
                }
                else if (c == '+' || c == '-' || c == '*' || c == '/')
                {
                    sym.m_name = c.ToString();
                    // A sign at the start or after an operator or bracket belongs to the number.
                    if ((c == '-' || c == '+') && (m_equation.Count == 0 || m_equation[m_equation.Count - 1].m_type == Type.Operator
                        || m_equation[m_equation.Count - 1].m_name == "("))
                    {
                        // A zero value is inserted before the sign so that it works as a binary
                        // operator. For example, "-3+5" becomes 0 - 3 + 5 = 2, and "(-2)" becomes
                        // (0 - 2).
                        Symbol nulla = new Symbol();
                        nulla.m_name = "0";
                        nulla.m_type = Type.Value;
                        m_equation.Add(nulla);
                    }
                    sym.m_type = Type.Operator;
                    i++;
                }
                else if (c == '(' || c == ')')
                {
                    sym.m_name = c.ToString();
                    sym.m_type = Type.Bracket;
                    i++;
                }
                else
                    throw new FormatException("Hibás karakter: " + c);
                m_equation.Add(sym);
            }
        }

        private static int Precedence(string op)
        {
            // Brackets never reach this method, because the caller checks the operator type. + and
            // - rank 1; * and / rank 2.
            return (op == "*" || op == "/") ? 2 : 1;
        }

        public void Infix2Postfix()
        {
            m_postfix.Clear();
            Stack<Symbol> stack = new Stack<Symbol>();
            foreach (Symbol sym in m_equation)
            {
                if (sym.m_type == Type.Value)
                    m_postfix.Add(sym);
                else if (sym.m_name == "(")
                    stack.Push(sym);
                else if (sym.m_name == ")")
                {
                    while (stack.Count > 0 && stack.Peek().m_name != "(")
                        m_postfix.Add(stack.Pop());
                    // A closing bracket with no opening one throws. The opening bracket is popped
                    // and dropped, not written to the output.
                    if (stack.Count == 0)
                        throw new FormatException("Hiányzó zárójel");
                    stack.Pop();
                }
                else
                {
                    // Popping on equal rank keeps operators left-associative: "8-3-2" gives 8 3 -
                    // 2 - and therefore 3, not 7.
                    while (stack.Count > 0 && stack.Peek().m_type == Type.Operator && Precedence(stack.Peek().m_name) >= Precedence(sym.m_name))
                        m_postfix.Add(stack.Pop());
                    stack.Push(sym);
                }
            }
            while (stack.Count > 0)
            {
                // Any bracket still on the stack was never closed.
                if (stack.Peek().m_type == Type.Bracket)
                    throw new FormatException("Hiányzó zárójel");
                m_postfix.Add(stack.Pop());
            }
        }

        public void EvaluatePostfix()
        {
            Stack<double> stack = new Stack<double>();
            foreach (Symbol sym in m_postfix)
            {
                if (sym.m_type == Type.Value)
                {
                    stack.Push(sym.m_value);
                    continue;
                }
                if (stack.Count < 2)
                    throw new FormatException("Hibás kifejezés");
                // The right operand is popped first, so "8 2 /" gives 8 / 2 = 4.
                double b = stack.Pop();
                double a = stack.Pop();
                switch (sym.m_name)
                {
                    case "+": stack.Push(a + b); break;
                    case "-": stack.Push(a - b); break;
                    case "*": stack.Push(a * b); break;
                    // Only / reaches the default case, since Parse creates no other operators. A
                    // zero divisor throws.
                    default:
                        if (b == 0)
                            throw new DivideByZeroException();
                        stack.Push(a / b);
                        break;
                }
            }
            // An empty expression leaves no values and "2 3" leaves two, so both throw.
            if (stack.Count != 1)
                throw new FormatException("Hibás kifejezés");
            m_result = stack.Pop();
        }
    }
}
