using System;
using System.Collections.Generic;
using System.Text;

namespace Configurator.Parser
{
    /// <summary>
    /// The operator texts of expressions. They are upper case because operators are matched on
    /// their upper-cased text, so "and" and "AND" are the same operator.
    /// </summary>
    public class Operators
    {
        public const string PLUS = "+";
        public const string MINUS = "-";
        public const string MULTIPLY = "*";
        public const string DIVIDE = "/";
        public const string MODULO = "%";

        public const string EQUAL = "=";
        public const string NOTEQUAL = "<>";
        public const string LESSTHAN = "<";
        public const string LESSTHANOREQUALTO = "<=";
        public const string GREATERTHAN = ">";
        public const string GREATERTHANOREQUALTO = ">=";
        /// <summary>
        /// IN and NOT IN take a ';'-separated list on the right, such as size IN (S;M;L). Spaces
        /// around a ';' stay part of an entry.
        /// </summary>
        public const string ISCONTAINEDIN = "IN";
        /// <summary>
        /// NOT IN is only recognised with exactly one space between the words, both by the
        /// tokenizer pattern and by the lists below.
        /// </summary>
        public const string ISNOTCONTAINEDIN = "NOT IN";

        public const string AND = "&&";
        public const string AND_ALTERNATE = "AND";
        public const string OR = "||";
        public const string OR_ALTERNATE = "OR";

        public const string OPEN_BRACE = "(";
        public const string CLOSE_BRACE = ")";

        /// <summary>
        /// These are the membership lists for the Is*Operator tests. Array.IndexOf matches whole
        /// entries, so their order does not affect lookups.
        /// </summary>
        internal static readonly string[] Arithmetic = { PLUS, MINUS, MULTIPLY, DIVIDE, MODULO };
        internal static readonly string[] Comparison = { LESSTHANOREQUALTO, GREATERTHANOREQUALTO, NOTEQUAL, LESSTHAN, GREATERTHAN, EQUAL, ISNOTCONTAINEDIN, ISCONTAINEDIN };
        internal static readonly string[] Logical = { AND, AND_ALTERNATE, OR, OR_ALTERNATE };
    }

    /// <summary>
    /// Base of the operators: holds the operator text.
    /// </summary>
    public abstract class Operator : IOperator
    {
        protected string m_szOperator = string.Empty;

        public Operator(char cOperator)
        {
            m_szOperator = new string(cOperator, 1);
        }

        public Operator(string szOperator)
        {
            m_szOperator = szOperator;
        }

        public override string ToString()
        {
            return m_szOperator;
        }

        public abstract IOperand Eval(IOperand lhs, IOperand rhs);
    }

    /// <summary>
    /// The five arithmetic operators.
    /// </summary>
    public class ArithmeticOperator : Operator
    {
        public ArithmeticOperator(char cOperator) : base(cOperator) { }

        public ArithmeticOperator(string szOperator) : base(szOperator) { }

        public override IOperand Eval(IOperand lhs, IOperand rhs)
        {
            // Only the left operand's type is checked, so a StringOperand or BoolOperand on the
            // left throws here. The right side is converted by the left side's implementation.
            if (!(lhs is IArithmeticOperations))
                throw (new RPN_Exception(Text.LEFTOPERAND_TYPE_NOT_SUPPORTED));
            IArithmeticOperations left = (IArithmeticOperations)lhs;
            switch (m_szOperator)
            {
                case Operators.PLUS: return left.Plus(rhs);
                case Operators.MINUS: return left.Minus(rhs);
                case Operators.MULTIPLY: return left.Multiply(rhs);
                case Operators.DIVIDE: return left.Divide(rhs);
                case Operators.MODULO: return left.Modulo(rhs);
                default: throw (new RPN_Exception(Text.INVALID_OPERATOR + m_szOperator));
            }
        }
    }

    /// <summary>
    /// Recognises operators, ranks them and builds the splitting pattern of the tokenizer.
    /// </summary>
    public class OperatorHelper
    {
        private static string Normalize(string szOperator)
        {
            // Trimmed and upper-cased, so " and " and "AND" are one operator. Null becomes empty
            // text, which matches no operator and has precedence 0.
            return szOperator == null ? string.Empty : szOperator.Trim().ToUpper();
        }

        private static bool Contains(string[] list, string szOperator)
        {
            return Array.IndexOf(list, Normalize(szOperator)) >= 0;
        }

        public static bool IsArithmeticOperator(string szOperator) { return Contains(Operators.Arithmetic, szOperator); }

        public static bool IsComparisonOperator(string szOperator) { return Contains(Operators.Comparison, szOperator); }

        public static bool IsLogicalOperator(string szOperator) { return Contains(Operators.Logical, szOperator); }

        public static bool IsOperator(string szOperator)
        {
            string op = Normalize(szOperator);
            // Braces count as operators so that GetPostFixNotation handles them, but
            // CreateOperator rejects them.
            return op == Operators.OPEN_BRACE || op == Operators.CLOSE_BRACE ||
                IsArithmeticOperator(op) || IsComparisonOperator(op) || IsLogicalOperator(op);
        }

        /// <summary>
        /// Precedence: * / % over + - over comparisons over AND over OR; braces lowest.
        /// </summary>
        public static int GetPrecedence(string szOperator)
        {
            string op = Normalize(szOperator);
            switch (op)
            {
                case Operators.MULTIPLY:
                case Operators.DIVIDE:
                case Operators.MODULO:
                    return 5;
                case Operators.PLUS:
                case Operators.MINUS:
                    return 4;
            }
            if (IsComparisonOperator(op)) return 3;
            if (op == Operators.AND || op == Operators.AND_ALTERNATE) return 2;
            if (op == Operators.OR || op == Operators.OR_ALTERNATE) return 1;
            // Braces and unknown text rank 0, below every real operator.
            return 0;
        }

        public static bool IsHigherPrecOperator(string szOp1, string szOp2) { return GetPrecedence(szOp1) > GetPrecedence(szOp2); }

        public static bool IsLowerPrecOperator(string szOp1, string szOp2) { return GetPrecedence(szOp1) < GetPrecedence(szOp2); }

        public static bool IsEqualPrecOperator(string szOp1, string szOp2) { return GetPrecedence(szOp1) == GetPrecedence(szOp2); }

        public static IOperator CreateOperator(string szOperator)
        {
            string op = Normalize(szOperator);
            // Each text belongs to one list only, so the order of these checks does not change the
            // result.
            if (IsArithmeticOperator(op)) return new ArithmeticOperator(op);
            if (IsComparisonOperator(op)) return new ComparisonOperator(op);
            if (IsLogicalOperator(op)) return new LogicalOperator(op);
            throw (new RPN_Exception(Text.INVALID_OPERATOR + szOperator));
        }

        /// <summary>
        /// One capturing group, so Regex.Split keeps the operators as tokens. Bracketed operands
        /// such as [countsections()] and function operands such as count("size.large") or
        /// min(width;depth) stay whole; word operators only match as whole words, in any case.
        /// </summary>
        public static string GetOperatorsRegEx(ExpressionType exType)
        {
            List<string> parts = new List<string>();
            if ((exType & ExpressionType.ET_COMPARISON) != 0)
            {
                // \b keeps these to whole words, so names such as "index" or "color" are not split
                // on IN or OR.
                parts.Add(@"\bNOT IN\b");
                parts.Add(@"\bIN\b");
            }
            if ((exType & ExpressionType.ET_LOGICAL) != 0)
            {
                parts.Add(@"\bAND\b");
                parts.Add(@"\bOR\b");
            }
            // Bracketed and function operands are themselves delimiter matches. So Regex.Split
            // returns each as one token, and operator characters inside them are never split on.
            parts.Add(@"\[[^\]]*\]");
            // Arguments may not contain parentheses, so in min(a;max(b;c)) only max(b;c) is kept
            // whole.
            parts.Add(@"[A-Za-z_][\w.]*\([^()]*\)");
            // The two-character forms come before "<", ">" and "=". Alternation takes the first
            // branch that matches at a position, so "<=" would otherwise split into "<" and "=".
            if ((exType & ExpressionType.ET_COMPARISON) != 0)
                foreach (string op in new string[] { "<=", ">=", "<>", "<", ">", "=" })
                    parts.Add(System.Text.RegularExpressions.Regex.Escape(op));
            if ((exType & ExpressionType.ET_LOGICAL) != 0)
            {
                parts.Add(@"&&");
                parts.Add(@"\|\|");
            }
            if ((exType & ExpressionType.ET_ARITHMETIC) != 0)
                foreach (string op in Operators.Arithmetic)
                    parts.Add(System.Text.RegularExpressions.Regex.Escape(op));
            // Braces are always delimiters, whatever exType holds.
            parts.Add(@"\(");
            parts.Add(@"\)");
            // (?i) lets word operators match in any case. The one outer group is what makes Split
            // return the delimiters, so "a+b" gives "a", "+", "b".
            return "(?i)(" + string.Join("|", parts.ToArray()) + ")";
        }
    }
}
