/*
 * Declares the operand model of the expression evaluator. It covers the operator kinds the
 * tokenizer can split on, the exception message texts, the interfaces for arithmetic, comparison
 * and logical operators, and the abstract Operand with its bool, string and float subclasses. An
 * operand carries a name and a loosely typed value, and the typed getters convert that value on
 * every read, so an operation works whenever both values convert to its type. Operations return a
 * new operand and leave their inputs unchanged. OperandHelper picks the subclass from the type an
 * expression is evaluated to.
 */
using System;
using System.Globalization;

namespace Configurator.Parser
{
    /// <summary>
    /// The kinds of operators the tokenizer splits an expression on.
    /// </summary>
    [Flags]
    public enum ExpressionType
    {
        /// <summary>
        /// The values are distinct bits, so kinds combine with |; the one-argument Tokenizer
        /// constructor uses all three.
        /// </summary>
        ET_ARITHMETIC = 0x0001,
        ET_COMPARISON = 0x0002,
        ET_LOGICAL = 0x0004
    }

    /// <summary>
    /// Messages of the parser's exceptions.
    /// </summary>
    public class Text
    {
        public const string LEFTOPERAND_TYPE_NOT_SUPPORTED = "The left operand does not support this operation.";
        public const string INVALID_OPERATOR = "Invalid operator: ";
        public const string INVALID_OPERAND_TYPE = "Invalid operand type: ";
    }

    /// <summary>
    /// A marker interface with no members. EvaluateRPN tells operands from operators by testing for
    /// it, then casts to Operand to reach the values.
    /// </summary>
    public interface IOperand
    {
    }

    public interface IOperator
    {
        /// <summary>
        /// The left operand is passed first and the right second, matching the order in which
        /// EvaluateRPN pops them.
        /// </summary>
        IOperand Eval(IOperand lhs, IOperand rhs);
    }

    public interface IArithmeticOperations
    {
        IOperand Plus(IOperand rhs);
        IOperand Minus(IOperand rhs);
        IOperand Multiply(IOperand rhs);
        IOperand Divide(IOperand rhs);
        IOperand Modulo(IOperand rhs);
    }

    public interface IComparisonOperations
    {
        IOperand EqualTo(IOperand rhs);
        IOperand NotEqualTo(IOperand rhs);
        IOperand LessThan(IOperand rhs);
        IOperand LessThanOrEqualTo(IOperand rhs);
        IOperand GreaterThan(IOperand rhs);
        IOperand GreaterThanOrEqualTo(IOperand rhs);
        IOperand IsContainedIn(IOperand rhs);
        IOperand IsNotContainedIn(IOperand rhs);
    }

    public interface ILogicalOperations
    {
        IOperand AND(IOperand rhs);
        IOperand OR(IOperand rhs);
    }

    /// <summary>
    /// A named operand of an expression. Its value is set while parsing or later from the
    /// parser's value table.
    /// </summary>
    public abstract class Operand : IOperand
    {
        /// <summary>
        /// The name doubles as the lookup key: RPNParser lowercases it to find a value in its
        /// table. When the value is still null, RPNParser uses the name text itself as the value.
        /// </summary>
        protected string m_szVarName = string.Empty;
        /// <summary>
        /// Stays null until it is set; the single-argument constructor leaves it null.
        /// </summary>
        protected object m_VarValue = null;

        public Operand(string szVarName, object varValue)
        {
            m_szVarName = szVarName;
            m_VarValue = varValue;
        }

        public Operand(string szVarName)
        {
            m_szVarName = szVarName;
        }

        public string Name
        {
            get { return m_szVarName; }
            set { m_szVarName = value; }
        }

        public object Value
        {
            get { return m_VarValue; }
            set { m_VarValue = value; }
        }

        public long LongValue
        {
            // Converts on every read using the invariant culture. A boxed float 2.5 gives 2 and
            // 3.5 gives 4, because Convert rounds to even. The string "12" gives 12, the string
            // "2.5" throws FormatException, and a null value gives 0.
            get { return Convert.ToInt64(m_VarValue, CultureInfo.InvariantCulture); }
        }

        public float FloatValue
        {
            // Follows the same rules as LongValue; a string such as "2.5" is read with '.' as the
            // decimal separator whatever the current culture.
            get { return Convert.ToSingle(m_VarValue, CultureInfo.InvariantCulture); }
        }

        public bool BoolValue
        {
            // Accepts bools, numbers (non-zero is true) and the strings "True" or "False" in any
            // case. Other text throws FormatException, and null gives false.
            get { return Convert.ToBoolean(m_VarValue, CultureInfo.InvariantCulture); }
        }

        public override string ToString()
        {
            // Returns the name, which Convert2String concatenates when it renders an expression.
            return m_szVarName;
        }

        /// <summary>
        /// Called once per operand token while the postfix list is built. When bFormula is true the
        /// token is a name whose value arrives later, so subclasses store a placeholder instead of
        /// parsing the token.
        /// </summary>
        public abstract void ExtractAndSetValue(string szValue, bool bFormula);

        /// <summary>
        /// Splits the text of an IN list: parentheses removed, entries separated by ';'.
        /// </summary>
        protected static string[] SplitList(IOperand rhs)
        {
            // Example: "(red;Green;blue)" gives "red", "Green" and "blue". Entries are not
            // trimmed, and an empty list text gives one empty entry.
            return ((Operand)rhs).Value.ToString().Replace("(", "").Replace(")", "").Split(";".ToCharArray());
        }
    }

    /// <summary>
    /// A boolean operand, the result of comparisons and logical operations.
    /// </summary>
    public class BoolOperand : Operand, ILogicalOperations, IComparisonOperations
    {
        public BoolOperand(string szVarName, object varValue) : base(szVarName, varValue) { }

        public BoolOperand(string szVarName) : base(szVarName) { }

        public override void ExtractAndSetValue(string szValue, bool bFormula)
        {
            // In formula mode the placeholder is false; otherwise the text must read as a bool.
            m_VarValue = bFormula ? (object)false : Convert.ToBoolean(szValue);
        }

        public IOperand AND(IOperand rhs)
        {
            BoolOperand result = new BoolOperand("and");
            // Both sides are read through BoolValue, so a StringOperand holding "true" also works
            // as input. When the left side is false, the right value is never converted, so text
            // there that is not a bool does not throw.
            result.Value = this.BoolValue && ((Operand)rhs).BoolValue;
            return result;
        }

        public IOperand OR(IOperand rhs)
        {
            BoolOperand result = new BoolOperand("or");
            // Also short-circuits: when the left side is true, the right value is never converted.
            result.Value = this.BoolValue || ((Operand)rhs).BoolValue;
            return result;
        }

        public IOperand EqualTo(IOperand rhs)
        {
            return new BoolOperand("equalto", this.BoolValue == ((Operand)rhs).BoolValue);
        }

        public IOperand NotEqualTo(IOperand rhs)
        {
            return new BoolOperand("notequalto", this.BoolValue != ((Operand)rhs).BoolValue);
        }

        /// <summary>
        /// Bools support only equality. The ordering and IN operators throw RPN_Exception with the
        /// operator text appended to the message.
        /// </summary>
        public IOperand LessThan(IOperand rhs) { throw new RPN_Exception(Text.INVALID_OPERATOR + "<"); }
        public IOperand LessThanOrEqualTo(IOperand rhs) { throw new RPN_Exception(Text.INVALID_OPERATOR + "<="); }
        public IOperand GreaterThan(IOperand rhs) { throw new RPN_Exception(Text.INVALID_OPERATOR + ">"); }
        public IOperand GreaterThanOrEqualTo(IOperand rhs) { throw new RPN_Exception(Text.INVALID_OPERATOR + ">="); }
        public IOperand IsContainedIn(IOperand rhs) { throw new RPN_Exception(Text.INVALID_OPERATOR + Operators.ISCONTAINEDIN); }
        public IOperand IsNotContainedIn(IOperand rhs) { throw new RPN_Exception(Text.INVALID_OPERATOR + Operators.ISNOTCONTAINEDIN); }
    }

    /// <summary>
    /// A text operand, used for conditions: property values are strings. Two values that both
    /// read as numbers compare as numbers, anything else compares as text ignoring case.
    /// </summary>
    public class StringOperand : Operand, IComparisonOperations, ILogicalOperations
    {
        public StringOperand(string szVarName, object varValue) : base(szVarName, varValue) { }

        public StringOperand(string szVarName) : base(szVarName) { }

        /// <summary>
        /// In formula mode the value stays unset until it is looked up by name.
        /// </summary>
        public override void ExtractAndSetValue(string szValue, bool bFormula)
        {
            m_VarValue = bFormula ? null : szValue;
        }

        private int Compare(IOperand rhs)
        {
            // Returns a negative number, zero or a positive number; a null value converts to an
            // empty string. When both texts parse as doubles they compare as numbers, so "10" is
            // greater than "9" and "2.50" equals "2.5". When either text fails to parse, as in
            // "10" against "abc", both compare as text ignoring case, and in that ordering "10"
            // sorts before "9".
            string left = Convert.ToString(this.Value, CultureInfo.InvariantCulture);
            string right = Convert.ToString(((Operand)rhs).Value, CultureInfo.InvariantCulture);
            double l, r;
            if (double.TryParse(left, NumberStyles.Float, CultureInfo.InvariantCulture, out l) &&
                double.TryParse(right, NumberStyles.Float, CultureInfo.InvariantCulture, out r))
                return l.CompareTo(r);
            return string.Compare(left, right, true);
        }

        public IOperand EqualTo(IOperand rhs) { return new BoolOperand("equalto", Compare(rhs) == 0); }
        public IOperand NotEqualTo(IOperand rhs) { return new BoolOperand("notequalto", Compare(rhs) != 0); }
        public IOperand LessThan(IOperand rhs) { return new BoolOperand("lessthan", Compare(rhs) < 0); }
        public IOperand LessThanOrEqualTo(IOperand rhs) { return new BoolOperand("lessthanorequalto", Compare(rhs) <= 0); }
        public IOperand GreaterThan(IOperand rhs) { return new BoolOperand("greaterthan", Compare(rhs) > 0); }
        public IOperand GreaterThanOrEqualTo(IOperand rhs) { return new BoolOperand("greaterthanorequalto", Compare(rhs) >= 0); }

        public IOperand IsContainedIn(IOperand rhs)
        {
            bool found = false;
            // Compares this value's text with each entry of the list, ignoring case, and stops at
            // the first match. Unlike LongOperand, this method does not require the right side to
            // be a StringOperand.
            foreach (string szValue in SplitList(rhs))
                if (String.Compare(Convert.ToString(this.Value), szValue, true) == 0) { found = true; break; }
            return new BoolOperand("iscontainedin", found);
        }

        public IOperand IsNotContainedIn(IOperand rhs)
        {
            // Built on IsContainedIn, so the two always match entries the same way.
            return new BoolOperand("isnotcontainedin", !((BoolOperand)IsContainedIn(rhs)).BoolValue);
        }

        /// <summary>
        /// Logical operators on strings read the texts through BoolValue, so only values that
        /// convert to bool, such as "true" or "false", are accepted.
        /// </summary>
        public IOperand AND(IOperand rhs) { return new BoolOperand("and", this.BoolValue && ((Operand)rhs).BoolValue); }
        public IOperand OR(IOperand rhs) { return new BoolOperand("or", this.BoolValue || ((Operand)rhs).BoolValue); }
    }

    /// <summary>
    /// A decimal operand, used for float formulas.
    /// </summary>
    public class FloatOperand : Operand, IArithmeticOperations, IComparisonOperations
    {
        public FloatOperand(string szVarName, object varValue) : base(szVarName, varValue) { }

        public FloatOperand(string szVarName) : base(szVarName) { }

        public override void ExtractAndSetValue(string szValue, bool bFormula)
        {
            // The placeholder in formula mode is 0.0f; otherwise the text is parsed with '.' as
            // the decimal separator.
            m_VarValue = bFormula ? 0.0f : Convert.ToSingle(szValue, CultureInfo.InvariantCulture);
        }

        private static FloatOperand Result(string name, float value) { return new FloatOperand(name, value); }

        public IOperand Plus(IOperand rhs) { return Result("sum", this.FloatValue + ((Operand)rhs).FloatValue); }
        public IOperand Minus(IOperand rhs) { return Result("minus", this.FloatValue - ((Operand)rhs).FloatValue); }
        public IOperand Multiply(IOperand rhs) { return Result("mul", this.FloatValue * ((Operand)rhs).FloatValue); }
        /// <summary>
        /// Float arithmetic does not throw on a zero divisor: 1 / 0 gives Infinity, while 0 / 0 or
        /// x % 0 gives NaN.
        /// </summary>
        public IOperand Divide(IOperand rhs) { return Result("div", this.FloatValue / ((Operand)rhs).FloatValue); }
        public IOperand Modulo(IOperand rhs) { return Result("mod", this.FloatValue % ((Operand)rhs).FloatValue); }

        /// <summary>
        /// Values compare exactly as floats. Against NaN, == and the ordering comparisons give
        /// false, and != gives true.
        /// </summary>
        public IOperand EqualTo(IOperand rhs) { return new BoolOperand("equalto", this.FloatValue == ((Operand)rhs).FloatValue); }
        public IOperand NotEqualTo(IOperand rhs) { return new BoolOperand("notequalto", this.FloatValue != ((Operand)rhs).FloatValue); }
        public IOperand LessThan(IOperand rhs) { return new BoolOperand("lessthan", this.FloatValue < ((Operand)rhs).FloatValue); }
        public IOperand LessThanOrEqualTo(IOperand rhs) { return new BoolOperand("lessthanorequalto", this.FloatValue <= ((Operand)rhs).FloatValue); }
        public IOperand GreaterThan(IOperand rhs) { return new BoolOperand("greaterthan", this.FloatValue > ((Operand)rhs).FloatValue); }
        public IOperand GreaterThanOrEqualTo(IOperand rhs) { return new BoolOperand("greaterthanorequalto", this.FloatValue >= ((Operand)rhs).FloatValue); }
        public IOperand IsContainedIn(IOperand rhs) { throw new RPN_Exception("Can only use operator In with Strings"); }
        public IOperand IsNotContainedIn(IOperand rhs) { throw new RPN_Exception("Can only use operator Not In with Strings"); }
    }

    /// <summary>
    /// Creates the operand that fits the type an expression is evaluated to.
    /// </summary>
    public class OperandHelper
    {
        /// <summary>
        /// Matches the type exactly, so decimal, nullable types and other types also fall through
        /// to StringOperand. Each operand starts with no value.
        /// </summary>
        public static Operand CreateOperand(string szVarName, Type varType)
        {
            if (varType == typeof(long) || varType == typeof(int))
                return new LongOperand(szVarName);
            if (varType == typeof(float) || varType == typeof(double))
                return new FloatOperand(szVarName);
            // Conditions (bool) and everything else compare the text values of properties.
            return new StringOperand(szVarName);
        }
    }
}
