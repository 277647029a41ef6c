/*
 * Holds one text replacement rule for a company: the kind of text it applies to, the text to find,
 * its replacement and an exception text. The string constructor turns the kind name into the enum
 * and starts every text field at empty.
 */
using System.ComponentModel;
using System.Drawing;

using SupportType = MitaTo.TranslateServices.SupportType;
using CompanyReplaceType = MitaTo.TranslateServices.CompanyReplaceType;
namespace Configurator.Business
{
  /// <summary>
  /// Description of CompanyReplace.
  /// </summary>
  [LicenseProvider(typeof(Configurator.Business.LicenseProvider))]
  public class CompanyReplace
  {
    CompanyReplaceType replaceType;
    string find, replace, exception;

    public CompanyReplace()
    {
      System.ComponentModel.LicenseManager.Validate(typeof(CompanyReplace));

      find = string.Empty;
      replace = string.Empty;
      exception = string.Empty;
    }

    public CompanyReplace(string replaceType, string find, string replace, string exception)
    {
      System.ComponentModel.LicenseManager.Validate(typeof(CompanyReplace));

      // The fields start empty before the properties are set, so the properties hold the values
      // passed in.
      this.find = string.Empty;
      this.replace = string.Empty;
      this.exception = string.Empty;

      SetReplaceType(replaceType);
      Find = find;
      Replace = replace;
      Exception = exception;
    }

    public CompanyReplaceType ReplaceType
    {
      get { return replaceType; }
      set { replaceType = value; }
    }

    /// <summary>
    /// Matching ignores case. Text other than "description" or "image" leaves ReplaceType
    /// unchanged, which in the constructor means the enum's default value.
    /// </summary>
    public void SetReplaceType(string replaceType)
    {
      if (string.Compare(replaceType, "description", true) == 0)
        ReplaceType = CompanyReplaceType.Description;
      if (string.Compare(replaceType, "image", true) == 0)
        ReplaceType = CompanyReplaceType.Image;
    }

    /// Find, replace, exception (string.Empty geen actief propertie)
    public string Find
    {
      get { return find; }
      set { find = value; }
    }

    public string Replace
    {
      get { return replace; }
      set { replace = value; }
    }

    public string Exception
    {
      get { return exception; }
      set { exception = value; }
    }
  }
}
