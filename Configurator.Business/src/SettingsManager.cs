using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Xml;

namespace Configurator.Business
{
    /// <summary>
    /// Shows the configurators settings.
    /// </summary>
    [LicenseProvider(typeof(Licensing.EvnenoLicenseProvider))]
    public class SettingsManager
    {

		#region properties

		/// <summary>
		/// The <c>AppSettings</c> object containing all settings.
		/// </summary>
		private static AppSettings appSettings;

		/// <summary>
		/// The name of the file.
		/// </summary>
		private string settingsFilename;

		/// <summary>
		/// The settings manager holding the active settings.
		/// </summary>
		private static SettingsManager activeSettingsManager;

		#endregion

        

        /// <summary>
        /// Contructor.
        /// </summary>
        public SettingsManager()
        {
            LicenseManager.Validate(typeof(SettingsManager));
            settingsFilename = "";
        }
        
        /// <summary>
        /// Contructor using given filename.
        /// </summary>
        /// <param name="filename">Complete path/filename</param>
        public SettingsManager(string filename) 
        {
            LicenseManager.Validate(typeof(SettingsManager));
            this.settingsFilename = "";
            this.settingsFilename = filename;
            if (!this.Exists)
                SaveCurrent();
            if (!LoadSettings())
            {
                File.Delete(this.SettingsFilename);
                SaveCurrent();
            }
        }

        /// <summary>
        /// The file where the settings are saved. 
        /// </summary>
        public string SettingsFilename
        {
            get { return settingsFilename; }
            set { settingsFilename = value; }
        }
        /// <summary>
        /// Checks, whether the file exists.
        /// </summary>
        public bool Exists
        {
            get{return File.Exists(this.SettingsFilename);}
        }

		/// <summary>
		/// The settings object
		/// </summary>
		public AppSettings Settings
		{
			get { return appSettings; }
			set { appSettings = value; }
		}

		/// <summary>
		/// Gets the currently active settings of the configurator
		/// </summary>
		public static AppSettings ActiveSettings
		{
			get
			{
				return (activeSettingsManager == null) ? null : activeSettingsManager.Settings;
			}
		}

		/// <summary>
		/// Gets the standard settings path
		/// </summary>
		public static string DefaultSettingsPath
		{
			get { return ConfiguratorDatabase.DefaultApplicationDataLocation; }
		}

		/// <summary>
		/// Gets the standard settings filename
		/// </summary>
		public static string DefaultSettingsFilename 
		{
			get 
			{
				string filename = String.Format("{0}.settings", CompanyManager.DefaultPathName);
				return System.IO.Path.Combine(DefaultSettingsPath, filename);
			}
		}

        /// <summary>
        /// Creates a new settings file with the configurators default settings.
        /// </summary>
        public static void CreateSettings()
        {
            CreateSettings(SettingsManager.DefaultSettingsFilename);
        }
        /// <summary>
        /// Creates a new settings file with the configurators default settings for a given path.
        /// </summary>
        public static void CreateSettings(string filename)
        {
            activeSettingsManager = new SettingsManager(filename);
        }
        
        /// <summary>
        /// Saves the "ActiveSettings", if there are no "ActiveSettings" nothing will happen.
        /// </summary>
        public static void SaveActiveSettingsCurrent()
        {
            if (activeSettingsManager != null)
                activeSettingsManager.SaveCurrent();
        }
        
        /// <summary>
        /// Saves the "ActiveSettings", if there are no "ActiveSettings" nothing will happen.
        /// </summary>
        public static void SaveActiveSettings()
        {
            if (activeSettingsManager != null)
                activeSettingsManager.SaveSettings();
        }
        /// <summary>
        /// Save the current settings for the application's culture settings.
        /// </summary>
        public void SaveCurrent()
        {
            this.Settings.Culture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            this.Settings.TwoLetterISOLanguageName = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
            this.SaveSettings();
        }
                
		/// <summary>
		/// Loads the settings.
		/// </summary>
		/// <returns>true, if success, false if exception</returns>
		public bool LoadSettings()
		{
			int read = 0;
			string typeName = "";
			byte[] data = new byte[50];
			MemoryStream ms;
			BinaryFormatter bWriter = new BinaryFormatter() { Binder = new SettingsBinder() };
			XmlTextReader reader = null;

			try
			{
				reader = new XmlTextReader(settingsFilename);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				while (reader.Read())
				{
					// The root <configuratorsettings> only holds the properties.
					if (reader.NodeType != XmlNodeType.Element || reader.Depth == 0)
						continue;

					typeName = reader.Name;
					if (typeName != "ConfiguratorDatabaseType") // MUST NOT save or load this property
					{
						ms = new MemoryStream();
						read = 0;
						do
						{
							read = reader.ReadBase64(data, 0, data.Length);
							ms.Write(data, 0, read);
						}
						while (read == data.Length);

						if (ms.Length > 0)
						{
							ms.Position = 0;
							object rval = bWriter.Deserialize(ms);

							Type currType = appSettings.GetType();
							PropertyInfo fi = currType.GetProperty(typeName);
							if (fi != null)
							{
								fi.SetValue(appSettings, rval, null);
							}
						}
					}
				}
				reader.Close();
			}
			catch (Exception)
			{
				if (reader != null)
					reader.Close();
				return false;
			}
			return true;
		}

		static SettingsManager()
		{
			appSettings = new AppSettings();
		}

		/// <summary>
		/// Save settings file to XML.
		/// </summary>
		public void SaveSettings()
		{
            if (Debug.SkipSaveSettings)
                return;
			try
			{
				if (appSettings == null)
					throw new ArgumentException("No settings to save...");
				
				int read = 0;
				byte[] data = new byte[50];
				MemoryStream ms;
				BinaryFormatter bWriter = new BinaryFormatter();
			  
					XmlTextWriter writer;
					try
					{
						writer = new XmlTextWriter(settingsFilename, Encoding.Default);
					}
					catch (Exception)
					{
						string questionText = Translator.Translate("You dont have the necessary access rights to save the settings. The next time the application will be started, it will use the original settings.");
						MessageBox.Show(questionText);
						return;
					}

					writer.Formatting = Formatting.Indented;
					writer.WriteStartDocument();
					writer.WriteStartElement("configuratorsettings");

					Type currType = appSettings.GetType();
					PropertyInfo[] fields = currType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetField);
					foreach (PropertyInfo fi in fields)
					{
						writer.WriteStartElement(fi.Name);
						object o = fi.GetValue(appSettings, null);
						if (o != null)
						{
							ms = new MemoryStream();

							bWriter.Serialize(ms, o);
							ms.Position = 0;
							read = 0;
							do
							{
								read = ms.Read(data, 0, data.Length);
								if (read > 0)
									writer.WriteBase64(data, 0, read);
							}
							while (read == data.Length);
						}
						writer.WriteEndElement();
					}
					writer.WriteEndDocument();
					writer.Flush();
					writer.Close();
			}
			catch (Exception err)
			{
				throw err;
			}
		}

		/// <summary>
		/// Binds only the types of the <c>AppSettings</c> properties when loading; any other type in the file is refused.
		/// </summary>
		private class SettingsBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				foreach (PropertyInfo fi in typeof(AppSettings).GetProperties())
					if (fi.PropertyType.FullName == typeName)
						return fi.PropertyType;
				throw new SerializationException(typeName);
			}
		}
    }
}
