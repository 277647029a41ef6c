/*
 * Holds one support entry: its display text, an optional image and a SupportType. ToString yields
 * the text for display. A static helper turns label text into a SupportType and is independent of
 * any instance.
 */
using System;
using System.Drawing;

using SupportType = MitaTo.TranslateServices.SupportType;
using CompanyReplaceType = MitaTo.TranslateServices.CompanyReplaceType;
namespace Configurator.Business
{
    public class SupportItem
    {
        #region Ctor
        /// <summary>
        /// Only the description is set here; SupportImage and SupportType keep their defaults until
        /// assigned through the properties.
        /// </summary>
        public SupportItem(string description)
        {
                        this.description = string.Empty;
            this.description = description;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Returns Description, so a control that shows items by ToString displays this text.
        /// </summary>
        public override string ToString()
        {
            return this.Description;
        }
        /// <summary>
        /// Converts a string to the appropriate SupportType
        /// </summary>
        public static SupportType ConvertToSupportType(string supportTypeText)
        {
            // Labels are checked in order, ignoring case, and the first match wins. For example
            // "e-mail" gives Mail, but "Email" matches nothing and gives None. A null input also
            // falls through to None.
            if (String.Compare(supportTypeText, @"E-mail", true) == 0) return SupportType.Mail;
            if (String.Compare(supportTypeText, @"Telephony", true) == 0) return SupportType.Phone;
            if (String.Compare(supportTypeText, @"Ftp site", true) == 0) return SupportType.FTP;
            if (String.Compare(supportTypeText, @"WWW site", true) == 0) return SupportType.HTTP;
            if (String.Compare(supportTypeText, @"News URL", true) == 0) return SupportType.NewsUrl;
            if (String.Compare(supportTypeText, @"contact", true) == 0) return SupportType.Contact;
            if (String.Compare(supportTypeText, @"street", true) == 0) return SupportType.Street;
            if (String.Compare(supportTypeText, @"located", true) == 0) return SupportType.CountryZipCity;
            return SupportType.None;
        }
        #endregion
        #region Properties
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }
        public Image SupportImage
        {
            get { return this.supportImage; }
            set { this.supportImage = value; }
        }
        public SupportType SupportType
        {
            get { return this.supportType; }
            set { this.supportType = value; }
        }
        #endregion
        #region Attributes
        private string description;
        private Image supportImage;
        private SupportType supportType;
        #endregion
    }
}
