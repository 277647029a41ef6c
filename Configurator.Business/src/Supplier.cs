/*
 * Persists supplier master data through XPO. The constructor binds the object to a session, checks
 * the license and starts the text fields as empty strings, and the properties are plain field
 * accessors. Contacts is the supplier side of the "Supplier-Contacts" association and is fetched
 * from XPO by property name.
 */
using System;
using System.ComponentModel;
using DevExpress.Xpo;

namespace Configurator.Business
{
	[LicenseProvider(typeof(App.Licensing.LicenseKeyProvider))]
	public class Supplier : XPObject
	{
		private string companyName;
		private string location;
		private string supplierNumber;
		private string supplierStatus;
		private string street;
		private string zip;
		private string city;
		private string country;
		private string phoneReception;
		private string faxReception;
		/// <summary>
		/// Unlike the other text fields, eMailReception is not set in the constructor, so it stays
		/// null until EMailReception is assigned.
		/// </summary>
		private string eMailReception;
		private string website;
		
		public Supplier(Session session) : base (session)
		{
			LicenseManager.Validate(typeof(Supplier));
			companyName    = String.Empty;
			location       = String.Empty;
			supplierNumber = String.Empty;
			supplierStatus = String.Empty;
			street         = String.Empty;
			zip            = String.Empty;
			city           = String.Empty;
			country        = String.Empty;
			phoneReception = String.Empty;
			faxReception   = String.Empty;
			website        = String.Empty;
		}

		#region Collections
		
		/// <summary>
		/// The string given to GetCollection must match the property name, and the association name
		/// must match the one declared on the AddressContact side. Renaming either one breaks the
		/// link.
		/// </summary>
		[Association("Supplier-Contacts")]
		public XPCollection<AddressContact> Contacts
		{
			get { return GetCollection<AddressContact> ("Contacts"); }
		}
		
		#endregion

		#region Properties
		/// <summary>
		/// The accessors apply no validation or trimming, so assigning null here replaces the
		/// empty-string default.
		/// </summary>
		public string CompanyName
		{
        get { return companyName;}
        set { companyName = value;}
		}

		public string Location
		{
        get { return location;}
        set { location = value;}
		}

		public string SupplierNumber
		{
        get { return supplierNumber;}
        set { supplierNumber = value;}
		}

		public string SupplierStatus
		{
        get { return supplierStatus;}
        set { supplierStatus = value;}
		}

		public string Street
		{
        get { return street;}
        set { street = value;}
		}

		public string Zip
		{
        get { return zip;}
        set { zip = value;}
		}

		public string City
		{
        get { return city;}
        set { city = value;}
		}

		public string Country
		{
        get { return country;}
        set { country = value;}
		}

		public string PhoneReception
		{
        get { return phoneReception;}
        set { phoneReception = value;}
		}

		public string FaxReception
		{
        get { return faxReception;}
        set { faxReception = value;}
		}

		public string EMailReception
		{
        get { return eMailReception;}
        set { eMailReception = value;}
		}

		public string Website
		{
        get { return website;}
        set { website = value;}
		}
		#endregion
	}
}
