/*
 * Keeps a company's name, its news feeds, its text replacement rules and its support entries. Each
 * list is created empty on first access. AddReplace stores rules in order. ReplaceDescription and
 * ReplaceImage then run the rules of their own kind over a text, each rule working on the result
 * of the one before. Support entries are keyed by support type, so adding a type a second time
 * replaces the first entry.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using SupportType = MitaTo.TranslateServices.SupportType;
using CompanyReplaceType = MitaTo.TranslateServices.CompanyReplaceType;
namespace Configurator.Business
{
	/// <summary>
	/// Description of Company.
	/// </summary>
	[LicenseProvider(typeof(Configurator.Business.LicenseProvider))]
	public class Company
  {
    private string name;
    private List<Newsfeed> newsfeeds;
    private ArrayList replaceList;
    private Hashtable supportList;

		public Company()
		{
      // Both constructors check the license before setting any state, so an unlicensed caller gets
      // no instance.
      System.ComponentModel.LicenseManager.Validate(typeof(Company));
      name = string.Empty;
		}

    public Company(string companyName)
    {
      System.ComponentModel.LicenseManager.Validate(typeof(Company));
      name = string.Empty;
      name = companyName;
    }

    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    public List<Newsfeed> Newsfeeds
    {
      get
      {
        // Created on first access, so callers never see null.
        if (newsfeeds == null)
          newsfeeds = new List<Newsfeed>();
        return newsfeeds;
      }
    }

    public ArrayList ReplaceList
    {
      get
      {
        if (replaceList == null)
          replaceList = new ArrayList();
        return replaceList;
      }
    }

    /// <summary>
    /// The rule is added at the end of ReplaceList, so it runs after all the rules added before it.
    /// </summary>
    public CompanyReplace AddReplace(string replaceType, string find, string replace, string exception)
    {
      CompanyReplace replacement = new CompanyReplace(replaceType, find, replace, exception);
      ReplaceList.Add(replacement);
      return replacement;
    }

    /// <summary>
    /// Alle opgegeven regels uitvoeren op de tekst van description en geef resultaat terug
    /// </summary>
    public string ReplaceDescription(string description)
    {
      // Null and empty input come back as they are, and an empty rule list returns the input
      // unchanged.
      if (description == null)
        return null;
      if (description == string.Empty)
        return string.Empty;
      if (ReplaceList.Count == 0)
        return description;

      string result = description;
      foreach (CompanyReplace item in ReplaceList)
      {
        // A description rule is skipped when the current result text occurs inside its Exception
        // string. With an empty Exception, a non-empty result is never found, so the rule applies.
        // Once the result is empty, it is found at position 0 and later rules are skipped.
        if (item.ReplaceType == CompanyReplaceType.Description)
          if (item.Exception.IndexOf(result) < 0)
            result = result.Replace(item.Find, item.Replace);
      }

      return result;
    }

    /// <summary>
    /// Alle opgegeven regels uitvoeren op de tekst van imagename en geef resultaat terug
    /// </summary>
    public string ReplaceImage(string imageName)
    {
      if (ReplaceList.Count == 0)
        return imageName;

      string result = imageName;

      // Only image rules are used, each applied to the output of the one before, for example Find
      // "a" Replace "b", then Find "b" Replace "c", turns "a.png" into "c.png".
      foreach (CompanyReplace item in ReplaceList)
      {
        if (item.ReplaceType == CompanyReplaceType.Image)
          result = result.Replace(item.Find, item.Replace);
      }
      return result;
    }

    /// <summary>
    /// Zet ondersteuningsgegevens in de bedrijfes collectie
    /// </summary>
    public Hashtable SupportList
    {
      get
      {
        if (supportList == null)
          supportList = new Hashtable();
        return supportList;
      }
    }

    public SupportItem AddSupport(string supportTypeText, string description, Image image)
    {
      // The text is converted to a SupportType before it is used as the Hashtable key.
      SupportType supportType = SupportItem.ConvertToSupportType(supportTypeText);

      // An existing entry of the same type is removed first, so the newest call wins and
      // Hashtable.Add does not throw on a duplicate key.
      if (SupportList.Contains(supportType))
        SupportList.Remove(supportType);

      SupportItem supportItem = new SupportItem(description);
      supportItem.SupportImage = image;
      SupportList.Add(supportType, supportItem);

      return supportItem;
    }

    public SupportItem GetSupport(SupportType supportType)
    {
      // Returns null for a type that has no entry.
      if (!SupportList.Contains(supportType))
        return null;

      return (SupportItem)SupportList[supportType];
    }
	}
}
