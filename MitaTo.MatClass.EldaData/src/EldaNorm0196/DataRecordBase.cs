/*
 * Gives EldaNorm 0.196 records their fixed-width behaviour: the setters pad or cut a value to the
 * width in FieldInfos, and ToString joins all slots into one line. Derived records supply
 * FieldInfos and fill fieldValues in their constructors; both must be in place before a setter or
 * ToString is called.
 */
using System;
using System.Text;


namespace MitaTo.MatClass.EldaData.EldaNorm0196
{
	/// <summary>
	/// Represents the basic class for EldaNorm 0.196 data records.
	/// </summary>
	public abstract class DataRecordBase : DataRecord
	{
		#region Constructors

		protected DataRecordBase()
		{
		}

		#endregion

		#region DataRecordBase Members

		/// <summary>
		/// The field widths of a record add up to this length, as in DataRecordD
		/// (1+1+1+15+1+11+3+40+3+40+12 = 128). The derived constructors reject raw lines of any
		/// other length.
		/// </summary>
		public const int RecordLength = 128;

		#endregion

		#region DataRecord Members

		/// <summary>
		/// Text is left-aligned. With width 15, "ABC" becomes "ABC" plus twelve spaces, null or
		/// empty becomes fifteen spaces, and a 20-character value keeps only its first 15.
		/// </summary>
		public override void SetAlphaValue(int fieldIndex, string fieldValue)
		{
			if (fieldIndex < 0 || fieldIndex >= fieldValues.Length)
			{
				throw new ArgumentOutOfRangeException("fieldIndex");
			}

			if (string.IsNullOrEmpty(fieldValue))
			{
				fieldValues[fieldIndex] = new string(' ', FieldInfos[fieldIndex].MaxLength);
			}
			else if (fieldValue.Length <= FieldInfos[fieldIndex].MaxLength)
			{
				fieldValues[fieldIndex] = fieldValue + new string(' ', FieldInfos[fieldIndex].MaxLength - fieldValue.Length);
			}
			else
			{
				fieldValues[fieldIndex] = fieldValue.Substring(0, FieldInfos[fieldIndex].MaxLength);
			}
		}

		/// <summary>
		/// Numbers are right-aligned with zeros. With width 3, "7" becomes "007" and null or empty
		/// becomes "000". A longer value throws instead of being cut, and the characters are not
		/// checked to be digits.
		/// </summary>
		public override void SetNumericValue(int fieldIndex, string fieldValue)
		{
			if (fieldIndex < 0 || fieldIndex >= fieldValues.Length)
			{
				throw new ArgumentOutOfRangeException("fieldIndex");
			}

			if (string.IsNullOrEmpty(fieldValue))
			{
				fieldValues[fieldIndex] = new string('0', FieldInfos[fieldIndex].MaxLength);
			}
			else if (fieldValue.Length <= FieldInfos[fieldIndex].MaxLength)
			{
				fieldValues[fieldIndex] = new string('0', FieldInfos[fieldIndex].MaxLength - fieldValue.Length) + fieldValue;
			}
			else
			{
				throw new ArgumentOutOfRangeException("fieldValue");
			}
		}

		#endregion

		#region Object Members

		/// <summary>
		/// Fields are joined with no separator and followed by a line terminator, so a record whose
		/// slots are all at full width gives 128 characters plus the newline.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder(RecordLength);

			foreach (string str in FieldValues)
			{
				sb.Append(str);
			}

			sb.AppendLine();

			return sb.ToString();
		}

		#endregion
	}
}
