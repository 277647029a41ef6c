using System;

using System.IO;
using System.Text;
using System.Reflection;
using System.Xml;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using MitaTo.TranslateServices;
using MitaTo.MainServices.Properties;

namespace MitaTo.MainServices {
  public class SettingsManager {
    #region Variablen

    //Der Dateiname der Konfigurationsdaten 
    private string settingsFilename = "";
    // das aktive Settings-Objekt
    static SettingsManager activeSettingsManager = null;
    // die Anwendungs-Konfigurations-Parameter
    static AppSettings appSettings = new AppSettings();
    #endregion Variablen

    #region Konstruktoren
    public SettingsManager() {
    }
    public SettingsManager(string filename) {
      settingsFilename = filename;
      if (!Exists)
        SaveCurrent();
      LoadSettings();
    }
    #endregion Konstruktoren

    #region Eigenschaften

    /// <summary>
    /// Dateiname der Konfigurationsdatei
    /// </summary>
    public string SettingsFilename {
      get { return settingsFilename; }
      set { settingsFilename = value; }
    }

    /// <summary>
    /// Prüft ob die Konfigurationsdatei existiert
    /// </summary>
    public bool Exists {
      get { return (File.Exists(SettingsFilename)); }
    }

    /// <summary>
    /// Gibt das Settings-Property zurück bzw. setzt die Property. 
    /// </summary>
    public AppSettings Settings {
      get { return appSettings; }
      set { appSettings = value; }
    }

    // Letztes Settings-Objekt
    public static AppSettings ActiveSettings { get { return activeSettingsManager == null ? null : activeSettingsManager.Settings; } }
    #endregion Eigenschften

    #region Statische Methoden

    public static String DefaultSettingsFilename {
      get {
        String tempPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        Directory.CreateDirectory(tempPath);
        return Path.Combine(tempPath, "MatClass.Settings.xml");
      }
    }

    // Create (here) default Settings
    public static void CreateSettings() {
      try {
        CreateSettings(DefaultSettingsFilename);
      }
      catch (Exception) {
        try {
          File.Delete(DefaultSettingsFilename);
          CreateSettings(DefaultSettingsFilename);
        }
        catch (Exception) {
          MessageBox.Show(Resources.ErrorSettingsFile, Resources.SettingsFileCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
    }

    /// <summary>
    /// Erzeugt ein neues Settings-Objekt
    /// </summary>
    /// <param name="filename">Name der Settings-Datei</param>
    public static void CreateSettings(String filename) {
      activeSettingsManager = new SettingsManager(filename);
    }

    /// <summary>
    /// Sichert die aktuellen Einstellungen im letzten Settings-Objekt
    /// </summary>
    public static void SaveActiveSettingsCurrent() {
      if (activeSettingsManager == null)
        return;
      activeSettingsManager.SaveCurrent();
    }

    /// <summary>
    /// Sichert die Einstellungen im letzten Settings-Objekt
    /// </summary>
    public static void SaveActiveSettings() {
      if (activeSettingsManager == null)
        return;
      activeSettingsManager.SaveSettings();
    }
    #endregion Statische Methoden

    #region Methoden

    /// <summary>
    /// Sichert die aktuellen Einstellungen unter dem Dateinamen des Settings-Objekts
    /// </summary>
    public void SaveCurrent() {
      Settings.Culture = Thread.CurrentThread.CurrentUICulture.Name;
      Settings.TwoLetterISOLanguageName = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
      SaveSettings();
    }

    ///<summary>
    ///Lädt die Konfiguration mit Hilfe der Informationen der XML-
    ///Datei, die zuvor angegeben wurde.
    ///</summary>
    ///<returns>True, wenn die Informationen aus der XML-Datei korrekt geladen
    ///wurden, andernfalls False.</returns>
    public bool LoadSettings() {
      try {
        int read = 0;
        string name = "";
        byte[] sText = new byte[50];
        MemoryStream mem;
        BinaryFormatter btf = new BinaryFormatter() { Binder = new SettingsBinder() };
        XmlTextReader lpReader = new XmlTextReader(settingsFilename);
        lpReader.XmlResolver = null;

        while (lpReader.Read()) {
          if (lpReader.NodeType == XmlNodeType.Element) {
            // Name des Knotens holen
            name = lpReader.Name;
            if (name != "ApplicationSettings") {
              mem = new MemoryStream();
              read = 0;
              do {
                read = lpReader.ReadBase64(sText, 0, sText.Length);
                mem.Write(sText, 0, read);
              } while (read == sText.Length);
              if (mem.Length != 0) {
                mem.Position = 0;
                object obj = btf.Deserialize(mem);
                Type type = appSettings.GetType();
                PropertyInfo info = type.GetProperty(name);
                if (info != null)
                  info.SetValue(appSettings, obj, null);
              }
            }
          }
        }
        lpReader.Close();
        return true;
      }
      catch (System.Exception e) {
        throw e;
      }
    }

    ///<summary>
    ///Speichert die Konfiguration im angegebenen XML-Format.
    ///</summary>
    public void SaveSettings() {
      try {
        int read = 0;

        byte[] sText = new byte[50];
        MemoryStream mem;
        BinaryFormatter bf = new BinaryFormatter();

        if (appSettings == null) {
          throw new ArgumentException("Es wurde kein AppSetting-Objekt angegeben!");
        }
        XmlTextWriter xmlWriter;
        try {
          xmlWriter = new XmlTextWriter(settingsFilename, Encoding.Default);
        }
        catch (Exception) {
          String message = TranslateService.Translate("Beim Speichern der Konfigurationsdaten ist ein Fehler aufgetreten!\n\nDer Vorgang wird abgebrochen.");
          MessageBox.Show(message);
          return;
        }

        xmlWriter.Formatting = System.Xml.Formatting.Indented;
        xmlWriter.WriteStartDocument();
        xmlWriter.WriteStartElement("ApplicationSettings");
        // Hole alle Properties der Klasse AppSettings für die Speicherung
        // Die Elementnamen im XML-Dokument entsprechen den Eigenschaftsnamen
        Type type = appSettings.GetType();
        PropertyInfo[] pInfo = type.GetProperties(BindingFlags.Public |
            BindingFlags.Instance | BindingFlags.SetField);
        foreach (PropertyInfo pi in pInfo) {
          xmlWriter.WriteStartElement(pi.Name);
          object oValue = pi.GetValue(appSettings, null);
          if (oValue != null) {
            mem = new MemoryStream();
            bf.Serialize(mem, oValue);
            mem.Position = 0;
            read = 0;
            do {
              read = mem.Read(sText, 0, sText.Length);
              if (read > 0) {
                xmlWriter.WriteBase64(sText, 0, read);
              }
            } while (read == sText.Length);
          }
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndDocument();
        xmlWriter.Flush();
        xmlWriter.Close();
      }
      catch (System.Exception e) {
        throw e;
      }
    }

    #endregion Methoden

    /// <summary>
    /// Lässt beim Laden nur die Typen der Eigenschaften von AppSettings zu, andere Typen in der Datei werden abgewiesen
    /// </summary>
    class SettingsBinder : SerializationBinder {
      public override Type BindToType(string assemblyName, string typeName) {
        foreach (PropertyInfo info in typeof(AppSettings).GetProperties())
          if (info.PropertyType.FullName == typeName)
            return info.PropertyType;
        throw new SerializationException(typeName);
      }
    }
  }
}
