/*
 * Evaluates infix expressions for engineering elements. A regex tokenizer splits the text, and
 * RPNParser.GetPostFixNotation turns the tokens into a postfix list of operands and operators. The
 * Create*HTValues methods then look up each operand name on the element and store the value in a
 * shared table, and EvaluateRPN runs the list on a stack, filling operand values from that table.
 * All of this state is static and shared through the single Parser instance, so each public
 * Evaluate method saves the table and list onto stacks before it starts and restores them
 * afterwards. Conditions give bool, quantities long and float expressions float; quantity and
 * float failures are logged and give 0.
 */
namespace Configurator.Parser 
{ 
    using System;
    using System.ComponentModel;
    using System.Collections;

    using Configurator.Business;
    using App.Licensing;
    using LicenseManager = System.ComponentModel.LicenseManager;

    // We inherit from IEnumerable here so that
    // we can use the foreach construct to iterate
    // over all the tokens.
    [LicenseProvider(typeof(LicenseKeyProvider))]
    public class Tokenizer : IEnumerable
    {
        private ExpressionType m_exType;
        private string m_szExpression;
        private string[] m_strarrTokens;
        private System.Text.RegularExpressions.Regex m_RegEx;

        /// <summary>
        /// Defaults to all three operator kinds. This body runs after the chained constructor's
        /// body, so validation happens twice for this overload.
        /// </summary>
        public Tokenizer(string szExpression)
            : this(szExpression, ExpressionType.ET_ARITHMETIC | ExpressionType.ET_COMPARISON | ExpressionType.ET_LOGICAL)
        {
            LicenseManager.Validate(typeof(Tokenizer));
        }

        public Tokenizer(string szExpression, ExpressionType exType)
        {
            LicenseManager.Validate(typeof(Tokenizer));
            m_szExpression = szExpression;
            m_exType = exType;

            // The regex must exist before SplitExpression runs because SplitExpression splits with
            // it; exType decides which operators the regex covers.
            m_RegEx = new System.Text.RegularExpressions.Regex(OperatorHelper.GetOperatorsRegEx(m_exType));
            m_strarrTokens = SplitExpression(szExpression);
        }

        #region IEnumerable Members

        // IEnumerable Interface Implementation:
        //   Declaration of the GetEnumerator() method
        //   required by IEnumerable
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each call returns a new enumerator over the tokens split at construction. A
            // Tokenizer can therefore be enumerated more than once, and the expression is never
            // split again.
            return new TokenEnumerator(m_strarrTokens);
        }

        public string[] SplitExpression(string szExpression)
        {
            // Regex.Split puts a delimiter into the result only when the pattern captures it.
            // GetPostFixNotation expects operators among the tokens and skips empty or blank
            // pieces.
            return m_RegEx.Split(szExpression);
        }

        #endregion
    }

    [LicenseProvider(typeof(LicenseKeyProvider))]
    public class TokenEnumerator : IEnumerator
    {
        /// <summary>
        /// Null until the first MoveNext; after enumeration ends it keeps the last token.
        /// </summary>
        private Token m_Token;
        private int m_nIdx;
        private string[] m_strarrTokens;

        public TokenEnumerator(string[] strarrTokens)
        {
            LicenseManager.Validate(typeof(TokenEnumerator));
            m_strarrTokens = strarrTokens;

            Reset();
        }

        #region IEnumerator Members

        public object Current
        {
            get { return m_Token; }
        }

        /// <summary>
        /// Each step wraps the next string in a fresh Token. Once the index reaches the array
        /// length, MoveNext returns false and leaves Current unchanged.
        /// </summary>
        public bool MoveNext()
        {
            if (m_nIdx >= m_strarrTokens.Length)
            {
                return false;
            }
            else
            {
                m_Token = new Token(m_strarrTokens[m_nIdx]);
                m_nIdx++;
                return true;
            }
        }

        public void Reset()
        {
            // Only rewinds the index; Current still returns the token last produced.
            m_nIdx = 0;
        }

        #endregion
    }

    [LicenseProvider(typeof(LicenseKeyProvider))]
    public class Token
    {
        private string m_szValue;

        public Token(string szValue)
        {
            LicenseManager.Validate(typeof(Token));
            m_szValue = szValue;
        }

        public string Value
        {
            get { return m_szValue; }
        }
    }

}

namespace Configurator.Parser
{   
    using System;
    using System.ComponentModel;
    using System.Collections;

    using App.Licensing;

    /// <summary>
    /// Every constructor validates the license, so a failed validation throws LicenseException in
    /// place of the RPN_Exception being raised.
    /// </summary>
    [LicenseProvider(typeof(LicenseKeyProvider))]
    public class RPN_Exception : ApplicationException
    {
        public RPN_Exception()
        {
            LicenseManager.Validate(typeof(RPN_Exception));
        }

        public RPN_Exception(string szMessage)
            : base(szMessage)
        {
            LicenseManager.Validate(typeof(RPN_Exception));
        }

        public RPN_Exception(string szMessage, Exception innerException)
            : base(szMessage, innerException)
        {
            LicenseManager.Validate(typeof(RPN_Exception));
        }

    }
}
namespace Configurator.Parser
{
    using System; 
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;

    using Configurator.Business;
    using App.Licensing;
    using LicenseManager = System.ComponentModel.LicenseManager;

    /// <summary>
    /// Represents an Reverse Polish Notation evaluator.
    /// </summary>
    [LicenseProvider(typeof(LicenseKeyProvider))]
    public class RPNParser
    {
        #region Private Props

        /// <summary>
        /// The lazily created instance behind the Parser property; the static methods reach the
        /// instance methods through it.
        /// </summary>
        static RPNParser parser;

        /*
         * Key: Variable name, Value: Variable value
         */
        public static string LogValuesText;
        /// <summary>
        /// Maps lowercased operand names to their looked-up values for the current evaluation;
        /// EvaluateRPN lowercases names the same way when it reads the table.
        /// </summary>
        static Dictionary<string, object> htValues;
        public static Dictionary<string, object> HTValues
        {
          get
          {
                if (htValues == null)
                    htValues = new Dictionary<string, object>();        
            return htValues;
          }
          set { htValues = value; }
        }

        /// <summary>
        /// Holds saved copies of HTValues, one per evaluation in progress. SaveHTValuesStacks
        /// pushes them and RestoreHTValuesStacks pops them; ExpressionArrayStack does the same for
        /// ExpressionArray.
        /// </summary>
        static Stack<Dictionary<string, object>> htValuesStack;
        public static Stack<Dictionary<string, object>> HTValuesStack
        {
            get
            {
                if (htValuesStack == null)
                    htValuesStack = new Stack<Dictionary<string, object>>();
                return htValuesStack;
            }
        }
        static Stack<ArrayList> expressionArrayStack;
        public static Stack<ArrayList> ExpressionArrayStack
        {
            get
            {
                if (expressionArrayStack == null)
                    expressionArrayStack = new Stack<ArrayList>();
                return expressionArrayStack;
            }
        }

        /// <summary>
        /// The postfix list of the current evaluation: the Create*HTValues methods fill it and
        /// EvaluateRPN runs it.
        /// </summary>
        static ArrayList expressionArray = null; 
        static ArrayList ExpressionArray
        {
            get
            {
                if (expressionArray == null)
                    expressionArray = new ArrayList();
                return expressionArray;
            }
            set { expressionArray = value; }
        }

        #endregion

        public RPNParser()
        {
            LicenseManager.Validate(typeof(RPNParser));
        }

        /// <summary>
        /// Restoring runs in finally, so the shared state is put back even when parsing or
        /// evaluation throws, and the exception still reaches the caller. The cast requires the
        /// last result to be a boxed bool, which a comparison or logical operator produces.
        /// </summary>
        public static bool EvaluateConditionExpression(EngineeringElement element, string condition)
        {
            SaveHTValuesStacks();
            bool value;
            try
            {
                CreateHTValues(element, condition);
                value = (bool)Parser.EvaluateRPN(ExpressionArray, typeof(bool));
            }
            finally
            {
                RestoreHTValuesStacks();
            }

            return value;
        }

        private static void SaveHTValuesStacks()
        {
            // Copies are pushed because ClearExpressionValues empties the live table and list in
            // place; pushing the objects themselves would restore them empty. The copies are
            // shallow, so the operand objects in the list are shared.
            Dictionary<string, object> htValuesLocal = new Dictionary<string, object>(HTValues);
            HTValuesStack.Push(htValuesLocal);

            ArrayList expressionLocalArray = new ArrayList(ExpressionArray);
            ExpressionArrayStack.Push(expressionLocalArray);
        }

        private static void RestoreHTValuesStacks()
        {
            // Logging happens before the pop, so LogValuesText describes the evaluation that just
            // finished, not the state being restored.
            if (SettingsManager.ActiveSettings.IsLogging)
                CreateLogValuesText();

            Dictionary<string, object> localHT = HTValuesStack.Pop();
            // The popped copy becomes the live object. Anything still holding the previous table
            // or list no longer sees the live state.
            HTValues = localHT;

            ArrayList expressionLocalArray = ExpressionArrayStack.Pop();
            ExpressionArray = expressionLocalArray;
        }

        public static long EvaluateQuantityExpression(EngineeringElement element, string quantityValue)
        {
            // Null or empty text returns 0 without saving or touching any shared state.
            if (quantityValue == null) return 0;
            if (quantityValue == string.Empty) return 0;

            SaveHTValuesStacks();

            long value = 0;
            try
            {
                CreateQuantityHTValues(element, quantityValue);

                value = (long)Parser.EvaluateRPN(ExpressionArray, typeof(long));
            }
            catch (Exception exc)
            {
                // Every exception is swallowed here, including the ArgumentException for a parse
                // failure: the method returns 0 and logs only when logging is on. Because the
                // exception is caught, the restore below is still reached.
                if (SettingsManager.ActiveSettings.IsLogging)
                {    string szInfo = string.Format("Could not evaluate Quantity expression: {0} for system unit {1}. Error: {2}", quantityValue, element.SystemUnitName, exc.Message);
                    // Create Log  
                    LoggerManager.Warn("RPNParser", szInfo);
                }
            }

            RestoreHTValuesStacks();
            return value;
        }

        public static float EvaluateFloatExpression(EngineeringElement element, string floatValue)
        {
            // Follows the same save, evaluate and restore pattern as EvaluateQuantityExpression,
            // for float formulas; null or empty text returns 0.0f.
            if (string.IsNullOrEmpty(floatValue)) return 0.0f;

            SaveHTValuesStacks();

            float value = 0.0f;
            try
            {
                CreateFloatHTValues(element, floatValue);

                value = (float)Parser.EvaluateRPN(ExpressionArray, typeof(float));
            }
            catch (Exception exc)
            {
                if (SettingsManager.ActiveSettings.IsLogging)
                {
                    string szInfo = string.Format("Could not evaluate Float expression: {0} for system unit {1}. Error: {2}", floatValue, element.SystemUnitName, exc.Message);
                    // Create Log  
                    LoggerManager.Warn("RPNParser", szInfo);
                }
            }

            RestoreHTValuesStacks();
            return value;
        }

        private static object evaluateExpression(string szExpr, System.Type varType, bool bFormula)
        {
            // Appends the postfix list of szExpr to whatever ExpressionArray already holds, then
            // evaluates the combined list.
            ExpressionArray.AddRange(Parser.GetPostFixNotation(szExpr, varType, bFormula));

            return Parser.EvaluateRPN(ExpressionArray, varType);
        }

        #region Public Methods
        /// <summary>
        /// Generates the Postfix expression from an infix expression using the following algorithm:
        ///     Whenever an open parenthesis is scanned it is pushed on the operator stack. When
        ///     a close parenthesis is found operators are popped from the stack until the 
        ///     corresponding open parenthesis is encountered. Operands are always appended to the
        ///     output expression in Postfix. When an operator is scanned it is appended to the output 
        ///     expression according to its precedence.
        /// </summary>
        /// <param name="szExpr">The infix expression</param>
        /// <returns>The postfix expression</returns>
        public ArrayList GetPostFixNotation(string szExpr, System.Type varType, bool bFormula)
        {
            // The stack holds operator strings and open parentheses, while operands go straight to
            // exprArray. Trace of "(a + b) * c": "(" is pushed, a goes out, "+" is pushed above
            // "(", b goes out, ")" emits "+" and drops "(", "*" is pushed onto the empty stack, c
            // goes out, and the final loop emits "*". The result is a b + c *.
            Stack operatorStack = new Stack();
            ArrayList exprArray = new ArrayList();

            Tokenizer tokenizer = new Tokenizer(szExpr);

            //Variable szPostFixNot to trace reverse polish notation
            string szPostFixNot = "";

            foreach (Token token in tokenizer)
            {
                string szCurr = token.Value.Trim();
                // Blank pieces left by the split, such as the spaces around operators, are
                // skipped.
                if (szCurr.Length == 0) continue;

                if (!OperatorHelper.IsOperator(szCurr))
                {
                    // The operand subclass follows varType. With bFormula true, the value is only
                    // a placeholder until EvaluateRPN fills it from HTValues.
                    Operand szOperand = OperandHelper.CreateOperand(szCurr, varType);
                    szOperand.ExtractAndSetValue(szCurr, bFormula);
                    exprArray.Add(szOperand);
                    szPostFixNot += szCurr;
                }
                else
                {
                    switch (szCurr)
                    {
                        case "(":
                            operatorStack.Push(szCurr);
                            break;
                        case ")":
                            while (true)
                            {
                                // A ')' reached with an empty stack makes Pop throw
                                // InvalidOperationException, as in "a)". Otherwise an unmatched
                                // ')', as in "a + b)", emits the pending operators and then throws
                                // RPN_Exception when the stack runs out.
                                string szOp = (string)operatorStack.Pop();
                                if (szOp == "(") break;

                                IOperator oper = OperatorHelper.CreateOperator(szOp);
                                exprArray.Add(oper);

                                szPostFixNot += szOp;

                                if (operatorStack.Count == 0)
                                    throw (new RPN_Exception("Brace mismatch."));
                            }
                            break;
                        default:
                            // Stacked operators of lower or equal precedence, down to the nearest
                            // '(', are emitted before the new operator is pushed; a
                            // higher-precedence operator is simply pushed. Equal precedence
                            // therefore groups left to right: if the helper ranks '-' equal to
                            // itself, a - b - c gives a b - c -.
                            if (operatorStack.Count != 0 &&
                                    (string)operatorStack.Peek() != "(" &&
                                    !OperatorHelper.IsHigherPrecOperator(szCurr, (string)operatorStack.Peek()))
                            {
                                while (operatorStack.Count != 0 &&
                                    (OperatorHelper.IsLowerPrecOperator(szCurr, (string)operatorStack.Peek()) ||
                                    OperatorHelper.IsEqualPrecOperator(szCurr, (string)operatorStack.Peek())) &&
                                    (string)operatorStack.Peek() != "(")
                                {
                                    string szOp = (string)operatorStack.Peek();
                                    szOp = (string)operatorStack.Pop();
                                    IOperator oper = OperatorHelper.CreateOperator(szOp);
                                    exprArray.Add(oper);

                                    szPostFixNot += szOp;
                                }

                            }
                            operatorStack.Push(szCurr);
                            break;
                    }
                }//if (!OperatorHelper.IsOperator(szCurr))
            }//foreach (Token token in tokenizer)


            // Remaining operators are emitted from the top down. A '(' still on the stack at this
            // point was never closed.
            while (operatorStack.Count != 0)
            {
                string szOp = (string)operatorStack.Pop();
                if (szOp == "(")
                    throw (new RPN_Exception("Brace mismatch."));

                IOperator oper = OperatorHelper.CreateOperator(szOp);
                exprArray.Add(oper);

                szPostFixNot += szOp;
            }

            return exprArray;           
        }

        #endregion


        #region Implementation

        #region Create the Log value text
        /// <summary>
        /// Builds "key=value" pairs joined by "; ", skipping null values and entries whose value
        /// equals the key ignoring case. For example, {width: "20", red: "red"} gives "width=20".
        /// </summary>
        private static void CreateLogValuesText()
        {
            string szLogText = string.Empty;

            foreach(KeyValuePair<string, object> kvp in HTValues)
            {
                if (kvp.Value != null)
                    if (string.Compare(kvp.Key.ToString(), kvp.Value.ToString(), true) != 0)
                    {
                        if (szLogText.Length > 0)
                            szLogText += "; ";
                        szLogText = string.Format("{0}{1}={2}", szLogText, kvp.Key, kvp.Value);
                    }
            }
            LogValuesText = szLogText;
        }
        #endregion




        #region Create the Hashtable Values

        /// <summary>
        /// Empties the live list and table in place, which is why SaveHTValuesStacks pushes copies.
        /// </summary>
        private static void ClearExpressionValues()
        {
            ExpressionArray.Clear();
            HTValues.Clear();
        }

        /// <summary>
        /// Parses the condition with bool as the type and formula mode on, so every operand is a
        /// StringOperand with no value yet. Any parse exception is replaced by an ArgumentException
        /// naming the system unit and the expression; the original exception is not attached.
        /// </summary>
        public static void CreateHTValues(EngineeringElement element, string condition)
        {
            //
            // 1. Create the HTValues hash table for the correct name-variable pair values
            //
            ClearExpressionValues();
            try
            {
                ExpressionArray.AddRange(Parser.GetPostFixNotation(condition, typeof(bool), true));
            }
            catch
            {
                throw new ArgumentException(string.Format("Couldn't parse the Condition expression for system unit '{0}', expression '{1}'", element.SystemUnitName,condition));
            }

            // Iterates over a copy, so changes to the live ExpressionArray during the loop leave
            // the enumeration intact.
            ArrayList arOperands = new ArrayList(ExpressionArray);

            foreach (object o in arOperands)
                if (o is Operand)
                {
                    Operand oper = (Operand)o;
                    string szName = oper.Name;
                    string szValue = ConditionManager.ToValue(element, szName, ConvertToValueType.PorpertyStringValue);
                    // An empty lookup stores nothing, so that operand keeps its null value and
                    // EvaluateRPN later uses its name text as the value. Keys are lowercased to
                    // match EvaluateRPN's lookup, so names that differ only in case share one
                    // entry and the last write wins.
                    if (szValue != string.Empty)
                        HTValues[szName.ToLower()] = szValue;
                }
        }

        /// <summary>
        /// Works like CreateHTValues but parses as float, and every operand name gets an entry from
        /// PartManager.ToValue with no empty-value skip. The name fallback in EvaluateRPN is
        /// therefore not reached for these operands.
        /// </summary>
        public static void CreateFloatHTValues(EngineeringElement element, string floatValue)
        {
            //
            // 1. Create the HTValues hash table for the correct name-variable pair values
            //
            ClearExpressionValues();
            try
            {
                ExpressionArray.AddRange(Parser.GetPostFixNotation(floatValue, typeof(float), true));
            }
            catch
            {
                throw new ArgumentException(string.Format("Couldn't parse the Float expression for system unit '{0}', expression '{1}'", element.SystemUnitName, floatValue));
            }

            ArrayList arOperands = new ArrayList(ExpressionArray);

            foreach (object o in arOperands)
                if (o is Operand)
                {
                    Operand oper = (Operand)o;
                    string szName = oper.Name;
                    HTValues[szName.ToLower()] = (float)PartManager.ToValue(element, szName);
                }
        }

        /// <summary>
        /// Same as CreateFloatHTValues but with long values, for quantity expressions.
        /// </summary>
        public static void CreateQuantityHTValues(EngineeringElement element, string quantityValue)
        {
            //
            // 1. Create the HTValues hash table for the correct name-variable pair values
            //
            ClearExpressionValues();
            try
            {
                ExpressionArray.AddRange(Parser.GetPostFixNotation(quantityValue, typeof(long), true));
            }
            catch
            {
                throw new ArgumentException(string.Format("Couldn't parse the Quantity expression for system unit '{0}', expression '{1}'", element.SystemUnitName, quantityValue));
            }

            ArrayList arOperands = new ArrayList(ExpressionArray);

            foreach (object o in arOperands)
                if (o is Operand)
                {
                    Operand oper = (Operand)o;
                    string szName = oper.Name;
                    HTValues[szName.ToLower()] = (long)PartManager.ToValue(element, szName);
                }
        }
        #endregion

        public string Convert2String(ArrayList arrExpr)
        {
            // Concatenates each item's ToString with no separators; operands contribute their
            // names.
            string szPostFixNot = "";

            foreach (Object obj in arrExpr)
            {
                szPostFixNot += obj.ToString();
            }

            return szPostFixNot;
        }


        public object EvaluateRPN(ArrayList arrExpr, System.Type varType)
        {
            // Operands are pushed as they come. Each operator pops the right operand, then the
            // left, evaluates them and pushes the result, so a b + c * computes (a + b) * c.
            Stack tokenStack = new Stack();

            foreach (object obj in arrExpr)
            {
                Operand operation1 = null;
                Operand operation2 = null;
                IOperator oper = null;

                if (obj is IOperand)
                {
                    // A single-item expression has no operator to resolve its operand, so the
                    // operand's value is looked up here. In longer expressions an operand is
                    // resolved only when an operator pops it.
                    if(arrExpr.Count == 1)
                    { 
                        operation1 = (Operand)obj;
                        string szName = operation1.Name.ToLower();
                        if (HTValues.ContainsKey(szName))
                            operation1.Value = HTValues[szName];
                        if (operation1.Value == null) operation1.Value = operation1.Name;
                    }
                    tokenStack.Push(obj);
                }
                else if (obj is IOperator)
                {
                    operation2 = (Operand)tokenStack.Pop();
                    // BoolOperands are intermediate results whose values are already computed, so
                    // they are not looked up by name. A resolved value is written into the operand
                    // object itself, which lives in ExpressionArray.
                    if (operation2.GetType() != typeof(BoolOperand))
                    {
                        string szName = operation2.Name.ToLower();
                        if (HTValues.ContainsKey(szName))
                            operation2.Value = HTValues[szName];
                    }
                    // A value that is still null had neither a table entry nor a parsed value, so
                    // the operand's value becomes its own name text.
                    if (operation2.Value == null) operation2.Value = operation2.Name;
                    // A leading sign has no left operand: it counts as 0, so "-width" gives minus
                    // the width. Any other operator without a left operand fails on the empty stack.
                    if (tokenStack.Count == 0 && (obj.ToString() == Operators.MINUS || obj.ToString() == Operators.PLUS))
                        tokenStack.Push(OperandHelper.CreateOperand("0", varType));
                    // The "0" operand pushed for a leading sign has no value, so the null fallback
                    // below gives it the text "0", which LongValue and FloatValue read as 0.
                    operation1 = (Operand)tokenStack.Pop();
                    if (operation1.GetType() != typeof(BoolOperand))
                    {
                        string szName = operation1.Name.ToLower();
                        if (HTValues.ContainsKey(szName))
                            operation1.Value = HTValues[szName];
                    }
                    if (operation1.Value == null) operation1.Value = operation1.Name;
                    oper = (IOperator)obj;
                    IOperand result = oper.Eval(operation1, operation2);
                    tokenStack.Push(result);
                }
            }

            // Only the top of the stack is returned. An empty expression makes Pop throw
            // InvalidOperationException.
            return ((Operand)tokenStack.Pop()).Value;
        }
        #endregion


        #region ParserFactory Property

        /// <summary>
        /// Created on first use and then shared by every static method; creating it validates the
        /// license.
        /// </summary>
        public static RPNParser Parser
        {
            get
            {
                if (parser == null)
                    parser = new RPNParser();
                return parser;
            }

        }
        #endregion
    }
}
