/*
 * Keeps a persisted list of recently used projects, plus remembered names, through DevExpress XPO
 * in the default session. ProjectHistory owns ProjectHistoryItem records keyed by filename,
 * compared without regard to case. Every add, update or delete saves the item and reloads the
 * collection so later lookups see the change. ProjectHistoryManager loads or creates one
 * ProjectHistory on first access and caches it in a static field. It stores the recent system and
 * template names as project information entries in that same session.
 */
using System;
using System.ComponentModel;
using DevExpress.Xpo;

namespace Configurator.Business {
    [LicenseProvider(typeof(App.Licensing.LicenseKeyProvider))]
    public class ProjectHistory : XPObject {
        public ProjectHistory(Session session): base(session) {
            LicenseManager.Validate(typeof(ProjectHistory));
        }


        [Association("ProjectHistoryProjectHistoryItems", typeof(ProjectHistoryItem))]
        public XPCollection Items {
            get {
                return GetCollection("Items");
            }
        }

        /// <summary>
        /// If an item with the same filename exists, it is returned unchanged and its LastChange is
        /// not touched. Otherwise a new item is stamped with the current local time, linked to this
        /// history, saved, and Items is reloaded so later scans find it.
        /// </summary>
        public ProjectHistoryItem AddHistoryItem(EngineeringProject project) {
            ProjectHistoryItem itemToRemove = GetHistoryItem(project);
            if (itemToRemove != null)
                return itemToRemove;

            ProjectHistoryItem result = new ProjectHistoryItem(Session);
            result.ProjectName = project.Name;
            result.ProjectDescription = project.Description;
            result.Filename = project.Filename;
            result.LastChange = DateTime.Now;
            result.Owner = this;

            result.Save();
            Items.Reload();

            return result;
        }

        public ProjectHistoryItem GetHistoryItem(EngineeringProject project) {
            return GetHistoryItem(project.Filename);
        }

        /// <summary>
        /// Linear scan that returns the first item whose filename matches without regard to case,
        /// or null.
        /// </summary>
        public ProjectHistoryItem GetHistoryItem(string projectFilename) {
            foreach (ProjectHistoryItem item in Items) {
                if (string.Compare(item.Filename, projectFilename, true) == 0)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// A project with no history entry is a no-op, because the null item is ignored.
        /// </summary>
        public void DeleteHistoryItem(EngineeringProject project) {
            ProjectHistoryItem itemToRemove = GetHistoryItem(project);
            DeleteHistoryItem(itemToRemove);
        }
        public void DeleteHistoryItem(string projectFilename) {
            ProjectHistoryItem itemToRemove = GetHistoryItem(projectFilename);
            DeleteHistoryItem(itemToRemove);
        }

        /// <summary>
        /// Adds the item if it is missing; if adding throws, the exception is swallowed and nothing
        /// is updated. The filename is the lookup key, so only the name, description and time
        /// change.
        /// </summary>
        public void UpdateHistoryItem(EngineeringProject project) {
            ProjectHistoryItem item = GetHistoryItem(project);
            if (item == null) {
                try {
                    item = AddHistoryItem(project);
                } catch (Exception) {
                    return;
                }
            }

            item.ProjectName = project.Name;
            item.ProjectDescription = project.Description;
            item.LastChange = DateTime.Now;

            try {
                item.Save();
            } finally {
                // Reloads even when Save throws, so Items stays in step with the store; the
                // exception still propagates.
                Items.Reload();
            }
        }

        /// <summary>
        /// Null is ignored. The item is marked deleted, saved, and then dropped from Items by the
        /// reload.
        /// </summary>
        public void DeleteHistoryItem(ProjectHistoryItem historyItem) {
            if (historyItem == null)
                return;
            historyItem.Delete();
            historyItem.Save();
            Items.Reload();
        }

    }

    [LicenseProvider(typeof(App.Licensing.LicenseKeyProvider))]
    public class ProjectHistoryManager {
        public ProjectHistoryManager() {
            LicenseManager.Validate(typeof(ProjectHistoryManager));
        }

        private static Session HistorySession {
            get {
                return Session.DefaultSession;
            }
        }

        static ProjectHistory history;
        /// <summary>
        /// On first read, loads all ProjectHistory records. If there are none, it saves a new
        /// record and reloads the list, then uses the first record. The result is cached, so later
        /// reads return the same object, and UpdateHistory reloads it in place.
        /// </summary>
        public static ProjectHistory History {
            get {
                if (history == null) {
                    XPCollection historyList = new XPCollection(HistorySession, typeof(ProjectHistory));
                    if (historyList.Count == 0) {
                        ProjectHistory newHistory = new ProjectHistory(Session.DefaultSession);
                        newHistory.Save();
                        historyList.Reload();
                    }
                    history = (ProjectHistory)historyList[0];
                }
                return history;
            }
        }

        public static void UpdateHistory() {
            History.Reload();
          }

        /// <summary>
        /// Stored under a fixed key that LoadRecentSystemName reads back; the template name pair
        /// below works the same way.
        /// </summary>
        public static void SaveRecentSystemName(string systemName) {
            ConfiguratorDatabase.SetProjectInformation(HistorySession, "RecentSystemName", systemName);
        }

        public static string LoadRecentSystemName() {
            return ConfiguratorDatabase.GetProjectInformation(HistorySession, "RecentSystemName");
        }

        public static void SaveRecentTemplateName(string templateName) {
            ConfiguratorDatabase.SetProjectInformation(HistorySession, "RecentTemplateName", templateName);
        }

        public static string LoadRecentTemplateName() {
            return ConfiguratorDatabase.GetProjectInformation(HistorySession, "RecentTemplateName");
        }
    }
}
