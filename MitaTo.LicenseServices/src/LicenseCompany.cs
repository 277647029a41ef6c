namespace MitaTo.LicenseServices
{
    /// <summary>
    /// The company a licence is issued for; it selects the company's text and image replacements
    /// (CompanyManager.LicenseCompany). None is the value before a licence names a company.
    /// </summary>
    public enum LicenseCompany
    {
        None,
        Moeller,
        Schrack,
        Siemens
    }
}
