using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using DevExpress.Xpo;
using MatClass.Material;
using DevExpress.Data.Filtering;
using MatClass.ClassificationSystem;
using Configurator.Parser;

namespace Configurator.Business
{
    /// <summary>
    /// Auswahl der Materiallisten
    /// </summary>
    [LicenseProvider(typeof(TranslatorLicenseProvider))]
    public class MaterialManager
    {
        private static MaterialManager instance;

        /// <summary>
        /// Erzeugt den MaterialManager und prft die Lizenz
        /// </summary>
        public MaterialManager()
        {
            LicenseManager.Validate(typeof(MaterialManager));
        }

        /// <summary>
        /// Einzige Instanz des MaterialManagers
        /// </summary>
        public static MaterialManager Instance
        {
            get
            {
                // Creation is serialised so that concurrent first calls do not construct, and
                // license-check, more than one instance.
                lock (typeof(MaterialManager))
                {
                    if (instance == null)
                        instance = new MaterialManager();
                }
                return instance;
            }
        }

        private Session materialDatabaseSession;
        /// <summary>
        /// In der Konfiguratordatenbank vorhandene Objekt-Datenbank
        /// </summary>
        private Session MaterialDatabaseSession
        {
            get
            {
                if (materialDatabaseSession == null)
                    materialDatabaseSession = ConfiguratorDatabase.CreateMaterialDatabase();
                
                return materialDatabaseSession;
            }
        }

        private MaterialList mainMaterialList;
        /// <summary>
        /// Datenbankgte Materialliste, welche die Hauptliste fr alle Systeme ist
        /// </summary>
        public MaterialList MainMaterialList2
        {
            get
            {
                if (mainMaterialList == null)
                    mainMaterialList = GetMainMaterialList(MaterialDatabaseSession);
                
                return mainMaterialList;
            }
        }

        /// <summary>
        /// Liefert die in der Datenbank gespeicherte Hauptmateriallist
        /// </summary>
        /// <param name="session">Materiallisten-Datenbank-Session</param>
        /// <returns>Die in der Datenbank gespeicherte Hauptmateriallist</returns>
        public static MaterialList GetMainMaterialList(Session session)
        {
            MaterialList mList = null;

            // The first list with IsMapped false is treated as the main list. If there is none, a
            // new main list is created and saved, so this call can write to the database.
            XPCollection xpc = new XPCollection(session, typeof(MaterialList), new BinaryOperator("IsMapped", false, BinaryOperatorType.Equal));
            if (xpc.Count > 0)
                mList = (MaterialList)xpc[0];
            else
            {
                mList = new MaterialList(session);
                mList.Name = "Haupttabelle";
                mList.Save();
            }
            return mList;
        }
        /// <summary>
        /// Lesen alle Materiallisten aus einer Materialdatenbank
        /// </summary>
        /// <param name="session">Datenbank-Session</param>
        /// <returns>Alle Materiallisten dieser Datenbank</returns>
        public static ArrayList GetMaterialLists(Session session)
        {
            ArrayList materialLists = new ArrayList();

            XPCollection xpc = new XPCollection(session, typeof(MaterialList));
            foreach (MaterialList ml in xpc)
                materialLists.Add(ml);
            
            return materialLists;
        }

        /// <summary>
        /// Lesen alle Klassifikationschemas aus einer Materialdatenbank
        /// </summary>
        /// <param name="session">Datenbank-Session</param>
        /// <returns>Alle Klassifikationschemas dieser Datenbank</returns>
        public static List<ClassificationSystem> GetClassificationSystems(Session session)
        {
            List<ClassificationSystem> classificationSystems = new List<ClassificationSystem>();

            XPCollection<ClassificationSystem> xpc = new XPCollection<ClassificationSystem>(session);
            foreach (ClassificationSystem cs in xpc)
                classificationSystems.Add(cs);

            return classificationSystems;
        }


        /// <summary>
        /// Hauptlisten-Methoden
        /// </summary>
        /// <param name="databaseFilename">Name der Datenbank fr die MaterialList</param>
        /// <returns>Die in der Datenbank gespeicherte Hauptliste</returns>
        public static MaterialList GetMaterialList(string databaseFilename)
        {
            // A new session is opened on every call and is not cached or disconnected here.
            Session xpoSession = new Session();
            xpoSession.ConnectionString = ConfiguratorDatabase.GetSessionConnectionString(databaseFilename);
            return GetMainMaterialList(xpoSession);
        }

        static SurchargeService surchargeServiceInstance;
        /// <summary>
        /// Surcharge-Service
        /// </summary>
        public static SurchargeService SurchargeServiceInstance
        {
            get
            {
                if (surchargeServiceInstance == null)
                    surchargeServiceInstance = new SurchargeService();
                
                return surchargeServiceInstance;
            }
        }
        /// <summary>
        /// Berechnung der Zuschlge
        /// </summary>
        /// <param name="material">Material</param>
        public static void CalculateSurcharges(Material material)
        {
            SurchargeServiceInstance.Calculate(material);
        }

        static ArrayList materialLists;
        /// <summary>
        /// Auflistung aller verfgbaren Materiallisten
        /// </summary>
        public static ArrayList MaterialLists
        {
            get
            {
                if (materialLists == null)
                {
                    materialLists = new ArrayList();

                    ArrayList materialDatabaseFiles = ConfiguratorDatabase.GetMaterialDatabaseFiles();

                    foreach (FileInfo materialDatabaseFile in materialDatabaseFiles)
                    {
                        // Loading depends on the static materialLists field already being
                        // assigned, because the per-file loader removes superseded lists from it
                        // during this loop.
                        ArrayList lists = GetMaterialLists(materialDatabaseFile);
                        if (lists != null)
                        {
                            materialLists.AddRange(lists);
                        }
                    }

                    // Sort requires every MaterialList to be comparable; otherwise it throws
                    // InvalidOperationException.
                    materialLists.Sort();
                }
                return materialLists;
            }
        }
        /// <summary>
        /// Lesen aller Materiallisten aus einer oder mehreren Materialdatenbank(en)
        /// </summary>
        /// <param name="filename">Dateiname</param>
        /// <returns>Alle Materiallisten dieser Datenbank</returns>
        public static ArrayList GetMaterialLists(string filename)
        {
            FileInfo file = new FileInfo(filename);
            return GetMaterialLists(file);
        }

        /// <summary>
        /// Lesen aller Materiallisten aus einer oder mehreren Materialdatenbank(en)
        /// </summary>
        /// <param name="materialDatabaseFile">Materialdatenbankdatei</param>
        /// <returns>Alle Materiallisten dieser Datenbank(en)</returns>
        public static ArrayList GetMaterialLists(FileInfo materialDatabaseFile)
        {
            if (materialDatabaseFile == null)
                return null;

            ArrayList lists = new ArrayList();         
            string filename = materialDatabaseFile.FullName;
            Session xpoSession = ConfiguratorDatabase.GetSession(filename);

            // First of all get all materiallists
            ArrayList allNewMaterials = GetMaterialLists(xpoSession);

            bool addedList = false;
            foreach (MaterialList newMaterialList in allNewMaterials)
            {
                // Hole Flagge ob Liste valid ist
                if (!newMaterialList.IsValid) continue;
                // Hole die bereits im System befindliche Liste mit diesem Keyword
                MaterialList oldMaterialList = GetMaterialListByKeyword(newMaterialList.Keywords);

                // Es ist eine Liste verfgbar
                if (oldMaterialList != null)
                {
                    // Ist die Liste besser?
                    if (IsMaterialListBetter(newMaterialList, oldMaterialList))
                        // Lsche alte Liste
                        materialLists.Remove(oldMaterialList);
                    else
                        continue; // nein
                }

                newMaterialList.Filename = filename;
                lists.Add(newMaterialList);

                addedList = true;
            }

            // The session stays connected while any list from it is in use, so that the loaded
            // objects can still reach their database.
            if (!addedList)
                xpoSession.Disconnect();
 
            return lists;
        }

        static List<ClassificationSystem> classificationSystems;
        /// <summary>
        /// Auflistung aller verfgbaren Klassifikationschemas
        /// </summary>
        public static List<ClassificationSystem> ClassificationSystems
        {
            get
            {
                if (classificationSystems == null)
                {
                    classificationSystems = new List<ClassificationSystem>();

                    ArrayList classificationSystemFiles = ConfiguratorDatabase.GetClassificationSystemFiles();

                    foreach (FileInfo classificationSystemFile in classificationSystemFiles)
                    {
                        string filename = classificationSystemFile.FullName;
                        Session xpoSession = ConfiguratorDatabase.GetSession(filename);

                        List<ClassificationSystem> systems = GetClassificationSystems(xpoSession);
                        classificationSystems.AddRange(systems);
                    }
                }
                return classificationSystems;
            }
        }

        /// <summary>
        /// Prft ob die Materialliste 1 besser ist als Materialliste 2
        /// </summary>
        /// <param name="materialList1">Materialliste 1</param>
        /// <param name="materialList2">Materialliste 2</param>
        /// <returns>true bei besser</returns>
        public static bool IsMaterialListBetter(MaterialList materialList1, MaterialList materialList2)
        {
            if (materialList1 == null)
                return false;

            if (materialList2 == null)
                return true;
            
            // When both lists have a start date, the later start wins outright and the remaining
            // criteria are never checked.
            if (materialList1.ValidStartDate != DateTime.MinValue && materialList2.ValidStartDate != DateTime.MinValue)    
            {
                if (materialList1.ValidStartDate > materialList2.ValidStartDate)
                    return true;
                else 
                    return false;
            }

            // Each fallback rule only says that list 1 is better; none of them can prefer list 2,
            // so equal lists compare as not better.
            if  ((materialList1.ValidRegions != string.Empty)
                && (materialList2.ValidRegions == string.Empty))
                return true;

            if ((materialList1.ValidStartDate != DateTime.MinValue) 
                    && (materialList2.ValidStartDate == DateTime.MinValue))
                return true;
            if ((materialList1.ValidEndDate != DateTime.MaxValue) 
                    && (materialList2.ValidEndDate == DateTime.MaxValue))
                return true;

            return false;
        }


        /// <summary>
        /// Liefert die zu dem Element passende Materialliste
        /// </summary>
        /// <param name="element">Element</param>
        /// <returns>zu dem Element passende Materialliste</returns>
        public static MaterialList GetMaterialList(EngineeringElement element)
        {
            return GetMaterialListByKeyword(element.SystemName);
        }

        /// <summary>
        /// Liefert die zu dem Keyword passende Materialliste.
        /// </summary>
        /// <param name="keyword">das zu suchende Keyword</param>
        /// <returns>zu dem Keyword passende Materialliste</returns>
        public static MaterialList GetMaterialListByKeyword(string keyword)
        {
            if (keyword == null)
                return null;
            foreach (MaterialList materialList in MaterialLists)
            {
                if (materialList.Keywords != null)
                    if (materialList.Keywords.ToLower().IndexOf(keyword.ToLower()) >= 0)
                        return materialList;
            }
            return null;
        }
        /// <summary>
        /// Liefert das zu dem Element passende Klassifikationschema
        /// </summary>
        /// <param name="element">Element</param>
        /// <returns>zu dem Element passende Klassifikationschema</returns>
        public static ClassificationSystem GetClassificationSystem(EngineeringElement element)
        {
            return GetClassificationSystemByKeyword(element.SystemName);
        }
        /// <summary>
        /// Liefert das zu dem Keyword passende Klassifikationschema.
        /// </summary>
        /// <param name="keyword">Das zu suchende Keyword</param>
        /// <returns>zu dem Keyword passende Klassifikationschema</returns>
        public static ClassificationSystem GetClassificationSystemByKeyword(string keyword)
        {
            foreach (ClassificationSystem classificationSystem in ClassificationSystems)
            {
                // Unlike material lists, schemes are matched by their whole name, ignoring case.
                if (string.Compare(classificationSystem.Name, keyword, true) == 0)
                        return classificationSystem;
            }
            return null;
        }
    }
}
