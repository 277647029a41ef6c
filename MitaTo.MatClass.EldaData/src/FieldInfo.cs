/*
 * Describes one field of a fixed record layout: its number, name, type, maximum length, decimal
 * places and optional fixed value. The four constructors cover every combination of the last two.
 * Omitted decimal places stay 0, and an omitted fixed value stays null. Record classes share one
 * static array of these per record type, so setting FixedValue on a descriptor affects every
 * record of that type.
 */
using System;

namespace MitaTo.MatClass.EldaData
{
    public class FieldInfo
    {
        private int number;
        private string name;
        private FieldType type;

        private int maxLength;
        /// <summary>
        /// Stays 0 unless a constructor that takes decimalPlaces is used.
        /// </summary>
        private int decimalPlaces;
        /// <summary>
        /// Stays null unless it is given; the record classes shown use it for the record type
        /// letter of field 1.
        /// </summary>
        private string fixedValue;

        public int Number { get { return number; } }
        public string Name { get { return name; } }
        public FieldType Type { get { return type; } }

        public int MaxLength { get { return maxLength; } }

        public int DecimalPlaces { get { return decimalPlaces; } }
        /// <summary>
        /// This is the only member that can change after construction.
        /// </summary>
        public string FixedValue { get { return fixedValue; } set { fixedValue = value; } }

        public FieldInfo(int number, string name, FieldType type, int maxLength)
        {
            this.number = number;
            this.name = name;
            this.maxLength = maxLength;
            this.type = type;
        }

        public FieldInfo(int number, string name, FieldType type
            , int maxLength, int decimalPlaces)
        {
            this.number = number;
            this.name = name;
            this.maxLength = maxLength;
            this.type = type;
            this.decimalPlaces = decimalPlaces;
        }

        public FieldInfo(int number, string name, FieldType type
            , int maxLength, string fixedValue)
        {
            this.number = number;
            this.name = name;
            this.maxLength = maxLength;
            this.type = type;
            this.fixedValue = fixedValue;
        }

        public FieldInfo(int number, string name, FieldType type
            , int maxLength, int decimalPlaces, string fixedValue)
        {
            this.number = number;
            this.name = name;
            this.maxLength = maxLength;
            this.type = type;
            this.fixedValue = fixedValue;
            this.decimalPlaces = decimalPlaces;
        }
    }
}
