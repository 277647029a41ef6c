/*
 * Holds one view direction entry as a name and description, and fetches the list of such entries
 * for an engineering element through reflection. GetViewDirectionItemList looks up the
 * picture-services method "GetViewDirectionsList" through EngineeringSystemsManager, invokes it
 * statically with no arguments and casts the result. A missing method or any exception yields
 * null. Factory is the only way to build an item and runs the license check first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Business.AssemblyPlan
{
    [LicenseProvider(typeof(AssemblyLicenseProvider))]
    public class ViewDirectionItem
    {
        #region Constructors
        public static  ViewDirectionItem Factory(string name, string description)
        {
            ViewDirectionItem vdi = new ViewDirectionItem();
            vdi.Name = name;
            vdi.Description = description;
            return vdi;
        }

        /// <summary>
        /// LicenseManager.Validate throws a LicenseException when no license is granted, so Factory
        /// returns nothing in that case.
        /// </summary>
        private ViewDirectionItem()
        {
            LicenseManager.Validate(typeof(ViewDirectionItem));
        }
        #endregion

        #region Promoted properties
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
        #endregion
        #region Methods
        public override string ToString()
        {
            // Null or empty Description falls back to Name: Name "Top" with Description null
            // returns "Top".
            if (string.IsNullOrEmpty(Description))
                return Name;
            else
                return Description;
        }
        #endregion

        #region Public static
        public static List<ViewDirectionItem> GetViewDirectionItemList(EngineeringElement element)
        {
            MethodInfo mi = EngineeringSystemsManager.GetPictureServicesMethodInfo(element, "GetViewDirectionsList");
            if (mi == null)
                return null;

            try
            {
                // An invalid cast, or an exception from the invoked method wrapped in
                // TargetInvocationException, is swallowed below and reported as null; null
                // therefore means either "no such method" or "call failed".
                return (List<ViewDirectionItem>)mi.Invoke(null, null);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
    }
}
