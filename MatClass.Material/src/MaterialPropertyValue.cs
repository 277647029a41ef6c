/*
 * Stores one property value as text, with optional minimum and maximum texts, a position, and
 * lazily created attribute and condition collections. The typed accessors parse and format these
 * texts on every access. Float and decimal values use en-US formatting, while integers use the
 * current culture. CreateValueList turns a packed string of indexed values into a list of these
 * objects.
 */
using System;
using System.Collections.Generic;

namespace MatClass.Material
{
    public class MaterialPropertyValue
    {
        private string valueText;
        private string minValueText;
        private string maxValueText;
        /// <summary>
        /// Stays -1 until set; CreateValueList fills it with the bracketed index.
        /// </summary>
        private int position = -1;
        private string language;
        private string supplier;
        private string company;
        private Dictionary<string, string> attributeValuesList;
        private List<MaterialPropertyValueCondition> conditionList;

        public MaterialPropertyValue()
        {
        }

        public MaterialPropertyValue(string valueText)
        {
            this.valueText = valueText;
        }

        /// <summary>
        /// Formatted with en-US so the decimal separator is a point, matching what ConvertToFloat
        /// parses.
        /// </summary>
        public MaterialPropertyValue(Decimal value)
        {
            this.valueText = value.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
        }

        public string ValueText
        {
            get { return valueText; }
            set { valueText = value; }
        }

        public string MinValueText 
        {
            get { return minValueText; }
            set { minValueText = value; }
        }

        public string MaxValueText 
        {
            get { return maxValueText; }
            set { maxValueText = value; }
        }

        public int Position
        {
            get { return position; }
            set { position = value; }
        }

        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        public string Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }

        public string Company
        {
            get { return company; }
            set { company = value; }
        }

        /// <summary>
        /// Reads and writes through ValueText; an empty or non-numeric text reads as 0, so 0 and a
        /// missing value look the same here.
        /// </summary>
        public int IntValue
        {
            get { return ConvertToInt(ValueText); }
            set { ValueText = value.ToString(); }
        }

        public float FloatValue
        {
            get { return ConvertToFloat(ValueText); }
            set { ValueText = value.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("en-US")); }
        }

        public int IntMinValue
        {
            get { return ConvertToInt(MinValueText); }
            set { MinValueText = value.ToString(); }
        }

        public int IntMaxValue
        {
            get { return ConvertToInt(MaxValueText); }
            set { MaxValueText = value.ToString(); }
        }

        public float FloatMinValue
        {
            get { return ConvertToFloat(MinValueText); }
            set { MinValueText = value.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("en-US")); }
        }

        public float FloatMaxValue
        {
            get { return ConvertToFloat(MaxValueText); }
            set { MaxValueText = value.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("en-US")); }
        }

        /// <summary>
        /// Returns 0 for null, empty or unparsable text, and for values outside the Int32 range,
        /// since TryParse fails there; parsing uses the current culture.
        /// </summary>
        private int ConvertToInt(string valueText)
        {
            if (String.IsNullOrEmpty(valueText))
            {
                return 0;
            }

            int value = 0;
            bool condition = Int32.TryParse(valueText, out value);

            if (!condition)
            {
                return 0;
            }

            return value;
        }

        /// <summary>
        /// Parses with NumberStyles.Float and en-US, so "1.5" gives 1.5 and "2e3" gives 2000, while
        /// "1,5" fails and yields 0.
        /// </summary>
        private float ConvertToFloat(string valueText)
        {
            if (String.IsNullOrEmpty(valueText))
            {
                return 0.0f;
            }

            float value = 0.0f;
            bool condition = float.TryParse(valueText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CreateSpecificCulture("en-US"), out value);

            if (!condition)
            {
                return 0.0f;
            }

            return value;
        }

        /// <summary>
        /// Created on first access, so this never returns null; callers get the stored dictionary
        /// itself and can fill it in place.
        /// </summary>
        public Dictionary<string, string> AttributeValuesList
        {
            get
            {
                if (attributeValuesList == null)
                {
                    attributeValuesList = new Dictionary<string, string>();
                }

                return attributeValuesList;
            }
        }

        public List<MaterialPropertyValueCondition> ConditionList
        {
            get
            {
                if (conditionList == null)
                {
                    conditionList = new List<MaterialPropertyValueCondition>();
                }

                return conditionList;
            }
        }

        /// <summary>
        /// Example: "[0]red;[2]blue" gives two values, Position 0 with text red and Position 2 with
        /// text blue. Rows are split on every ';', so a value cannot contain one. Rows without ']'
        /// are skipped, and an empty input yields an empty list. A null input throws, and so does
        /// Int32.Parse when the text between the first character and ']' is not a number.
        /// </summary>
        public static List<MaterialPropertyValue> CreateValueList(string propertyValue)
        {
            List<MaterialPropertyValue> propertyValueList = new List<MaterialPropertyValue>();

            // format: [0]value1;[1]value2;[2]value3
            string[] propertyValueSplit = propertyValue.ToString().Split(";".ToCharArray());
            if (propertyValueSplit.Length > 0)
            {
                foreach (string propertyValueRow in propertyValueSplit)
                {
                    // [0]value1
                    int position = propertyValueRow.IndexOf("]");
                    if (position >= 0)
                    {
                        // Only the first ']' ends the index, so "[1]a]b" gives index 1 and text
                        // a]b.
                        string valueText = propertyValueRow.Substring(position + 1);
                        int index = Int32.Parse(propertyValueRow.Substring(1, position - 1));
                        MaterialPropertyValue materialPropertyValue = new MaterialPropertyValue(valueText);
                        materialPropertyValue.Position = index;
                        propertyValueList.Add(materialPropertyValue);
                    }
                }
            }

            return propertyValueList;

        }
    }
}
