/*
 * Keeps a corner-field picture's geometry in step with its engineering element. UpdateProperties
 * reads section and plinth values from the element, then UpdateView resizes and realigns the inner
 * shapes, places the picture beside its left neighbour and rebuilds the plinth socket child. The
 * socket is held in a field so that each redraw can remove the previous one before possibly adding
 * a new one.
 */
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class privaRenCornerField : EngineeringElementPicture
    {
        #region Геометрия

        public bool Plinth
        {
            get { return plinth; }
            set
            {
                // Unlike the two float setters, this one has no equality check and raises a
                // property-change notification instead of redrawing.
                plinth = value;
                OnPropertyValueChanged();
            }
        }

        public float PlinthWith
        {
            get { return plinthWidth; }
            set
            {
                // An unchanged width skips the redraw.
                if (plinthWidth == value)
                    return;
                plinthWidth = value;
                UpdateView();
            }
        }
     
        public float PlinthHeight
        {
            get { return plinthHeight; }
            set
            {
                if (plinthHeight == value)
                    return;
                plinthHeight = value;
                UpdateView();
            }
        }

        #endregion

        #region Методы
        public override void UpdateProperties()
        {
            if (EngineeringElement == null)
                return;            
            SectionWidth = EngineeringElement.GetPropertyIntValue("SectionWidth");
            SectionHeight = EngineeringElement.GetPropertyIntValue("SectionHeight");
            // The PlinthHeight setter can redraw on its own, while Plinth is still the old value;
            // the closing UpdateView makes sure the final drawing uses all four values.
            PlinthHeight = EngineeringElement.GetPropertyIntValue("PlinthHeight");
            Plinth = EngineeringElement.GetPropertyBoolValue("Plinth");
            UpdateView();
        }

        private void UpdateLocation()
        {
            if (EngineeringElement == null)
                return;
            if (EngineeringElement.Left == null)
                return;
            if (EngineeringElement.Left.Picture == null)
                return;
            float x, y;
            // The picture sits 50 units right of the left neighbour and shares its top. For
            // example, a neighbour at X=100 with width 400 gives x=550.
            x = EngineeringElement.Left.Picture.Location.X +
                EngineeringElement.Left.Picture.Size.Width + 50f;
            y = EngineeringElement.Left.Picture.Location.Y;
            Location = new Vector(x, y);
        }


        private void UpdateLocationRight()
        {
            if (EngineeringElement == null)
                return;
            if (EngineeringElement.Right == null)
                return;
            if (EngineeringElement.Right.Picture == null)
                return;
            // Every missing link above ends the call quietly, without any redraw.
            EngineeringElement.Right.Picture.UpdateView();
        }

        public override void UpdateView()
        {                      
            if (EngineeringElement == null)
                return;
           
            // For example, SectionWidth 850 gives a group width of 800 and a stroke width of 650,
            // and shows the 800 mounting group; any other width hides it.
            groupWidth.Width = SectionWidth - 50f;

            rectangleBack.Width = groupWidth.Width;
            groupMountingWidth.Width = groupWidth.Width;

            // The right cabinet is flush with the group's right edge, and the right mounting
            // rectangle sits directly to its left.
            rectangleCabinetRight.Left = groupWidth.Left + groupWidth.Width - rectangleCabinetRight.Width;           
            rectangleMountingRight.Left = rectangleCabinetRight.Left - rectangleMountingRight.Width;
            groupMountingRight.Left = rectangleMountingRight.Left;
            groupMountingStoke.Width = groupWidth.Width - 150f;            
            groupMounting800.Visible = SectionWidth == 850f;            
            UpdateLocation();
            // The socket is replaced on every redraw, and a new one is added only when the enclosure
            // layer is visible and a plinth is chosen.
            if (lastCornerFieldSocket != null)
                this.Elements.Remove(lastCornerFieldSocket);
            lastCornerFieldSocket = CreatecornerFieldSocket(); 
        }

        /// <summary>
        /// Holds the socket from the last redraw, or null when none was added.
        /// </summary>
        private privaRenCornerFieldSocket lastCornerFieldSocket;

        private void RemoveAll()
        {
            this.Elements.Clear();
        }

        private privaRenCornerFieldSocket CreatecornerFieldSocket()
        {
            // A null result is stored by UpdateView, so the next redraw has nothing to remove.
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return null;
            if (!Plinth)
                return null;
            var panelLeft = new privaRenCornerFieldSocket();
            this.Elements.Add(panelLeft);
            // The plinth spans the full section width, not the group width, which is 50 narrower.
            panelLeft.PlinthWith = SectionWidth;
            panelLeft.SectionWidth = SectionWidth;            
            panelLeft.PlinthHeight = PlinthHeight;
            // UpdateLocation runs before this, so the socket uses the new position and sits
            // directly below the section. For example, Y=200 and SectionHeight 720 give Top=920.
            panelLeft.Left = this.Location.X;
            panelLeft.Top = this.Location.Y + SectionHeight;            
            return panelLeft;
        }
        #endregion
    }
}
