/*
 * Contracts that the main window and the material views implement, so that services can reach the
 * ribbon and popup menus, lock editing, and read the focused or selected database and materials as
 * string IDs.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.Collections.Generic;

namespace MitaTo.MainServices
{
    public interface IMenuForm
    {
        RibbonControl MainMenu { get; }
        List<DevExpress.XtraBars.PopupMenu> PopupMenuList { get; }

        bool SetMenu(string xmlText);

        string GetOpenMaterialDatabaseIDList();

        void LockEditing();

        void UnlockEditing();


        // von System.Windows.Forms.Control
        bool InvokeRequired { get; }
        /// <summary>
        /// Signatures match System.Windows.Forms.Control, so a form meets them directly and callers
        /// on other threads can move work onto the UI thread.
        /// </summary>
        object Invoke(Delegate method);
    }

    public interface IMaterialForm
    {
        // die Fokussierte Datenbank
        string FocusedDatabaseID { get; }

        // das Fokussierte Material (Editieren/Export)
        string FocusedMaterialID { get; set; }
        List<string> GetSelectedMaterialIDList();
        string SelectedMaterialListID { get; }


        // das WerteÄnderungsSymbol
        string ISOCurrencySymbol { get; }

        // Nach dem Ersetzen der DataSource neu anzeigen
        void RefreshView();
    }
}
