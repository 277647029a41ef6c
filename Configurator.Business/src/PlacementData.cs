/*
 * Mutable holder for where an element is placed: a page, x and y coordinates, and the left and
 * right neighbouring elements. The constructor validates the license, then sets every numeric
 * field to -1 and both neighbours to null.
 */
using System.ComponentModel;
using Configurator.Business;

namespace Configurator.Business
{
    [LicenseProvider(typeof(MitaTo.Licensing.Authorization.AdvanceLicenseProvider))]
    public class PlacementData
    {
        private int _page;
        private float _x;
        private float _y;
        private EngineeringElement _left;
        private EngineeringElement _right;

        public PlacementData()
        {
			LicenseManager.Validate(typeof(PlacementData));

            this._page = -1;
            this._x = -1f;
            this._y = -1f;
            this._left = null;
            this._right = null;
        }

        public int page { get { return this._page; } set { this._page = value; } }
        public float x { get { return this._x; } set { this._x = value; } }
        public float y { get { return this._y; } set { this._y = value; } }
        /// <summary>
        /// The left and right references are independent. Setting one here does not update the
        /// placement data of the referenced element.
        /// </summary>
        public EngineeringElement left { get { return this._left; } set { this._left = value; } }
        public EngineeringElement right { get { return this._right; } set { this._right = value; } }
    }
}
