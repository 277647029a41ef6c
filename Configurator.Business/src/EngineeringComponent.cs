/*
 * EngineeringComponent is a leaf element kept in its parent's ordered component list, and it is
 * created only through Factory, which sets IsCreating. Its left and right neighbours come from the
 * parent's Components predecessor and successor, and it has no neighbours above or below. Vertical
 * moves change RowPosition within the parent's row count and then call Save, while horizontal
 * moves reorder it through MoveBefore and MoveAfter. Every area refresh reduces to AreaUpdated.
 * Because Location is fixed at 0, the location text comes from the parent's picture or the system
 * unit.
 */
using System.ComponentModel;

namespace Configurator.Business
{
    [LicenseProvider(typeof(MitaTo.LicenseManager.LicenseProviderDongle))]
    public class EngineeringComponent : EngineeringElement, IMovable
    {
        /// <summary>
        /// The constructor is private, so instances come from Factory; it validates the license for
        /// this type and notifies the validation manager first.
        /// </summary>
        private EngineeringComponent(DevExpress.Xpo.Session session)
            : base(session)
        {
            LicenseManager.Validate(typeof(EngineeringComponent));
            Validations.ValidationManager.OnAssemblyLoading();
        }
        public static EngineeringComponent Factory(DevExpress.Xpo.Session session) 
        { 
            // Factory is the only way to construct the type, so every instance it returns has
            // IsCreating set to true.
            EngineeringComponent tmp = new EngineeringComponent(session); tmp.IsCreating = true; 
            return tmp; 
        }

        [DevExpress.Xpo.Association("EngineeringElement-EngineeringComponent")]
        public EngineeringElement Element;

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// The position is fixed at 0 for every component, and LocationDescription depends on that.
        /// </summary>
        public override int Location
        {
            get { return 0; }
        }

        public override string LocationDescription
        {
            get
            {
                string loc_desc;
                // The parent's picture description is preferred, but only when the parent and its
                // picture exist and the result is non-empty.
                if (this.Parent != null && this.Parent.Picture != null)
                {
                    loc_desc = this.Parent.Picture.GetLocationDescription(this);
                    if (!string.IsNullOrEmpty(loc_desc))
                        return loc_desc;
                }

                // Location is always 0, so the text "0" is always blanked on the next line. The
                // result is then SystemUnit.Location, or empty when there is no SystemUnit.
                loc_desc = this.Location.ToString();
                if (this.Location == 0) loc_desc = string.Empty;
                if (loc_desc == string.Empty && this.SystemUnit != null)
                    loc_desc = this.SystemUnit.Location;

                return loc_desc;
            }
        }

        public override string ShortLocationDescription
        {
            get
            {
                // This unlike LocationDescription, this does not blank zero, so it always yields
                // "0".
                return this.Location.ToString();
            }
        }

        public override EngineeringElement Left
        {
            get
            {
                if (Parent == null) return null;
                // The neighbour is whatever the parent's Components collection reports as the
                // predecessor; Right uses the successor in the same way.
                return Parent.Components.GetPredecessor(this);
            }
        }

        public override EngineeringElement Right
        {
            get
            {
                if (Parent == null) return null;
                return Parent.Components.GetSuccessor(this);
            }
        }

        public override EngineeringElement Above
        {
            get
            {
                return null;
            }
        }

        public override EngineeringElement Below
        {
            get
            {
                return null;
            }
        }

        public override bool UpdateArea()
        {
            // The area is only signalled as updated and false is returned. The bottom, top and
            // property-change refreshes all route here, and the insert, remove and move refreshes
            // do nothing.
            AreaUpdated();
            return false;
        }

        public override void UpdateAreasToBottom()
        {
            UpdateArea();
        }

        public override void UpdateAreasToTop()
        {
            UpdateArea();
        }

        public override void UpdateAreasAfterInsert()
        {
        }

        public override void UpdateAreasAfterRemove(EngineeringElement old_parent, int old_position)
        {
        }

        public override void UpdateAreasAfterMove(EngineeringElement old_parent, int old_position)
        {
        }

        public override void UpdateAfterPropertyValueChanged()
        {
            UpdateArea();
        }

        public override void UpdateAfterCheckRules()
        {
        }

        public override bool CheckBuildInArea(EngineeringElement element, ref EngineeringElement target_element, ref bool before)
        {
            // Nothing can be built into a component's area, but moves within it are always
            // allowed.
            return false;
        }

        public override bool CheckMoveArea(EngineeringElement element, EngineeringElement target_element, bool before)
        {
            return true;
        }

        public override bool CheckBuildInSystemComposition(EngineeringElement element)
        {
            // Only another EngineeringComponent passes the composition check.
            if (element is EngineeringComponent)
                return true;

            return false;
        }

        public override int GetBuildInPosition(EngineeringElement element)
        {
            int pos = -1;
            // A new component goes 10 after the current maximum, so a maximum of 30 gives 40. Any
            // other element gets -1.
            if (element is EngineeringComponent) pos = this.Components.MaxPosition + 10;
            return pos;
        }

        public override bool CheckBuildInPosition(EngineeringElement element, int position)
        {
            return true;
        }

        public override bool CheckDelete()
        {
            return true;
        }

        #region IMovable

        public bool MoveUpEnabled
        {
            get { return RowPosition > 0; }
        }

        public bool MoveDownEnabled
        {
            get
            {
                // The last valid row is the parent's row-count property minus one. With a count of
                // 3 the maximum is 2, so a component at row 2 cannot move down.
                int max_row_position = Parent.GetPropertyIntValue(SystemUnit.RowPositionCountPropertyName) - 1;
                return RowPosition < max_row_position;
            }

        }

        public bool MoveLeftEnabled
        {
            get
            {
                if (Left == null)
                    return false;

                return true;
            }
        }

        public bool MoveRightEnabled
        {
            get
            {
                if (Right == null)
                    return false;

                return true;
            }
        }

        public bool MoveUp()
        {
            if (!MoveUpEnabled)
                return false;

            // The row changes first and is then persisted through Save; MoveDown mirrors this with
            // +1.
            RowPosition -= 1;
            Save();
            return true;
        }

        public bool MoveDown()
        {
            if (!MoveDownEnabled)
                return false;

            RowPosition += 1;
            Save();
            return true;
        }

        public bool MoveLeft()
        {
            if (!MoveLeftEnabled)
                return false;

            // Moving left means placing the component before its left neighbour, and MoveBefore's
            // result is returned.
            return MoveBefore(Left);
        }

        public bool MoveRight()
        {
            if (!MoveRightEnabled)
                return false;

            return MoveAfter(Right);
        }

        #endregion

    }
}
