using System;
using DevExpress.Xpo;

namespace Configurator.Business {
    /// <summary>
    ///     <para>A recorded entry of a project in the project history.</para>
    /// </summary>
    public class ProjectHistoryItem : XPObject {
        /// <summary>
        ///     <para>The History of which this item is a part.</para>
        /// </summary>
        [Association("ProjectHistoryProjectHistoryItems")]
        public ProjectHistory Owner;
        /// <summary>
        ///     <para>The name of the project (not the filename).</para>
        /// </summary>
        public string ProjectName;
        /// <summary>
        ///     <para>A description of the project.</para>
        /// </summary>
        public string ProjectDescription;
        /// <summary>
        ///     <para>The filename of the project.</para>
        /// </summary>
        [Size(255)]
        public string Filename;
        /// <summary>
        ///     <para>The last time the project has been updated.</para>
        /// </summary>
        public DateTime LastChange;

        /// <summary>
        /// XPO requires this session constructor to create and load persisted history items, so it
        /// must stay public.
        /// </summary>
        public ProjectHistoryItem(Session session) : base(session) {
        }
    }
}
