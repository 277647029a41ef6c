using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using Configurator.Parser;
using DevExpress.Xpo;
using Xunit;

namespace Configurator.Business.Tests
{
    /// <summary>
    /// Rule conditions and quantity/float formulas of the system descriptions, evaluated by the
    /// RPN parser on an element's properties.
    /// </summary>
    public class ParserTests
    {
        private readonly EngineeringProject element;

        public ParserTests()
        {
            System.ComponentModel.LicenseManager.CurrentContext = new DesigntimeLicenseContext();
            Debug.SkipSaveSettings = true;
            SettingsManager.CreateSettings();
            element = EngineeringProject.Factory(new Session());
            Set("width", "600");
            Set("door", "glass");
            Set("n", "3");
        }

        private void Set(string name, string value)
        {
            EngineeringProperty property = new EngineeringProperty(element.Session, name);
            property.StringValue = value;
            element.Properties.Add(property);
        }

        [Theory]
        [InlineData("width = 600", true)]
        [InlineData("width > 500 AND door = GLASS", true)]
        [InlineData("width < 500 or door IN (wood;glass)", true)]
        [InlineData("door NOT IN (wood;steel)", true)]
        [InlineData("(width >= 600) && (n <> 3)", false)]
        [InlineData("width = 60 || n = 3", true)]
        [InlineData("width > 1000", false)]
        public void ConditionsCompareThePropertyValues(string condition, bool expected)
        {
            Assert.Equal(expected, ConditionManager.CheckCondition(element, condition));
        }

        [Fact]
        public void NumbersCompareAsNumbersAndTextIgnoringCase()
        {
            // "600" > "1000" as text, but not as numbers.
            Assert.True(ConditionManager.CheckCondition(element, "width < 1000"));
            Assert.True(ConditionManager.CheckCondition(element, "door = Glass"));
            Assert.False(ConditionManager.CheckCondition(element, "door = wood"));
        }

        [Fact]
        public void MissingConditionHoldsAndBrokenConditionFails()
        {
            Assert.True(ConditionManager.CheckCondition(element, null));
            Assert.True(ConditionManager.CheckCondition(element, string.Empty));
            // Brace mismatch: the parser refuses it and the rule does not apply.
            Assert.False(ConditionManager.CheckCondition(element, "(width = 600"));
            Assert.Throws<ArgumentException>(() => RPNParser.EvaluateConditionExpression(element, "width = 600)"));
            // A lone operand is no condition, nor an operator without its left operand.
            Assert.False(ConditionManager.CheckCondition(element, "width"));
            Assert.False(ConditionManager.CheckCondition(element, "= 600"));
        }

        [Theory]
        [InlineData("n*2+1", 7)]
        [InlineData("(n+1)*2", 8)]
        [InlineData("7/2", 3)]
        [InlineData("n-1-1", 1)]
        [InlineData("width%7", 5)]
        [InlineData("n", 3)]
        public void QuantityFormulas(string formula, int expected)
        {
            Assert.Equal(expected, PartManager.CalculateQuantity(element, formula));
        }

        [Theory]
        [InlineData("2*(3")]
        [InlineData("n/0")]
        [InlineData("")]
        public void BrokenQuantityFormulaGivesZero(string formula)
        {
            Assert.Equal(0, PartManager.CalculateQuantity(element, formula));
        }

        [Fact]
        public void FloatFormulaKeepsTheFraction()
        {
            Assert.Equal(1.5f, PartManager.CalculateFloatValue(element, "n/2"));
            Assert.Equal(0f, PartManager.CalculateFloatValue(element, "(n"));
            // A leading sign, as in an offset to the left.
            Assert.Equal(-300f, PartManager.CalculateFloatValue(element, "-width/2"));
        }

        [Fact]
        public void NestedEvaluationLeavesTheOuterStateAlone()
        {
            RPNParser.CreateHTValues(element, "width = 600");
            Assert.Equal(4, PartManager.CalculateQuantity(element, "n+1"));
            Assert.Equal("600", RPNParser.HTValues["width"]);
        }

        [Fact]
        public void AFailedNestedConditionLeavesTheOuterStateAlone()
        {
            RPNParser.CreateHTValues(element, "width = 600");
            Assert.False(ConditionManager.CheckCondition(element, "(door = glass"));
            Assert.Equal("600", RPNParser.HTValues["width"]);
        }
    }
}
