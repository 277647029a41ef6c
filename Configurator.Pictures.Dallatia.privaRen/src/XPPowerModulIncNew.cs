/*
 * Draws a switchgear power module as a set of child picture elements whose kinds and positions
 * depend on settings copied from an engineering element. UpdateProperties pulls each setting from
 * the element into the backing fields. UpdateView then empties the child list and rebuilds it from
 * those fields: a positioning frame, either one or two NZM breakers or a single IZM breaker, and a
 * matching front panel. Each child is skipped when its layer is hidden or the switch type does not
 * call for it. Every child is placed at this picture's Left and Top plus offsets that come from a
 * lookup keyed on switch type, section width, mounting type and pole count, or, for IZM breakers,
 * from the cover cut-out position.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
    using Belvefen.Drawing;

    using Configurator.Business;
    using Configurator.Business.AssemblyPlan;

    /// <summary>
    /// Settings live in plain fields behind properties, and only ACBCoverOutstanding and
    /// Interlocking do anything beyond storing the value. ACBCoverOutstanding rebuilds the
    /// children, and Interlocking raises OnPropertyValueChanged.
    /// </summary>
    public class XPPowerModulIncNew : EngineeringElementPicture
    {
        /// <summary>
        /// These defaults describe a fixed three-pole IZMX16 module in a 425-wide, 2000-high
        /// section, and they stay in effect until UpdateProperties overwrites them from the
        /// element. String settings are later matched by exact, case-sensitive comparison, so a
        /// value spelled differently matches no branch.
        /// </summary>
        private float aCBCoverOutstanding = 0;
        private string componentAreaDoorOption = "cover";
        private string doorHinged = "left";
        /// <summary>
        /// Chooses the builder path: NZM4, 2NZM3 and 2NZM4 lead to NZM breakers and the NZM panel.
        /// Any other value, including an unknown one, leads to the IZM breaker and the IZM panel.
        /// </summary>
        private string switchType = "IZMX16";
        /// <summary>
        /// The builders compare this with "3", "3N" and "4". A value that a given builder does not
        /// handle leaves that breaker at the position it was created with.
        /// </summary>
        private string poleofSwitches = "3";
        private string mainBusbarLocation = "top";
        private string connectionDirection = "top";
        private string mountingType = "fixed";
        private string switchSize = "IZM20";
        private float ratedCurrentMax = 1600;
        /// <summary>
        /// NZM breaker offsets are keyed on this exact value (425, 600 or 800). UpdateProperties
        /// fills it from an integer property, so exact float equality holds for whole-number
        /// widths.
        /// </summary>
        private float sectionWidth = 425;
        private float sectionHeight = 2000;
        private float moduleWidth = 425;
        /// <summary>
        /// UpdateProperties resets this to 640 every time, so the element's data never changes it.
        /// </summary>
        private float powerModuleHeight = 640;
        private string handling = "MotorOperation";
        private string internalPartition = "form4b";
        /// <summary>
        /// The IZM breaker's Left and Top are computed from these two cut-out values rather than
        /// taken from a fixed table, so changing them moves that breaker.
        /// </summary>
        private float aCBCoverCutOutPosition = 204;
        private float aCBCoverCutOutPositionV = 204;
        /// <summary>
        /// The value "1" suppresses both front panels, while the frame and breakers are still
        /// drawn.
        /// </summary>
        private string kindOfDoor = "1";
        private string interlocking = "twowaykey";
        
        /// <summary>
        /// No element is attached here, so UpdateProperties returns at once and UpdateView draws
        /// from the field defaults.
        /// </summary>
        public XPPowerModulIncNew()
        {
            Initialize();
        }

        /// <summary>
        /// Initialize runs before anything else, and AutoShowPicture is turned off before the
        /// element is assigned.
        /// </summary>
        public XPPowerModulIncNew(EngineeringElement element)
        {
            Initialize();
            AutoShowPicture = false;
            EngineeringElement = element;
        }

        /// <summary>
        /// Both constructors call this, and it only forwards to InitializeComponent.
        /// </summary>
        public override void Initialize()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Setters of this shape return early when the value is unchanged and otherwise just store
        /// it. No redraw happens here, so UpdateView must run afterwards before the picture
        /// reflects the new value.
        /// </summary>
        public string ComponentAreaDoorOption
        {
            get { return componentAreaDoorOption; }
            set
            {
                if (componentAreaDoorOption == value)
                {
                    return;
                }

                componentAreaDoorOption = value;
            }
        }

        public string DoorHinged
        {
            get { return doorHinged; }
            set
            {
                if (doorHinged == value)
                {
                    return;
                }

                doorHinged = value;
            }
        }

        public string SwitchType
        {
            get { return switchType; }
            set
            {
                if (switchType == value)
                {
                    return;
                }

                switchType = value;
            }
        }

        public string PoleofSwitches
        {
            get { return poleofSwitches; }
            set
            {
                if (poleofSwitches == value)
                {
                    return;
                }

                poleofSwitches = value;
            }
        }

        public string MainBusbarLocation
        {
            get { return mainBusbarLocation; }
            set
            {
                if (mainBusbarLocation == value)
                {
                    return;
                }

                mainBusbarLocation = value;
            }
        }

        public string ConnectionDirection
        {
            get { return connectionDirection; }
            set
            {
                if (connectionDirection == value)
                {
                    return;
                }

                connectionDirection = value;
            }
        }

        public string MountingType
        {
            get { return mountingType; }
            set
            {
                if (mountingType == value)
                {
                    return;
                }

                mountingType = value;
            }
        }

        public string SwitchSize
        {
            get { return switchSize; }
            set
            {
                if (switchSize == value)
                {
                    return;
                }

                switchSize = value;
            }
        }

        public float RatedCurrentMax
        {
            get { return ratedCurrentMax; }
            set
            {
                if (ratedCurrentMax == value)
                {
                    return;
                }

                ratedCurrentMax = value;
            }
        }

        public float SectionWidth
        {
            get { return sectionWidth; }
            set
            {
                if (sectionWidth == value)
                {
                    return;
                }

                sectionWidth = value;
            }
        }

        public float SectionHeight
        {
            get { return sectionHeight; }
            set
            {
                if (sectionHeight == value)
                {
                    return;
                }

                sectionHeight = value;
            }
        }

        public float ModuleWidth
        {
            get { return moduleWidth; }
            set
            {
                if (moduleWidth == value)
                {
                    return;
                }

                moduleWidth = value;
            }
        }

        public float PowerModuleHeight
        {
            get { return powerModuleHeight; }
            set
            {
                if (powerModuleHeight == value)
                {
                    return;
                }

                powerModuleHeight = value;
            }
        }

        public string Handling
        {
            get { return handling; }
            set
            {
                if (handling == value)
                {
                    return;
                }

                handling = value;
            }
        }

        public string InternalPartition
        {
            get { return internalPartition; }
            set
            {
                if (internalPartition == value)
                {
                    return;
                }

                internalPartition = value;
            }
        }

        public float ACBCoverCutOutPosition
        {
            get { return aCBCoverCutOutPosition; }
            set
            {
                if (aCBCoverCutOutPosition == value)
                {
                    return;
                }

                aCBCoverCutOutPosition = value;
            }
        }

        public float ACBCoverCutOutPositionV
        {
            get { return aCBCoverCutOutPositionV; }
            set
            {
                if (aCBCoverCutOutPositionV == value)
                {
                    return;
                }

                aCBCoverCutOutPositionV = value;
            }
        }

        /// <summary>
        /// Unlike the other geometry settings, a changed value rebuilds every child at once through
        /// UpdateView, while assigning the same value again does nothing. Of all the children, only
        /// the IZM front panel receives this value.
        /// </summary>
        public float ACBCoverOutstanding
        {
            get { return aCBCoverOutstanding; }
            set
            {
                if (aCBCoverOutstanding == value)
                {
                    return;
                }

                aCBCoverOutstanding = value;
                UpdateView();
            }
        }

        /// <summary>
        /// This setter has no equality guard and no notification. The value only matters at the
        /// next UpdateView, where "1" hides the front panels.
        /// </summary>
        public string KindOfDoor
        {
            get { return kindOfDoor; }
            set { kindOfDoor = value; }
        }

        /// <summary>
        /// There is no equality guard, so OnPropertyValueChanged fires on every assignment, even
        /// when the value is the same.
        /// </summary>
        public string Interlocking
        {
            get { return interlocking; }
            set
            {
                interlocking = value;
                OnPropertyValueChanged();
            }
        }
        
        /// <summary>
        /// Copies every setting from the attached element through the property setters. With no
        /// element attached, it returns without changing any field.
        /// </summary>
        public override void UpdateProperties()
        {
            if (EngineeringElement == null)
            {
                return;
            }
            
            // The integer values are widened to float here, which is why later tests such as
            // sectionWidth == 600f succeed for whole-number widths.
            SectionWidth = EngineeringElement.GetPropertyIntValue("SectionWidth");
            SectionHeight = EngineeringElement.GetPropertyIntValue("SectionHeight");
            ModuleWidth = EngineeringElement.GetPropertyIntValue("ModuleWidth");

            ComponentAreaDoorOption = EngineeringElement.GetPropertyValue("ComponentAreaDoorOption");
            DoorHinged = EngineeringElement.GetPropertyValue("DoorHinged");

            SwitchType = EngineeringElement.GetPropertyValue("SwitchType");
            PoleofSwitches = EngineeringElement.GetPropertyValue("PoleofSwitches");
            MainBusbarLocation = EngineeringElement.GetPropertyValue("MainBusbarLocation");
            ConnectionDirection = EngineeringElement.GetPropertyValue("ConnectionDirection");

            MountingType = EngineeringElement.GetPropertyValue("MountingType");
            SwitchSize = EngineeringElement.GetPropertyValue("SwitchSize");
            RatedCurrentMax = EngineeringElement.GetPropertyIntValue("RatedCurrentMax");
            Handling = EngineeringElement.GetPropertyValue("Handling");
            InternalPartition = EngineeringElement.GetPropertyValue("InternalPartition");
            ACBCoverCutOutPosition = EngineeringElement.GetPropertyFloatValue("ACBCoverCutOutPosition");
            ACBCoverCutOutPositionV = EngineeringElement.GetPropertyFloatValue("ACBCoverCutOutPositionV");
            // When this value differs from the stored one, its setter rebuilds the view
            // immediately. At that moment KindOfDoor, Interlocking and PowerModuleHeight still
            // hold their earlier values, so keep that in mind when reordering these assignments.
            ACBCoverOutstanding = EngineeringElement.GetPropertyFloatValue("ACBCoverOutstanding");
            KindOfDoor = EngineeringElement.GetPropertyValue("KindOfDoor");
            Interlocking = EngineeringElement.GetPropertyValue("Interlocking");

            // This is a fixed height that does not come from the element, and it is applied after
            // all other settings.
            PowerModuleHeight = 640f;
        }

        /// <summary>
        /// Rebuilds the children from scratch rather than adjusting them in place.
        /// OnAfterChildElementChangedInParent is called only once the new children exist.
        /// </summary>
        public override void UpdateView()
        {
            // Clearing first keeps repeated rebuilds from stacking duplicate children in Elements.
            RemoveAll();
            CreatePowerModul(ModuleWidth, PowerModuleHeight);
            this.OnAfterChildElementChangedInParent();
        }

        private void RemoveAll()
        {
            Elements.Clear();
        }

        /// <summary>
        /// ModuleWidth arrives here as width, and the frame and both panels receive it as their
        /// SectionWidth. PowerModuleHeight arrives as height, and the panels receive it as their
        /// SectionHeight.
        /// </summary>
        private void CreatePowerModul(float width, float height)
        {
            this.CreatePowerModulFrame(width, height);
        }

        private void CreatePowerModulFrame(float width, float height)
        {
            // If the enclosure, components and panels layers are all hidden, nothing is drawn.
            if (!PictureViewContext.IsLayerVisible("enclosure") && !PictureViewContext.IsLayerVisible("components") && !PictureViewContext.IsLayerVisible("panels"))
            {
                return;
            }

            // Every child shares this picture's top-left corner as its origin, and each builder
            // adds its own offsets to it.
            float xPos = Left;
            float yPos = this.Top;

            // Children are appended to Elements in this call order. Because each builder checks
            // its own layer and switch type, one pass yields at most one frame, one breaker family
            // and one front panel.
            this.CreatePositionFrameXP(width, height, xPos, yPos);
            this.CreateCircuitBreakerOneNZM(width, height, xPos, yPos);
            this.CreateCircuitBreakerTwoNZM(width, height, xPos, yPos);
            this.CreateFrontPanelNZM(width, height, xPos, yPos);
            this.CreateCircuitBreakerIZM(width, height, xPos, yPos);
            this.CreateFrontPanelIZM(width, height, xPos, yPos);
        }

        /// <summary>
        /// The frame is drawn only on the enclosure layer, and it is drawn for every switch type.
        /// </summary>
        private PositioningFrameXP CreatePositionFrameXP(
            float width,
            float height,
            float xPos,
            float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }

            PositioningFrameXP positioningFrameXP = new PositioningFrameXP();
            // The child is added to Elements before its properties are set, so it is already in
            // the list while it is being configured.
            Elements.Add(positioningFrameXP);

            positioningFrameXP.SectionWidth = width;
            positioningFrameXP.ModuleWidth = ModuleWidth;

            positioningFrameXP.Top = yPos;
            positioningFrameXP.Left = xPos;

            return positioningFrameXP;
        }

        /// <summary>
        /// Built for switch types outside the NZM family whenever the panels layer is visible and
        /// kindOfDoor is not "1".
        /// </summary>
        private FrontPanelXPfieldIZM CreateFrontPanelIZM(
            float width,
            float height,
            float xPos,
            float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("panels"))
            {
                return null;
            }

            // This switch-type test is the complement of the NZM panel's test. For a given switch
            // type, with kindOfDoor not "1", at most one of the two panels can appear.
            if (SwitchType == "NZM4" || SwitchType == "2NZM3" || SwitchType == "2NZM4" || kindOfDoor == "1")
            {
                return null;
            }

            FrontPanelXPfieldIZM frontPanelXPfieldIZM = new FrontPanelXPfieldIZM();
            Elements.Add(frontPanelXPfieldIZM);
            
            // This panel gets the full set of settings, including the same cut-out offsets that
            // the IZM breaker uses for its position.
            frontPanelXPfieldIZM.SwitchType = SwitchType;
            frontPanelXPfieldIZM.SectionWidth = width;
            frontPanelXPfieldIZM.SectionHeight = height;
            frontPanelXPfieldIZM.ModuleWidth = ModuleWidth;
            frontPanelXPfieldIZM.ComponentAreaDoorOption = ComponentAreaDoorOption;
            frontPanelXPfieldIZM.DoorHinged = DoorHinged;
            frontPanelXPfieldIZM.PoleofSwitches = PoleofSwitches;
            frontPanelXPfieldIZM.MainBusbarLocation = MainBusbarLocation;
            frontPanelXPfieldIZM.ConnectionDirection = ConnectionDirection;
            frontPanelXPfieldIZM.MountingType = MountingType;
            frontPanelXPfieldIZM.SwitchSize = SwitchSize;
            frontPanelXPfieldIZM.RatedCurrentMax = RatedCurrentMax;
            frontPanelXPfieldIZM.ACBCoverCutOutPosition = ACBCoverCutOutPosition;
            frontPanelXPfieldIZM.ACBCoverCutOutPositionV = ACBCoverCutOutPositionV;
            frontPanelXPfieldIZM.ACBCoverOutstanding = ACBCoverOutstanding;
            frontPanelXPfieldIZM.Interlocking = Interlocking;
            
            frontPanelXPfieldIZM.Top = yPos;
            frontPanelXPfieldIZM.Left = xPos;

            return frontPanelXPfieldIZM;
        }

        /// <summary>
        /// Built only for NZM4, 2NZM3 and 2NZM4. It receives switch type, mounting, pole count,
        /// widths and height, but no door, busbar, interlocking or cut-out settings.
        /// </summary>
        private FrontPanelXPfieldNZM CreateFrontPanelNZM(
            float width,
            float height,
            float xPos,
            float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("panels"))
            {
                return null;
            }

            // Returns null unless SwitchType is NZM4, 2NZM3 or 2NZM4, and also whenever kindOfDoor
            // is "1".
            if ((SwitchType != "NZM4" && SwitchType != "2NZM3" & SwitchType != "2NZM4") || kindOfDoor == "1")
            {
                return null;
            }

            FrontPanelXPfieldNZM frontPanelXPfieldNZM = new FrontPanelXPfieldNZM();
            Elements.Add(frontPanelXPfieldNZM);
            
            frontPanelXPfieldNZM.SwitchType = SwitchType;
            frontPanelXPfieldNZM.MountingType = MountingType;
            frontPanelXPfieldNZM.ModuleWidth = ModuleWidth;
            frontPanelXPfieldNZM.PoleofSwitches = PoleofSwitches;

            frontPanelXPfieldNZM.SectionWidth = width;
            frontPanelXPfieldNZM.SectionHeight = height;
            
            frontPanelXPfieldNZM.Top = yPos;
            frontPanelXPfieldNZM.Left = xPos;

            return frontPanelXPfieldNZM;
        }

        /// <summary>
        /// Places the single NZM4 breaker or the first breaker of a 2NZM pair, which in every table
        /// entry here sits left of the second. Offsets come from switch type, mounting type
        /// (consulted for the 2NZM types only), sectionWidth and pole count.
        /// </summary>
        private CircuitBreakerNZM CreateCircuitBreakerOneNZM(
            float width,
            float height,
            float xPos,
            float yPos)
        {
            // Breakers belong to the components layer, while the frame and panels check their own
            // layers. Hiding one layer removes only that layer's children.
            if (!PictureViewContext.IsLayerVisible("components"))
            {
                return null;
            }

            if (SwitchType != "NZM4" && SwitchType != "2NZM3" & SwitchType != "2NZM4")
            {
                return null;
            }

            // The breaker joins Elements before it is placed, so it stays in the list even when no
            // offset entry below matches. In that case it keeps the Left and Top it was created
            // with.
            CircuitBreakerNZM circuitBreakerOneNZM = new CircuitBreakerNZM();
            Elements.Add(circuitBreakerOneNZM);
            circuitBreakerOneNZM.SwitchType = SwitchType;
            circuitBreakerOneNZM.PoleofSwitches = PoleofSwitches;
            circuitBreakerOneNZM.Handling = Handling;

            //2NZM3

                if (switchType == "2NZM3")
                {
                    // For 2NZM3, fixed mounting has entries only for a 600 section (3, 3N and 4
                    // poles). Withdrawable mounting covers 600 for 3 and 3N and 800 for 4 poles.
                    // Every row uses the vertical offset 180.6.
                    if (mountingType == "fixed")
                    {
                        if (sectionWidth == 600f)
                        {
                            if (PoleofSwitches == "3")
                            {
                                circuitBreakerOneNZM.Left = xPos + 125.5f;
                                circuitBreakerOneNZM.Top = yPos + 180.6f;
                            }
                            if (PoleofSwitches == "3N")
                            {
                                circuitBreakerOneNZM.Left = xPos + 125.5f;
                                circuitBreakerOneNZM.Top = yPos + 180.6f;
                            }
                            
                        }
                         // In a 600 section, the four-pole breaker sits 91.5 further left than the
                         // three-pole one (34 versus 125.5).
                         if (sectionWidth == 600f && PoleofSwitches == "4")
                        {                               
                                circuitBreakerOneNZM.Left = xPos + 34f;
                                circuitBreakerOneNZM.Top = yPos + 180.6f;                           
                        }                                                     
                    }

                    if (mountingType == "withdrawable")
                    {
                        if (sectionWidth == 600f)
                        {
                            if (PoleofSwitches == "3")
                            {
                                // The offset is written as parts: 46.5 + 12 gives a Left offset of
                                // 58.5.
                                circuitBreakerOneNZM.Left = xPos + 46.5f + 12f;
                                circuitBreakerOneNZM.Top = yPos + 180.6f;
                            }
                            if (PoleofSwitches == "3N")
                            {
                                circuitBreakerOneNZM.Left = xPos + 46.5f + 12f;
                                circuitBreakerOneNZM.Top = yPos + 180.6f;
                            }

                        }
                        if (sectionWidth == 800f && PoleofSwitches == "4")
                        {
                            // 46.5 + 12 + 47.5 puts this breaker 106 from the left edge.
                            circuitBreakerOneNZM.Left = xPos + 46.5f + 12f + 47.5f;
                            circuitBreakerOneNZM.Top = yPos + 180.6f;
                        }
                    }
                }
            
            //NZM4
            if (switchType == "NZM4")
            {
                // NZM4 does not consult mounting type. A 425 section puts the breaker 58.5 down
                // and a 600 section 122 down. In both widths the four-pole variant sits 35 further
                // left (106 to 71, and 193.5 to 158.5).
                if (sectionWidth == 425f)
                {
                    if (PoleofSwitches == "3")
                    {
                        circuitBreakerOneNZM.Left = xPos + 106f;
                        circuitBreakerOneNZM.Top = yPos + 58.5f;
                    }
                    if (PoleofSwitches == "3N")
                    {
                        circuitBreakerOneNZM.Left = xPos + 106f;
                        circuitBreakerOneNZM.Top = yPos + 58.5f;
                    }
                }
                if (sectionWidth == 425f && PoleofSwitches == "4")
                {
                    circuitBreakerOneNZM.Left = xPos + 71f;
                    circuitBreakerOneNZM.Top = yPos + 58.5f;
                }

                if (sectionWidth == 600f)
                {
                    if (PoleofSwitches == "3")
                    {
                        circuitBreakerOneNZM.Left = xPos + 193.5f;
                        circuitBreakerOneNZM.Top = yPos + 122f;
                    }
                    if (PoleofSwitches == "3N")
                    {
                        circuitBreakerOneNZM.Left = xPos + 193.5f;
                        circuitBreakerOneNZM.Top = yPos + 122f;
                    }
                }
                 if (sectionWidth == 600f && PoleofSwitches == "4")
                {                               
                        circuitBreakerOneNZM.Left = xPos + 158.5f;
                        circuitBreakerOneNZM.Top = yPos + 122f;                           
                }  
            }

            // 2NZM4
           if (switchType == "2NZM4")
           {
                // For 2NZM4, fixed mounting covers a 600 section (3 and 3N) and an 800 section (3,
                // 3N and 4). Withdrawable mounting covers only 800 with 3 poles. All rows share
                // the vertical offset 124.6.
                if (mountingType == "fixed")
                {
                    if ( sectionWidth == 600f)
                    {
                        if (PoleofSwitches == "3")
                        {
                            circuitBreakerOneNZM.Left = xPos + 69f;
                            circuitBreakerOneNZM.Top = yPos + 124.6f;
                        }
                        if (PoleofSwitches == "3N")
                        {
                            circuitBreakerOneNZM.Left = xPos + 69f;
                            circuitBreakerOneNZM.Top = yPos + 124.6f;
                        }
                    }
                    if ( sectionWidth == 800f)
                    {
                        if (PoleofSwitches == "3")
                        {
                            circuitBreakerOneNZM.Left = xPos + 161.5f;
                            circuitBreakerOneNZM.Top = yPos + 124.6f;
                        }
                        if (PoleofSwitches == "3N")
                        {
                            circuitBreakerOneNZM.Left = xPos + 161.5f;
                            circuitBreakerOneNZM.Top = yPos + 124.6f;
                        }
                    }
                     // Within an 800 fixed section, four poles move this breaker from 161.5 to
                     // 91.5, 70 further left.
                     if (sectionWidth == 800f && PoleofSwitches == "4")
                    {                               
                            circuitBreakerOneNZM.Left = xPos + 91.5f;
                            circuitBreakerOneNZM.Top = yPos + 124.6f;                           
                    }   
                }
                if(mountingType == "withdrawable")
                {
                    if(sectionWidth == 800f && PoleofSwitches == "3")
                    {
                        // 97.4 + 14 gives a Left offset of 111.4.
                        circuitBreakerOneNZM.Left = xPos + 97.4f + 14f;
                        circuitBreakerOneNZM.Top = yPos + 124.6f;  
                    }
                }
           }

            return circuitBreakerOneNZM;
        }

        /// <summary>
        /// Only the 2NZM types get a second breaker. It covers exactly the combinations of the
        /// first breaker's table, with larger Left offsets and the same vertical offsets. For any
        /// combination not listed, it keeps its initial position.
        /// </summary>
        private CircuitBreakerNZM CreateCircuitBreakerTwoNZM(
            float width,
            float height,
            float xPos,
            float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("components"))
            {
                return null;
            }

            if (SwitchType != "2NZM3" && SwitchType != "2NZM4")
            {
                return null;
            }

            CircuitBreakerNZM circuitBreakerTwoNZM = new CircuitBreakerNZM();
            Elements.Add(circuitBreakerTwoNZM);
            circuitBreakerTwoNZM.SwitchType = SwitchType;
            circuitBreakerTwoNZM.PoleofSwitches = PoleofSwitches;
            circuitBreakerTwoNZM.Handling = Handling;

            //2NZM3

            if (switchType == "2NZM3")
            {
                if (mountingType == "fixed")
                {
                    if (sectionWidth == 600f)
                    {
                        if (PoleofSwitches == "3")
                        {
                            // With the first breaker at 125.5, the pair sits 205 apart in a fixed
                            // 600 section.
                            circuitBreakerTwoNZM.Left = xPos + 330.5f;
                            circuitBreakerTwoNZM.Top = yPos + 180.6f;
                        }
                        if (PoleofSwitches == "3N")
                        {
                            circuitBreakerTwoNZM.Left = xPos + 330.5f;
                            circuitBreakerTwoNZM.Top = yPos + 180.6f;
                        }

                    }
                    if (sectionWidth == 600f && PoleofSwitches == "4")
                    {
                        // For four poles the pair spreads wider: 34 and 376, which is 342 apart.
                        circuitBreakerTwoNZM.Left = xPos + 376f;
                        circuitBreakerTwoNZM.Top = yPos + 180.6f;
                    }
                }

                if (mountingType == "withdrawable")
                {
                    if (sectionWidth == 600f)
                    {
                        if (PoleofSwitches == "3")
                        {
                            // Withdrawable in a 600 section: the first breaker is at 58.5 and this
                            // one at 394.5, which is 336 apart.
                            circuitBreakerTwoNZM.Left = xPos + 394.5f;
                            circuitBreakerTwoNZM.Top = yPos + 180.6f;
                        }
                        if (PoleofSwitches == "3N")
                        {
                            circuitBreakerTwoNZM.Left = xPos + 394.5f;
                            circuitBreakerTwoNZM.Top = yPos + 180.6f;
                        }
                    }
                    if (sectionWidth == 800f && PoleofSwitches == "4")
                    {
                        // Compared with the first breaker at 106, this one sits 396 further right.
                        circuitBreakerTwoNZM.Left = xPos + 502f;
                        circuitBreakerTwoNZM.Top = yPos + 180.6f;
                    }
                }
            }

            //2NZM4
            if (switchType == "2NZM4")
            {
                if (mountingType == "fixed")
                {
                    if (sectionWidth == 600f)
                    {
                        if (PoleofSwitches == "3")
                        {
                            // With the first breaker at 69, the pair sits 241.8 apart in a fixed
                            // 600 section.
                            circuitBreakerTwoNZM.Left = xPos + 310.8f;
                            circuitBreakerTwoNZM.Top = yPos + 124.6f;
                        }
                        if (PoleofSwitches == "3N")
                        {
                            circuitBreakerTwoNZM.Left = xPos + 310.8f;
                            circuitBreakerTwoNZM.Top = yPos + 124.6f;
                        }
                    }
                    if (sectionWidth == 800f)
                    {
                        if (PoleofSwitches == "3")
                        {
                            circuitBreakerTwoNZM.Left = xPos + 425.5f;
                            circuitBreakerTwoNZM.Top = yPos + 124.6f;
                        }
                        if (PoleofSwitches == "3N")
                        {
                            circuitBreakerTwoNZM.Left = xPos + 425.5f;
                            circuitBreakerTwoNZM.Top = yPos + 124.6f;
                        }
                    }
                    // This breaker keeps 425.5 for four poles just as for three. Only the first
                    // breaker moves left, from 161.5 to 91.5.
                    if (sectionWidth == 800f && PoleofSwitches == "4")
                    {
                        circuitBreakerTwoNZM.Left = xPos + 425.5f;
                        circuitBreakerTwoNZM.Top = yPos + 124.6f;
                    }
                }
                if (mountingType == "withdrawable")
                {
                    if (sectionWidth == 800f && PoleofSwitches == "3")
                    {
                        // With the first breaker at 111.4, the withdrawable pair sits 360 apart.
                        circuitBreakerTwoNZM.Left = xPos + 471.4f;
                        circuitBreakerTwoNZM.Top = yPos + 124.6f;
                    }
                }
            }

            return circuitBreakerTwoNZM;
        }

        /// <summary>
        /// Used for every switch type outside the NZM family. Each branch derives Left and Top by
        /// subtracting a constant per type and pole count from the cut-out offsets and then adding
        /// a second constant. The branches test distinct combinations, so at most one matches. A
        /// combination with no branch, such as "3N" on IZMX16 or IZM20, leaves the breaker at its
        /// initial position.
        /// </summary>
        private CircuitBreakerIZM CreateCircuitBreakerIZM(
            float width,
            float height,
            float xPos,
            float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("components"))
            {
                return null;
            }

            if (SwitchType == "NZM4" || SwitchType == "2NZM3" || SwitchType == "2NZM4")
            {
                return null;
            }

            CircuitBreakerIZM circuitBreakerIZM = new CircuitBreakerIZM();
            Elements.Add(circuitBreakerIZM);
              circuitBreakerIZM.SwitchType = SwitchType;
            circuitBreakerIZM.PoleofSwitches = PoleofSwitches;
            circuitBreakerIZM.MountingType = MountingType;

            // Only IZMX16 distinguishes mounting type. With the default cut-out of 204 by 204, a
            // fixed three-pole IZMX16 lands at Left xPos + 205 and Top yPos + 127.
            if (SwitchType == "IZMX16" && PoleofSwitches == "3" && MountingType == "fixed") 
            {
                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition -5f + 6f);
                circuitBreakerIZM.Top = yPos +(ACBCoverCutOutPositionV-83f + 6f);
            }
            // Four poles shift the fixed IZMX16 69 further left than three poles (-74 versus -5).
            if (SwitchType == "IZMX16" && PoleofSwitches == "4" && MountingType == "fixed") 
            {
               circuitBreakerIZM.Left = xPos +(ACBCoverCutOutPosition-74f + 6f);
                circuitBreakerIZM.Top = yPos +(ACBCoverCutOutPositionV-83f + 6f);
            }
            // Withdrawable IZMX16 uses a vertical term of +35 instead of -77, which puts it 112
            // lower for the same cut-out, and its horizontal correction is 5 rather than 6.
            if (SwitchType == "IZMX16" && PoleofSwitches == "3" && MountingType == "withdrawable") 
            {
                circuitBreakerIZM.Left = xPos +(ACBCoverCutOutPosition-5f + 5f);
                circuitBreakerIZM.Top = yPos +(ACBCoverCutOutPositionV + 30f+ 5f);
            }
            if (SwitchType == "IZMX16" && PoleofSwitches == "4" && MountingType == "withdrawable") 
            {
               circuitBreakerIZM.Left = xPos +(ACBCoverCutOutPosition-74f + 5f);
                circuitBreakerIZM.Top = yPos +(ACBCoverCutOutPositionV + 30f+ 5f);
            }

            // From IZM20 on, mounting type is not consulted. IZM20, IZM32, IZM40 and IZM63 share
            // the vertical term -39, so with the default cut-out a three-pole IZM20 sits at Left
            // xPos + 193.5 and Top yPos + 165.
            if (SwitchType == "IZM20" && PoleofSwitches == "3")
            {
                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 0.5f- 10f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 47f+ 8f);
            }
            if (SwitchType == "IZM20" && PoleofSwitches == "4")
            {
                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 95.5f- 10f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 47f+ 8f);
            }
            if (SwitchType == "IZM32" && PoleofSwitches == "3")
            {
                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 46.5f- 10f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 47f+ 8f);
            }
            if (SwitchType == "IZM32" && PoleofSwitches == "4")
            {
                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 173.5f- 10f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 47f+ 8f);
            }
            // IZM40 and IZM63 reuse the horizontal offsets of IZM20 and IZM32 but subtract 15
            // instead of 10, which places them 5 further left.
            if (SwitchType == "IZM40" && PoleofSwitches == "3")
            {
                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 0.5f- 15f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 47f+ 8f);
            }
            if (SwitchType == "IZM40" && PoleofSwitches == "4")
            {
                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 95.5f- 15f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 47f+ 8f);
            }
            if (SwitchType == "IZM63" && PoleofSwitches == "3")
            {
                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 46.5f - 15f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 47f+ 8f);
            }
            if (SwitchType == "IZM63" && PoleofSwitches == "4")
            {
                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 173.5f- 15f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 47f+ 8f);
            }
            // IZM1, IZM2 and IZM3 share the vertical term -54, which gives Top yPos + 150 for a
            // cut-out of 204. IZM1 and IZM2 also accept "3N" at the same position as "3".
            if (SwitchType == "IZM1" )
            {
                if (PoleofSwitches == "3")
                {
                    circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 31.5f + 15f);
                    circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 62f + 8f);
                }
                if (PoleofSwitches == "3N")
                {
                    circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 31.5f + 15f);
                    circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 62f + 8f);
                }
            }

                if (SwitchType == "IZM1" && PoleofSwitches == "4")
                {
                    // IZM1 four-pole with the default cut-out: 204 - 108.5 + 15 gives Left xPos +
                    // 110.5.
                    circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 108.5f+ 15f);
                    circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 62f+ 8f);
                }
            if (SwitchType == "IZM2" )
            {
                if (PoleofSwitches == "3")
                {
                    circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 95f + 15f);
                    circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 62f + 8f);
                }
                if (PoleofSwitches == "3N")
                {
                    circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 95f+ 15f);
                    circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 62f+ 8f);
                }
            }

            if (SwitchType == "IZM2" && PoleofSwitches == "4")
            {           
                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 225f + 15f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 62f+ 8f);
            }
            // IZM3 has no "3N" branch, so that pole count leaves the breaker at its initial
            // position.
            if (SwitchType == "IZM3" && PoleofSwitches == "3")
            {

                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 217f + 15f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 62f + 8f);

                
            }
            if (SwitchType == "IZM3" && PoleofSwitches == "4")
            {

                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 417f +15f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 62f+ 8f);

            }
            // IZM5 through IZM8 share the vertical term -44.5 and a +12 horizontal correction. For
            // a cut-out of 204, the Top is yPos + 159.5.
            if (SwitchType == "IZM5" && PoleofSwitches == "3")
            {
                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 26f+ 12f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 52.5f + 8f);
            }
            if (SwitchType == "IZM5" && PoleofSwitches == "4")
            {
                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 126f + 12f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 52.5f + 8f);
            }
            if (SwitchType == "IZM6" && PoleofSwitches == "3")
            {
              
                // The three-pole IZM6 uses the same horizontal offset as the four-pole IZM5 (126),
                // and the three-pole IZM8 the same as the four-pole IZM7 (526). Each pair is
                // written out separately, so editing one leaves the other unchanged.
                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 126f + 12f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 52.5f + 8f);

                
            }
            if (SwitchType == "IZM6" && PoleofSwitches == "4")
            {

                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 260f + 12f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 52.5f + 8f);
            }
            if (SwitchType == "IZM7" && PoleofSwitches == "3")
            {
                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 326f + 12f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 52.5f + 8f);
            }
            if (SwitchType == "IZM7" && PoleofSwitches == "4")
            {
                 circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 526f + 12f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 52.5f + 8f);
            }
            if (SwitchType == "IZM8" && PoleofSwitches == "3")
            {

                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition - 526f + 12f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 52.5f + 8f);

            }
            if (SwitchType == "IZM8" && PoleofSwitches == "4")
            {

                // With large offsets, Left can fall left of xPos: with the default cut-out of 204,
                // a four-pole IZM8 gets 204 - 793 + 12 = -577 relative to xPos.
                circuitBreakerIZM.Left = xPos + (ACBCoverCutOutPosition -793f + 12f);
                circuitBreakerIZM.Top = yPos + (ACBCoverCutOutPositionV - 52.5f + 8f);

            }
            return circuitBreakerIZM;
        }

        private void InitializeComponent()
        {
        }
    }
}
