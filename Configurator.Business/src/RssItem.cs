/*
 * Stores one RSS entry as an XPO-persisted object linked to its owning RssFeed. Two read-only
 * properties combine stored strings into display text, and GUID carries a unique index.
 */
using DevExpress.Xpo;

namespace Configurator.Business
{
    public class RssItem : XPObject
    {
        public RssItem(Session session) : base(session) { }
        
        /// <summary>
        /// Setting this reference places the item in that feed's RssItems collection, because both
        /// ends share the association name.
        /// </summary>
        [Association("RssFeedRssItems")]
        public RssFeed OwnerRssFeed;
        
        private bool isRead;
        public bool IsRead
        {
            get { return isRead; }
            set { isRead = value; }
        }
        
        private string title;
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        private string description;
        /// <summary>
        /// Size(-1) removes the length limit, so the description can hold full entry bodies beyond
        /// 255 characters.
        /// </summary>
        [Size(-1)]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private string link;
        [Size(255)]
        public string Link
        {
            get { return link; }
            set { link = value; }
        }

        private string enclosureUrl;
        [Size(255)]
        public string EnclosureUrl
        {
            get { return enclosureUrl; }
            set { enclosureUrl = value; }
        }

        /// <summary>
        /// The type is added only when EnclosureType is not the empty string. Length "1024" with
        /// type "audio/mpeg" gives "1024, audio/mpeg", and with type "" it gives "1024".
        /// </summary>
        public string EnclosureLegthType
        {
            get { return (EnclosureType == string.Empty ? EnclosureLength : string.Format("{0}, {1}", EnclosureLength, EnclosureType)); }
        }

        private string enclosureLength;
        public string EnclosureLength
        {
            get { return enclosureLength; }
            set { enclosureLength = value; }
        }

        private string enclosureType;
        public string EnclosureType
        {
            get { return enclosureType; }
            set { enclosureType = value; }
        }

        private string author;
        public string Author
        {
            get { return author; }
            set { author = value; }
        }

        private string comments;
        public string Comments
        {
            get { return comments; }
            set { comments = value; }
        }

        private string publicationDate;
        public string PublicationDate
        {
            get { return publicationDate; }
            set { publicationDate = value; }
        }

        /// <summary>
        /// When PublicationDate is the empty string only Author is returned. Otherwise "Mon" and
        /// "Ann" give "Mon&lt;br&gt;Ann".
        /// </summary>
        public string PublicationDateWithAuthor
        {
            get { return (PublicationDate == string.Empty ? Author : string.Format("{0}<br>{1}", PublicationDate, Author)); }
        }        

        private string guid;        
        /// <summary>
        /// Because of the unique index, the database rejects saving a second item with the same
        /// GUID.
        /// </summary>
        [Indexed(Unique = true)]
        public string GUID
        {
            get { return guid; }
            set { guid = value; }
        }
        
    }
}
