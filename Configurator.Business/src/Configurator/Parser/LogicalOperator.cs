/*
 * Evaluates AND or OR by handing the right operand to the left operand's ILogicalOperations
 * implementation. Each operation accepts two spellings, its main constant and an alternate, and
 * both reach the same call.
 */
using System;
using System.ComponentModel;

namespace Configurator.Parser
{
	/// <summary>
	/// This class implements the logical operation.
	/// Arguments should be convertible into boolean's.
	/// </summary>
	[LicenseProvider(typeof(App.Licensing.LicenseKeyProvider))]
	public class LogicalOperator : Operator
	{
		public LogicalOperator(char cOperator)
			: base(cOperator)
		{
			LicenseManager.Validate(typeof(LogicalOperator));
            return;
		}
		
		public LogicalOperator(string szOperator)
			: base(szOperator)
		{
			LicenseManager.Validate(typeof(LogicalOperator));
            return;
		}
		
		public override IOperand Eval(IOperand lhs, IOperand rhs)
		{
			// As with comparisons, the left operand's type is checked first, so an operand that
			// fails the check yields the operand error whatever the operator text is.
			if(!(lhs is ILogicalOperations))
				throw (new RPN_Exception(Text.LEFTOPERAND_TYPE_NOT_SUPPORTED));
            switch (m_szOperator.ToUpper())
            {
                case Operators.AND:
                case Operators.AND_ALTERNATE:
                    return ((ILogicalOperations)lhs).AND(rhs);
                case Operators.OR:
                case Operators.OR_ALTERNATE:
                    return ((ILogicalOperations)lhs).OR(rhs);
                // Text that, once upper-cased, matches neither spelling of AND or OR ends here,
                // with the original text in the message.
                default:
                    throw (new RPN_Exception(Text.INVALID_OPERATOR + m_szOperator));
            }
		}
	}
}
