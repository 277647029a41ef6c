using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using MitaTo.MainServices;

namespace MitaTo.MatClass.EldaData
{
	/// <summary>
	/// EldaDataMaterialDatabase concrete implementation.
	/// </summary>
	public class EldaDataMaterialDatabase : IEldaDataMaterialDatabase
	{
		string materialDatabaseID = null;
		#region Implementation of IEldaDataMaterialDatabase
		public string MaterialDatabaseID
		{
			get { return materialDatabaseID; }
			set{materialDatabaseID=value;}
		}

		Dictionary<string, object> dictionary = new Dictionary<string,object>();

		public EldaDataMaterialDatabase()
		{

		}

		/// <summary>
		/// Creates a new material in this materials database.
		/// </summary>
		/// <returns>Newly created material.</returns>
		public IEldaDataMaterial CreateMaterial()
		{
        // Both the material ID and the second constructor argument are fresh GUID strings, so
        // every call yields a material distinct from all earlier ones.
        return new EldaDataMaterial(Convert.ToString(Guid.NewGuid()), Convert.ToString(Guid.NewGuid()));
		}

		/// <summary>
		/// Finds the material being identified by the property with specified value.
		/// </summary>
		/// <param name="propertyName"></param>
		/// <param name="propertyValue"></param>
		/// <returns>Material, which satisfies the filtering creteria or null if no material could be found.
		/// </returns>
		public IEldaDataMaterial FindMaterial(string propertyName, string propertyValue)
		{
      // Always returns null, so callers must handle the not-found case on every lookup.
      return null;
		}

		/// <summary>
		/// Always returns null; a caller combining this with a file name gets a path relative to
		/// the working directory.
		/// </summary>
		public string GetFileDirectory(string materialID, string fileType)
		{
      return null;
		}
		#endregion
	}
}
