using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using DevExpress.Xpo;
using Microsoft.Win32;

using SupportType = MitaTo.TranslateServices.SupportType;
using CompanyReplaceType = MitaTo.TranslateServices.CompanyReplaceType;
namespace Configurator.Business
{
	/// <summary>
	/// This is the company manager class.
	/// All the variations are stored in this class.
	/// This class is a singleton in company instance mode.
	/// Every company is stored in the companyList hashtable.
	/// Get the company with the CompanyList property and
	/// [companyName.ToLower()] index.
	/// </summary>
	[LicenseProviderAttribute(typeof(XtraLicenseProvider))]
	public class CompanyManager
	{
		/// <summary>
		/// Keys are always lower-cased company names, so lookups through GetCompany are
		/// case-insensitive while direct access to CompanyList must lower-case the key itself.
		/// </summary>
		static private Hashtable companyList;

		/// <summary>
		/// CompanyList is the hashtable containing the companies.
		/// </summary>
		public static Hashtable CompanyList
		{
			// Created lazily on first access. There is no locking, so two threads reaching this at
			// once may each create a table and one set of entries is lost.
			get
			{
				if(companyList == null)
					companyList = new Hashtable();
				return companyList;
			}
		}

		/// <summary>
		/// GetCompany is returning the company with this name.
		/// </summary>
		/// <param name="companyName">The name of the company.</param>
		/// <returns>Returns the company.</returns>
		public static Company GetCompany(string companyName)
		{
			// Throws NullReferenceException when companyName is null. The lower-cased form is both
			// the key and the name passed to the new Company.
			string companyNameLower = companyName.ToLower();
			// An unknown name never fails: a new empty Company is created and cached, so a typo
			// silently yields a company with no replacements, support items or newsfeeds.
			if(CompanyList.Contains(companyNameLower))
				return (Company)CompanyList[companyNameLower];
			else
			{
				Company company = new Company(companyNameLower);
				CompanyList.Add(companyNameLower, company);
				return company;
			}
		}

		/// <summary>
		/// Gets the DocumentsView property determining 
		/// if documents have to be shown.
		/// </summary>
		public static bool DocumentsView
		{
			// These flags come from LicenseManager on every read and are not cached here.
			get{ return LicenseManager.Instance.GetDocumentsView(); }
		}

		/// <summary>
		/// Gets the SpecialDesign property determining
		/// is the client can offer special design.
		/// </summary>
		public static bool SpecialDesign
		{
			get{ return LicenseManager.Instance.GetSpecialDesign(); }
		}

		/// <summary>
		/// Gets the NewsInfo property determining if
		/// news hwo to be downloaded from the net.
		/// </summary>
		public static bool NewsInfo
		{
			get{ return LicenseManager.Instance.GetNewsInfo(); }
		}

		/// <summary>
		/// Gets the DefaultPathName property of this company.
		/// </summary>
		public static string DefaultPathName
		{
			get{ return LicenseManager.Instance.GetDefaultPathName(); }
		}

		/// <summary>
		/// Gets the DefaultSettingsPathName property of this company.
		/// </summary>
		public static string DefaultSettingsPathName
		{
			get{ return LicenseManager.Instance.GetDefaultSettingsPathName(); }
		}

		//Helpers

		/// <summary>
		/// ReplaceDescription is the community method for
		/// the company to replace the descriptions.
		/// </summary>
		/// <param name="companyName">The name of the company.</param>
		/// <param name="description">The description to replace.</param>
		/// <returns>Returns the replaced description.</returns>
		public static string ReplaceDescription(string companyName, string description)
		{
			// Goes through GetCompany, so an unknown company name creates an empty entry and the
			// description is returned as Company.ReplaceDescription handles it.
			return GetCompany(companyName).ReplaceDescription(description);
		}

		/// <summary>
		/// ReplaceImage is the community method for the company
		/// to replace the image.
		/// </summary>
		/// <param name="companyName">The company name.</param>
		/// <param name="imageName">The image name to replace.</param>
		/// <returns>Returns the replaced image.</returns>
		public static string ReplaceImage(string companyName, string imageName)
		{
			return GetCompany(companyName).ReplaceImage(imageName);
		}

		/// <summary>
		/// ReplaceDescription is the community method for
		/// the current company to replace the descriptions.
		/// </summary>
		/// <param name="description">The description to replace.</param>
		/// <returns>Returns the replaced description.</returns>
		public static string ReplaceDescription(string description)
		{
			// The current company is whatever LicenseManager reports at call time, so results
			// follow a company switch without any reset here.
			return ReplaceDescription(LicenseManager.Instance.CompanyName, description);
		}

		/// <summary>
		/// ReplaceImage is the community method for the company
		/// to replace the image.
		/// </summary>
		/// <param name="imageName">The image name to replace.</param>
		/// <returns>Returns the replaced image.</returns>
		public static string ReplaceImage(string imageName)
		{
			return ReplaceImage(LicenseManager.Instance.CompanyName, imageName);
		}

		/// <summary>
		/// GetSupport is the community method to return 
		/// the support data of the company.
		/// </summary>
		/// <param name="supportType">The support type value.</param>
		/// <returns>Returns the support data SupportItem instance.</returns>
		public static SupportItem GetSupport(SupportType supportType)
		{
			return GetCompany(LicenseManager.Instance.CompanyName).GetSupport(supportType);
		}

		/// <summary>
		/// AddSupport method adds a support item.
		/// </summary>
		/// <param name="companyName">The company name to add.</param>
		/// <param name="supportTypeText">The support type of the item.</param>
		/// <param name="description">The description of the support.</param>
		/// <param name="image">The image of the item.</param>
		/// <returns>Returns the SupportItem instance added.</returns>
		public static SupportItem AddSupport(string companyName, 
			string supportTypeText,
			string description, Image image)
		{
			// Adding to a company that has not been seen yet creates it first.
			return GetCompany(companyName).
				AddSupport(supportTypeText, description, image);
		}

		/// <summary>
		/// AddReplace method adds a company specific replacement instance.
		/// </summary>
		/// <param name="companyName">The company name to add</param>
		/// <param name="replaceType">The type of the replacement: global, description, image.</param>
		/// <param name="find">The search text.</param>
		/// <param name="replace">The replacement text.</param>
		/// <param name="exception">The exception text.</param>
		/// <returns>Returns the CompanyReplace instance added.</returns>
		public static CompanyReplace AddReplace(string companyName, 
			string replaceType,
			string find, string replace, string exception)
		{
			return GetCompany(companyName).AddReplace(replaceType,
				find, replace, exception);
		}

		/// <summary>
		/// AddNewsfeed method adds a newsfeed to the company.
		/// Add it with two language setting.
		/// One is preferred and the other is as alternative.
		/// </summary>
		/// <param name="companyName">The name of the company.</param>
		/// <param name="companyDescription">The description of the company.</param>
		/// <param name="language">The preferred language.</param>
		/// <param name="alternativeLanguage">The alternative language.</param>
		/// <param name="url">The url to get the RSS xml feed.</param>
		/// <returns>Returns the instance added.</returns>
		public static Newsfeed AddNewsfeed(string companyName,
			string companyDescription, string language, 
			string alternativeLanguage, string url)
		{
			// The feed stores the name as passed, while the company lookup uses the lower-cased
			// form.
			Newsfeed newsfeed = new Newsfeed(companyName, 
				companyDescription, language, alternativeLanguage, url);
			// Feeds are appended in call order. Lookup returns the first match, so a second feed
			// with the same language is never returned.
			GetCompany(companyName).Newsfeeds.Add(newsfeed);
			return newsfeed;
		}

		/// <summary>
		/// GetNewsfeed method returns the newsfeed for the current company
		/// and with the current language.
		/// </summary>
		/// <returns>Return the newsfeed instance if found.</returns>
		public static Newsfeed GetNewsfeed()
		{
			// Fallback order: the current UI language, then English, then the first feed of any
			// language. The result is null only when the company has no feeds.
			string language = Translator.CurrentTwoLetterISOLanguageName;
			Newsfeed newsFeed = GetNewsfeed(language);
			if(newsFeed != null)
				return newsFeed;
			newsFeed = GetNewsfeed(Translator.EnglishTwoLetterISOLanguageName);
			if(newsFeed != null)
				return newsFeed;
			return GetNewsfeed(string.Empty);
		}

		/// <summary>
		/// GetNewsfeed method returns the newsfeed for the current company
		/// and with the language given in the params.
		/// </summary>
		/// <param name="language">The language to search the newsfeed in.</param>
		/// <returns>Returns te instance if found.</returns>
		public static Newsfeed GetNewsfeed(string language)
		{
			List<Newsfeed> newsfeeds = GetCompany(LicenseManager.Instance.CompanyName).Newsfeeds;
			foreach(Newsfeed newsfeed in newsfeeds)
			{
				// An empty or null language matches the first feed in the list. The final fallback
				// above relies on this.
				if(string.IsNullOrEmpty(language))
					return newsfeed;
				// The language comparison ignores case, so "DE" matches "de".
				if(string.Compare(newsfeed.Language, language, true) == 0)
					return newsfeed;
			}
			return null;
		}

		/// <summary>
		/// Cached after the first read. Later changes to the table made through other sessions are
		/// not seen by this instance.
		/// </summary>
		static private CompanyData companyData;

		/// <summary>
		/// Gets the CompanyData property from the CompanyData class.
		/// </summary>
		public static CompanyData CompanyData
		{
			get
			{
				if(companyData == null)
				{
					// Uses Session.DefaultSession. If the table is empty, one default record is
					// saved and the collection reloaded so that index 0 always exists. With
					// several records, the first one returned is used.
					XPCollection xpCollection = new XPCollection(Session.DefaultSession, 
						typeof (CompanyData));
					if(xpCollection.Count == 0)
					{
						CompanyData item = new CompanyData(Session.DefaultSession);
						item.Save();
						xpCollection.Reload();
					}
					companyData = (CompanyData) xpCollection[0];
				}
				return companyData;
			}
		}
	}
}
