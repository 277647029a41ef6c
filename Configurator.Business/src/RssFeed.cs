/*
 * Stores one RSS channel's metadata as XPO-persisted strings, with its items held in an aggregated
 * one-to-many association. XPO saves the public read-write properties as columns. Info joins three
 * of them into an HTML fragment for display. RssItems and the OwnerRssFeed reference in RssItem
 * are the two ends of one association, so each item belongs to a single feed.
 */
using DevExpress.Xpo;

namespace Configurator.Business 
{
    public class RssFeed : XPObject
    {
        /// <summary>
        /// XPO needs this session constructor to create and load instances, and the object is saved
        /// through that session.
        /// </summary>
        public RssFeed(Session session) : base(session) { }

        private string title;
        public string Title
        {
            get { return title; }
            set { title = value;}
        }

        private string description;
        /// <summary>
        /// The 255-character limit sets the column width. Titles and the other unannotated strings
        /// get XPO's default size.
        /// </summary>
        [Size(255)]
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
        
        private string language;
        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        private string copyright;
        public string Copyright
        {
            get { return copyright; }
            set { copyright = value; }
        }

        private string webmaster;
        public string Webmaster
        {
            get { return webmaster; }
            set { webmaster = value; }
        }

        private string publicationDate;
        public string PublicationDate
        {
            get { return publicationDate; }
            set { publicationDate = value; }
        }

        private string lastBuildDate;
        public string LastBuildDate
        {
            get { return lastBuildDate; }
            set { lastBuildDate = value; }
        }

        /// <summary>
        /// Info is read-only and not backed by a field. It only combines other properties for
        /// display.
        /// </summary>
        public string Info
        {
            get { return string.Format("{0}<br>{1}<br>{2}", Description, Copyright, LastBuildDate); }
        }

        private string category;
        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        private string generator;
        public string Generator
        {
            get { return generator; }
            set { generator = value; }
        }

        private string timeToLive;
        public string TimeToLive
        {
            get { return timeToLive; }
            set { timeToLive = value; }
        }

        private string rating;
        public string Rating
        {
            get { return rating; }
            set { rating = value; }
        }
        
        private string skipHours;
        public string SkipHours
        {
            get { return skipHours; }
            set { skipHours = value; }
        }
        
        private string skipDays;
        public string SkipDays
        {
            get { return skipDays; }
            set { skipDays = value; }
        }

        private string managingEditor;
        public string ManagingEditor
        {
            get { return managingEditor; }
            set { managingEditor = value; }
        }
        
        /// <summary>
        /// The name "RssFeedRssItems" must match the Association on RssItem.OwnerRssFeed, or XPO
        /// cannot pair the two ends. Aggregated makes the items part of the feed, so deleting the
        /// feed also deletes them.
        /// </summary>
        [AssociationAttribute("RssFeedRssItems", typeof(RssItem)), Aggregated]
        public XPCollection RssItems
        {
            // The string passed to GetCollection must equal this property's name, because XPO
            // finds the association metadata by that name.
            get { return GetCollection("RssItems"); }
        }

        private string errorMessage;
        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }
    }
}
