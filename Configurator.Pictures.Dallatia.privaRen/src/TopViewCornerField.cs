/*
 * Draws the top view of a corner field as one closed five-point outline sized by SectionWidth, and
 * places it against its left neighbour's picture. UpdateProperties copies values from the attached
 * EngineeringElement, then calls UpdateView. UpdateView reshapes the outline and then calls
 * UpdateLocation, which derives Rotation, TransformationReference and Location from the
 * neighbour's geometry. UpdateView overwrites points 1 to 4 by index, so it depends on
 * InitializeComponent having created all five points.
 */
using System.Collections.Generic;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.Collections;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class TopViewCornerField : EngineeringElementPicture
    {
        private Polyline polylineSize;

        private float sectionWidth = 600;
        private float sectionDepth = 400;
        private bool intermediateFrame = true;

        public TopViewCornerField()
        {
            Initialize();
        }

        public TopViewCornerField(EngineeringElement element)
        {
            Initialize();
            // The outline already exists before the element is attached.
            EngineeringElement = element;
        }

        #region IPicture members
        public override void Initialize()
        {
            InitializeComponent();
        }

        public float SectionWidth
        {
            get
            {
                return sectionWidth;
            }

            set
            {
                // Notifies only on an actual change, whereas IntermediateFrame below notifies on
                // every assignment.
                if (sectionWidth != value)
                {
                    sectionWidth = value;
                    OnPropertyValueChanged();
                }
            }
        }

        public float SectionDepth
        {
            get
            {
                return sectionDepth;
            }

            set
            {
                if (sectionDepth != value)
                {
                    sectionDepth = value;
                    OnPropertyValueChanged();
                }
            }
        }

        public bool IntermediateFrame
        {
            get
            {
                return intermediateFrame;
            }

            set
            {
                intermediateFrame = value;
                OnPropertyValueChanged();
            }
        }

        public override void UpdateProperties()
        {
            if (EngineeringElement == null)
                return;

            // Only the integer widths 650, 850 and 1050 change the outline in UpdateView.
            SectionWidth = EngineeringElement.GetPropertyIntValue("SectionWidth");
            IntermediateFrame = EngineeringElement.GetPropertyBoolValue("IntermediateFrame");

            UpdateView();

        }

        private void UpdateLocation()
        {
            if (EngineeringElement == null)
                return;
            
            float offset = 0;
            EngineeringElementPicture neighbor = null;

            // With no left element, the neighbour is the last section of the location-sorted list
            // of the board to the left, and offset 400 leaves a gap. For example, a neighbour
            // Right of 2000 gives locationX 2400 before the later adjustments.
            if (EngineeringElement.Left == null)
            {
                if (!(EngineeringElement is EngineeringSection))
                    return;

                if ((EngineeringElement as EngineeringSection).DistributionBoard == null)
                    return;

                if ((EngineeringElement as EngineeringSection).DistributionBoard.Left == null)
                    return;

                if ((EngineeringElement as EngineeringSection).DistributionBoard.Left == null)
                    return;

                ArrayList sectionList = ((EngineeringElement as EngineeringSection).DistributionBoard.Left as EngineeringDistributionBoard).GetLocationSortedSectionList();

                // An empty left board leaves this picture at its current location.
                if (sectionList.Count == 0)
                    return;

                neighbor = (sectionList[sectionList.Count - 1] as EngineeringSection).Picture;

                offset = 400;
            }
            else
                neighbor = EngineeringElement.Left.Picture;
           
            if (neighbor == null)
                return;
            
            float locationX = neighbor.Right + offset;
            float locationY = neighbor.Top;

            // An privaRenCornerField neighbour shifts this picture 100 further right.
            if (neighbor is privaRenCornerField)
                locationX += 100;

            TransformationReference = new TransformationReference(TransformationReferenceType.West);

            // Next to a corner section, the picture turns a further 90 degrees (0 becomes 90) and
            // anchors at the neighbour's bottom-right corner. This discards both the offset and
            // the 100 shift.
            if (neighbor.EngineeringElement.Is("CornerSection"))
            {
                Rotation = neighbor.Rotation + 90;
                locationX = neighbor.Right;
                locationY = neighbor.Bottom;
            }
            else
            {
                Rotation = neighbor.Rotation;

                // At 90 degrees, x becomes the neighbour's left edge and y moves down by the
                // neighbour's own SectionWidth. For example, Top 0 with width 600 gives y 600.
                if (Rotation == 90)
                {
                    locationX = neighbor.Right - neighbor.Width;

                    float sectionWidth = neighbor.EngineeringElement.GetPropertyFloatValue("SectionWidth");

                    locationY = neighbor.Top + sectionWidth;
                }

                // At 180 degrees, the picture sits one neighbour-width left of the neighbour's
                // left edge. Other rotations keep the Right-plus-offset and Top values.
                if (Rotation == 180)
                {
                    locationX = neighbor.Left - neighbor.Width;
                    locationY = neighbor.Location.Y;
                }
            }

            Location = new Vector(locationX, locationY);
        }

        private void UpdateLocationRight()
        {
            if (EngineeringElement == null)
                return;

            if (EngineeringElement.Right == null)
                return;

            if (EngineeringElement.Right.Picture == null)
                return;

            EngineeringElement.Right.Picture.UpdateView();
        }

        public override void UpdateView()
        {
            // Point 0 stays at (0,0). A width W gives a W by W square whose corner at (0,W) is cut
            // by a 50-unit diagonal from (50,W) to (0,W-50). For example, 850 gives (850,0),
            // (850,850), (50,850), (0,800). Any other width keeps the previous shape.
            if (SectionWidth == 650)
            {
                polylineSize.Points[1] = new Vector(650, 0);
                polylineSize.Points[2] = new Vector(650, 650);
                polylineSize.Points[3] = new Vector(50, 650);
                polylineSize.Points[4] = new Vector(0, 600);
            }

            if (SectionWidth == 850)
            {
                polylineSize.Points[1] = new Vector(850, 0);
                polylineSize.Points[2] = new Vector(850, 850);
                polylineSize.Points[3] = new Vector(50, 850);
                polylineSize.Points[4] = new Vector(0, 800);
            }

            if (SectionWidth == 1050)
            {
                polylineSize.Points[1] = new Vector(1050, 0);
                polylineSize.Points[2] = new Vector(1050, 1050);
                polylineSize.Points[3] = new Vector(50, 1050);
                polylineSize.Points[4] = new Vector(0, 1000);
            }
              
            // Location is recomputed on every view update, even when the width matched no branch.
            UpdateLocation();
        }

        /// <summary>
        /// The initial points equal the 650 shape, so a later 650 restores this outline.
        /// </summary>
        private void InitializeComponent()
        {
            this.polylineSize = new Belvefen.Drawing.Polyline();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            
            polylineSize.Closed = true;
            this.polylineSize.Points.AddRange(new Vector[] {
                new Vector(0F, 0F),
                new Vector(650F, 0F),
                new Vector(650F, 650F),
                new Vector(50F, 650F),
                new Vector(0F, 600F)});
            polylineSize.Style = "CabinetStyle";

            Elements.AddRange(new Element[] { polylineSize });

            this.Styles.Add(new Style(
               "CabinetStyle",
               null,
               new SolidFill(System.Drawing.Color.Gainsboro),
               null,
               null));

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
