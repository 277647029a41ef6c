/*
 * Draws one power module of a switchgear section: a positioning frame, one or two circuit breakers
 * and a front panel, all as child pictures placed relative to this picture's Left and Top.
 * UpdateProperties copies the engineering element's property values into the fields. UpdateView
 * then rebuilds the children through CreatePowerModulFrame, which calls the frame, breaker and
 * panel builders in a fixed order. The SwitchType string picks the breaker family: the values
 * NZM4, 2NZM3 and 2NZM4 get NZM breakers and an NZM panel, and any other value gets an IZM breaker
 * and panel. Each builder first checks the visibility of its view layer, and breaker positions
 * come from the cover cut-out positions or from fixed per-configuration offsets.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
    using Belvefen.Drawing;
    using Configurator.Business;
    using Configurator.Business.AssemblyPlan;

    /// <summary>
    /// Изображение силового модуля с автоматическими выключателями.
    /// </summary>
    public class XPPowerModulNew : EngineeringElementPicture
    {
        /// <summary>
        /// These defaults apply until UpdateProperties copies the element's values in. The string
        /// fields are matched below with exact, case-sensitive == comparisons, so a value that
        /// differs in case or spacing matches no branch.
        /// </summary>
        private float aCBCoverOutstanding = 0;
        private string componentAreaDoorOption = "cover";
        private string doorHinged = "left";
        private string switchType = "IZMX16";
        private string poleofSwitches = "3";
        private string mainBusbarLocation = "top";
        private string connectionDirection = "top";
        private string mountingType = "fixed";
        private string switchSize = "IZM20";
        private float ratedCurrentMax = 1600;
        /// <summary>
        /// Section width is used only as a key into the NZM breaker position tables, which match
        /// exactly 425, 600 or 800. The drawn width comes from moduleWidth.
        /// </summary>
        private float sectionWidth = 425;
        private float sectionHeight = 2000;
		private float moduleWidth = 425;
        /// <summary>
        /// Fixed at 640. UpdateProperties sets it back to 640 and never reads it from the element,
        /// and UpdateView passes it on as the module height.
        /// </summary>
        private float powerModuleHeight = 640;
        private string handling = "MotorOperation";
        private string internalPartition = "form4b";
        /// <summary>
        /// Horizontal and vertical cut-out positions are the base of every breaker position formula
        /// whenever no fixed table entry applies.
        /// </summary>
        private float aCBCoverCutOutPosition = 204;
        private float aCBCoverCutOutPositionV = 204;
        /// <summary>
        /// With the default "1", both CreateFrontPanelIZM and CreateFrontPanelNZM return without
        /// building a panel.
        /// </summary>
        private string kindOfDoor = "1";
        /// <summary>
        /// Outputs of the drawing pass, not inputs: the breaker builders write the computed breaker
        /// coordinates here on each draw.
        /// </summary>
        private float switchPositionX = 50;
        private float switchPositionY = 50;
        private float switchTwoPositionX = 50;
        private float switchTwoPositionY = 50;
        /// <summary>
        /// Overwritten with the IZM breaker's own SwitchWidth on every draw that builds an IZM
        /// breaker. Otherwise it keeps its previous value.
        /// </summary>
        private float switchWidth = 400;
        private float switchHeight = 100;
        private string interlocking = "twowaykey";

        /// <summary>
        /// Initializes a new instance of the <see cref="XPPowerModulNew"/> class.
        /// </summary>
        public XPPowerModulNew()
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XPPowerModulNew"/> class.
        /// </summary>
        /// <param name="element">Элемент.</param>
        public XPPowerModulNew(EngineeringElement element)
        {
            // Initialize runs before the element is attached, so InitializeComponent never sees an
            // element.
            this.Initialize();
            // AutoShowPicture is switched off before EngineeringElement is assigned.
            this.AutoShowPicture = false;

            this.EngineeringElement = element;
        }

        #region INIT's

        /// <summary>
        /// Метод, вызываемый в конструкторе класса.
        /// Замещает InitializeComponent().
        /// </summary>
        public override void Initialize()
        {
            InitializeComponent();
        }

        #endregion
		

        #region Свойства
        #region Свойства
        
        /// <summary>
        /// Most setters below follow one pattern: they store the value and call
        /// OnPropertyValueChanged only when the value differs, so assigning an equal value raises
        /// nothing. The exceptions are noted at ACBCoverOutstanding, KindOfDoor, Interlocking and
        /// the switch position and size properties.
        /// </summary>
        public string ComponentAreaDoorOption
        {
            get
            {
                return this.componentAreaDoorOption;
            }
            
            set
            {
                if (this.componentAreaDoorOption != value)
                {
                    this.componentAreaDoorOption = value;
                    this.OnPropertyValueChanged();
                }
            }
        }

        public string DoorHinged
        {
            get
            {
                return this.doorHinged;
            }
            
            set
            {
                if (this.doorHinged != value)
                {
                    this.doorHinged = value;
                    this.OnPropertyValueChanged();
                }
            }
        }
        public string SwitchType
        {
            get
            {
                return this.switchType;
            }

            set
            {
                if (this.switchType != value)
                {
                    this.switchType = value;
                    this.OnPropertyValueChanged();
                }
            }
        }
        public string PoleofSwitches
        {
            get
            {
                return this.poleofSwitches;
            }

            set
            {
                if (this.poleofSwitches != value)
                {
                    this.poleofSwitches = value;
                    this.OnPropertyValueChanged();
                }
            }
        }
        public string MainBusbarLocation
        {
            get
            {
                return this.mainBusbarLocation;
            }

            set
            {
                if (this.mainBusbarLocation != value)
                {
                    this.mainBusbarLocation = value;
                    this.OnPropertyValueChanged();
                }
            }
        }
        public string ConnectionDirection
        {
            get
            {
                return this.connectionDirection;
            }

            set
            {
                if (this.connectionDirection != value)
                {
                    this.connectionDirection = value;
                    this.OnPropertyValueChanged();
                }
            }
        }

        public string MountingType
        {
            get
            {
                return this.mountingType;
            }

            set
            {
                if (this.mountingType != value)
                {
                    this.mountingType = value;
                    this.OnPropertyValueChanged();
                }
            }
        }

        public string SwitchSize
        {
            get
            {
                return this.switchSize;
            }

            set
            {
                if (this.switchSize != value)
                {
                    this.switchSize = value;
                    this.OnPropertyValueChanged();
                }
            }
        }

        /// <summary>
        /// Not used in any position formula here. It is only handed on to the IZM front panel.
        /// </summary>
        public float RatedCurrentMax
        {
            get
            {
                return this.ratedCurrentMax;
            }

            set
            {
                if (this.ratedCurrentMax != value)
                {
                    this.ratedCurrentMax = value;
                    this.OnPropertyValueChanged();
                }
            }
        }

        /// <summary>
        /// Ширина секции.
        /// </summary>
        public float SectionWidth
        {
            get
            {
                return this.sectionWidth;
            }

            set
            {
                if (this.sectionWidth != value)
                {
                    this.sectionWidth = value;
                    this.OnPropertyValueChanged();
                }
            }
        }

        /// <summary>
        /// Высота секции.
        /// </summary>
        public float SectionHeight
        {
            get
            {
                return this.sectionHeight;
            }

            set
            {
                if (this.sectionHeight != value)
                {
                    this.sectionHeight = value;
                    this.OnPropertyValueChanged();
                }
            }
        }

		/// <summary>
		/// This is the width the picture actually draws with: UpdateView passes it to
		/// CreatePowerModul, and the frame and both panels receive it.
		/// </summary>
		public float ModuleWidth
		{
			get
			{
				return this.moduleWidth;
			}

			set
			{
				if (this.moduleWidth != value)
				{
					this.moduleWidth = value;
					this.OnPropertyValueChanged();
				}
			}
		}

        public float PowerModuleHeight
        {
            get
            {
                return this.powerModuleHeight;
            }

            set
            {
                if (this.powerModuleHeight != value)
                {
                    this.powerModuleHeight = value;
                    this.OnPropertyValueChanged();
                }
            }
        }
		
		public string Handling
		{
			get
			{
				return this.handling;
			}

			set
			{
				if (this.handling != value)
				{
					this.handling = value;
					this.OnPropertyValueChanged();
				}
			}
		}
		

		public string InternalPartition
		{
			get
			{
				return this.internalPartition;
			}

			set
			{
				if (this.internalPartition != value)
				{
					this.internalPartition = value;
					this.OnPropertyValueChanged();
				}
			}
		}

        /// <summary>
        /// Horizontal anchor for the breaker. For example, with 204 the fallback X is Left + 204 -
        /// 5 + 6 = Left + 205.
        /// </summary>
        public float ACBCoverCutOutPosition
        {
            get
            {
                return this.aCBCoverCutOutPosition;
            }

            set
            {
                if (this.aCBCoverCutOutPosition != value)
                {
                    this.aCBCoverCutOutPosition = value;
                    this.OnPropertyValueChanged();
                }
            }
        }

        /// <summary>
        /// Vertical anchor for the breaker. For example, with 204 the fallback Y is Top + 204 - 83
        /// + 6 = Top + 127.
        /// </summary>
        public float ACBCoverCutOutPositionV
        {
            get
            {
                return this.aCBCoverCutOutPositionV;
            }

            set
            {
                if (this.aCBCoverCutOutPositionV != value)
                {
                    this.aCBCoverCutOutPositionV = value;
                    this.OnPropertyValueChanged();
                }
            }
        }

        /// <summary>
        /// Unlike the other checked setters, a change here calls UpdateView directly instead of
        /// OnPropertyValueChanged, so the children are rebuilt at once with whatever the other
        /// fields hold at that moment.
        /// </summary>
        public float ACBCoverOutstanding
        {
            get
            {
                return this.aCBCoverOutstanding;
            }

            set
            {
                if (this.aCBCoverOutstanding != value)
                {
                    this.aCBCoverOutstanding = value;
                    this.UpdateView();
                }
            }
        }
        /// <summary>
        /// No equality check: every assignment, even of the same value, calls
        /// OnPropertyValueChanged.
        /// </summary>
        public string KindOfDoor
        {
            get
            {
                return this.kindOfDoor;
            }

            set
            {
                this.kindOfDoor = value;
                this.OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// The position and size setters below store the value without any notification, so the
        /// breaker builders can write them during a redraw without raising property changes.
        /// </summary>
        public float SwitchPositionX
        {
            get
            {
                return this.switchPositionX;
            }

            set
            {
                if (this.switchPositionX != value)
                {
                    this.switchPositionX = value;
                }
            }
        }
        public float SwitchPositionY
        {
            get
            {
                return this.switchPositionY;
            }

            set
            {
                if (this.switchPositionY != value)
                {
                    this.switchPositionY = value;
                }
            }
        }
        public float SwitchTwoPositionX
        {
            get
            {
                return this.switchTwoPositionX;
            }

            set
            {
                if (this.switchTwoPositionX != value)
                {
                    this.switchTwoPositionX = value;
                }
            }
        }
        public float SwitchTwoPositionY
        {
            get
            {
                return this.switchTwoPositionY;
            }

            set
            {
                if (this.switchTwoPositionY != value)
                {
                    this.switchTwoPositionY = value;
                }
            }
        }
        public float SwitchWidth
        {
            get
            {
                return this.switchWidth;
            }

            set
            {
                if (this.switchWidth != value)
                {
                    this.switchWidth = value;
                }
            }
        }

        public float SwitchHeight
        {
            get
            {
                return this.switchHeight;
            }

            set
            {
                if (this.switchHeight != value)
                {
                    this.switchHeight = value;
                }
            }
        }
        /// <summary>
        /// Like KindOfDoor, this setter has no equality check and notifies on every assignment. The
        /// value is passed to both front panel types.
        /// </summary>
        public string Interlocking
        {
            get
            {
                return this.interlocking;
            }

            set
            {
                this.interlocking = value;
                this.OnPropertyValueChanged();
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Обновление физических свойств элемента
        /// </summary>
        public override void UpdateProperties()
        {
            // Without an element there is nothing to read, and the fields keep their current
            // values.
            if (this.EngineeringElement == null)
            {
                return;
            }

            // The assignments are grouped between BeginUpdate and EndUpdate. Each setter that sees
            // a change still calls OnPropertyValueChanged inside the group.
            this.BeginUpdate();
            // The width and height are read through GetPropertyIntValue, while the cut-out
            // positions below use GetPropertyFloatValue. SectionWidth feeds the exact-match NZM
            // tables.
            this.SectionWidth = this.EngineeringElement.GetPropertyIntValue("SectionWidth");
            this.SectionHeight = this.EngineeringElement.GetPropertyIntValue("SectionHeight");
			this.ModuleWidth = this.EngineeringElement.GetPropertyIntValue("ModuleWidth");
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
            this.ACBCoverCutOutPosition = this.EngineeringElement.GetPropertyFloatValue("ACBCoverCutOutPosition");
            this.ACBCoverCutOutPositionV = this.EngineeringElement.GetPropertyFloatValue("ACBCoverCutOutPositionV");
            // When this value changes, its setter runs UpdateView right here, in the middle of the
            // group. KindOfDoor and Interlocking are assigned only after it, so that rebuild still
            // sees their previous values.
            this.ACBCoverOutstanding = this.EngineeringElement.GetPropertyFloatValue("ACBCoverOutstanding");
            // KindOfDoor and Interlocking notify on every call, even when the element returns the
            // same value.
            this.KindOfDoor = this.EngineeringElement.GetPropertyValue("KindOfDoor");
            this.Interlocking = this.EngineeringElement.GetPropertyValue("Interlocking");
            this.EndUpdate();

            // This runs after EndUpdate, outside the group. The setter notifies only if the height
            // was changed away from 640 somewhere else. Otherwise the assignment has no effect.
            this.PowerModuleHeight = 640;
        }

        #region Models

        /// <summary>
        /// Обновление вида моделей.
        /// </summary>
        public override void UpdateView()
        {
            // Runs before any new child is added in this pass.
            this.RemoveAdditionalElements();

            // The module width, not the section width, becomes the drawing width. The height is
            // the fixed 640 unless PowerModuleHeight was set otherwise.
            this.CreatePowerModul(this.ModuleWidth, this.PowerModuleHeight);

            // Raised once, after every child for this pass has been created and positioned.
            this.OnAfterChildElementChangedInParent();
        }
        #endregion

        #region CreateMethods

        /// <summary>
        /// Удаление элементов
        /// </summary>
        private void RemoveAll()
        {
            // Clears every child element in one call, including the frame, breakers and panels.
            this.Elements.Clear();
        }

        #region Model items creation
        /// <summary>
        /// Создание модуля
        /// </summary>
        /// <param name="width">Ширина модуля</param>
        /// <param name="height">Высота модуля</param>
        private void CreatePowerModul(float width, float height)
        {
            // Only forwards its arguments. All building work happens in CreatePowerModulFrame.
            this.CreatePowerModulFrame(width, height);
        }

        #region CreatePowerModulFrame
        /// <summary>
        /// Создание каркаса модуля
        /// </summary>
        /// <param name="width">Ширина модуля</param>
        /// <param name="height">Высота модуля</param>
        private void CreatePowerModulFrame(float width, float height)
        {
            // If the enclosure, components and panels layers are all hidden, nothing is built at all.
            // SwitchPositionX/Y and SwitchWidth then keep the values from the last draw.
            if (!PictureViewContext.IsLayerVisible("enclosure") && !PictureViewContext.IsLayerVisible("components") && !PictureViewContext.IsLayerVisible("panels"))
            {
                return;
            }

            // The picture's own Left and Top are the origin. Every child receives absolute
            // coordinates computed from them, not offsets relative to the frame.
            float xPos = this.Left;
            float yPos = this.Top;
            // Call order sets the order of children in Elements: frame, first NZM breaker, second
            // NZM breaker, NZM panel, IZM breaker, IZM panel. For any SwitchType, only one of the
            // two families passes its type guard, so at most one breaker set and one panel are
            // added. Return values are ignored here.
            this.CreatePositionFrameXP(width, height, xPos, yPos);
            this.CreateCircuitBreakerOneNZM(width, height, xPos, yPos);
            this.CreateCircuitBreakerTwoNZM(width, height, xPos, yPos);
            this.CreateFrontPanelNZM(width, height, xPos, yPos);
            this.CreateCircuitBreakerIZM(width, height, xPos, yPos);
            this.CreateFrontPanelIZM(width, height, xPos, yPos);
        }

        #endregion CreatePowerModulFrame

        #region CreatePozitionFrame
        ///<summary>
        /// Создает скелет силового модуля электропитания
        /// </summary>
        /// <param name="width">Ширина модуля</param>
        /// <param name="height">Высота модуля</param>
        /// <param name="xPos">Координата Х</param>
        /// <param name="yPos">Координата Y</param>
        /// <returns>Силовой модуль</returns>
        private PositioningFrameXP CreatePositionFrameXP(float width, float height, float xPos, float yPos)
        {
            // Only the enclosure layer controls the frame. Whether breakers or panels are drawn
            // has no bearing on it.
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }

            // The frame is added to Elements before its size and position are set.
            PositioningFrameXP panel = new PositioningFrameXP();
            this.AddElement(panel);

            // In the UpdateView path, width is ModuleWidth, so SectionWidth and ModuleWidth on the
            // frame receive the same value. The height argument is not used.
            panel.SectionWidth = width;
			panel.ModuleWidth = this.ModuleWidth;

            panel.Top = yPos;
            panel.Left = xPos;

            return panel;
        }
        #endregion CreatePositionFrame

        #region CreateFrontPanelIZM

        ///<summary>
        /// Создает панель, которая для выключателей серии IZM
        /// </summary>
        /// <param name="width">Ширина модуля</param>
        /// <param name="height">Высота модуля</param>
        /// <param name="xPos">Координата Х</param>
        /// <param name="yPos">Координата Y</param>
        /// <returns>Панель</returns>
        private FrontPanelXPfieldIZM CreateFrontPanelIZM(float width, float height, float xPos, float yPos)
        {
            // Panels need the panels layer. Hiding it removes only the panels, and breaker
            // positions are still computed.
            if (!PictureViewContext.IsLayerVisible("panels"))
            {
                return null;
            }

            // This is the complement of the NZM panel's type test, so for each SwitchType only one
            // panel builder can pass. The kindOfDoor value "1", which is the default, suppresses
            // both panels.
            if (this.SwitchType == "NZM4" || this.SwitchType == "2NZM3" || this.SwitchType == "2NZM4" || this.kindOfDoor == "1")
            {
                return null;
            }

            // The panel is added before BeginUpdate, and the property copy below is bracketed by
            // the panel's own BeginUpdate and EndUpdate.
            FrontPanelXPfieldIZM panel = new FrontPanelXPfieldIZM();
            this.AddElement(panel);
            panel.BeginUpdate();

            panel.SwitchType = this.SwitchType;

            // The panel's SectionWidth and SectionHeight come from the width and height arguments,
            // which in the UpdateView path are ModuleWidth and 640, not this picture's
            // SectionWidth and SectionHeight.
            panel.SectionWidth = width;
            panel.SectionHeight = height;
			panel.ModuleWidth = this.ModuleWidth;

            panel.ComponentAreaDoorOption = this.ComponentAreaDoorOption;
            panel.DoorHinged = this.DoorHinged;
            panel.PoleofSwitches = this.PoleofSwitches;
            panel.MainBusbarLocation = this.MainBusbarLocation;
            panel.ConnectionDirection = this.ConnectionDirection;
            panel.MountingType = this.MountingType;
            panel.SwitchSize = this.SwitchSize;
            panel.RatedCurrentMax = this.RatedCurrentMax;
            // Only the IZM panel receives the cut-out positions and the cover outstanding value,
            // the same values that anchor the IZM breaker.
            panel.ACBCoverCutOutPosition = this.ACBCoverCutOutPosition;
            panel.ACBCoverCutOutPositionV = this.ACBCoverCutOutPositionV;
            panel.ACBCoverOutstanding = this.ACBCoverOutstanding;
            panel.Interlocking = this.Interlocking;
            panel.Top = yPos;
            panel.Left = xPos;

            panel.EndUpdate();

            return panel;
        }
        #endregion CreateFrontPanelIZM

        #region CreateFrontPanelNZM

        ///<summary>
        /// Создает панель, которая для выключателей серии NZM
        /// </summary>
        /// <param name="width">Ширина модуля</param>
        /// <param name="height">Высота модуля</param>
        /// <param name="xPos">Координата Х</param>
        /// <param name="yPos">Координата Y</param>
        /// <returns>Панель</returns>
        private FrontPanelXPfieldNZM CreateFrontPanelNZM(float width, float height, float xPos, float yPos)
        {
            // The NZM panel is governed by the panels layer, the same as the IZM panel.
            if (!PictureViewContext.IsLayerVisible("panels"))
            {
                return null;
            }

            // C# binds & tighter than && and && tighter than ||, so this reads (not NZM4 && (not
            // 2NZM3 & not 2NZM4)) || kindOfDoor == "1". On bool values & gives the same result as
            // &&, so the method returns unless SwitchType is one of the three NZM types and
            // kindOfDoor is not "1".
            if (this.SwitchType != "NZM4" && this.SwitchType != "2NZM3" & this.SwitchType != "2NZM4" || this.kindOfDoor == "1")
            {

                return null;
            }

            // It has the same order as the IZM panel: it is added, then configured inside
            // BeginUpdate and EndUpdate. It receives fewer properties: none of the busbar,
            // connection, size, current or cut-out values.
            FrontPanelXPfieldNZM panel = new FrontPanelXPfieldNZM();
            this.AddElement(panel);
            panel.BeginUpdate();
            panel.SwitchType = this.SwitchType;
            panel.MountingType = this.MountingType;
			panel.ModuleWidth = this.ModuleWidth;
            panel.PoleofSwitches = this.PoleofSwitches;
            panel.SectionWidth = width;
            panel.SectionHeight = height;
            panel.ComponentAreaDoorOption = this.ComponentAreaDoorOption;
            panel.Interlocking = this.Interlocking;
            panel.DoorHinged = this.DoorHinged;
            panel.Top = yPos;
            panel.Left = xPos;

            panel.EndUpdate();

            return panel;
        }
        #endregion CreateFrontPanelNZM

        #region CreateCircuitBreakerOneNZM
        /// <summary>
        /// Создает первый автоматический выключатель серии NZM
        /// </summary>
        /// <param name="width">Ширина модуля</param>
        /// <param name="height">Высота модуля</param>
        /// <param name="xPos">Координата Х</param>
        /// <param name="yPos">Координата Y</param>
        /// <returns>Автоматический выключатель</returns>
        private CircuitBreakerNZM CreateCircuitBreakerOneNZM(float width, float height, float xPos, float yPos)
        {
            // The same precedence as in CreateFrontPanelNZM applies. A first NZM breaker is built
            // only for NZM4, 2NZM3 and 2NZM4. The layer check is not done until after the position
            // is computed.
            if (this.SwitchType != "NZM4" && this.SwitchType != "2NZM3" & this.SwitchType != "2NZM4")
            {
                return null;
            }

            // Fallback position from the cut-out anchors: X = xPos + cut-out + 1 and y = yPos +
            // vertical cut-out - 77. Any combination not listed in the table below keeps these
            // values, for example 2NZM3 withdrawable with 4 poles in a 600 section, or NZM4 in an
            // 800 section.
            float X = xPos + (this.ACBCoverCutOutPosition - 5 + 6);
            float y = yPos + (this.ACBCoverCutOutPositionV - 83 + 6);

            // The table is keyed on the section width field, not on the width argument. The
            // conditions are mutually exclusive, so at most one of them replaces the fallback.
            // Pole value "3N" is treated like "3" only where the code lists it explicitly.
            if (switchType == "2NZM3" && mountingType == "fixed" && sectionWidth == 600)
            {
                if (PoleofSwitches == "3" || PoleofSwitches == "3N")
                {
                    // For example, 2NZM3 fixed in a 600 section with 3 poles puts the first
                    // breaker at Left + 125.5 and Top + 180.6. The second breaker for the same
                    // case sits at Left + 330.5, so the two are 205 units apart.
                    X = xPos + 125.5f;
                    y = yPos + 180.6f;
                }
            }
            if (switchType == "2NZM3" && mountingType == "fixed" && sectionWidth == 600 && PoleofSwitches == "4")
            {
                X = xPos + 79.5f;
                y = yPos + 180.6f;
            }
            if (switchType == "2NZM3" && mountingType == "withdrawable" && sectionWidth == 600 )
            {
                if (PoleofSwitches == "3" || PoleofSwitches == "3N")
                {
                    // The result is xPos + 99 for a withdrawable 2NZM3 in a 600 section, 3 or 3N
                    // poles.
                    X = xPos + 87 + 12;
                    y = yPos + 180.6f;
                }
            }

            if (switchType == "2NZM3" && mountingType == "withdrawable" && sectionWidth == 800 && PoleofSwitches == "4")
            {
                // The sum gives xPos + 106 for a withdrawable 2NZM3 with 4 poles in an 800
                // section.
                X = xPos + 46.5f + 12 + 47.5f;
                y = yPos + 180.6f;
            }

            // NZM4 entries ignore the mounting type. They depend only on section width and poles,
            // and all use y offset 122.
            if (switchType == "NZM4" && sectionWidth == 425)
            {
                if (PoleofSwitches == "3" || PoleofSwitches == "3N")
                {
                    X = xPos + 106;
                    y = yPos + 122;
                }
            }

            // For example, NZM4 in a 425 section with 4 poles gives Left + 71 and Top + 122. With
            // 3 poles it gives Left + 106.
            if (switchType == "NZM4" && sectionWidth == 425 && PoleofSwitches == "4")
            {
                X = xPos + 71;
                y = yPos + 122;
            }

            if (switchType == "NZM4" && sectionWidth == 600) 
            {
                if (PoleofSwitches == "3" || PoleofSwitches == "3N")
                {
                    X = xPos + 193.5f;
                    y = yPos + 122;
                }
            }

            if (switchType == "NZM4" && sectionWidth == 600 && PoleofSwitches == "4")
            {
                X = xPos + 158.5f;
                y = yPos + 122;
            }

            if (switchType == "2NZM4" && mountingType == "fixed" && sectionWidth == 600)
            {
                if (PoleofSwitches == "3" || PoleofSwitches == "3N")
                {
                    X = xPos + 69;
                    y = yPos + 124.6f;
                }
            }
            if (switchType == "2NZM4" && mountingType == "fixed" && sectionWidth == 800)
            {
                if (PoleofSwitches == "3" || PoleofSwitches == "3N")
                {
                    X = xPos + 161.5f;
                    y = yPos + 124.6f;
                }
            }

            if (switchType == "2NZM4" && mountingType == "fixed" && sectionWidth == 800 && PoleofSwitches == "4")
            {
                X = xPos + 91.5f;
                y = yPos + 124.6f;
            }

            // Matches only the exact pole value "3". A withdrawable 2NZM4 with "3N" or "4" keeps
            // the cut-out fallback.
            if (switchType == "2NZM4" && mountingType == "withdrawable" && sectionWidth == 800 && PoleofSwitches == "3")
            {
                // The sum gives xPos + 111.4.
                X = xPos + 97.4f + 14;
                y = yPos + 124.6f;
            }

            // The position is stored even when the components layer is hidden and no breaker is
            // added, so the stored position always reflects the last computation.
            this.SwitchPositionX = X;
            this.SwitchPositionY = y;

            // The breaker is created and configured before the visibility test. If the components
            // layer is hidden, it is discarded without being added.
            CircuitBreakerNZM breaker = new CircuitBreakerNZM();
            breaker.SwitchType = this.SwitchType;
            breaker.PoleofSwitches = this.PoleofSwitches;
            breaker.Handling = this.Handling;
            if (!PictureViewContext.IsLayerVisible("components"))
            {
                return null;
            }

            // The breaker is added to Elements first and positioned afterwards.
            this.AddElement(breaker);
            breaker.Left = X;
            breaker.Top = y;
            return breaker;
        }
        #endregion CreateCircuitBreakerNZM

        #region CreateCircuitBreakerTwoNZM
        /// <summary>
        /// Создает второй автоматический выключатель серии NZM
        /// </summary>
        /// <param name="width">Ширина модуля</param>
        /// <param name="height">Высота модуля</param>
        /// <param name="xPos">Координата Х</param>
        /// <param name="yPos">Координата Y</param>
        /// <returns>Автоматический выключатель</returns>
        private CircuitBreakerNZM CreateCircuitBreakerTwoNZM(float width, float height, float xPos, float yPos)
        {
            // Only the two-breaker types get a second breaker. NZM4 never reaches the code below.
            if (this.SwitchType != "2NZM3" && this.SwitchType != "2NZM4")
            {
                return null;
            }

            // The fallback formula is the same as for the first breaker. It applies to any
            // unlisted combination, for example a withdrawable 2NZM4 with "3N" or "4" poles.
            float X = xPos + (this.ACBCoverCutOutPosition - 5 + 6);
            float y = yPos + (this.ACBCoverCutOutPositionV - 83 + 6);

            // Where 3-pole and 4-pole entries exist for the same type, mounting and section, the
            // second breaker takes the same X for both, while the first breaker's X differs with
            // pole count. The 3/3N and 4-pole entries give identical coordinates here.
            if (switchType == "2NZM3" && mountingType == "fixed" && sectionWidth == 600)
            {
                if (PoleofSwitches == "3" || PoleofSwitches == "3N")
                {
                    X = xPos + 330.5f;
                    y = yPos + 180.6f;
                }
            }
            if (switchType == "2NZM3" && mountingType == "fixed" && sectionWidth == 600 && PoleofSwitches == "4")
            {
                X = xPos + 330.5f;
                y = yPos + 180.6f;
            }
            if (switchType == "2NZM3" && mountingType == "withdrawable" && sectionWidth == 600)
            {
                if (PoleofSwitches == "3" || PoleofSwitches == "3N")
                {
                    X = xPos + 354f;
                    y = yPos + 180.6f;
                }
            }

            if (switchType == "2NZM3" && mountingType == "withdrawable" && sectionWidth == 800 && PoleofSwitches == "4")
            {
                // For example, a withdrawable 2NZM3 in an 800 section with 4 poles gives the
                // second breaker Left + 502, against Left + 106 for the first, both at Top +
                // 180.6.
                X = xPos + 502f;
                y = yPos + 180.6f;
            }

            if (switchType == "2NZM4" && mountingType == "fixed" && sectionWidth == 600)
            {
                if (PoleofSwitches == "3" || PoleofSwitches == "3N")
                {
                    X = xPos + 310.8f;
                    y = yPos + 124.6f;
                }
            }
            if (switchType == "2NZM4" && mountingType == "fixed" && sectionWidth == 800)
            {
                if (PoleofSwitches == "3" || PoleofSwitches == "3N")
                {
                    X = xPos + 425.5f;
                    y = yPos + 124.6f;
                }
            }

            if (switchType == "2NZM4" && mountingType == "fixed" && sectionWidth == 800 && PoleofSwitches == "4")
            {
                X = xPos + 425.5f;
                y = yPos + 124.6f;
            }

            if (switchType == "2NZM4" && mountingType == "withdrawable" && sectionWidth == 800 && PoleofSwitches == "3")
            {
                X = xPos + 471.4f;
                y = yPos + 124.6f;
            }

            // Written to the separate SwitchTwoPosition fields, so the first breaker's stored
            // position is not overwritten.
            this.SwitchTwoPositionX = X;
            this.SwitchTwoPositionY = y;

            CircuitBreakerNZM breaker = new CircuitBreakerNZM();
            breaker.SwitchType = this.SwitchType;
            breaker.PoleofSwitches = this.PoleofSwitches;
            breaker.Handling = this.Handling;
            // As with the first breaker, the breaker is built and configured before this check and
            // dropped when the components layer is hidden.
            if (!PictureViewContext.IsLayerVisible("components"))
            {
                return null;
            }

            this.AddElement(breaker);
            breaker.Left = X;
            breaker.Top = y;
            return breaker;
        }
        #endregion CreateCircuitBreakerNZM

        #region CreateCircuitBreakerIZM
        /// <summary>
        /// Создает автоматический выключатель прибора IZM
        /// </summary>
        /// <param name="width">Ширина модуля</param>
        /// <param name="height">Высота модуля</param>
        /// <param name="xPos">Координата Х</param>
        /// <param name="yPos">Координата Y</param>
        /// <returns>Автоматический выключатель</returns>
        private CircuitBreakerIZM CreateCircuitBreakerIZM(float width, float height, float xPos, float yPos)
        {
            // Every other SwitchType string gets an IZM breaker, including empty or unrecognized
            // values. A null string also compares unequal to all three.
            if (this.SwitchType == "NZM4" || this.SwitchType == "2NZM3" || this.SwitchType == "2NZM4")
            {
                return null;
            }

            // The fallback stays in effect for any type not listed below, and for IZMX16 with a
            // mounting type other than fixed or withdrawable.
            float X = xPos + (this.ACBCoverCutOutPosition - 5 + 6);
            float y = yPos + (this.ACBCoverCutOutPositionV - 83 + 6);

            // This gives the same values as the fallback above.
            if (this.SwitchType == "IZMX16" && this.PoleofSwitches != "4" && this.MountingType == "fixed")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 5 + 6);
                y = yPos + (this.ACBCoverCutOutPositionV - 83 + 6);
            }

            // The pole count changes X through the subtracted offset: "4" uses 74 instead of 5.
            // Every other pole value, including "3N", takes the non-"4" branch.
            if (this.SwitchType == "IZMX16" && this.PoleofSwitches == "4" && this.MountingType == "fixed")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 74 + 6);
                y = yPos + (this.ACBCoverCutOutPositionV - 83 + 6);
            }
            // A withdrawable IZMX16 sits lower and uses a +5 correction instead of +6. For
            // example, with cut-outs 204 and 204 and 4 poles: X = Left + 204 - 74 + 5 = Left + 135
            // and y = Top + 204 + 30 + 5 = Top + 239.
            if (this.SwitchType == "IZMX16" && this.PoleofSwitches != "4" && this.MountingType == "withdrawable")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 5 + 5);
                y = yPos + (this.ACBCoverCutOutPositionV + 30 + 5);
            }

            if (this.SwitchType == "IZMX16" && this.PoleofSwitches == "4" && this.MountingType == "withdrawable")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 74 + 5);
                y = yPos + (this.ACBCoverCutOutPositionV + 30 + 5);
            }

            // From here on, each type has one entry for 4 poles and one for the rest, and the
            // mounting type no longer affects the position. The types are mutually exclusive, so
            // at most one entry applies. For example, IZM20 with 3 poles and cut-outs 204/204
            // gives X = Left + 193.5 and y = Top + 165.
            if (this.SwitchType == "IZM20" && this.PoleofSwitches != "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 0.5f - 10);
                y = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
            }

            if (this.SwitchType == "IZM20" && this.PoleofSwitches == "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 95.5f - 10);
                y = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
            }

            if (this.SwitchType == "IZM32" && this.PoleofSwitches != "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 46.5f - 10);
                y = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
            }

            if (this.SwitchType == "IZM32" && this.PoleofSwitches == "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 173.5f - 10);
                y = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
            }

            if (this.SwitchType == "IZM40" && this.PoleofSwitches != "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 0.5f - 15);
                y = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
            }

            if (this.SwitchType == "IZM40" && this.PoleofSwitches == "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 95.5f - 15);
                y = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
            }

            if (this.SwitchType == "IZM63" && this.PoleofSwitches != "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 46.5f - 15);
                y = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
            }

            if (this.SwitchType == "IZM63" && this.PoleofSwitches == "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 173.5f - 15);
                y = yPos + (this.ACBCoverCutOutPositionV - 47 + 8);
            }

            // The IZM1, IZM2 and IZM3 entries share the vertical formula cut-out - 62 + 8 and add
            // 15 to X instead of subtracting it.
            if (this.SwitchType == "IZM1" && this.PoleofSwitches != "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 31.5f + 15);
                y = yPos + (this.ACBCoverCutOutPositionV - 62 + 8);
            }

            if (this.SwitchType == "IZM1" && this.PoleofSwitches == "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 108.5f + 15);
                y = yPos + (this.ACBCoverCutOutPositionV - 62 + 8);
            }

            if (this.SwitchType == "IZM2" && this.PoleofSwitches != "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 95f + 15);
                y = yPos + (this.ACBCoverCutOutPositionV - 62 + 8);
            }

            if (this.SwitchType == "IZM2" && this.PoleofSwitches == "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 225f + 15);
                y = yPos + (this.ACBCoverCutOutPositionV - 62 + 8);
            }

            if (this.SwitchType == "IZM3" && this.PoleofSwitches != "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 217f + 15);
                y = yPos + (this.ACBCoverCutOutPositionV - 62 + 8);
            }

            if (this.SwitchType == "IZM3" && this.PoleofSwitches == "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 417f + 15);
                y = yPos + (this.ACBCoverCutOutPositionV - 62 + 8);
            }

            // The IZM5 to IZM8 entries share the vertical formula cut-out - 52.5 + 8 and add 12 to
            // X. Some offsets repeat between types: the IZM5 4-pole and IZM6 non-4 entries both
            // subtract 126, and the IZM7 4-pole and IZM8 non-4 entries both subtract 526.
            if (this.SwitchType == "IZM5" && this.PoleofSwitches != "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 26f + 12);
                y = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
            }

            if (this.SwitchType == "IZM5" && this.PoleofSwitches == "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 126f + 12);
                y = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
            }

            if (this.SwitchType == "IZM6" && this.PoleofSwitches != "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 126f + 12);
                y = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
            }

            if (this.SwitchType == "IZM6" && this.PoleofSwitches == "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 260f + 12);
                y = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
            }

            if (this.SwitchType == "IZM7" && this.PoleofSwitches != "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 326f + 12);
                y = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
            }

            if (this.SwitchType == "IZM7" && this.PoleofSwitches == "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 526f + 12);
                y = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
            }

            if (this.SwitchType == "IZM8" && this.PoleofSwitches != "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 526f + 12);
                y = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
            }

            if (this.SwitchType == "IZM8" && this.PoleofSwitches == "4")
            {
                X = xPos + (this.ACBCoverCutOutPosition - 793f + 12);
                y = yPos + (this.ACBCoverCutOutPositionV - 52.5f + 8);
            }
            // These are the same fields the first NZM breaker writes. Only one of the two builders
            // passes its type guard per draw, so they never overwrite each other within one pass.
            this.SwitchPositionX = X;
            this.SwitchPositionY = y;

            

            CircuitBreakerIZM breaker = new CircuitBreakerIZM();
            breaker.SwitchType = this.SwitchType;
            breaker.PoleofSwitches = this.PoleofSwitches;
            breaker.MountingType = this.MountingType;
            // SwitchWidth is read from the breaker after its type, poles and mounting are
            // assigned, and before the layer check. It is therefore updated even when the breaker
            // itself is not drawn.
            this.SwitchWidth = breaker.SwitchWidth;

            if (!PictureViewContext.IsLayerVisible("components"))
            {
                return null;
            }

            // The breaker is added first and then given its computed position.
            this.AddElement(breaker);
            breaker.Left = X;
            breaker.Top = y;
            return breaker;
        }
        #endregion CreateCircuitBreakerIZM

        #endregion Model items creation

        #endregion CreateMethods

        #region Component Designer generated code

        /// <summary>
        /// Empty, so the Initialize call made by both constructors has no further effect.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
