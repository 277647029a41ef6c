/*
 * Carries the choices for one import: the data format, the file name, and whether materials may be
 * created or updated.
 */
namespace MitaTo.MatClass.EldaData
{
	public class ImportSettings
	{
		#region Constructors

		public ImportSettings()
		{
		}

		#endregion

		#region ImportSettings Members

		private DataFormat dataFormat;
		private string fileName;
		/// <summary>
		/// A fresh instance allows creating materials but not updating them, since
		/// allowMaterialUpdate keeps the bool default false.
		/// </summary>
		private bool allowMaterialCreation = true;
		private bool allowMaterialUpdate;

		public DataFormat DataFormat
		{
			get
			{
				return dataFormat;
			}
			set
			{
				dataFormat = value;
			}
		}

		public string FileName
		{
			get
			{
				// A file name that was never set, or was set to null, reads as an empty string, so
				// callers never get null. Any other value, including whitespace, is returned as
				// stored.
				if (fileName == null)
				{
					return string.Empty;
				}

				return fileName;
			}
			set
			{
				fileName = value;
			}
		}

		public bool AllowMaterialCreation
		{
			get
			{
				return allowMaterialCreation;
			}
			set
			{
				allowMaterialCreation = value;
			}
		}

		public bool AllowMaterialUpdate
		{
			get
			{
				return allowMaterialUpdate;
			}
			set
			{
				allowMaterialUpdate = value;
			}
		}

		#endregion
	}
}
