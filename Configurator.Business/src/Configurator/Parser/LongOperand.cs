/*
 * Implements the 64-bit integer operand of the expression evaluator. Arithmetic between two
 * operands returns a new LongOperand, and comparisons and IN tests return a new BoolOperand; none
 * of these operations changes either input. Both sides are read through LongValue, so the
 * right-hand side can be any Operand whose value converts to a long. RPNParser creates these
 * operands for expressions evaluated as long or int and fills in their values before it calls the
 * operations.
 */
using System;
using System.ComponentModel;

using Configurator.Business;
using App.Licensing;
using LicenseManager = System.ComponentModel.LicenseManager;

namespace Configurator.Parser
{
    // Class LongOperand
    //
    [LicenseProvider(typeof(LicenseKeyProvider))]
    public class LongOperand : Operand, IArithmeticOperations, IComparisonOperations
    {
        #region ClassMembers

        #region Constructors

        /// <summary>
        /// Each constructor runs license validation through System.ComponentModel.LicenseManager,
        /// which throws LicenseException if no valid license is granted. Creating any operand,
        /// including each intermediate result below, can therefore fail that way.
        /// </summary>
        public LongOperand(string szVarName, object varValue)
            : base(szVarName, varValue)
        {
            LicenseManager.Validate(typeof(LongOperand));
        }

        public LongOperand(string szVarName)
            : base(szVarName)
        {
            LicenseManager.Validate(typeof(LongOperand));
        }
        #endregion

        public override string ToString()
        {
            return m_szVarName;
        }

        /// <summary>
        /// In formula mode the value is a placeholder 0, which RPNParser.EvaluateRPN later replaces
        /// from its value table. Otherwise the token text is parsed: "12" gives 12, non-integer
        /// text throws FormatException and a number too large for a long throws OverflowException.
        /// </summary>
        public override void ExtractAndSetValue(string szValue, bool bFormula)
        {
            m_VarValue =(bFormula == true) ? 0: System.Convert.ToInt64(szValue);
        }

        #region IArithmeticOperations Members

        public IOperand Plus(IOperand rhs)
        {
            // The second constructor argument only fills the value until the next line overwrites
            // it with the sum; the result is always a fresh operand.
            LongOperand sum = new LongOperand("sum", typeof(LongOperand));

            sum.Value = this.LongValue + ((Operand)rhs).LongValue;

            return sum;
        }

        public IOperand Minus(IOperand rhs)
        {
            LongOperand minus = new LongOperand("minus", typeof(LongOperand));
            
            minus.Value = this.LongValue - ((Operand)rhs).LongValue;

            return minus;
        }

        public IOperand Multiply(IOperand rhs)
        {
            LongOperand mul = new LongOperand("mul", typeof(LongOperand));
            
            mul.Value = this.LongValue * ((Operand)rhs).LongValue;

            return mul;
        }

        /// <summary>
        /// Integer division truncates toward zero, so 7 / 2 gives 3 and -7 / 2 gives -3. A
        /// right-hand value of 0 throws DivideByZeroException.
        /// </summary>
        public IOperand Divide(IOperand rhs)
        {
            LongOperand div = new LongOperand("div", typeof(LongOperand));

            div.Value=this.LongValue / ((Operand)rhs).LongValue;

            return div;
        }

        /// <summary>
        /// The remainder takes the sign of the left value: 7 % 3 gives 1 and -7 % 3 gives -1. A
        /// zero divisor throws DivideByZeroException.
        /// </summary>
        public IOperand Modulo(IOperand rhs)
        {
            LongOperand mod = new LongOperand("mod", typeof(LongOperand));
            
            mod.Value = this.LongValue % ((Operand)rhs).LongValue;

            return mod;
        }

        #endregion

        #region IComparisonOperations Members

        public IOperand EqualTo(IOperand rhs)
        {
            BoolOperand boolOperand = new BoolOperand("equalto");
            
            boolOperand.Value = (this.LongValue == ((Operand)rhs).LongValue) ? true : false;

            return boolOperand;
        }

        public IOperand NotEqualTo(IOperand rhs)
        {
            BoolOperand boolOperand = new BoolOperand("notequalto");
            
            boolOperand.Value = (this.LongValue == ((Operand)rhs).LongValue) ? false : true;

            return boolOperand;
        }

        public IOperand LessThan(IOperand rhs)
        {
            BoolOperand boolOperand = new BoolOperand("lessthan");
            
            boolOperand.Value = (this.LongValue < ((Operand)rhs).LongValue) ? true : false;

            return boolOperand;
        }

        public IOperand LessThanOrEqualTo(IOperand rhs)
        {
            BoolOperand boolOperand = new BoolOperand("lessthanorequalto");

            // Computed as "not greater than", which for longs is the same as less-than-or-equal: 3
            // against 3 gives true.
            boolOperand.Value = (this.LongValue > ((Operand)rhs).LongValue) ? false : true;

            return boolOperand;
        }

        public IOperand GreaterThan(IOperand rhs)
        {
            BoolOperand boolOperand = new BoolOperand("greaterthan");
            
            boolOperand.Value = (this.LongValue > ((Operand)rhs).LongValue) ? true : false;

            return boolOperand;
        }

        public IOperand GreaterThanOrEqualTo(IOperand rhs)
        {
            BoolOperand boolOperand = new BoolOperand("greaterthanorequalto");
            
            // "Not less than" is likewise the same as greater-than-or-equal: 5 against 5 gives
            // true.
            boolOperand.Value = (this.LongValue < ((Operand)rhs).LongValue) ? false : true;

            return boolOperand;
        }

        public IOperand IsContainedIn(IOperand rhs)
        {
            // Only a StringOperand is accepted as the list. Its text has every '(' and ')' removed
            // and is split on ';'. The result is true if any entry equals this value's text,
            // ignoring case: the value 2 against "(1;2;3)" gives the entries "1", "2" and "3", and
            // so true. Entries are not trimmed, so "(1; 2)" yields " 2", which does not match "2".
            if (!(rhs is StringOperand)) throw new RPN_Exception("Can only use operator In with Strings");

            BoolOperand boolOperand = new BoolOperand("iscontainedin"); boolOperand.Value = false;

            string[] strarrValue = ((Operand)rhs).Value.ToString().Replace("(", "").Replace(")", "").Split(";".ToCharArray());
            foreach (string szValue in strarrValue)
                if (String.Compare(this.Value.ToString(), szValue, true) == 0) { boolOperand.Value = true; break; }

            return boolOperand;
        }

        public IOperand IsNotContainedIn(IOperand rhs)
        {
            if (!(rhs is StringOperand)) throw new RPN_Exception("Can only use operator Not In with Strings");

            // The list is handled as in IsContainedIn, except that the result starts at true and
            // is set to false on the first match.
            BoolOperand boolOperand = new BoolOperand("isnotcontainedin"); boolOperand.Value = true;

            string[] strarrValue = ((Operand)rhs).Value.ToString().Replace("(", "").Replace(")", "").Split(";".ToCharArray());
            foreach (string szValue in strarrValue)
                if (String.Compare(this.Value.ToString(), szValue, true) == 0) { boolOperand.Value = false; break; }

            return boolOperand;
        }

        #endregion

        #endregion

    }
}
