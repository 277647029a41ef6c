/*
 * Wraps one ResourceManager over the assembly's Properties.Resources strings in a single instance
 * created by the static constructor. Lookups use the culture that was current when that instance
 * was created, or one set later through Culture. Both GetString overloads swallow lookup and
 * format exceptions and return the key name instead, or an empty string for a null name, so
 * callers get text rather than an exception.
 */
using System;

namespace MitaTo.MatClass.EldaData
{
    internal sealed class RM
    {
        private static RM loader;
        /// <summary>
        /// Guards reads and writes of the stored culture in the Culture property.
        /// </summary>
        private static object synchronizer;

        private System.Resources.ResourceManager resources;
        private System.Globalization.CultureInfo culture;

        private static global::System.Globalization.CultureInfo Culture
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                global::System.Globalization.CultureInfo cultureInfo;
                lock (synchronizer)
                    cultureInfo = (global::System.Globalization.CultureInfo)loader.culture.Clone();
                return cultureInfo;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (value == null)
                    throw new System.ArgumentNullException("Culture");
                lock (synchronizer)
                    loader.culture = value;
            }
        }

        public static global::System.Resources.ResourceManager Resources
        {
            get
            {
                return loader.resources;
            }
        }
        
        private string BaseName = "MitaTo.MatClass.EldaData.Properties.Resources";

        private RM()
        {
            resources = new System.Resources.ResourceManager(BaseName, GetType().Assembly);
            // The culture is captured once, so later changes to the thread's current culture do
            // not affect lookups.
            culture = System.Globalization.CultureInfo.CurrentCulture;
        }

        static RM()
        {
            synchronizer = new object();
            lock (synchronizer)
                if (loader == null)
                    loader = new RM();
        }

#region Static Helpers
        public static string GetString(string name)
        {
            try
            {
                return loader.resources.GetString(name, loader.culture);
            }
            catch (System.Exception)
            {
            }
            if (name == null) return string.Empty;
            return name;
        }
        
        public static string GetString(string name, params object[] args)
        {
            try
            {
                var resourceString = loader.resources.GetString(name, loader.culture);
                if ((args != null) && (args.Length > 0))
                {
                    for (var i = 0; i < args.Length; i++)
                    {
                        var stringValue = args[i] as string;
                        // Long string arguments are cut to 1024 characters; for example, a
                        // 2000-character argument becomes its first 1021 characters plus "...".
                        // The caller's args array is changed in place.
                        if ((stringValue != null) && (stringValue.Length > 1024))
                            args[i] = stringValue.Substring(0, 1021) + "...";
                    }
                    // Formatting uses the stored culture. A format error, such as a placeholder
                    // index beyond the number of arguments, falls into the catch and returns the
                    // name.
                    return string.Format(loader.culture, resourceString, args);
                }
                // Without arguments, the string is returned unformatted, so braces in it are left
                // as they are.
                return resourceString;
            }
            catch (Exception)  { }
            if (name == null) return string.Empty;
            return name;
        }
#endregion
    }
}
