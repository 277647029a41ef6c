/*
 * Keeps a process-wide registry of material databases and scripts in static state. The collection
 * passes scan Access database files and script files and fill the MaterialListLinks,
 * ClassificationSystemLinks and ScriptItems dictionaries. They raise a found event for each new
 * entry while a progress display advances. Material lists that have been opened or created live in
 * the MaterialLists dictionary, keyed by list ID. Lookups by ID, filename or keyword check that
 * dictionary or the collected links, or else open an XPO session on an Access file or an MS SQL
 * database; that session stays connected for the returned list until CloseMaterialList disconnects
 * it. Creation routines replace any existing material list records in the target database and
 * report errors in a message box instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using System.Drawing;

using DevExpress.Xpo;

using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

using MitaTo.MainServices;

using MatClass.Material.Properties;

using MatClass.ClassificationSystem;


using MatClass.ScriptServices;

namespace MatClass.Material
{
    #region Delegates
    #endregion
    #region Delegates
    #endregion

    #region Manager Klasse
    /// <summary>
    /// Nearly every member is static, so the registries, the company and user values and the event
    /// subscriptions are shared by the whole process. The singleton Instance only carries the
    /// lazily created database session.
    /// </summary>
    public class MaterialManager
    {
        #region Felder
        /// <summary>
        /// Set once by the Instance getter and never reset afterwards.
        /// </summary>
        private static MaterialManager instance;
        #endregion

        #region mit Datenbank verknüpfte Eigenschaften

        #region Eigentliches Datenbankobjekt
        private Session materialDatabaseSession;

        /// <summary>
        /// Created by DatabaseServices.CreateMaterialDatabase on the first read and returned
        /// unchanged on every later read.
        /// </summary>
        private Session MaterialDatabaseSession
        {
            get
            {
                if (materialDatabaseSession == null)
                {
                    materialDatabaseSession = DatabaseServices.CreateMaterialDatabase();
                }

                return materialDatabaseSession;
            }
        }
        #endregion

        #region Firma und Benutzung
        /// <summary>
        /// Company and user context kept in static fields, so every caller in the process sees the
        /// last value set. They start as empty strings, not null.
        /// </summary>
        private static string companyID = string.Empty;
        private static string companyName = string.Empty;
        private static string userID = string.Empty;
        private static string userName = string.Empty;
        #endregion

        #endregion

        #region Global f[r die Anzeige ben[tigter Eigenschaften
        public static MaterialManager Instance
        {
            get
            {
                // Lock the type to prevent parallel execution.
                System.Threading.Monitor.Enter(typeof(MaterialManager));
                // The null check and the creation both run while the type lock is held, so two
                // threads reading Instance at the same time get the same object.
                if (instance == null)
                {
                    instance = new MaterialManager();
                }
                // Release the lock.
                System.Threading.Monitor.Exit(typeof(MaterialManager));
                return instance;
            }
        }

        #region Firma und Benutzung
        public static string CompanyID
        {
            get
            {
                return companyID;
            }
            set
            {
                companyID = value;
            }
        }

        public static string CompanyName
        {
            get
            {
                return companyName;
            }
            set
            {
                companyName = value;
            }
        }

        public static string UserID
        {
            get
            {
                return userID;
            }
            set
            {
                userID = value;
            }
        }

        public static string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
            }
        }
        #endregion

        #region Aufschlagsdienst
        private static SurchargeService surchargeServiceInstance;

        /// <summary>
        /// Creates the service on the first read and reuses it afterwards. Unlike Instance, this
        /// getter takes no lock.
        /// </summary>
        public static SurchargeService SurchargeServiceInstance
        {
            get
            {
                if (surchargeServiceInstance == null)
                {
                    surchargeServiceInstance = new SurchargeService();
                }
                return surchargeServiceInstance;
            }
        }

        public static void CalculateSurcharges(Material material)
        {
        }

        #endregion
        #endregion

        #region Methoden, die entweder nicht mit übergeordneten Typen arbeiten oder
        #endregion
        #region Aufruf der entsprechenden Sammelmethoden (Oberfläche Scripte, Materialarten extern zur Verfügung stellen)

        #region Zusammenstellung der Links auf alle Access Materialdatenbanken

        /// <summary>
        /// Collects all Access material databases found on the system, without opening them
        /// </summary>
        public static void CollectMaterialDatabases()
        {
            // Both link registries are emptied first, so a rescan replaces the earlier results
            // instead of merging with them.
            MaterialListLinks.Clear();
            ClassificationSystem.ClassificationSystem.ClassificationSystemLinks.Clear();

            // Each file found here is handed to CollectLinks, which opens it, registers its
            // material lists or classification systems, and disconnects again.
            List<FileInfo> fileInfos = DatabaseServices.GetMaterialDatabaseFiles();
            ApplicationServices.ShowProgress(
                ProgressType.Generic,
                Properties.Resources.CollectMaterialDatabasesProcessCaption);
            // The maximum is the file count and the bar steps once before each file is read, so it
            // reaches the maximum as the last file starts.
            ApplicationServices.ProgressMaxValue = fileInfos.Count;
            foreach (FileInfo fileInfo in fileInfos)
            {
                ApplicationServices.ProgressStep();
                string filename = fileInfo.FullName;  //filename is a .MDB Access database file
                CollectLinks(filename);
            }
            ApplicationServices.HideProgress();
        }
        #endregion
        #endregion

        #region Methoden itemspezifisch

        #region Materialdatenbanken

        #region Liste der gesammelten Links auf Access Materialdatenbanken
        /// <summary>
        /// Keyed by the material list ID exactly as read from the database, with the default
        /// case-sensitive comparison. The first file that supplies an ID keeps it, and later files
        /// with the same ID are ignored.
        /// </summary>
        private static Dictionary<string, MaterialListLink> materialListLinks;

        public static Dictionary<string, MaterialListLink> MaterialListLinks
        {
            get
            {
                if (materialListLinks == null)
                {
                    materialListLinks = new Dictionary<string, MaterialListLink>();
                }
                return materialListLinks;
            }
        }
        #endregion

        #region Materialdatenbanken sammeln

        /// <summary>
        /// Collects links to all material lists in the Access material database without loading them.
        /// </summary>
        /// <param name="filename">.MDB-Filename into which to poke</param>
        private static void CollectLinks(string filename)
        {
            // Empty names and files that no longer exist are skipped quietly, so one bad entry
            // does not stop the collection pass.
            if (string.IsNullOrEmpty(filename))
            {
                return;
            }

            FileInfo fileInfo = new FileInfo(filename);
            if (!fileInfo.Exists)
            {
                return;
            }
            // The file's read-only attribute decides whether the session is opened read-only, and
            // the same flag is later copied onto each list found.
            bool isReadOnly = (fileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
            Session session = DatabaseServices.GetSession(filename, isReadOnly);
            if (session == null)
            {
                return;
            }
            // Counts only lists newly registered from this file. Lists skipped as duplicates or
            // for an empty ID do not count.
            int listCount = 0;
            try
            {
                using (XPCollection<MaterialList> materialLists = new XPCollection<MaterialList>(session))
                {
                    if (materialLists != null)
                    {
                        foreach (MaterialList materialList in materialLists)
                        {
                            // A list with an empty ID, or with an ID already registered from an
                            // earlier file, gets no link and raises no event.
                            if (!string.IsNullOrEmpty(materialList.ID) && !MaterialListLinks.ContainsKey(materialList.ID))
                            {
                                materialList.FileReadOnly = isReadOnly;
                                // The link stores the list together with its file name, so it can
                                // be opened again later by GetMaterialList without a rescan.
                                MaterialListLink materialListLink = new MaterialListLink(materialList, filename);
                                MaterialListLinks.Add(materialList.ID, materialListLink);
                                listCount++;
                                OnMaterialListFound(new MaterialListFoundEventArgs(materialListLink));
                            }
                        }
                    }
                }
                // Classification systems are read only when this file added no new material list.
                // For example, a file whose lists are all duplicates of earlier files is still
                // scanned for classification systems.
                if (listCount == 0)
                {
                    using (XPCollection<ClassificationSystem.ClassificationSystem> classificationSystems = new XPCollection<MatClass.ClassificationSystem.ClassificationSystem>(session))
                    {
                        if (classificationSystems != null)
                        {
                            foreach (ClassificationSystem.ClassificationSystem classificationSystem in classificationSystems)
                            {
                                // A classification system needs both a non-empty ID and a
                                // non-empty Name, and its ID must not be registered yet.
                                if (!string.IsNullOrEmpty(classificationSystem.ID) &&
                                    !string.IsNullOrEmpty(classificationSystem.Name) &&
                                    !MatClass.ClassificationSystem.ClassificationSystem.ClassificationSystemLinks.ContainsKey(classificationSystem.ID))
                                {
                                    classificationSystem.FileReadOnly = isReadOnly;
                                    ClassificationSystem.ClassificationSystemLink classificationSystemLink =
                                        new MatClass.ClassificationSystem.ClassificationSystemLink(classificationSystem, filename);
                                    MatClass.ClassificationSystem.ClassificationSystem.ClassificationSystemLinks.Add(classificationSystem.ID, classificationSystemLink);
                                    OnClassificationSystemFound(new ClassificationSystemFoundEventArgs(classificationSystemLink));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) //try to get an XPO lock, that means it may be opened by someone (org CE or salesclass) and could not be read
            {
            }
            // Reached whether the try block finished or an exception was swallowed, so every
            // session opened here is disconnected. After a failure, the entries registered before
            // the error stay in the registries.
            session.Disconnect();
        }
        #endregion

        #region Material-Database Link Found, Class System Found
        public static event MaterialListFoundEventHandler MaterialListFound;

        /// <summary>
        /// The event is static, so it is raised with a null sender. Handlers must take the link
        /// from the event arguments.
        /// </summary>
        private static void OnMaterialListFound(MaterialListFoundEventArgs eventArgs)
        {
            if (MaterialListFound != null)
            {
                MaterialListFound(null, eventArgs);
            }
        }

        public static event ClassificationSystemFoundEventHandler ClassificationSystemFound;

        private static void OnClassificationSystemFound(ClassificationSystemFoundEventArgs eventArgs)
        {
            if (ClassificationSystemFound != null)
            {
                ClassificationSystemFound(null, eventArgs);
            }
        }
        #endregion

        #endregion

        #region Scripte
        #region Scripte sammeln
        /// <summary>
        /// Clears ScriptItems first, so a repeated call rebuilds the list from the files found now.
        /// </summary>
        public static void CollectScripts()
        {
            ScriptItems.Clear();

            ArrayList scriptFileInfos = DatabaseServices.GetScriptFiles();
            ApplicationServices.ShowProgress(ProgressType.Generic, "Script-Dateien sammeln");
            ApplicationServices.ProgressMaxValue = scriptFileInfos.Count;
            // The ArrayList elements are cast to FileInfo by the foreach, so an element of any
            // other type throws InvalidCastException.
            foreach (FileInfo scriptFileInfo in scriptFileInfos)
            {
                ApplicationServices.ProgressStep();
                ScriptItem scriptItem = new ScriptItem();
                scriptItem.Filename = scriptFileInfo.FullName;
                // The display name is the file name without its extension, for example
                // "C:\Scripts\Export.cs" gives "Export".
                scriptItem.Name = Path.GetFileNameWithoutExtension(scriptFileInfo.FullName);
                scriptItem.Image32x32 = GetScriptImage32x32(scriptItem);
                scriptItem.Image16x16 = GetScriptImage16x16(scriptItem);
                // Dictionary.Add throws ArgumentException when two scripts report the same ID.
                // That ends the loop before HideProgress runs.
                ScriptItems.Add(scriptItem.ID, scriptItem);
                OnScriptFound(new ScriptFoundEventArgs(scriptItem));
            }
            ApplicationServices.HideProgress();
        }

        private static Image GetScriptImage32x32(ScriptItem item)
        {
            return GetScriptImage(item, "32x32");
        }

        private static Image GetScriptImage16x16(ScriptItem item)
        {
            return GetScriptImage(item, "16x16");
        }

        /// <summary>
        /// Looks for an image file next to the script that carries the size suffix, and tries PNG
        /// before JPG. Returns null if neither exists or the item has no file name.
        /// </summary>
        private static Image GetScriptImage(ScriptItem item, string sizeText)
        {
            if (item == null) return null;
            if (string.IsNullOrEmpty(item.Filename)) return null;

            // Example: "C:\Scripts\Export.cs" with "32x32" tries "C:\Scripts\Export-32x32.png"
            // first and then "C:\Scripts\Export-32x32.jpg".
            string path = Path.Combine(Path.GetDirectoryName(item.Filename), Path.GetFileNameWithoutExtension(item.Filename));
            string filename = string.Format("{0}-{1}.png", path, sizeText);
            if (File.Exists(filename))
            {
                // Image.FromFile keeps the image file open for as long as the returned Image is
                // not disposed.
                return Image.FromFile(filename);
            }

            filename = string.Format("{0}-{1}.jpg", path, sizeText);
            if (File.Exists(filename))
            {
                return Image.FromFile(filename);
            }

            return null;
        }
        #endregion

        #region Scripte listen und raussuchen
        private static Dictionary<string, ScriptItem> scriptItems;
        #endregion

        #region Scripte suchen gefunden Events etc.
        public static event ScriptFoundEventHandler ScriptFound;

        private static void OnScriptFound(ScriptFoundEventArgs eventArgs)
        {
            if (ScriptFound != null)
            {
                ScriptFound(null, eventArgs);
            }
        }
        #endregion

        #region Scripte bearbeiten

        #region Listen

        /// <summary>
        /// Registry of the material lists opened or created in this process, keyed by list ID. The
        /// lookup methods check it before loading anything from disk or server.
        /// </summary>
        private static Dictionary<string, MaterialList> materialLists;

        public static Dictionary<string, MaterialList> MaterialLists
        {
            get
            {
                if (materialLists == null)
                {
                    materialLists = new Dictionary<string, MaterialList>();
                }
                return materialLists;
            }
        }
        #endregion

        #region Finden und löschen
        public static Dictionary<string, ScriptItem> ScriptItems
        {
            get
            {
                if (scriptItems == null)
                {
                    scriptItems = new Dictionary<string, ScriptItem>();
                }
                return scriptItems;
            }
        }
        #endregion

        #region Schließen
        /// <summary>
        /// Removes the list from the registry first and then disconnects its session, so no lookup
        /// can return a list whose session is already closed.
        /// </summary>
        public static void CloseMaterialList(MaterialList materialList)
        {
            if (materialList == null)
            {
                return;
            }
            RemoveMaterialList(materialList);
            materialList.Session.Disconnect();
        }
        #endregion

        #region Stammdatenbank erstellen!!!
        #endregion
        #endregion

        #region Datenbestände entsorgen

        /// <summary>
        /// lok. Materiallisten verwaltung, nur die zugeh. Daten bereitstellen/entsorgen ohne zu schließen (MaterialLists.Remove)
        /// </summary>
        /// <param name="materialList">Materiallisten zu entsorgen</param>
        public static void RemoveMaterialList(MaterialList materialList)
        {
            // Only drops the registry entry; the session of the list stays connected. Use
            // CloseMaterialList to disconnect as well.
            if (materialList == null)
            {
                return;
            }
            if (MaterialLists.ContainsKey(materialList.ID))
            {
                MaterialLists.Remove(materialList.ID);
            }
        }
        #endregion
        #endregion

        #region Materialdatenbanken

        #region finden und Materiallosten öffnen

        #region Favorites

        /// <summary>
        /// Searches for material within the favorite material databases that have been collected
        /// </summary>
        /// <param name="materialDatabaseID">Material database whose favoritism must not be evaluated (current database)</param>
        /// <param name="materialID">ID of the material to be found</param>
        /// <returns>the material list of a favorite material database in which material is found, null if not found</returns>
        public static MaterialList GetFavoriteDatabaseIDByMaterial(string materialDatabaseID, string materialID)
        {
            // Walks the collected links and loads each favorite list through GetMaterialList as it
            // goes. The database whose ID matches the first argument, compared case-insensitively,
            // is skipped, and the first favorite that contains the material is returned.
            MaterialList materialList;
            foreach (MaterialListLink link in MaterialListLinks.Values)
            {
                if (link.IsFavorite && string.Compare(link.ID, materialDatabaseID, true) != 0)
                {
                    materialList = link.GetMaterialList();
                    if (materialList.FindByID(materialID) != null)
                    {
                        return materialList;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gets a list of material database IDs for all favorites.
        /// </summary>
        /// <returns>";" separated IDs list of favorite material databases</returns>
        public static string GetFavoriteMaterialDatabaseIDList()
        {
            // Joins the IDs of all favorite links with semicolons; for example, favorites "A" and
            // "B" give "A;B". With no favorites the result is an empty string.
            string instance=string.Empty;

            foreach (MaterialListLink link in MaterialListLinks.Values)
            {
                if (link.IsFavorite)
                {
                    if (string.IsNullOrEmpty(instance))
                    {
                        instance = link.ID;
                    }
                    else
                    {
                        instance = string.Format("{0};{1}", instance, link.ID);
                    }
                }
            }
            return instance;
        }

        #endregion

        #region ID, Filename, Keywords
        public static MaterialList GetMaterialListByID(string materialDatabaseID)
        {
            // The ID is lowercased before both case-sensitive dictionary lookups, so only keys
            // stored in lower case can match. A null argument throws NullReferenceException.
            materialDatabaseID = materialDatabaseID.ToLower();
            // Lists that are already open are preferred over loading a new copy through a
            // collected link.
            if (MaterialLists.ContainsKey(materialDatabaseID))
            {
                return MaterialLists[materialDatabaseID];
            }
            else if (MaterialListLinks.ContainsKey(materialDatabaseID))
            {
                return MaterialListLinks[materialDatabaseID].GetMaterialList();
            }
            return null;
        }

        public static List<string> GetMaterialDatabaseIDListByKeyword(string keyword)
        {
            List<string> materialDatabaseIDList = new List<string>();
            foreach (MaterialListLink link in MaterialListLinks.Values)
            {
                // Case-insensitive substring test; for example, "steel" matches the keywords
                // "Stainless Steel; Sheet". An empty keyword matches every link, and every match
                // is added to the result.
                if (link.Keywords.ToLower().Contains(keyword.ToLower()))
                {
                    materialDatabaseIDList.Add(link.ID);
                }
            }
            return materialDatabaseIDList;
        }

        public static MaterialList GetMaterialListByKeyword(string keyword)
        {
            // Returns the list of the first matching link in the dictionary's enumeration order,
            // so when several links share a keyword, only one of them is loaded.
            foreach (MaterialListLink link in MaterialListLinks.Values)
            {
                if (link.Keywords.ToLower().Contains(keyword.ToLower()))
                {
                    return link.GetMaterialList();
                }
            }
            return null;
        }

        public static MaterialList GetMSSqlMaterialListByDatabaseName(string serverName, string databaseName)
        {
            // The empty ID means "no filter", so the first material list found in the SQL database
            // is returned.
            return GetMaterialListFromMSSqlMaterialDatabase(serverName, databaseName, string.Empty);
        }

        public static MaterialList GetMaterialListFromMSSqlMaterialDatabase(string serverName, string databaseName, string materialDatabaseID)
        {
            // Both the server name and the database name are required. A missing one returns null
            // without opening a session.
            if (string.IsNullOrEmpty(serverName))
            {
                return null;
            }
            if (string.IsNullOrEmpty(databaseName))
            {
                return null;
            }

            Session session = DatabaseServices.GetMSSqlSession(serverName, databaseName);
            if (session == null)
            {
                return null;
            }

            MaterialList materialList = GetMaterialList(session, materialDatabaseID);
            if (materialList == null)
            {
                return null;
            }

            // The filename of an SQL list is "server\database", for example "SQL01" and
            // "Materials" give "SQL01\Materials". CreateMSSqlMaterialList uses the same form.
            materialList.Filename = string.Format(@"{0}\{1}", serverName, databaseName);
            return materialList;
        }

        /// <summary>
        /// Reads the material lists of the session and returns the first one whose ID matches
        /// case-insensitively, or simply the first one when no ID is given. The match is added to
        /// MaterialLists if that ID is not there yet.
        /// </summary>
        private static MaterialList GetMaterialList(Session session, string materialDatabaseID)
        {
            if (session == null)
            {
                return null;
            }

            try
            {
                using (XPCollection<MaterialList> materialLists = new XPCollection<MaterialList>(session))
                {
                    foreach (MaterialList materialList in materialLists)
                    {
                        if (string.IsNullOrEmpty(materialDatabaseID) || string.Compare(materialDatabaseID, materialList.ID, true) == 0)
                        {
                            if (!MaterialLists.ContainsKey(materialList.ID))
                            {
                                MaterialLists.Add(materialList.ID, materialList);
                            }
                            // On success the session stays connected, because the returned list is
                            // bound to it. It is disconnected later by CloseMaterialList.
                            return materialList;
                        }
                    }
                }
            }
            catch (Exception) //try to get an XPO lock, that means it may be opened by someone (org CE or salesclass) and could not be read
            { }
            // Reached only when no list matched or reading failed. The exception is swallowed, so
            // the caller just sees null.
            session.Disconnect();
            return null;
        }

        /// <summary>
        /// Returns material list, that is currently open within MatClass, or
        /// Loads material list, if not open. Filename is neither ReadOnly nor MaterialListLink loaded
        /// </summary>
        /// <param name="databaseFilename">Filename to search for</param>
        /// <returns>MaterialList</returns>
        public static MaterialList GetMaterialListByFilename(string databaseFilename)
        {
            // First returns an already open list whose Filename matches case-insensitively.
            // Otherwise it loads the file with no ID filter, which takes its first list.
            foreach (MaterialList materialList in MaterialLists.Values)
            {
                if (string.Compare(materialList.Filename, databaseFilename, true) == 0)
                {
                    return materialList;
                }
            }
            return GetMaterialListFromMaterialDatabase(databaseFilename, string.Empty);
        }

        /// <summary>
        /// Returns material list, that is currently open within MatClass, or
        /// Loads material list, if not open. Filename is neither ReadOnly nor MaterialListLink loaded
        /// </summary>
        /// <param name="databaseFilename">Filename to search for</param>
        /// <param name="materialDatabaseID">ID to filter (optional)</param>
        /// <returns>MaterialList</returns>
        public static MaterialList GetMaterialListFromMaterialDatabase(string databaseFilename, string materialDatabaseID)
        {
            // If the name has no file but the same name with ".mdb" appended does, that file is
            // renamed to the given name. For example, a missing "C:\Data\Steel" with an existing
            // "C:\Data\Steel.mdb" moves the latter to "C:\Data\Steel".
            if (!File.Exists(databaseFilename))
            {
                string databaseFilenameWithExtension = string.Format("{0}.mdb", databaseFilename);
                if (File.Exists(databaseFilenameWithExtension))
                {
                    File.Move(databaseFilenameWithExtension, databaseFilename);
                }
            }

            FileInfo fileInfo = new FileInfo(databaseFilename);
            if (!fileInfo.Exists)
            {
                return null;
            }
            // The read-only attribute chooses the session mode for the first connection attempt.
            bool isReadOnly = (fileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
            Session session = DatabaseServices.GetSession(databaseFilename, isReadOnly);
            if (session == null)
            {
                return null;
            }
            session.Connect();
            // If the first connection fails, a second session is opened read-only and connected
            // again. If that also fails, null is returned.
            if (!session.IsConnected)
            {
                session = DatabaseServices.GetSession(databaseFilename, true);                
            }
            if (session == null)
            {
                return null;
            }
            session.Connect();
            if (!session.IsConnected)
            {
                return null;
            }

            MaterialList materialList = GetMaterialList(session, materialDatabaseID);
            if (materialList == null)
            {
                return null;
            }
            // FileReadOnly reflects the file attribute read earlier. It stays false even when only
            // the read-only fallback session could connect.
            materialList.FileReadOnly = isReadOnly;
            materialList.Filename = databaseFilename;
            return materialList;
        }
        #endregion

        #region neue anlegen
        public static MaterialList CreateMaterialList(string databaseFilename, string name, string description, string keywords)
        {
            // The overloads build on each other: this one creates the list with name and
            // description through the three-argument version, then sets keywords and saves again.
            MaterialList materialList = CreateMaterialList(databaseFilename, name, description);
            if (materialList == null)
            {
                return null;
            }
            materialList.Keywords = keywords;
            materialList.Save();
            return materialList;
        }
        public static MaterialList CreateMaterialList(string databaseFilename, string name, string description)
        {
            // Creates the bare list through the one-argument version, then sets name and
            // description and saves again.
            MaterialList materialList = CreateMaterialList(databaseFilename);
            if (materialList == null)
            {
                return null;
            }
            materialList.Name = name;
            materialList.Description = description;
            materialList.Save();
            return materialList;
        }

        /// <summary>
        /// Creates the bare SQL list first and then uses the database name as the list name. All
        /// fields are written in one further Save.
        /// </summary>
        public static MaterialList CreateMSSqlMaterialList(string serverName, string databaseName, string description, string keywords)
        {
            MaterialList materialList = CreateMSSqlMaterialList(serverName, databaseName);
            if (materialList == null)
            {
                return null;
            }
            materialList.Name = databaseName;
            materialList.Description = description;
            materialList.Keywords = keywords;
            materialList.Save();
            return materialList;
        }

        /// <summary>
        /// Creates a MatClass Access material database
        /// </summary>
        /// <param name="databaseFilename">Filename of the database</param>
        /// <returns>Handle to the new material list</returns>
        public static MaterialList CreateMaterialList(string databaseFilename)
        {
            MaterialList materialList = null;
            try
            {
                // Uses the one-argument GetSession, unlike the read paths that pass a read-only
                // flag.
                Session session = DatabaseServices.GetSession(databaseFilename);
                XPCollection<MaterialList> materialLists = new XPCollection<MaterialList>(session);
                // Any existing material list records are deleted and saved away first, so the
                // database holds only the new list afterwards.
                if (materialLists.Count > 0)
                {
                    session.Delete(materialLists);
                    session.Save(materialLists);
                }

                materialList = new MaterialList(session);
                materialList.Filename = databaseFilename;
                materialList.Save();
            }
            catch (Exception ex)
            {
                // Every failure, whether it comes from opening, deleting or saving, is reported in
                // a message box with the file name and exception text, and the method returns null
                // instead of throwing.
                string msg = string.Format("Fehler beim Erstellen der Materialdatenbank\n{0}\n\nMeldung:\n{1}",
                    databaseFilename, ex.Message);
                System.Windows.Forms.MessageBox.Show(
                    msg,
                    "Materialdatenbank erstellen",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
                materialList = null;
            }
            // A new list is registered, so later lookups by ID find it without reopening the file.
            if (materialList != null && !MaterialLists.ContainsKey(materialList.ID))
                {
                    MaterialLists.Add(materialList.ID, materialList);
                }
            return materialList;
        }

        /// <summary>
        /// Creates a MS-SQL material database
        /// </summary>
        /// <param name="serverName">Name of the server</param>
        /// <param name="databaseName">Name of the database</param>
        /// <returns>Handle to the new material list</returns>
        public static MaterialList CreateMSSqlMaterialList(string serverName, string databaseName)
        {
            MaterialList materialList = null;
            try
            {
                // Same sequence as the Access version: delete any existing lists, create and save
                // one new list, and register it. Only the session source and the filename form
                // differ.
                Session session = DatabaseServices.GetMSSqlSession(serverName, databaseName);
                XPCollection<MaterialList> materialLists = new XPCollection<MaterialList>(session);
                if (materialLists.Count > 0)
                {
                    session.Delete(materialLists);
                    session.Save(materialLists);
                }

                materialList = new MaterialList(session);
                materialList.Filename = string.Format(@"{0}\{1}", serverName, databaseName);
                materialList.Save();
            }
            catch (Exception ex)
            {
                string msg = string.Format(
                    "Fehler beim Erstellen der Materialdatenbank\n{0}\nauf Server\n{1}\n\nMeldung:\n{2}",
                    databaseName,
                    serverName,
                    ex.Message);
                System.Windows.Forms.MessageBox.Show(
                    msg,
                    "Materialdatenbank erstellen",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
                materialList = null;
            }
            if (materialList != null && !MaterialLists.ContainsKey(materialList.ID))
            {
                MaterialLists.Add(materialList.ID, materialList);
            }
            return materialList;
        }
        #endregion

        #region schließen etc.
        public static void RemoveMaterialList(string materialDatabaseID)
        {
            // Exact, case-sensitive key match; an unknown ID is ignored.
            if (MaterialLists.ContainsKey(materialDatabaseID))
            {
                MaterialLists.Remove(materialDatabaseID);
            }
        }

        /// <summary>
        /// member method of the MatClass.Material.MaterialManager class
        /// </summary>
        /// <param name="materialList1">Material database first parameter</param>
        /// <param name="materialList2">Material database second parameter</param>
        /// <returns>true ml1 better for location (regions fit); false otherwise</returns>
        public static bool IsMaterialListBetter(MaterialList materialList1, MaterialList materialList2)
        {
            // Returns true when the first list is restricted by region, start date or end date and
            // the second is not, tested in that order. For example, regions "DE" against "" gives
            // true. If both lists have regions, the start dates decide next.
            if (materialList1 == null)
            {
                return false;
            }
            if (materialList2 == null)
            {
                return true;
            }
            // Each test looks only at a restriction the first list has and the second lacks. For
            // example, first with no regions but a start date, second with regions "DE" but no
            // start date, still gives true at the start date test.
            if (materialList1.ValidRegions != string.Empty && materialList2.ValidRegions == string.Empty)
            {
                return true;
            }
            if (materialList1.ValidStartDate != DateTime.MinValue && materialList2.ValidStartDate == DateTime.MinValue)
            {
                return true;
            }
            if (materialList1.ValidEndDate != DateTime.MaxValue && materialList2.ValidEndDate == DateTime.MaxValue)
            {
                return true;
            }
            return false;
        }
        #endregion
        #endregion

        #region MS-SQL Server

        #region Server ermitteln
        public static List<string> GetSqlServerDatabaseNames(string instance,
                                                                string login, string password,
                                                                bool trustedConnection)
        {
            // Always returns a list. It is empty for an empty instance name, and on a failed
            // connection it holds whatever names were read before the failure.
            List<string> databases = new List<string>();

            if (string.IsNullOrEmpty(instance))
            {
                return databases;
            }

            ServerConnection sqlConnection = new ServerConnection();
            sqlConnection.ServerInstance = instance;
            // With a trusted connection, Windows authentication is used and the login and password
            // arguments are ignored.
            sqlConnection.LoginSecure = trustedConnection;
            if (!trustedConnection)
            {
                sqlConnection.Login = login;
                sqlConnection.Password = password;
            }

            Server sqlServer = new Server(sqlConnection);
            try
            {
                // Only ConnectionFailureException is caught and shown; any other exception passes
                // to the caller after the finally block has disconnected.
                sqlConnection.Connect();
                foreach (Database database in sqlServer.Databases)
                {
                    databases.Add(database.Name);
                }
            }
            catch (ConnectionFailureException ex)
            {
                string msg = string.Format("Probleme beim Verbinden auf den Server {0}.\n\nMeldung:\n{1}", instance, ex.Message);
                string caption = "SQL Server abfragen";
                System.Windows.Forms.MessageBox.Show(msg, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            finally
            {
                try
                {
                    // Disconnect runs on every path, and an SmoException it raises is shown in a
                    // message box instead of being thrown.
                    sqlConnection.Disconnect();
                }
                catch (SmoException ex)
                {
                    string msg = string.Format("Fehler beim Auflösen der Verbindung mit dem Server {0}.\n\nMeldung:\n{1}", instance, ex.Message);
                    string caption = "SQL Server abfragen";
                    System.Windows.Forms.MessageBox.Show(msg, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            return databases;
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
    #endregion

    #region Event-Delegaten und Argumente
    #region Delegaten
    #endregion

    #region MaterialManager
    /// <summary>
    /// Carries the link of a newly registered material list to MaterialListFound handlers. It is
    /// created by CollectLinks for each list added.
    /// </summary>
    public class MaterialListFoundEventArgs : EventArgs
    {
        #region Eigenschaften
        private MaterialListLink materialListLink;

        /// <summary>
        /// Gets or sets the MaterialListLink.
        /// </summary>
        public MaterialListLink MaterialListLink
        {
            get
            {
                return materialListLink;
            }
            set
            {
                materialListLink = value;
            }
        }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Initializes a new instance of the MaterialListFoundEventArgs class.
        /// </summary>
        public MaterialListFoundEventArgs(MaterialListLink materialListLink)
        {
            this.materialListLink = materialListLink;
        }
        #endregion
    }

    /// <summary>
    /// Carries the link of a newly registered classification system to ClassificationSystemFound
    /// handlers. It is raised only for files that added no material list.
    /// </summary>
    public class ClassificationSystemFoundEventArgs : EventArgs
    {
        #region Eigenschaften
        private ClassificationSystem.ClassificationSystemLink classificationSystemLink;

        /// <summary>
        /// Gets or sets the ClassificationSystemLink.
        /// </summary>
        public ClassificationSystem.ClassificationSystemLink ClassificationSystemLink
        {
            get
            {
                return classificationSystemLink;
            }
            set
            {
                classificationSystemLink = value;
            }
        }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Initializes a new instance of the ClassificationSystemFoundEventArgs class.
        /// </summary>
        public ClassificationSystemFoundEventArgs(ClassificationSystem.ClassificationSystemLink classificationSystemLink)
        {
            this.classificationSystemLink = classificationSystemLink;
        }
        #endregion
    }
    #endregion

    #region Scripts
    /// <summary>
    /// Carries each script item built by CollectScripts to ScriptFound handlers, after the item has
    /// been added to ScriptItems.
    /// </summary>
    public class ScriptFoundEventArgs : EventArgs
    {
        #region Eigenschaften
        private MatClass.ScriptServices.ScriptItem scriptItem;

        /// <summary>
        /// Gets or sets the ScriptItem.
        /// </summary>
        public MatClass.ScriptServices.ScriptItem ScriptItem
        {
            get
            {
                return scriptItem;
            }
            set
            {
                scriptItem = value;
            }
        }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Initializes a new instance of the ScriptFoundEventArgs class.
        /// </summary>
        public ScriptFoundEventArgs(MatClass.ScriptServices.ScriptItem scriptItem)
        {
            this.scriptItem = scriptItem;
        }
        #endregion
    }
    #endregion
    #endregion
}
