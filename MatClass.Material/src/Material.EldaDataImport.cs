/*
 * Maps the named fields of imported product records onto Material properties, then tidies stored
 * identifiers and symbol properties. The importer calls SetPropertyValue once per field through
 * the IEldaDataMaterial interface and persists through the interface's Save. Fields are matched by
 * case-insensitive name, and many names are accepted but discarded. Some fields depend on order
 * within a record: "Preiskennzeichen" leaves a code in priceCode that a later "Preis" reads, and
 * the "2" description fields append to what the "1" fields set. CleanIdentificationData and
 * CleanSymbolData each save the object after normalizing its values.
 */
using System;
using DevExpress.Xpo;

using System.Windows.Forms;
using DevExpress.Xpo.DB;
using MitaTo.MatClass.EldaData;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.Data.Filtering;
using MatClass.ClassificationSystem;
using DevExpress.XtraEditors;
using System.IO;
using MitaTo.TranslateServices;
using MatClass.ScriptServices;
using MitaTo.ImportServices;
using MatClass.Material.Properties;

namespace MatClass.Material
{
	public partial class Material : XPObject, IEldaDataMaterial
	{
		/// <summary>
		/// Each branch compares the name case-insensitively and returns on a match, so only the
		/// first matching branch runs.
		/// </summary>
		void IEldaDataMaterial.SetPropertyValue(string propertyName, object propertyValue, MitaTo.MatClass.EldaData.DataFormat dataFormat, params object[] attributes)
		{
			// A null value or an empty name leaves the material unchanged, as does any name that
			// matches no branch.
			if ((string.IsNullOrEmpty(propertyName)) || (propertyValue == null))
			{
				return;
			}

			if (string.Compare(propertyName, "Artikelnummer", true) == 0)
			{
				OrderReference = propertyValue.ToString();
				return;
			}

			if (string.Compare(propertyName, "EAN-Nummer", true) == 0)
			{
				EAN = propertyValue.ToString();
				return;
			}
			if (string.Compare(propertyName, "EAN", true) == 0)
			{
				EAN = propertyValue.ToString();
				return;
			}

			// Bare returns like this one accept a known field without storing it.
			if (string.Compare(propertyName, "Textkennzeichen", true) == 0)
			{
				return;
			}

			if (string.Compare(propertyName, "Kurztext 1", true) == 0)
			{
				ShortDescription = propertyValue.ToString();
				return;
			}
			// Appends with a space, so "Kurztext 1" = "Cable" followed by "Kurztext 2" = "3x1.5"
			// gives "Cable 3x1.5"; the cast throws InvalidCastException if the value is not a
			// string.
			if (string.Compare(propertyName, "Kurztext 2", true) == 0)
			{
				ShortDescription = string.Format("{0} {1}", ShortDescription, ((string)(propertyValue)));
				return;
			}

			if (string.Compare(propertyName, "Langtext", true) == 0)
			{
				LongDescription = propertyValue.ToString();
				return;
			}

			if (string.Compare(propertyName, "Dimensionstext", true) == 0)
			{
				return;
			}

			if (string.Compare(propertyName, "Preiskennzeichen", true) == 0)
			{
				// Kept in a field so that the later "Preis" field of the same record can choose
				// its target; it must arrive before "Preis".
				priceCode = (propertyValue).ToString();
				return;
			}

			if (string.Compare(propertyName, "Preiseinheit", true) == 0)
			{
				return;
			}

			if (string.Compare(propertyName, "Preis", true) == 0)
			{
				// Unboxing cast: the value must be a boxed float, otherwise InvalidCastException
				// is thrown.
				float value = ((float)(propertyValue));

				// Code "1" yields ListPrice and code "2" yields NetPrice; a null or any other code
				// leaves both prices unchanged.
				if (string.Compare(priceCode, "1", true) == 0)
				{
					ListPrice = ((decimal)(value));
				}
				if (string.Compare(priceCode, "2", true) == 0)
				{
					NetPrice = ((decimal)(value));
				}


				return;
			}

			if (string.Compare(propertyName, "Währungskennzeichen", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Rabattgruppe", true) == 0)
			{
				DiscountGroup = propertyValue.ToString();
				return;
			}
			if (string.Compare(propertyName, "Hauptwarengruppe", true) == 0)
			{
				MainMaterialGroup = (propertyValue).ToString();
				return;
			}
			if (string.Compare(propertyName, "Warengruppe", true) == 0)
			{
				MaterialGroup = (propertyValue).ToString();
				return;
			}
			if (string.Compare(propertyName, "Matchcode", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Alternativ-Artikelnummer", true) == 0)
			{
				AlternativeOrderReference = (propertyValue).ToString();
				return;
			}
			if (string.Compare(propertyName, "Anbindungsnummer", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Mindestverpackungsmenge", true) == 0)
			{
				// The value must be a boxed long, and it is then narrowed to int, so 12L becomes
				// 12.
				OrderQuantityMin = ((int)(((long)(propertyValue))));
				return;
			}

			if (string.Compare(propertyName, "Katalogseite", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Kostenart", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Referenznummer-Ersteller", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Referenznummer", true) == 0)
			{
				// "Typenbezeichnung" writes TypeReference too, so whichever of the two arrives
				// later wins.
				TypeReference = propertyValue.ToString();
				return;
			}
			if (string.Compare(propertyName, "Kupfer-Gewichtsmerker", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Kupfer-Kennzahl", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Kupfer-Gewicht", true) == 0)
			{
				// Requires a boxed float, like "Preis".
				CopperWeight = ((float)(propertyValue));
				return;
			}
			if (string.Compare(propertyName, "Alternativ-Artikelnummer-Ersteller", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Herstellernummer-Ersteller", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Herstellernummer", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Herstellertyp", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Dateiquerverweis", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Lagermerker", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Hersteller-Artikelnummer", true) == 0)
			{
				// Shares OrderReference with "Artikelnummer"; the later field overwrites the
				// earlier.
				OrderReference = (propertyValue).ToString();
				return;
			}
			if (string.Compare(propertyName, "Großhändler-Artikelnummer", true) == 0)
			{
				return;
			}

			if (string.Compare(propertyName, "Herstellername", true) == 0)
			{
				Manufacturer = propertyValue.ToString();
				return;
			}
			if (string.Compare(propertyName, "Bezeichnung 1", true) == 0)
			{
				ShortDescription = propertyValue.ToString();
				return;
			}
			if (string.Compare(propertyName, "Bezeichnung 2", true) == 0)
			{
				// Same append rule as "Kurztext 2": the result depends on "Bezeichnung 1" having
				// been set first.
				ShortDescription = string.Format("{0} {1}", ShortDescription, ((string)(propertyValue)));
				return;
			}
			if (string.Compare(propertyName, "Typenbezeichnung", true) == 0)
			{
				TypeReference = propertyValue.ToString();
				return;
			}
			if (string.Compare(propertyName, "Ursprungsland", true) == 0)
			{
				CountryOfOrigin = (propertyValue).ToString();
				return;
			}
			if (string.Compare(propertyName, "Ursprungsregion", true) == 0)
			{
				RegionOfOrigin = (propertyValue).ToString();
				return;
			}
			if (string.Compare(propertyName, "Zolltarifnummer", true) == 0)
			{
				CustomsTariffNumber = (propertyValue).ToString();
				return;
			}

			if (string.Compare(propertyName, "Warengruppe", true) == 0)
			{
				MaterialGroup = (propertyValue).ToString();
				return;
			}

			if (string.Compare(propertyName, "Gewicht", true) == 0)
			{
				// Requires a boxed float.
				NetWeight = ((float)(propertyValue));
				return;
			}
			if (string.Compare(propertyName, "Verpackungsmenge", true) == 0)
			{
				// Requires a boxed long, narrowed to int like "Mindestverpackungsmenge".
				QuantityPerOrderUnit = ((int)(((long)(propertyValue))));
				return;
			}
			if (string.Compare(propertyName, "Verpackungsart", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Mengeneinheit-Umrechnungsschalter", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Mengeneinheit-Umrechnungsfaktor", true) == 0)
			{
				return;
			}


			if (string.Compare(propertyName, "Mengeneinheit 2", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Preiskennzeichen", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Preiseinheit", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Preis", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Währung", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Gültig-Ab-Datum", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Preisgruppe", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Rabattsatz", true) == 0)
			{
				// DiscountGroup is also written by "Rabattgruppe"; the last field received wins.
				DiscountGroup = propertyValue.ToString();
				return;
			}
			if (string.Compare(propertyName, "Dateiquerverweis", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Ursprung", true) == 0)
			{
				CountryOfOrigin = (propertyValue).ToString();
				return;
			}
			if (string.Compare(propertyName, "Katalogseite", true) == 0)
			{
				return;
			}

			if (string.Compare(propertyName, "Rabattgruppe", true) == 0)
			{
				DiscountGroup = propertyValue.ToString();
				return;
			}
			if (string.Compare(propertyName, "Kennziffer Rabatt-Multiplikator-Teuerungszuschlag 1", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Rabatt-Multiplikator-Teuerungszuschlag 1", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Kennziffer Rabatt-Multiplikator-Teuerungszuschlag 2", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Rabatt-Multiplikator-Teuerungszuschlag 2", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Kennziffer Rabatt-Multiplikator-Teuerungszuschlag 3", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Rabatt-Multiplikator-Teuerungszuschlag 3", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Kennung Rohstoffzuschlag", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Matchcode", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Datenersteller-ILN", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Datenersteller-Name", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Datenempfänger-ILN", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Datenempfänger-Name", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Datenempfänger-Kundennummer", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Dimensionstext", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Herstellerkürzel", true) == 0)
			{
				// Manufacturer is also written by "Herstellername"; the last field received wins.
				Manufacturer = propertyValue.ToString();
				return;
			}
			if (string.Compare(propertyName, "Auslaufdatum", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Präferenzcode", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Mengeneinheit 1", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Rabattgruppe Hersteller", true) == 0)
			{
				return;
			}
			if (string.Compare(propertyName, "Rabattgruppe Großhändler", true) == 0)
			{
				return;
			}

			if (string.Compare(propertyName, "Langtext", true) == 0)
			{
				LongDescription = propertyValue.ToString();
				return;
			}

			// The unit name is stored only for the CSV, EldaMaster and ECL formats; with any other
			// format "Mengeneinheit" is ignored.
			if (dataFormat == DataFormat.CSV)
			{
				if (string.Compare(propertyName, "Mengeneinheit", true) == 0)
				{
					BaseQuantityUnit = propertyValue.ToString();
					return;
				}
			}
			if (dataFormat == DataFormat.EldaMaster)
			{
				if (string.Compare(propertyName, "Mengeneinheit", true) == 0)
				{
					BaseQuantityUnit = propertyValue.ToString();
					return;
				}
			}
			if (dataFormat == DataFormat.ECL)
			{
				if (string.Compare(propertyName, "Mengeneinheit", true) == 0)
				{
					BaseQuantityUnit = (propertyValue).ToString();
					return;
				}

				// Only ECL maps this second unit field, and it writes the same BaseQuantityUnit as
				// "Mengeneinheit".
				if (string.Compare(propertyName, "Besondere Maßeinheit", true) == 0)
				{
					BaseQuantityUnit = (propertyValue).ToString();
					return;
				}
			}
		}

		/// <summary>
		/// Trims leading and trailing whitespace from the three identifiers, skipping null or empty
		/// ones, and saves even when nothing changed.
		/// </summary>
		public void CleanIdentificationData()
		{
			if (!string.IsNullOrEmpty(IdentReference))
			{
				IdentReference = IdentReference.Trim();
			}

			if (!string.IsNullOrEmpty(OrderReference))
			{
				OrderReference = OrderReference.Trim();
			}

			if (!string.IsNullOrEmpty(TypeReference))
			{
				TypeReference = TypeReference.Trim();
			}

			this.Save();

		}

		/// <summary>
		/// Normalizes a fixed set of symbol properties; a "System:Property" entry names its
		/// classification system explicitly.
		/// </summary>
		public void CleanSymbolData()
		{

			CleanSymbolData("GAPSymbol");
			CleanSymbolData("UTX");
			CleanSymbolData("ULB");
			CleanSymbolData("ProPlan:XMM61");
			CleanSymbolData("ProPlan:XMM62");
			CleanSymbolData("ProPlan:XMM63");
		}

		private static string propertyNamesProPlan = "circuitsymbol;connections;gapsymbol;classletter;classletterold;codeletter;category;heatloss;shape;workshop;priceclass;SearchTree;utx;utx1;utx2;utx3;utx4;ulb1;ulb2;ulb3;ulb4;ulb";
		/// <summary>
		/// Rebuilds one list-valued property as separate positioned entries, taken from its
		/// combined Position -1 entry or from its single value.
		/// </summary>
		public void CleanSymbolData(string propertyName)
		{

			// Looked up from the full string first, then overwritten when the colon form supplies
			// the system.
			string systemName = GetSystemNameByPropertyName(propertyName);

			if (propertyName.Contains(":"))
			{
				// "ProPlan:XMM61" yields system "ProPlan" and property "XMM61"; any parts after a
				// second colon are ignored.
				var symbols = propertyName.Split(":".ToCharArray());
				systemName = symbols[0];
				propertyName = symbols[1];
			}

			var propertyValues = this.GetPropertyValueList(systemName, propertyName);

			string resultValue = string.Empty;
			bool isValueSet = false;

			foreach (MaterialPropertyValue item in propertyValues)
			{
				// An entry at Position -1 holds the whole combined text; the first one found is
				// used.
				if (item.Position == -1)
				{
					isValueSet = true;
					resultValue = item.ValueText;
					break;
				}
			}

			// With no combined entry, the single value is used; a null or empty value means
			// nothing is cleared or saved.
			if (!isValueSet)
			{
				resultValue = this.GetPropertyValue(systemName, propertyName);
				if (string.IsNullOrEmpty(resultValue))
				{ return; }
			}

			// The old list is cleared only after its text has been read, so the entries below
			// replace the old ones instead of adding to them.
			ClearPropertyValueList(systemName, propertyName);

			// Worked example: "[-1]A;[2]B; C" becomes "A;[2]B; C". "A" goes to position 1, "[2]B"
			// splits into "[2" and "B" and goes to position 2, and " C" goes to position 1 as "C".
			string value2 = resultValue.Replace("[-1]", string.Empty);
			string[] values = value2.Split(";".ToCharArray());

			foreach (string value in values)
			{
				if (!string.IsNullOrEmpty(value))
				{
					var subValues = value.Split("]".ToCharArray());
					// Text without "]" goes to position 1; text with two or more "]" yields three
					// or more parts and is skipped.
					if (subValues.Length == 1)
					{
						this.SetPropertyValueByPosition(systemName, propertyName, value.Trim(), 1);
					}
					else if (subValues.Length == 2)
					{
						// Substring(1) drops the leading "["; int.Parse throws FormatException if
						// what remains is not an integer.
						string number = subValues[0].Trim().Substring(1);
						string data = subValues[1].Trim();
						this.SetPropertyValueByPosition(systemName, propertyName, data, int.Parse(number));
					}
				}
			}

			this.Save();

		}

		/// <summary>
		/// Static, so this value is shared by every Material instance in the process.
		/// </summary>
		static bool showDataConflictDialog = true;
		static bool skipDataConflictMaterialSourceMatSelect = true;

		/// <summary>
		/// Explicit interface implementation that lets the importer persist through
		/// IEldaDataMaterial; it forwards to XPObject.Save.
		/// </summary>
		void IEldaDataMaterial.Save()
		{
			Save();
		}
	}
}
