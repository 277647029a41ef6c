namespace MitaTo.MainServices.Properties {
    using System;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MitaTo.MainServices.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string ResultTypeUnknown {
            get {
                return ResourceManager.GetString("ResultTypeUnknown", resourceCulture);
            }
        }

        internal static string ResultTypeSuccess {
            get {
                return ResourceManager.GetString("ResultTypeSuccess", resourceCulture);
            }
        }

        internal static string ResultTypeInfo {
            get {
                return ResourceManager.GetString("ResultTypeInfo", resourceCulture);
            }
        }

        internal static string ResultTypeWarning {
            get {
                return ResourceManager.GetString("ResultTypeWarning", resourceCulture);
            }
        }

        internal static string ResultTypeError {
            get {
                return ResourceManager.GetString("ResultTypeError", resourceCulture);
            }
        }

        internal static string ResultTypeException {
            get {
                return ResourceManager.GetString("ResultTypeException", resourceCulture);
            }
        }

        internal static string ErrorSettingsFile {
            get {
                return ResourceManager.GetString("ErrorSettingsFile", resourceCulture);
            }
        }

        internal static string SettingsFileCaption {
            get {
                return ResourceManager.GetString("SettingsFileCaption", resourceCulture);
            }
        }
    }
}
