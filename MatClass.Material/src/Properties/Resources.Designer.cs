namespace MatClass.Material.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("MatClass.Material.Properties.Resources", typeof(Resources).Assembly);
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

        internal static string ClearClassification {
            get {
                return ResourceManager.GetString("ClearClassification", resourceCulture);
            }
        }

        internal static string CollectMaterialDatabasesProcessCaption {
            get {
                return ResourceManager.GetString("CollectMaterialDatabasesProcessCaption", resourceCulture);
            }
        }

        internal static string CombinationOfMaterial {
            get {
                return ResourceManager.GetString("CombinationOfMaterial", resourceCulture);
            }
        }

        internal static string DefaultText {
            get {
                return ResourceManager.GetString("DefaultText", resourceCulture);
            }
        }

        internal static string DescriptionProPlanProject {
            get {
                return ResourceManager.GetString("DescriptionProPlanProject", resourceCulture);
            }
        }

        internal static string ImportBMEcatError {
            get {
                return ResourceManager.GetString("ImportBMEcatError", resourceCulture);
            }
        }

        internal static string ImportBMEcatHeader {
            get {
                return ResourceManager.GetString("ImportBMEcatHeader", resourceCulture);
            }
        }

        internal static string InvalidValue {
            get {
                return ResourceManager.GetString("InvalidValue", resourceCulture);
            }
        }

        internal static string ProcessCancelled {
            get {
                return ResourceManager.GetString("ProcessCancelled", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Combination_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Combination_16x16", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Data_Conflict_32x32 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Data_Conflict_32x32", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap ImageStock {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ImageStock", resourceCulture)));
            }
        }
    }
}
