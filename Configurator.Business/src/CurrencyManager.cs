using System;
using System.ComponentModel;
using System.Globalization;

namespace Configurator.Business
{
    /// <summary>
    /// Verwaltung der in der Anwendung beriecksichtigten Whrungen
    /// </summary>
    [LicenseProvider(typeof(TranslatorLicenseProvider))]
    public class CurrencyManager
    {
        /// <summary>
        /// Erzeugt den CurrencyManager und prft die Lizenz
        /// </summary>
        public CurrencyManager()
        {
            LicenseManager.Validate(typeof(CurrencyManager));
        }

        /// <summary>
        /// Liefert das Format mit der angegebenen Whrung
        /// </summary>
        /// <param name="isoCurrencySymbol">ISO Whrungssymbol z. B. "EUR"</param>
        /// <returns>Format, wenn die WhrungsIso-Zeichenkette null ist ist die voreingestellte Sprache</returns>
        public static IFormatProvider GetFormatProvider(string isoCurrencySymbol)
        {
            if (isoCurrencySymbol == null)
                return NumberFormatInfo.CurrentInfo;

            // Matching the region currency keeps the culture's own symbol. Any other currency is
            // shown by its ISO code, for example "CHF", on a clone, so the shared current info is
            // never modified.
            if (string.Compare(RegionInfo.CurrentRegion.ISOCurrencySymbol, isoCurrencySymbol, true) == 0)
                return NumberFormatInfo.CurrentInfo;

            NumberFormatInfo info = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
            info.CurrencySymbol =  isoCurrencySymbol;
            return info;

        }
    }
}
