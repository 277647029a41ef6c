/*
 * Renders an RSS feed into a text template by plain string replacement. Feed-level placeholders in
 * the main template are filled first. Then each item fills its placeholders in the prefix and
 * suffix templates, and the results are joined and substituted for %ITEMS%. MaxItems caps how many
 * items are rendered.
 */
using System;

namespace Configurator.Business
{
	public class RssHtmlMaker
	{
		#region Private Members


		/// <summary>
		/// A value of 0 means no limit, as applied in GetHtmlContents.
		/// </summary>
		private int maxItems;

		#endregion



		#region Public Properties

		public int MaxItems
		{
			get { return maxItems; }
			set { maxItems = value; }
		}

		#endregion


	
		#region Public Methods

		/// <summary>
		/// Values go in exactly as they are, with no HTML encoding, and every occurrence of a
		/// placeholder is replaced. String.Replace treats a null value as empty, so a null field
		/// simply removes its placeholder.
		/// </summary>
		public string GetHtmlContents(RssFeed Feed, string Template, string ItemPrefix, string ItemSuffix)
		{
			string Result;
			int i;
			RssItem rssItem=null;

			string description;
      
			Result = Template;
			Result = Result.Replace("%FEED_TITLE%", Feed.Title);
			Result = Result.Replace("%FEED_DESCRIPTION%", Feed.Description);
			Result = Result.Replace("%FEED_LINK%", Feed.Link);
			Result = Result.Replace("%FEED_LANGUAGE%", Feed.Language);
			Result = Result.Replace("%FEED_COPYRIGHT%", Feed.Copyright);
			Result = Result.Replace("%FEED_WEBMASTER%", Feed.Webmaster);
			Result = Result.Replace("%FEED_PUBLICATIONDATE%", Feed.PublicationDate);
			Result = Result.Replace("%FEED_LASTBUILDDATE%", Feed.LastBuildDate);
			Result = Result.Replace("%FEED_CATEGORY%", Feed.Category);
			Result = Result.Replace("%FEED_GENERATOR%", Feed.Generator);
			Result = Result.Replace("%FEED_TIMETOLIVE%", Feed.TimeToLive);
			Result = Result.Replace("%FEED_RATING%", Feed.Rating);
			Result = Result.Replace("%FEED_SKIPHOURS%", Feed.SkipHours);
			Result = Result.Replace("%FEED_SKIPDAYS%", Feed.SkipDays);
			Result = Result.Replace("%FEED_MANAGINGEDITOR%", Feed.ManagingEditor);

			description = "";
			string enclosures = "";

			// A limit of 0, or one above the item count, renders every item. For example, MaxItems
			// 2 with 3 items renders 2, and MaxItems 5 with 3 items renders 3. A negative value
			// renders none.
			int itemCount = MaxItems;
			if ((itemCount == 0) || (itemCount > Feed.RssItems.Count))
				itemCount = Feed.RssItems.Count;

			for (i = 0; i < itemCount; i++)
			{
				// Items are taken in feed order, starting with the first.
				rssItem = (RssItem) Feed.RssItems[i];
			
				// The prefix and suffix get the same item placeholders, and each item contributes
				// prefix then suffix with nothing in between, so all item content must come from
				// these placeholders.
				enclosures = ItemPrefix;

				enclosures = enclosures.Replace("%ITEM_TITLE%", rssItem.Title);
				enclosures = enclosures.Replace("%ITEM_DESCRIPTION%", rssItem.Description);
				enclosures = enclosures.Replace("%ITEM_LINK%", rssItem.Link);
				enclosures = enclosures.Replace("%ITEM_AUTHOR%", rssItem.Author);
				enclosures = enclosures.Replace("%ITEM_COMMENTS%", rssItem.Comments);
				enclosures = enclosures.Replace("%ITEM_PUBLICATIONDATE%", rssItem.PublicationDate);
				enclosures = enclosures.Replace("%ITEM_GUID%", rssItem.GUID);
				
				description += enclosures;

				enclosures = ItemSuffix;

				enclosures = enclosures.Replace("%ITEM_TITLE%", rssItem.Title);
				enclosures = enclosures.Replace("%ITEM_DESCRIPTION%", rssItem.Description);
				enclosures = enclosures.Replace("%ITEM_LINK%", rssItem.Link);
				enclosures = enclosures.Replace("%ITEM_AUTHOR%", rssItem.Author);
				enclosures = enclosures.Replace("%ITEM_COMMENTS%", rssItem.Comments);
				enclosures = enclosures.Replace("%ITEM_PUBLICATIONDATE%", rssItem.PublicationDate);
				enclosures = enclosures.Replace("%ITEM_GUID%", rssItem.GUID);

				description += enclosures;
			}


			// All items, joined in order, replace every %ITEMS% occurrence. With no items the
			// placeholder becomes empty.
			Result = Result.Replace("%ITEMS%", description);

			return Result;
		}

		#endregion

	}
}
