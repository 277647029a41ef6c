using System;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Configurator.Business
{
	/// <summary>
	/// This class represents a contact address from a <see cref="Customer"/>-company
    /// or from a <see cref="Supplier"/>-company.
	/// </summary>
	[LicenseProvider(typeof(Licensing.EvnenoLicenseProvider))]
	public class AddressContact : XPObject
	{
        /// <summary>
        /// Used for writing Customer-Address-Relations.
        /// </summary>
        [Association("Customer-Contacts")]
        public Customer Customer;
        /// <summary>
        /// Used for writing Supplier-Address-Relations.
        /// </summary>
        [Association("Supplier-Contacts")]
        public Supplier Supplier;
        private string _name;
        private string _salutation;
        private string _title;
        private string _position;
        private string _firstName;
        private string _phone;
        private string _fax;
        private string _mobile;
        private string _eMail;


		/// <summary>
		/// Initializes a new instance of the XPObject class with default settings.
		/// </summary>
		/// <param name="session">A Session to be used to manage persistence.</param>
		public AddressContact(Session session) : base(session) 
        {
			LicenseManager.Validate(typeof(AddressContact));

            this._name = "";
            this._salutation = "";
            this._position = "";
            this._title = "";
			this._firstName = "";
            this._phone = "";
            this._fax = "";
            this._mobile = "";
            this._eMail = "";
		}

        /// <summary>
        /// For KeenComboBoxHost - extension to Xpo-Object
        /// </summary>
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        /// <summary>
        /// For KeenComboBoxHost - extension to Xpo-Object
        /// </summary>
        public string Salutation
        {
            get { return this._salutation; }
            set { this._salutation = value; }
        }
        /// <summary>
        /// For KeenComboBoxHost - extension to Xpo-Object
        /// </summary>
        public string Title
        {
            get { return this._title; }
            set { this._title = value; }
        }
        /// <summary>
        /// For KeenComboBoxHost - extension to Xpo-Object
        /// </summary>
        public string Position
        {
            get { return this._position; }
            set { this._position = value; }
        }
        /// <summary>
        /// For KeenComboBoxHost - extension to Xpo-Object
        /// </summary>
        public string FirstName
        {
            get { return this._firstName; }
            set { this._firstName = value; }
        }
        /// <summary>
        /// For KeenComboBoxHost - extension to Xpo-Object
        /// </summary>
        public string Phone
        {
            get { return this._phone; }
            set { this._phone = value; }
        }
        /// <summary>
        /// For KeenComboBoxHost - extension to Xpo-Object
        /// </summary>
        public string Fax
        {
            get { return this._fax; }
            set { this._fax = value; }
        }
        /// <summary>
        /// For KeenComboBoxHost - extension to Xpo-Object
        /// </summary>
        public string Mobile
        {
            get { return this._mobile; }
            set { this._mobile = value; }
        }
        /// <summary>
        /// For KeenComboBoxHost - extension to Xpo-Object
        /// </summary>
        public string EMail
        {
            get { return this._eMail; }
            set { this._eMail = value; }
        }
	}

}
