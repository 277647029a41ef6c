/*
 * Defines a persistable customer record for DevExpress XPO: company identity, status, postal
 * address, reception contact details, and a one-to-many link to address contacts. The constructor
 * binds the object to a session, checks the type's license, and runs a runtime guard before any
 * field is set, so a failed check stops the object from being created. The string properties are
 * plain get/set pairs over private fields.
 */
using System.ComponentModel;

namespace Configurator.Business
{
    using DevExpress.Xpo;

    /// <summary>
    /// The attribute names the provider that LicenseManager.Validate consults in the constructor
    /// for this type.
    /// </summary>
    [LicenseProvider(typeof(ProductLicenseProvider))]
    public class Customer : XPObject
    {
        private string companyName;
        private string location;
        private string customerNumber;
        private string customerStatus;
        private string street;
        private string zip;
        private string city;
        private string country;
        private string phoneReception;
        private string faxReception;
        private string eMailReception;
        private string website;

        public Customer(Session session)
            : base(session)
        {
            // Validate throws a LicenseException when the provider grants no valid license, so the
            // field setup below never runs for an unlicensed type.
            LicenseManager.Validate(typeof(Customer));
            RuntimeGuard.Initialize();

            // These fields start as empty strings rather than null, so a new customer reads back
            // empty text until values are assigned.
            companyName = string.Empty;
            location = string.Empty;
            customerNumber = string.Empty;
            customerStatus = string.Empty;
            street = string.Empty;
            zip = string.Empty;
            city = string.Empty;
            country = string.Empty;
            phoneReception = string.Empty;
            faxReception = string.Empty;
            website = string.Empty;
        }

        /// <summary>
        /// XPO resolves this one-to-many link through the association name given here.
        /// </summary>
        [Association("Customer-Contacts")]
        public XPCollection<AddressContact> Contacts
        {
            get
            {
                // GetCollection finds the collection by member name, so the string returned from
                // the table must name this property for the lookup to succeed.
                return GetCollection<AddressContact>(StringTable.Get(1554));
            }
        }

        public string CompanyName
        {
            // These setters, and those below, assign the backing field directly and raise no XPO
            // change notification.
            get { return this.companyName; }
            set { this.companyName = value; }
        }

        public string Location
        {
            get
            {
                return this.location;
            }
            set
            {
                this.location = value;
            }
        }

        public string CustomerNumber
        {
            get
            {
                return customerNumber;
            }
            set
            {
                customerNumber = value;
            }
        }

        public string CustomerStatus
        {
            get
            {
                return customerStatus;
            }
            set
            {
                customerStatus = value;
            }
        }

        public string Street
        {
            get { return this.street; }
            set { this.street = value; }
        }

        public string Zip
        {
            get { return this.zip; }
            set { this.zip = value; }
        }

        public string City
        {
            get { return this.city; }
            set { this.city = value; }
        }

        public string Country
        {
            get { return this.country; }
            set { this.country = value; }
        }

        public string PhoneReception
        {
            get
            {
                return phoneReception;
            }
            set
            {
                phoneReception = value;
            }
        }

        public string FaxReception
        {
            get
            {
                return faxReception;
            }
            set
            {
                faxReception = value;
            }
        }

        public string EMailReception
        {
            get
            {
                return eMailReception;
            }
            set
            {
                eMailReception = value;
            }
        }

        public string Website
        {
            get
            {
                return website;
            }
            set
            {
                website = value;
            }
        }

    }
}
