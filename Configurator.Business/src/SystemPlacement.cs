using System;
using System.ComponentModel;

namespace Configurator.Business
{
    /// <summary>
    /// Handle the placement properties for a system.
    /// </summary>
	[LicenseProvider(typeof(Licensing.EvnenoLicenseProvider))]
	public class SystemPlacement
    {

        private string _target = "";

        private float _marginLeft;

        private float _marginRight;

        private float _marginTop;

        private ElementViewType _viewType;

        public SystemPlacement()
        {
			LicenseManager.Validate(typeof(SystemPlacement));
            _target = "";

        }

        /// <summary>
        /// Zu positionieren unter diesem Target.
        /// </summary>
        public string Target
        {
            get { return this._target; }
            set { this._target = value; }
        }

        /// <summary>
        /// Linker Abstand.
        /// </summary>
        public float MarginLeft
        {
            get { return this._marginLeft; }
            set { this._marginLeft = value; }
        }

        /// <summary>
        /// Rechter Abstand.
        /// </summary>
        public float MarginRight
        {
            get { return this._marginRight; }
            set { this._marginRight = value; }
        }

        /// <summary>
        /// Oberer Abstand.
        /// </summary>
        public float MarginTop
        {
            get { return this._marginTop; }
            set { this._marginTop = value; }
        }

        public ElementViewType ViewType
        {
            get { return this._viewType; }
            set { this._viewType = value; }
        }

        /// <summary>
        /// Ansichtsart als String setzen.
        /// e.g. -1V -1 -2S -3R -2F -3 F R S 1 2 3
        /// </summary>
        public void SetViewType(string viewType)
        {
            this._viewType = PlacementManager.ConvertToViewType(viewType);
        }

    }
}
