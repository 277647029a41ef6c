/*
 * Base for records that store one string value per entry of the subclass's FieldInfos. The setters
 * fit a value to that entry's MaxLength, and ToString writes each value followed by a semicolon.
 * Subclasses fill fieldValues in their constructors, and the setters use the same index into both
 * fieldValues and FieldInfos.
 */
using System;
using System.Text;

namespace MitaTo.MatClass.EldaData
{
	/// <summary>
	/// Summary description for DataRecord.
	/// </summary>
	public abstract class DataRecord
	{
		public const char DefaultFieldSeparator = ';';
		protected string[] fieldValues;

		/// <summary>
		/// Returns an empty array when nothing has been stored yet; otherwise it returns the stored
		/// array itself, so writes through it change the record.
		/// </summary>
		public string[] FieldValues
		{
			get
			{
				if (fieldValues == null)
				{
					return new string[0];
				}

				return fieldValues;
			}
		}

		public abstract FieldInfo[] FieldInfos
		{
			get;
		}

		public virtual void SetAlphaValue(int fieldIndex, string fieldValue)
		{
			if (fieldIndex < 0 || fieldIndex >= fieldValues.Length)
			{
				throw new ArgumentOutOfRangeException("fieldIndex");
			}

			// Null or empty input becomes a single space rather than an empty string. A longer
			// value is cut to MaxLength, so with width 3 "abcd" becomes "abc".
			if (string.IsNullOrEmpty(fieldValue))
			{
				fieldValues[fieldIndex] = " ";
				return;
			}

			if (fieldValue.Length <= FieldInfos[fieldIndex].MaxLength)
			{
				fieldValues[fieldIndex] = fieldValue;
			}
			else
			{
				fieldValues[fieldIndex] = fieldValue.Substring(0, FieldInfos[fieldIndex].MaxLength);
			}
		}

		public virtual void SetAlphaValuePadded(int fieldIndex, string fieldValue)
		{
			if (fieldIndex < 0 || fieldIndex >= fieldValues.Length)
			{
				throw new ArgumentOutOfRangeException("fieldIndex");
			}

			if (string.IsNullOrEmpty(fieldValue))
			{
				fieldValues[fieldIndex] = new string(' ', FieldInfos[fieldIndex].MaxLength);
				return;
			}

			// The result always has exactly MaxLength characters: with width 6, "ab" becomes "ab"
			// plus four spaces, and empty input becomes six spaces.
			if (fieldValue.Length >= FieldInfos[fieldIndex].MaxLength)
			{
				fieldValues[fieldIndex] = fieldValue.Substring(0, FieldInfos[fieldIndex].MaxLength);
			}
			else
			{
				fieldValues[fieldIndex] = fieldValue + new string(' ', FieldInfos[fieldIndex].MaxLength - fieldValue.Length);
			}
		}

		public virtual void SetNumericValue(int fieldIndex, string fieldValue)
		{
			if (fieldIndex < 0 || fieldIndex >= fieldValues.Length)
			{
				throw new ArgumentOutOfRangeException("fieldIndex");
			}

			if (string.IsNullOrEmpty(fieldValue))
			{
				fieldValues[fieldIndex] = "0";
				return;
			}

			// Numeric values are never cut, since dropping digits would change the number; a value
			// that is too long throws instead.
			if (fieldValue.Length > FieldInfos[fieldIndex].MaxLength)
			{
				throw new ArgumentOutOfRangeException("fieldValue");
			}

			fieldValues[fieldIndex] = fieldValue;
		}

		public virtual void SetNumericValuePadded(int fieldIndex, string fieldValue)
		{
			if (fieldIndex < 0 || fieldIndex >= fieldValues.Length)
			{
				throw new ArgumentOutOfRangeException("fieldIndex");
			}

			if (string.IsNullOrEmpty(fieldValue))
			{
				fieldValues[fieldIndex] = new string('0', FieldInfos[fieldIndex].MaxLength);
				return;
			}

			if (fieldValue.Length > FieldInfos[fieldIndex].MaxLength)
			{
				throw new ArgumentOutOfRangeException("fieldValue");
			}

			// Zeros are added on the left, so width 2 turns "5" into "05"; empty input becomes all
			// zeros.
			fieldValues[fieldIndex] = new string('0', FieldInfos[fieldIndex].MaxLength - fieldValue.Length) + fieldValue;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			// The separator follows every value including the last, so three values give "a;b;c;"
			// before the line break.
			foreach (string fieldValue in fieldValues)
			{
				sb.Append(fieldValue);
				sb.Append(DataRecord.DefaultFieldSeparator);
			}

			sb.AppendLine();

			return sb.ToString();
		}
	}
}
