/*
 * Keeps a persisted list of currency conversion factors and exposes the single active row as the
 * factor, currency symbol and description to use. Each row pairs a source and a destination
 * currency with a factor and an active flag. When no row is active, the factor and description
 * getters first activate the row from RequiredSourceCurrency to the current region's ISO currency,
 * creating it with factor 1 if it is missing. Activation clears and saves every row's flag before
 * setting the new one, so that path leaves at most one row active.
 */
using System;
using System.Globalization;
using System.Threading;
using DevExpress.Xpo;
namespace Configurator.Business
{
	/// <summary>
	/// Summary description for ConversionFactorsListItem.
	/// </summary>
	public class ConversionFactorsListItem : XPObject 
	{
		/// <summary>
		/// Links the row to its list; the association name must match the one on
		/// ConversionFactorsList.Items for XPO to pair both ends.
		/// </summary>
		[Association("ConversionFactorsListItems")] 
		public ConversionFactorsList Owner;
		public string SourceCurrency;
		public string DestinationCurrency;
		public decimal ConversionFactor;
        private bool active;

        public ConversionFactorsListItem(Session session)
            : base(session)
		{
		}
        public bool Active
        {
            get => active;
            set => active = value;
        }
        [NonPersistent]
        public string ConversionFactorDescription
        {
            get
            {
                return SourceCurrency + " -> " + DestinationCurrency;
            }
        }

    }
	public class ConversionFactorsList : XPObject
	{
        private string requiredSourceCurrency;
        public ConversionFactorsList(Session session)
            : base(session)
		{
			// New lists default to EUR as the source currency that every activated row must have.
			requiredSourceCurrency = "EUR";
		}
		[Association("ConversionFactorsListItems", typeof(ConversionFactorsListItem))]
		public XPCollection Items { get { return GetCollection("Items"); } }
		public string RequiredSourceCurrency
		{
			get { return requiredSourceCurrency; }
			set { requiredSourceCurrency = value; }
		}
		/// <summary>
		/// Clears and saves every row's flag, then activates and saves only the first row from
		/// RequiredSourceCurrency to the given currency; when no row matches it returns false with
		/// all rows left inactive.
		/// </summary>
		private bool SetActiveValue(string destinationCurrency)
		{
			foreach (ConversionFactorsListItem item in Items)
			{
				item.Active = false;
				item.Save();
			}
			foreach (ConversionFactorsListItem item in Items)
				if ((item.SourceCurrency == RequiredSourceCurrency) && (item.DestinationCurrency == destinationCurrency))
				{
					item.Active = true;
					item.Save();
					return true;
				}
			return false;
		}

		public bool IsCurrencySymbolUserDefined()
		{
			string nativeCurrencySymbol = RegionInfo.CurrentRegion.CurrencySymbol;
			string isoCurrencySymbol = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol;
			// Compares the region's currency symbol with the current culture's currency symbol,
			// ignoring case; true means they differ.
			return nativeCurrencySymbol.ToLower() != isoCurrencySymbol.ToLower();
		}
		public bool ActivateConversionFactorByCurrentCulture()
		{
			string isoCurrencySymbol = RegionInfo.CurrentRegion.ISOCurrencySymbol;
			if (SetActiveValue(isoCurrencySymbol))
				return true;
			ConversionFactorsListItem item = new ConversionFactorsListItem(Session);
			item.SourceCurrency = RequiredSourceCurrency;
			item.DestinationCurrency = isoCurrencySymbol;
			item.ConversionFactor = 1;
			item.Owner = this;
			item.Active = true;
			item.Save();
			// Reloads Items so later scans such as GetActiveConversionFactor see the new row.
			this.Items.Reload();
			// A newly created row still returns false unless the region's currency is the source
			// currency itself, e.g. EUR to EUR.
			if (isoCurrencySymbol.ToLower() == RequiredSourceCurrency.ToLower())
				return true;
			return false;
		}
		[NonPersistent]
		public decimal ActiveConversionFactor
		{
			get 
			{
				ConversionFactorsListItem result = GetActiveConversionFactor();
				if (result != null)
					return result.ConversionFactor;
				this.ActivateConversionFactorByCurrentCulture();
				result = GetActiveConversionFactor();
				if (result != null)
					return result.ConversionFactor;
				// Falls back to 1 when no row is active even after activation.
				return 1;
			}
			set
			{
				if (SetActiveConversionFactor(value))
					return;
				// If no row was active, activates the region's row first and then writes the value
				// into it.
				this.ActivateConversionFactorByCurrentCulture();
				SetActiveConversionFactor(value);
			}
		}
		[NonPersistent]
		public string ActiveCurrencySymbol
		{
			get 
			{
				ConversionFactorsListItem result = GetActiveConversionFactor();
				if (result != null)
					return result.DestinationCurrency;
				// Unlike the other getters, this one activates nothing and just reports the
				// region's ISO currency.
				return RegionInfo.CurrentRegion.ISOCurrencySymbol;
				
			}
		}
		public string ActiveConversionFactorDescription
		{
			get 
			{
				ConversionFactorsListItem result = GetActiveConversionFactor();
				if (result != null)
					return result.ConversionFactorDescription;
				ActivateConversionFactorByCurrentCulture();
				result = GetActiveConversionFactor();
				if (result != null)
					return result.ConversionFactorDescription;
				return String.Empty;
			}
		}
		private bool SetActiveConversionFactor(decimal value)
		{
			ConversionFactorsListItem item = GetActiveConversionFactor();
			if (item == null)
				return false;
			item.ConversionFactor = value;
			item.Save();
			return true;	
		}

		private ConversionFactorsListItem GetActiveConversionFactor()
		{
			foreach (ConversionFactorsListItem item in Items)
				if (item.Active)
					return item;
			return null;
		}
	}
}
