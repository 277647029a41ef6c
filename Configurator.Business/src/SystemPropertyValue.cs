/*
 * Represents one selectable value of a property, stored as text, with integer views, a sort
 * position, a default flag, a display description and type-clause data. Each constructor runs the
 * license check and starts stringValue and description as empty strings before applying its
 * arguments. Because of that start value, EditorValue shows StringValue until a non-empty
 * description is set.
 */
namespace Configurator.Business
{
	[System.ComponentModel.LicenseProvider(typeof(enBrpmBbv7U5gw30f4.edqtHdpeSS3Us4b4wa))]
	public class SystemPropertyValue
	{
		#region Fields

		private string stringValue;
		private int position;
		private bool isDefault;
		private string description;
		private string typeClause;
		private SystemPropertyValueTypeClauseCollection typeClauses;

		#endregion

		#region Constructors

		public SystemPropertyValue()
		{
			System.ComponentModel.LicenseManager.Validate(typeof(SystemPropertyValue));
			eD5d9lVdeWGLvIEgrL.eZxxRt2FfSPJ0QYxNb.SLV0fFIsptsZtjvFft17();

			this.stringValue = string.Empty;
			this.description = string.Empty;
		}

		public SystemPropertyValue(string stringValue, string description, string typeClause) 
		{
			System.ComponentModel.LicenseManager.Validate(typeof(SystemPropertyValue));
			eD5d9lVdeWGLvIEgrL.eZxxRt2FfSPJ0QYxNb.SLV0fFIsptsZtjvFft17();

			this.stringValue = string.Empty;
			this.description = string.Empty;

			this.StringValue = stringValue;
			this.Description = description;
			this.TypeClause = typeClause;
		}

		public SystemPropertyValue(string stringValue, string description) 
		{
			System.ComponentModel.LicenseManager.Validate(typeof(SystemPropertyValue));
			eD5d9lVdeWGLvIEgrL.eZxxRt2FfSPJ0QYxNb.SLV0fFIsptsZtjvFft17();

			this.stringValue = string.Empty;
			this.description = string.Empty;

			this.StringValue = stringValue;
			this.Description = description;
		}

		public SystemPropertyValue(string stringValue) 
		{
			System.ComponentModel.LicenseManager.Validate(typeof(SystemPropertyValue));
			eD5d9lVdeWGLvIEgrL.eZxxRt2FfSPJ0QYxNb.SLV0fFIsptsZtjvFft17();

			this.stringValue = string.Empty;
			this.description = string.Empty;

			this.StringValue = stringValue;
		}
		#endregion

		#region Public Properties

		public string StringValue
		{
			get { return this.stringValue; }
			set { this.stringValue = value; }
		}

		/// <summary>
		/// Returns 0 for empty or unparsable text: "12" gives 12, while "" or "abc" gives 0. A null
		/// string also reaches int.Parse, and the exception it throws is caught, so the result is
		/// 0. The setter stores the number's text, so setting 5 makes StringValue "5".
		/// </summary>
		public int IntValue
		{
			get
			{ 
				if (this.stringValue == string.Empty)
					return 0;

				int value = 0;

				try
				{
					value = int.Parse(this.stringValue);
				}
				catch
				{
					return 0;
				}

				return value; 
			}
			set { this.stringValue = value.ToString(); }
		}

		public int Position
		{
			get { return this.position; }
			set { this.position = value; }
		}

		public int ToInt()
		{
			// Unlike IntValue, this throws on bad input rather than returning 0.
			return int.Parse(this.stringValue);
		}

		public bool IsDefault
		{
			get { return this.isDefault; }
			set { this.isDefault = value; }
		}

		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}

		/// <summary>
		/// Compares with the empty string and not with null, so a null Description is returned as
		/// null instead of falling back to StringValue.
		/// </summary>
		public string EditorValue
		{
			get 
			{ 
				if (this.Description != string.Empty)
					return this.Description;

				return this.StringValue;
			}
		}

		public string TypeClause
		{
			get { return this.typeClause; }
			set { this.typeClause = value; }
		}

		/// <summary>
		/// Kept apart from the single TypeClause string, so the constructor's typeClause argument
		/// adds nothing here; the collection is created on first get, and again after null is
		/// assigned.
		/// </summary>
		public SystemPropertyValueTypeClauseCollection TypeClauses
		{
			get
			{
				if (this.typeClauses == null)
					this.typeClauses = new SystemPropertyValueTypeClauseCollection();

				return this.typeClauses;
			}
			set { this.typeClauses = value; }
		}
		#endregion
	}
}
