/*
 * Draws a switchgear coupling module as a set of child pictures built from the properties of an
 * engineering element. UpdateProperties copies those properties into this object's fields, and
 * UpdateView then removes the added children and rebuilds them from those fields. The rebuild
 * always tries to draw a positioning frame. SwitchType picks either the NZM4/2NZM3/2NZM4 breaker
 * and panel or the IZM breaker and panel. Each child is placed from this picture's Left and Top
 * plus offsets worked out from the ACB cover cut-out positions. Each child is also gated by the
 * "enclosure", "components" or "panels" layer. Until UpdateProperties has run with an element set,
 * UpdateView draws from the field defaults below.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
    using Configurator.Business;
    using Belvefen.Drawing;
    using Configurator.Business.AssemblyPlan;

    /// <summary>
    /// Every field below has a public property that only stores the value, so the drawing changes
    /// only when UpdateView runs again.
    /// </summary>
    public class XPCouplingModulIncNew : EngineeringElementPicture
    {
        private string       componentAreaDoorOption = "cover";
        private string       doorHinged              = "left";
        private string       switchType              = "IZMX16";
        private string       poleofSwitches          = "3";
        /// <summary>
        /// Has no initializer, so it is 0 until UpdateProperties reads "ACBCoverOutstanding"; only
        /// the IZM front panel receives it.
        /// </summary>
        private float        aCBCoverOutstanding;
        private string       mainBusbarLocation   = "top";
        private string       connectionDirection  = "top";
        private string       mountingType         = "fixed";
        private string       switchSize           = "IZM20";
        private float        ratedCurrentMax      = 1600;
        /// <summary>
        /// Only the NZM breaker placement reads this, comparing it exactly to 425, 600 or 800; the
        /// frame and panels are sized from ModuleWidth instead.
        /// </summary>
        private float        sectionWidth         = 425f;
        private float        sectionHeight        = 2000f;
        private float        moduleWidth          = 425f;
        private float        powerModuleHeight    = 640f;
        private string       handling             = "MotorOperation";
        private string       internalPartition    = "form4b";
        /// <summary>
        /// The horizontal and vertical cut-out positions are the base of every breaker offset that
        /// is not a fixed override; with these defaults, the generic formula gives xPos + 205 and
        /// yPos + 127.
        /// </summary>
        private float        aCBCoverCutOutPosition     = 204f;
        private float        aCBCoverCutOutPositionV    = 204f;

        /// <summary>
        /// Compared only against "1", which suppresses both front panels; the default therefore
        /// draws no panel until another value is read.
        /// </summary>
        private string kindOfDoor = "1";
        /// <summary>
        /// Written by whichever breaker method gets past its SwitchType check during UpdateView,
        /// even when the components layer is hidden.
        /// </summary>
        private float switchPositionX = 50;
        private float switchPositionY = 50;
        private float switchTwoPositionX = 50;
        private float switchTwoPositionY = 50;
        /// <summary>
        /// Replaced by the created CircuitBreakerIZM's SwitchWidth in the IZM path; the NZM path
        /// leaves it unchanged.
        /// </summary>
        private float switchWidth = 400f;
        private float switchHeight = 100f;
        private string interlocking = "twowaykey";

        /// <summary>
        ///		Initialisiert eine neue Instanz der <see cref="XPCouplingModulIncNew"/>-Klasse.
        /// </summary>
        public XPCouplingModulIncNew()
        {
            // Builds a picture with no engineering element, so UpdateProperties returns at once
            // and UpdateView draws from the defaults.
            this.Initialize();
        }

        /// <summary>
        ///		Initialisiert eine neue Instanz der <see cref="XPCouplingModulIncNew"/>-Klasse.
        /// </summary>
        public XPCouplingModulIncNew(EngineeringElement element)
        {
            this.Initialize();
            // Runs after Initialize, so nothing Initialize sets can overwrite the AutoShowPicture
            // value or the element.
            this.AutoShowPicture = false;
            // The element is only stored here; its properties are read later, when
            // UpdateProperties is called.
            this.EngineeringElement = element;
        }


        /// <summary>
        /// Initialize()
        /// </summary>
        public override void Initialize()
        {
            // InitializeComponent has an empty body, so initialization adds nothing beyond the
            // field initializers.
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
        }

        #region UpdateProperties()
        /// <summary>
        /// UpdateProperties
        /// 
        /// </summary>
        public override void UpdateProperties()
        {
			// Returning before BeginUpdate keeps the BeginUpdate/EndUpdate pair balanced when no
			// element is set.
			if(this.EngineeringElement == null)
			{
				return;
			}
			this.BeginUpdate();

			// Width, height and rated current come in as integers and are widened to float, so
			// they are always whole numbers when the NZM placement compares SectionWidth against
			// 425, 600 or 800.
			this.SectionWidth = this.EngineeringElement.GetPropertyIntValue("SectionWidth");
			this.SectionHeight = this.EngineeringElement.GetPropertyIntValue("SectionHeight");
			this.ModuleWidth = this.EngineeringElement.GetPropertyIntValue("ModuleWidth");
			// These setters only store the strings; the drawing changes only when UpdateView runs.
			this.ComponentAreaDoorOption = this.EngineeringElement.GetPropertyValue("ComponentAreaDoorOption");
			this.DoorHinged = this.EngineeringElement.GetPropertyValue("DoorHinged");
  			this.SwitchType = this.EngineeringElement.GetPropertyValue("SwitchType");
			this.PoleofSwitches = this.EngineeringElement.GetPropertyValue("PoleofSwitches");
			this.MainBusbarLocation = this.EngineeringElement.GetPropertyValue("MainBusbarLocation");
			this.ConnectionDirection = this.EngineeringElement.GetPropertyValue("ConnectionDirection");
			this.MountingType = this.EngineeringElement.GetPropertyValue("MountingType");
			this.SwitchSize = this.EngineeringElement.GetPropertyValue("SwitchSize");
			this.RatedCurrentMax = this.EngineeringElement.GetPropertyIntValue("RatedCurrentMax");
			this.Handling = this.EngineeringElement.GetPropertyValue("Handling");
			this.InternalPartition = this.EngineeringElement.GetPropertyValue("InternalPartition");
			// The cut-out positions and ACBCoverOutstanding are read as floats, so fractional
			// offsets carry through to the breaker position.
			this.ACBCoverCutOutPosition = this.EngineeringElement.GetPropertyFloatValue("ACBCoverCutOutPosition");
			this.ACBCoverCutOutPositionV = this.EngineeringElement.GetPropertyFloatValue("ACBCoverCutOutPositionV");
			this.ACBCoverOutstanding = this.EngineeringElement.GetPropertyFloatValue("ACBCoverOutstanding");
            this.KindOfDoor = this.EngineeringElement.GetPropertyValue("KindOfDoor");
            // Interlocking is the one setter that calls OnPropertyValueChanged, and here it does
            // so between BeginUpdate and EndUpdate.
            this.Interlocking = this.EngineeringElement.GetPropertyValue("Interlocking");
			this.EndUpdate();
			// PowerModuleHeight is not read from the element; it is pinned to 640 after EndUpdate,
			// which is also the field's default.
			this.PowerModuleHeight = 640f;
        }
        #endregion


        #region UpdateView()
        /// <summary>
        /// UpdateView
        /// 
        /// </summary>
        public override void UpdateView()
        {
            // The added children are removed before the module is rebuilt from the current fields.
            this.RemoveAdditionalElements();
            // ModuleWidth, not SectionWidth, becomes the frame and panel width; the height passed
            // on is the fixed 640.
            this.CreatePowerModul(ModuleWidth, PowerModuleHeight);
			this.OnAfterChildElementChangedInParent();
        }

        #endregion


        private void RemoveAll()
        {
            // Clears every child element, not just the ones added by UpdateView.
            this.Elements.Clear();
        }
		private void CreatePowerModul(float width, float height)
		{
            // The module consists only of its frame, breakers and panels, so this call only
            // forwards to CreatePowerModulFrame.
            this.CreatePowerModulFrame(width, height);
		}

		/// <summary>
		/// Children are added in a fixed order: frame, NZM breaker, NZM panel, IZM breaker, IZM
		/// panel. For any SwitchType, only one breaker/panel pair passes its check, so at most one
		/// breaker and one panel are added, and the breaker is always added before its panel.
		/// </summary>
		private void CreatePowerModulFrame(float width, float height)
		{
            // When the enclosure, components and panels layers are all hidden, nothing is drawn.
            if (!PictureViewContext.IsLayerVisible("enclosure") && !PictureViewContext.IsLayerVisible("components") && !PictureViewContext.IsLayerVisible("panels"))
            {
                return;
            }

			// Every child is positioned from this picture's own Left/Top, so moving the picture
			// moves the whole module once it is rebuilt.
			float xPos = this.Left;
			float yPos = this.Top;
			this.CreatePositionFrameXP(width, height, xPos, yPos);
            CreateCircuitBreakerOneNZM(width, height, xPos, yPos);
            this.CreateFrontPanelNZM(width, height, xPos, yPos);
            CreateCircuitBreakerIZM(width, height, xPos, yPos);
			this.CreateFrontPanelIZM(width, height, xPos, yPos);
		}

        /// <summary>
        /// The frame gets only the width and position; the height argument is not passed on.
        /// </summary>
        private PositioningFrameXP CreatePositionFrameXP(float width, float height, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }

            PositioningFrameXP image;
            image = new PositioningFrameXP();
            // The frame is added before its size and position are set, so it is already a child
            // when those values arrive.
            this.AddElement(image);
            image.SectionWidth = width;
            image.Top = yPos;
            image.Left = xPos;
            return image;
        }
		
		/// <summary>
		/// Draws the IZM front panel only when the panels layer is visible, SwitchType is not one
		/// of the three NZM names, and kindOfDoor is not "1".
		/// </summary>
		private FrontPanelXPfieldIZM CreateFrontPanelIZM(float width, float height, float xPos, float yPos)
		{
            if (!PictureViewContext.IsLayerVisible("panels"))
            {
                return null;
            }

            // Worked case: with SwitchType "IZM20" and kindOfDoor "2", a panel is drawn; with
            // kindOfDoor "1", null is returned whatever the switch.
            if (this.SwitchType == "NZM4" || this.SwitchType == "2NZM3" || this.SwitchType == "2NZM4" || this.kindOfDoor == "1")
            {
                return null;
            }

			FrontPanelXPfieldIZM image;
			image = new FrontPanelXPfieldIZM();
			this.AddElement(image);
			// The copied settings are grouped between the panel's BeginUpdate and EndUpdate, after
			// it has been added as a child.
			image.BeginUpdate();
			image.SwitchType = this.SwitchType;
			image.SectionWidth = width;
			image.SectionHeight = height;
			image.ModuleWidth = this.ModuleWidth;
			image.ComponentAreaDoorOption = this.ComponentAreaDoorOption;		
			image.DoorHinged  = this.DoorHinged; 		
			image.PoleofSwitches = this.PoleofSwitches;		
			image.MainBusbarLocation = this.MainBusbarLocation;		
			image.ConnectionDirection = this.ConnectionDirection;		
			image.MountingType = this.MountingType;		
			image.SwitchSize = this.SwitchSize;		
			image.RatedCurrentMax = this.RatedCurrentMax;		
			// The panel gets the raw cut-out values rather than the computed breaker position, so
			// it works its own layout out from them.
			image.ACBCoverCutOutPosition = this.ACBCoverCutOutPosition;		
			image.ACBCoverCutOutPositionV = this.ACBCoverCutOutPositionV;		
			image.ACBCoverOutstanding = this.ACBCoverOutstanding;		

			image.Interlocking = this.Interlocking;

			image.Top = yPos;
			image.Left = xPos;
			
			image.EndUpdate();
			return image;
		}	
		
		/// <summary>
		/// Mirrors CreateFrontPanelIZM for the NZM4/2NZM3/2NZM4 switches, and passes a smaller set
		/// of settings (no busbar, connection, size, current or cut-out values).
		/// </summary>
		private FrontPanelXPfieldNZM CreateFrontPanelNZM(float width, float height, float xPos, float yPos)
		{
            if (!PictureViewContext.IsLayerVisible("panels"))
            {
                return null;
            }

            // Returns null when SwitchType is none of the three NZM names, or when kindOfDoor is
            // "1"; so with a door value other than "1", exactly one of the two panel methods
            // draws.
            if ((this.SwitchType != "NZM4" && this.SwitchType != "2NZM3" && this.SwitchType != "2NZM4") || this.kindOfDoor == "1")
            {
                return null;
            }

			FrontPanelXPfieldNZM image;
			image = new FrontPanelXPfieldNZM();
			this.AddElement(image);
			image.BeginUpdate();
			image.SwitchType = this.SwitchType;
			image.MountingType = this.MountingType;		
            image.ModuleWidth = this.ModuleWidth;		
			image.PoleofSwitches = this.PoleofSwitches;		
			image.SectionWidth = width;
			image.SectionHeight = height;
			image.ComponentAreaDoorOption = this.ComponentAreaDoorOption;		
			image.Interlocking = this.Interlocking;		
			image.DoorHinged = this.DoorHinged; 		

			image.Top = yPos;
			image.Left = xPos;
			
			image.EndUpdate();
			return image;
		}	

        /// <summary>
        /// Places the breaker for NZM4, 2NZM3 and 2NZM4. It starts from a generic offset off the
        /// cut-out positions. The blocks below test disjoint combinations of switch, mounting,
        /// section width and poles, so at most one of them replaces that offset with a fixed
        /// position.
        /// </summary>
        private CircuitBreakerNZM CreateCircuitBreakerOneNZM(float width, float height, float xPos, float yPos)
        {
            if (this.SwitchType != "NZM4" && this.SwitchType != "2NZM3" && this.SwitchType != "2NZM4")
            {
                return null;
            }

            // Generic offset: x = xPos + cut-out + 1, y = yPos + cut-out V − 77; with both
            // cut-outs at 204, this gives xPos + 205, yPos + 127.
            float aCBCoverCutOutPosition_ = xPos + (this.ACBCoverCutOutPosition - 5 + 6);
            float aCBCoverCutOutPositionV_ = yPos + (this.ACBCoverCutOutPositionV - 83 + 6);

            // From here on, the checks read the backing fields directly; these hold the same
            // values as the properties.
            if (this.switchType == "2NZM3" && this.mountingType == "fixed" && this.sectionWidth == 600)
	        {
                if (this.PoleofSwitches == "3" || this.PoleofSwitches == "3N")
                {
                    // 2NZM3 fixed in a 600 section with "3" or "3N" poles lands at xPos + 125,
                    // yPos + 180.6, ignoring the cut-out properties.
                    aCBCoverCutOutPosition_ = xPos + 46.5f + 52f + 27f;
                    aCBCoverCutOutPositionV_ = yPos + 180.6f;
                }
            }

            if (this.switchType == "2NZM3" && this.mountingType == "fixed" && this.sectionWidth == 600 && this.PoleofSwitches == "4")
            {
                aCBCoverCutOutPosition_ = xPos + 79.5f;
                aCBCoverCutOutPositionV_ = yPos + 180.6f;
            }

             // No block handles 2NZM3 withdrawable at 600 with "4" poles, or at 800 with "3"/"3N";
             // those cases keep the generic offset.
             if (this.switchType == "2NZM3" && this.mountingType == "withdrawable" && this.sectionWidth == 600)
	        {
                if (this.PoleofSwitches == "3" || this.PoleofSwitches == "3N")
                {
                    aCBCoverCutOutPosition_ = xPos + 46.5f + 12f;
                    aCBCoverCutOutPositionV_ = yPos + 180.6f;
                }
            }

            if (this.switchType == "2NZM3" && this.mountingType == "withdrawable" && this.sectionWidth == 800 && this.PoleofSwitches == "4")
            {
                aCBCoverCutOutPosition_ = xPos + 46.5f + 12f + 47.5f;
                aCBCoverCutOutPositionV_ = yPos + 180.6f;
            }

	        // NZM4 takes its vertical position from yPos + 122, for both pole variants, in 425 and
	        // 600 sections.
	        if (this.switchType == "NZM4" && this.sectionWidth == 425)
	        {
                if (this.PoleofSwitches == "3" || this.PoleofSwitches == "3N")
                {
                    aCBCoverCutOutPosition_ = xPos + 106;
                    aCBCoverCutOutPositionV_ = yPos + 83 + 39;
                }
            }

            // Worked case: NZM4 in a 425 section with "4" poles gives x = xPos + 71, y = yPos +
            // 122.
            if (this.switchType == "NZM4" && this.sectionWidth == 425 && this.PoleofSwitches == "4")
            {
                aCBCoverCutOutPosition_ = xPos + 71;
                aCBCoverCutOutPositionV_ = yPos + 83 + 39;
            }

            if (this.switchType == "NZM4" && this.sectionWidth == 600)
            {
                if (this.PoleofSwitches == "3" || this.PoleofSwitches == "3N")
                {
                    aCBCoverCutOutPosition_ = xPos + 193.5f;
                    aCBCoverCutOutPositionV_ = yPos + 83 + 39;
                }
            }

            if (this.switchType == "NZM4" && this.sectionWidth == 600 && this.PoleofSwitches == "4")
            {
                aCBCoverCutOutPosition_ = xPos + 158.5f;
                aCBCoverCutOutPositionV_ = yPos + 83 + 39;
            }

            // The 2NZM4 overrides all use y = yPos + 124.6. Other mounting values, and section
            // widths other than those listed, fall back to the generic offset.
            if (this.switchType == "2NZM4" && this.mountingType == "fixed" && this.sectionWidth == 600)
	        {
                if (this.PoleofSwitches == "3" || this.PoleofSwitches == "3N")
                {
                    aCBCoverCutOutPosition_ = xPos + 69f;
                    aCBCoverCutOutPositionV_ = yPos + 83 + 41.6f;
                }
            }

            if (this.switchType == "2NZM4" && this.mountingType == "fixed" && this.sectionWidth == 800)
	        {
                if (this.PoleofSwitches == "3" || this.PoleofSwitches == "3N")
                {
                    aCBCoverCutOutPosition_ = xPos + 161.5f;
                    aCBCoverCutOutPositionV_ = yPos + 83 + 41.6f;
                }
            }

            if (this.switchType == "2NZM4" && this.mountingType == "fixed" && this.sectionWidth == 800 && this.PoleofSwitches == "4")
            {
                aCBCoverCutOutPosition_ = xPos + 91.5f;
                aCBCoverCutOutPositionV_ = yPos + 83 + 41.6f;
            }

            // Only PoleofSwitches "3" matches here; "3N" and "4" for 2NZM4 withdrawable at 800
            // keep the generic offset.
            if (this.switchType == "2NZM4" && this.mountingType == "withdrawable" && this.sectionWidth == 800 && this.PoleofSwitches == "3")
            {
                aCBCoverCutOutPosition_ = xPos + 97.4f + 14f;
                aCBCoverCutOutPositionV_ = yPos + 83 + 41.6f;
            }

            // The computed position is stored before the layer check, so SwitchPositionX/Y update
            // even when the breaker is not drawn.
            this.SwitchPositionX = aCBCoverCutOutPosition_;
	        this.SwitchPositionY = aCBCoverCutOutPositionV_;

            
            // The breaker gets its type, poles and handling before the layer check; when the
            // components layer is hidden, it is never added.
            CircuitBreakerNZM image;
            image = new CircuitBreakerNZM();
			image.SwitchType = this.SwitchType;		
			image.PoleofSwitches = this.PoleofSwitches;		
			image.Handling = this.Handling;		

            if (!PictureViewContext.IsLayerVisible("components"))
            {
                return null;
            }
            this.AddElement(image);
            // The position is applied after the breaker has been added as a child.
            image.Left = aCBCoverCutOutPosition_;
            image.Top = aCBCoverCutOutPositionV_;
            return image;
        }

		/// <summary>
		/// Places the IZM breaker for any SwitchType that is not one of the three NZM names,
		/// including unknown values, which keep the generic offset. For each known type, the blocks
		/// split on whether PoleofSwitches is exactly "4", so "3" and "3N" share a branch and at
		/// most one block applies.
		/// </summary>
		private CircuitBreakerIZM CreateCircuitBreakerIZM(float width, float height, float xPos, float yPos)
		{
            if (this.SwitchType == "NZM4" || this.SwitchType == "2NZM3" || this.SwitchType == "2NZM4")
            {
                return null;
            }

            // Same generic offset as the NZM path: x = xPos + cut-out + 1, y = yPos + cut-out V −
            // 77.
            float sw = xPos + (this.ACBCoverCutOutPosition - 5 + 6);
            float sh = yPos + (this.ACBCoverCutOutPositionV - 83 + 6);

            // IZMX16 fixed with other than "4" poles gives the same values as the generic offset.
            if (this.SwitchType == "IZMX16" && this.PoleofSwitches != "4"
                && this.MountingType == "fixed")
            {
                sw = xPos + (this.ACBCoverCutOutPosition - 5 + 6);
                sh = yPos + (this.ACBCoverCutOutPositionV - 83 + 6);
            }

            // For IZMX16, a MountingType other than "fixed" or "withdrawable" matches none of
            // these four blocks and keeps the generic offset.
            if (this.SwitchType == "IZMX16" && this.PoleofSwitches == "4"
                && this.MountingType == "fixed")
            {
                sw = xPos + (this.ACBCoverCutOutPosition - 74 + 6);
                sh = yPos + (this.ACBCoverCutOutPositionV - 83 + 6);
            }

            if (this.SwitchType == "IZMX16" && this.PoleofSwitches != "4"
                && this.MountingType == "withdrawable")
            {
                // Withdrawable IZMX16 sits below the cut-out: with both cut-outs at 204, x = xPos
                // + 204 and y = yPos + 239.
                sw = xPos + (this.ACBCoverCutOutPosition - 5 + 5);
                sh = yPos + (this.ACBCoverCutOutPositionV + 30 + 5);
            }

            if (this.SwitchType == "IZMX16" && this.PoleofSwitches == "4"
                && this.MountingType == "withdrawable")
            {
                sw = xPos + (this.ACBCoverCutOutPosition - 74 + 5);
                sh = yPos + (this.ACBCoverCutOutPositionV + 30 + 5);
            }
			
			// IZM20, IZM32, IZM40 and IZM63 share y = yPos + cut-out V − 39. Worked case: IZM20
			// with 3 poles and cut-outs of 204 gives x = xPos + 193.5, y = yPos + 165.
			if(this.SwitchType == "IZM20" && this.PoleofSwitches != "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 0.5f - 10);
				sh = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
			}
			if(this.SwitchType == "IZM20" && this.PoleofSwitches == "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 95.5f - 10);
				sh = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
			}
			if(this.SwitchType == "IZM32" && this.PoleofSwitches != "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 46.5f - 10);
				sh = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
			}
			if(this.SwitchType == "IZM32" && this.PoleofSwitches == "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 173.5f - 10);
				sh = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
			}
			// IZM40 and IZM63 subtract 15 where IZM20 and IZM32 subtract 10, so they sit 5 further
			// left for the same pole count.
			if(this.SwitchType == "IZM40" && this.PoleofSwitches != "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 0.5f - 15);
				sh = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
			}
			if(this.SwitchType == "IZM40" && this.PoleofSwitches == "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 95.5f - 15);
				sh = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
			}
			if(this.SwitchType == "IZM63" && this.PoleofSwitches != "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 46.5f - 15);
				sh = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
			}
			if(this.SwitchType == "IZM63" && this.PoleofSwitches == "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 173.5f - 15);
				sh = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
			}
			// IZM1, IZM2 and IZM3 use y = yPos + cut-out V − 54, and add 15 back after the
			// type-specific horizontal subtraction.
			if(this.SwitchType == "IZM1" && this.PoleofSwitches != "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 31.5f + 15);
				sh = yPos + (this.ACBCoverCutOutPositionV - 62 + 8);
			}
			if(this.SwitchType == "IZM1" && this.PoleofSwitches == "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 108.5f + 15);
				sh = yPos + (this.ACBCoverCutOutPositionV - 62 + 8);
			}
			if(this.SwitchType == "IZM2" && this.PoleofSwitches != "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 95f + 15);
				sh = yPos + (this.ACBCoverCutOutPositionV - 62 + 8);
			}
			if(this.SwitchType == "IZM2" && this.PoleofSwitches == "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 225f + 15);
				sh = yPos + (this.ACBCoverCutOutPositionV - 62 + 8);
			}
			if(this.SwitchType == "IZM3" && this.PoleofSwitches != "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 217f + 15);
				sh = yPos + (this.ACBCoverCutOutPositionV - 62 + 8);
			}
			if(this.SwitchType == "IZM3" && this.PoleofSwitches == "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 417f + 15);
				sh = yPos + (this.ACBCoverCutOutPositionV - 62 + 8);
			}
			// IZM5 to IZM8 use y = yPos + cut-out V − 44.5 and add 12 horizontally; IZM5 with "4"
			// poles and IZM6 with other poles get the same offset.
			if(this.SwitchType == "IZM5" && this.PoleofSwitches != "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 26f + 12); 
				sh = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
			}
			if(this.SwitchType == "IZM5" && this.PoleofSwitches == "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 126f + 12); 
				sh = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
			}
			if(this.SwitchType == "IZM6" && this.PoleofSwitches != "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 126f + 12); 
				sh = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
			}
			if(this.SwitchType == "IZM6" && this.PoleofSwitches == "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 260f + 12); 
				sh = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
			}
			if(this.SwitchType == "IZM7" && this.PoleofSwitches != "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 326f + 12); 
				sh = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
			}
			if(this.SwitchType == "IZM7" && this.PoleofSwitches == "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 526f + 12); 
				sh = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
			}
			if(this.SwitchType == "IZM8" && this.PoleofSwitches != "4")
			{
				sw = xPos + (this.ACBCoverCutOutPosition - 526f + 12); 
				sh = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
			}
			if(this.SwitchType == "IZM8" && this.PoleofSwitches == "4")
			{
				// Nothing clamps the result: IZM8 with "4" poles and a cut-out of 204 gives x =
				// xPos − 577, left of the module.
				sw = xPos + (this.ACBCoverCutOutPosition - 793f + 12); 
				sh = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
			}
			
			// Stored before the layer check, as in the NZM path.
			this.SwitchPositionX = sw;
			this.SwitchPositionY = sh;

			CircuitBreakerIZM image;
			image = new CircuitBreakerIZM();
			image.SwitchType = this.SwitchType;		
			image.PoleofSwitches = this.PoleofSwitches;
			image.MountingType = this.MountingType;		
			// SwitchWidth is read from the new breaker before the layer check, so it updates even
			// when the components layer is hidden.
			this.SwitchWidth = image.SwitchWidth;		
			if(!PictureViewContext.IsLayerVisible("components"))
			{
				return null;
			}
			// The breaker is added first, and its Left/Top are set afterwards.
			this.AddElement(image);
			
			image.Left = sw;
			image.Top = sh;
			
			return image;
		}

        /// <summary>
        /// Each property below stores its value only when it differs from the current one, and
        /// raises no change notification; KindOfDoor and Interlocking are the only ones without the
        /// equality check.
        /// </summary>
        public string ComponentAreaDoorOption
        {
            get { return this.componentAreaDoorOption; }
            set
            {
                if (this.componentAreaDoorOption == value)
                {
                    return;
                }
                this.componentAreaDoorOption = value;
            }
        }

        public string DoorHinged
        {
            get { return this.doorHinged; }
            set
            {
                if (this.doorHinged == value)
                {
                    return;
                }
                this.doorHinged = value;
            }
        }

        public string SwitchType
        {
            get { return this.switchType; }
            set
            {
                if (this.switchType == value)
                {
                    return;
                }
                this.switchType = value;
            }
        }

        public string PoleofSwitches
        {
            get { return this.poleofSwitches; }
            set
            {
                if (this.poleofSwitches == value)
                {
                    return;
                }
                this.poleofSwitches = value;
            }
        }

        public string MainBusbarLocation
        {
            get { return this.mainBusbarLocation; }
            set
            {
                if (this.mainBusbarLocation == value)
                {
                    return;
                }
                this.mainBusbarLocation = value;
            }
        }

        public string ConnectionDirection
        {
            get { return this.connectionDirection; }
            set
            {
                if (this.connectionDirection == value)
                {
                    return;
                }
                this.connectionDirection = value;
            }
        }

        public string MountingType
        {
            get { return this.mountingType; }
            set
            {
                if (this.mountingType == value)
                {
                    return;
                }
                this.mountingType = value;
            }
        }

        public string SwitchSize
        {
            get { return this.switchSize; }
            set
            {
                if (this.switchSize == value)
                {
                    return;
                }
                this.switchSize = value;
            }
        }

        /// <summary>
        /// This is an exact float comparison; since the value comes from GetPropertyIntValue, it is
        /// always a whole number.
        /// </summary>
        public float RatedCurrentMax
        {
            get { return this.ratedCurrentMax; }
            set
            {
                if (this.ratedCurrentMax == value)
                {
                    return;
                }
                this.ratedCurrentMax = value;
            }
        }

        public float SectionWidth
        {
            get { return this.sectionWidth; }
            set
            {
                if (this.sectionWidth == value)
                {
                    return;
                }
                this.sectionWidth = value;
            }
        }

        public float SectionHeight
        {
            get { return this.sectionHeight; }
            set
            {
                if (this.sectionHeight == value)
                {
                    return;
                }
                this.sectionHeight = value;
            }
        }

        public float ModuleWidth
        {
            get { return this.moduleWidth; }
            set
            {
                if (this.moduleWidth == value)
                {
                    return;
                }
                this.moduleWidth = value;
            }
        }

        /// <summary>
        /// Only this setter can change the height from 640, and UpdateProperties sets it back to
        /// 640 each time it runs with an element.
        /// </summary>
        public float PowerModuleHeight
        {
            get { return this.powerModuleHeight; }
            set
            {
                if (this.powerModuleHeight == value)
                {
                    return;
                }
                this.powerModuleHeight = value;
            }
        }

        public string Handling
        {
            get { return this.handling; }
            set
            {
                if (this.handling == value)
                {
                    return;
                }
                this.handling = value;
            }
        }

        public string InternalPartition
        {
            get { return this.internalPartition; }
            set
            {
                if (this.internalPartition == value)
                {
                    return;
                }
                this.internalPartition = value;
            }
        }

        public float ACBCoverCutOutPosition
        {
            get { return this.aCBCoverCutOutPosition; }
            set
            {
                if (this.aCBCoverCutOutPosition == value)
                {
                    return;
                }
                this.aCBCoverCutOutPosition = value;
            }
        }

        public float ACBCoverCutOutPositionV
        {
            get { return this.aCBCoverCutOutPositionV; }
            set
            {
                if (this.aCBCoverCutOutPositionV == value)
                {
                    return;
                }
                this.aCBCoverCutOutPositionV = value;
            }
        }

        public float ACBCoverOutstanding
        {
            get { return this.aCBCoverOutstanding; }
            set
            {
                if (this.aCBCoverOutstanding == value)
                {
                    return;
                }
                this.aCBCoverOutstanding = value;
            }
        }

        /// <summary>
        /// Assigns without comparing; only the value "1" changes behaviour, by hiding both front
        /// panels.
        /// </summary>
        public string KindOfDoor
        {
            get { return this.kindOfDoor; }
            set
            {
                this.kindOfDoor = value;
            }
        }

        /// <summary>
        /// Set by CreateCircuitBreakerOneNZM or CreateCircuitBreakerIZM, whichever passes its
        /// SwitchType check, so it holds the last computed breaker X.
        /// </summary>
        public float SwitchPositionX
        {
            get { return this.switchPositionX; }
            set
            {
                if (this.switchPositionX == value)
                {
                    return;
                }
                this.switchPositionX = value;
            }
        }

        public float SwitchPositionY
        {
            get { return this.switchPositionY; }
            set
            {
                if (this.switchPositionY == value)
                {
                    return;
                }
                this.switchPositionY = value;
            }
        }

        public float SwitchTwoPositionX
        {
            get { return this.switchTwoPositionX; }
            set
            {
                if (this.switchTwoPositionX == value)
                {
                    return;
                }
                this.switchTwoPositionX = value;
            }
        }

        public float SwitchTwoPositionY
        {
            get { return this.switchTwoPositionY; }
            set
            {
                if (this.switchTwoPositionY == value)
                {
                    return;
                }
                this.switchTwoPositionY = value;
            }
        }

        /// <summary>
        /// Overwritten from the created CircuitBreakerIZM on every IZM rebuild.
        /// </summary>
        public float SwitchWidth
        {
            get { return this.switchWidth; }
            set
            {
                if (this.switchWidth == value)
                {
                    return;
                }
                this.switchWidth = value;
            }
        }

        public float SwitchHeight
        {
            get { return this.switchHeight; }
            set
            {
                if (this.switchHeight == value)
                {
                    return;
                }
                this.switchHeight = value;
            }
        }

        /// <summary>
        /// Unlike the others, this setter calls OnPropertyValueChanged on every assignment, even
        /// when the value is unchanged.
        /// </summary>
        public string Interlocking
        {
            get { return this.interlocking; }
            set
            {
                this.interlocking = value;
                this.OnPropertyValueChanged();
            }
        }

    }
}
