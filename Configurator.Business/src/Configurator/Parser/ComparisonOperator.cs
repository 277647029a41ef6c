/*
 * Evaluates a binary comparison by choosing the comparison named by the operator text and handing
 * it to the left operand, which must implement IComparisonOperations. The right operand is passed
 * through unchecked, so whether it is accepted is decided by the left operand's implementation.
 * Each constructor validates the license before the object can be used.
 */
using System;
using System.ComponentModel;

namespace Configurator.Parser
{
	/// <summary>
	/// This class implements the 8 standard comparison operators.
	/// Comparison means any civilized comparison, not an inherent data type
	/// operation, so it takes logical operands as well.
	/// </summary>
	[LicenseProvider(typeof(App.Licensing.LicenseKeyProvider))]
	public class ComparisonOperator : Operator
	{
		public ComparisonOperator(char cOperator)
			: base(cOperator)
		{
			// LicenseManager.Validate throws when no valid license is granted for this type, so
			// construction fails instead of producing an unlicensed operator.
			LicenseManager.Validate(typeof(ComparisonOperator));
            return;
		}

		public ComparisonOperator(string szOperator)
			: base(szOperator)
		{
			LicenseManager.Validate(typeof(ComparisonOperator));
            return;
		}

		public override IOperand Eval(IOperand lhs, IOperand rhs)
		{
			// The left operand's type is checked before the operator text is looked at. An
			// unsupported operand therefore reports the operand error even when the operator text
			// is also unknown.
			if(!(lhs is IComparisonOperations))
				throw (new RPN_Exception(Text.LEFTOPERAND_TYPE_NOT_SUPPORTED));
            // The operator text is upper-cased before it is matched against the Operators
            // constants. Text that matches none of the eight cases raises RPN_Exception, with the
            // original, non-upper-cased text appended to the message.
            switch (m_szOperator.ToUpper())
            {
                case Operators.EQUAL:
                    return ((IComparisonOperations)lhs).EqualTo(rhs);
                case Operators.NOTEQUAL:
                    return ((IComparisonOperations)lhs).NotEqualTo(rhs);
                case Operators.LESSTHAN:
                    return ((IComparisonOperations)lhs).LessThan(rhs);
                case Operators.LESSTHANOREQUALTO:
                    return ((IComparisonOperations)lhs).LessThanOrEqualTo(rhs);
                case Operators.GREATERTHAN:
                    return ((IComparisonOperations)lhs).GreaterThan(rhs);
                case Operators.GREATERTHANOREQUALTO:
                    return ((IComparisonOperations)lhs).GreaterThanOrEqualTo(rhs);
                case Operators.ISCONTAINEDIN:
                    return ((IComparisonOperations)lhs).IsContainedIn(rhs);
                case Operators.ISNOTCONTAINEDIN:
                    return ((IComparisonOperations)lhs).IsNotContainedIn(rhs);
                default:
                    throw (new RPN_Exception(Text.INVALID_OPERATOR + m_szOperator));
            }
		}
	}
}
