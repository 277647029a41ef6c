/*
 * Wraps one CartStructurePriceBasis value and maps it to a translated display text and to the
 * matching property name constant. Both are worked out from the public KindOf field on every read,
 * so changing KindOf changes them at once. ToString returns the display text.
 */
using System;
using System.ComponentModel;

namespace Configurator.Business {
	/// <summary>
	/// Summary description for PriceBasisItem.
	/// </summary>
	//CLASS***************************************************************************************************************
	[LicenseProvider (typeof (ConfiguratorLicenseProvider))]
	public class PriceBasisItem {
		#region Properties
		//MEMBER***************************
		/// <summary>
		/// The KindOf.
		/// </summary>
		public CartStructurePriceBasis KindOf;

		/// <summary>
		/// Any kind other than the three handled here gives an empty string, and PropertyName
		/// behaves the same way.
		/// </summary>
		public string Description  {
			get {
				switch (KindOf) {
					case CartStructurePriceBasis.NetPrice :
						return Translator.Translate (Constants.PriceBasisItem_NetPrice);
					case CartStructurePriceBasis.ListPrice :
						return Translator.Translate (Constants.PriceBasisItem_ListPrice);
					case CartStructurePriceBasis.ListPriceWithFactor :
						return Translator.Translate (Constants.PriceBasisItem_ListPriceWithFactor);
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Unlike Description, this value does not go through Translator, so it is the same
		/// whatever the language.
		/// </summary>
		public string PropertyName  {
			get {
				switch (KindOf) {
					case CartStructurePriceBasis.NetPrice :
						return Constants.PriceBasisItem_NetPricePropertyName;
					case CartStructurePriceBasis.ListPrice :
						return Constants.PriceBasisItem_ListPricePropertyName;
					case CartStructurePriceBasis.ListPriceWithFactor :
						return Constants.PriceBasisItem_ListPriceWithFactorPropertyName;
				}
				return string.Empty;
			}
		}
		#endregion
		#region Helper Methods
		/// <summary>
		/// Anything that formats the item as text shows the translated description, or an empty
		/// string for an unhandled kind.
		/// </summary>
		public override string ToString () {
			return Description;
		}
		#endregion
		#region Constructor
		//CONSTRUCTOR*********************
		public PriceBasisItem(CartStructurePriceBasis kindOf) {
			Type type = typeof (PriceBasisItem);
			LicenseManager.Validate (type);
			KindOf = kindOf;
		}
		#endregion
	}
}
