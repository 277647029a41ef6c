/*
 * Describes one RSS newsfeed (name, description, language, alternative language, URL) and builds a
 * static list of feeds once: the company feed plus one per available engineering system. Each feed
 * creates its RssReader lazily on first access to Reader and hooks the reader's Error event to a
 * handler. That handler warns the user and may switch off news checking at start. ActiveNewsfeeds
 * calls RetrieveData on each feed before testing IsError; a failing feed with an alternative
 * language is replaced by CompanyManager's feed in that language. NewsfeedsIsAllRead and
 * NewsfeedsIsAllError combine the results over the cached list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Configurator.Business
{
    [LicenseProvider(typeof(AssemblyLicenseProvider))]
    public class Newsfeed
    {
        #region Constructors
        public Newsfeed(string name, string description, string language, string alternativeLanguage, string url)
        {
            // Throws a LicenseException when no license is granted. The defaults assigned next are
            // overwritten by the arguments, so a null argument stays null.
            LicenseManager.Validate(typeof(Newsfeed));
            this.name = string.Empty;
            this.description = string.Empty;
            this.language = Constants.LanguageIdentifier.Dutch;
            this.alternativeLanguage = Constants.LanguageIdentifier.English;
            this.url = string.Empty;
            this.name = name;
            this.description = description;
            this.language = language;
            this.alternativeLanguage = alternativeLanguage;
            this.url = url;
        }
        #endregion

        #region Promoted properties
        //============================ FeedType ==========================================================
        private NewsFeedType feedType;
        public NewsFeedType FeedType
        {
            get
            {
                return feedType;
            }
            set
            {
                 feedType = value;
            }
        }

        //============================ Name ==========================================================
        private string name;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                 name = value;
            }
        }

        //============================ Description ==========================================================
        private string description;
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                 description = value;
            }
        }

        //============================ Language ==========================================================
        private string language;
        public string Language
        {
            get
            {
                return language;
            }
            set
            {
                 language = value;
            }
        }

        //============================ AlternativeLanguage ==========================================================
        private string alternativeLanguage;
        public string AlternativeLanguage
        {
            get
            {
                return alternativeLanguage;
            }
            set
            {
                 alternativeLanguage = value;
            }
        }

        //============================ Url ==========================================================
        private string url;
        public string Url
        {
            get
            {
                return url;
            }
            set
            {
                 url = value;
            }
        }
        //============================ Reader ==========================================================
        private RssReader reader;
        private void InvalidateReader()
        {
            reader = null;
        }
        /// <summary>
        /// Goes through the Reader property, so the reader is created here on first use; SilentMode
        /// is set before every Retrieve call.
        /// </summary>
        public void RetrieveData()
        {
            Reader.SilentMode = true;
            Reader.Retrieve();
        }
        /// <summary>
        /// The reader is cached only once created; with an empty Url or a null from
        /// RssReader.Factory it returns null without caching, so the next access tries again. The
        /// Error handler is attached only at creation, so it is never added twice.
        /// </summary>
        public RssReader Reader
        {
            get
            {
                if (reader == null)
                {
                    if (string.IsNullOrEmpty(this.Url))
                        return null;

                    reader = RssReader.Factory(this.Name, this.Language, this.Url);
                    if (reader == null)
                        return null;

                    reader.Error += new RssReaderErrorEventHandler(OnReaderError);
                }
                return reader;
            }
        }

        /// <summary>
        /// Runs only when IntPtr.Size is 8, that is, in a 64-bit process. The first translated text
        /// takes e.Message as its format argument, and two more texts follow after blank lines.
        /// </summary>
        private void OnReaderError(object sender, RssReaderErrorEventArgs e)
        {
            if((System.IntPtr.Size == 8))
            {
                string msg = string.Format(Translator.Translate("20814"),  e.Message);
                msg += Environment.NewLine + Environment.NewLine + Translator.Translate("20762");
                msg += Environment.NewLine + Environment.NewLine + Translator.Translate("20742");
                System.Windows.Forms.MessageBox.Show(msg, "Valrato Configurator", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                // When news checking at start is already off, the yes/no question is skipped;
                // answering Yes turns it off and saves the active settings at once.
                if (SettingsManager.ActiveSettings.CheckNewsOnStart == false) return;
                msg = Translator.Translate("10125");
                System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(msg, "Valrato Configurator", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (res == System.Windows.Forms.DialogResult.Yes)
                {
                    SettingsManager.ActiveSettings.CheckNewsOnStart = false;
                    SettingsManager.SaveActiveSettings();
                }
            }
        }

        public bool IsAllRead
        {
            get
            {
                // Each read of this property retrieves the feed again. A reader error counts as
                // "all read", so a failing feed does not hold NewsfeedsIsAllRead at false.
                this.RetrieveData();
                if (this.Reader.IsError)
                    return true;
                return Reader.IsAllRead();
            }
        }

        public bool IsError
        {
            get
            {
                return this.Reader.IsError;
            }
        }
        #endregion

        #region Public static
        /// <summary>
        /// Filled on the first access to ActiveNewsfeeds and only assigned there, so feeds added
        /// later by the company or systems are not picked up for the rest of the process.
        /// </summary>
        private static List<Newsfeed> activeNewsfeeds;
        public static List<Newsfeed> ActiveNewsfeeds
        {
            get
            {
                if(activeNewsfeeds == null)
                {
                    activeNewsfeeds = new List<Newsfeed>();
                    Newsfeed nf = CompanyManager.GetNewsfeed();
                    if (nf != null)
                    {
                        nf.RetrieveData();
                        // The company feed is retried once, in its alternative language; if
                        // CompanyManager returns null for that language, no company feed is added.
                        if ((nf.IsError) && (!string.IsNullOrEmpty(nf.AlternativeLanguage)))
                        {
                            nf = CompanyManager.GetNewsfeed(nf.AlternativeLanguage);
                            if (nf != null)
                                nf.RetrieveData();
                        }
                        if (nf != null)
                            activeNewsfeeds.Add(nf);
                    }
                    List<EngineeringSystem> systems = EngineeringSystem.GetAvailableSystems();
                    foreach (EngineeringSystem es in systems)
                    {
                        // Same fallback as for the company feed, but the replacement comes from
                        // CompanyManager.GetNewsfeed with the system feed's alternative language.
                        nf = es.GetNewsfeed();
                        if (nf != null)
                        {
                            nf.RetrieveData();
                            if ((nf.IsError) && (!string.IsNullOrEmpty(nf.AlternativeLanguage)))
                            {
                                nf = CompanyManager.GetNewsfeed(nf.AlternativeLanguage);
                                if (nf != null)
                                    nf.RetrieveData();
                            }
                            if (nf != null)
                                activeNewsfeeds.Add(nf);
                        }
                    }
                }
                return activeNewsfeeds;
            }
        }

        public static bool NewsfeedsIsAllRead
        {
            get
            {
                // Stops at the first unread feed; an empty list returns true. Each IsAllRead call
                // retrieves data again, so this does one retrieve per feed up to the first unread
                // one.
                foreach (Newsfeed nf in ActiveNewsfeeds)
                    if (!nf.IsAllRead)
                        return false;
                return true;
                
            }
        }

        public static bool NewsfeedsIsAllError
        {
            get
            {
                // IsError only reads the reader state and does not retrieve again. With an empty
                // list the loop never runs, so the result is true.
                foreach (Newsfeed nf in ActiveNewsfeeds)
                    if (!nf.IsError)
                        return false;
                return true;

            }
        }
        #endregion
    }
}
