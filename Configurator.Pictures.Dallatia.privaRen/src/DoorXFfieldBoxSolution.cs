/*
 * Draws a closed cabinet door from vector shapes: a body rectangle, two hinge pairs, two lock
 * groups and two screw groups turned 45 degrees, each filled with a named style.
 * InitializeComponent places the shapes at fixed coordinates, and Initialize makes the body
 * rectangle the picture bounds. UpdateView then resizes the body and moves the groups using
 * ModuleWidth, ModuleHeight, DoorHinged and KindOfDoor. The constructor runs Initialize and then
 * UpdateView, and each property setter calls OnPropertyValueChanged after it stores the value.
 */
using System.Collections.Generic;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen {
    public class DoorXFfieldBoxSolution : BoundsPicture {
        /// <summary>
        /// Body of the door. UpdateView computes every group position from its Location, Width and
        /// Height.
        /// </summary>
        private Rectangle rectangleSize;

        private Rectangle rectangle1046;

        private Rectangle rectangle1047;

        private Group groupHingeBottom;

        private Rectangle rectangle1044;

        private Rectangle rectangle1045;

        private Group groupHingeTop;

        private Ellipse ellipse1;

        private Ellipse ellipse2;

        private Rectangle rectangle1059;

        private Group groupLock1;

        private Ellipse ellipse3;

        private Ellipse ellipse4;

        private Rectangle rectangle1060;

        private Group groupLock2;

        private Group groupHinge;

        private Group groupLock;

        private Ellipse ellipse5;

        private Rectangle rectangle7;

        private Group groupScrewLeft;

        private Ellipse ellipse6;

        private Rectangle rectangle2;

        private Group groupScrewRight;

        private Group groupScrews;

        private Group groupDoor;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			LinearGradientFill linearGradientFill1 = new LinearGradientFill();
			this.rectangleSize = new Belvefen.Drawing.Rectangle();
			this.rectangle1046 = new Belvefen.Drawing.Rectangle();
			this.rectangle1047 = new Belvefen.Drawing.Rectangle();
			this.groupHingeBottom = new Belvefen.Drawing.Group();
			this.rectangle1044 = new Belvefen.Drawing.Rectangle();
			this.rectangle1045 = new Belvefen.Drawing.Rectangle();
			this.groupHingeTop = new Belvefen.Drawing.Group();
			this.ellipse1 = new Belvefen.Drawing.Ellipse();
			this.ellipse2 = new Belvefen.Drawing.Ellipse();
			this.rectangle1059 = new Belvefen.Drawing.Rectangle();
			this.groupLock1 = new Belvefen.Drawing.Group();
			this.ellipse3 = new Belvefen.Drawing.Ellipse();
			this.ellipse4 = new Belvefen.Drawing.Ellipse();
			this.rectangle1060 = new Belvefen.Drawing.Rectangle();
			this.groupLock2 = new Belvefen.Drawing.Group();
			this.groupHinge = new Belvefen.Drawing.Group();
			this.groupLock = new Belvefen.Drawing.Group();
			this.ellipse5 = new Belvefen.Drawing.Ellipse();
			this.rectangle7 = new Belvefen.Drawing.Rectangle();
			this.groupScrewLeft = new Belvefen.Drawing.Group();
			this.ellipse6 = new Belvefen.Drawing.Ellipse();
			this.rectangle2 = new Belvefen.Drawing.Rectangle();
			this.groupScrewRight = new Belvefen.Drawing.Group();
			this.groupScrews = new Belvefen.Drawing.Group();
			this.groupDoor = new Belvefen.Drawing.Group();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleSize
			// 
			this.rectangleSize.Location = new Belvefen.Drawing.Vector(0, 0);
			this.rectangleSize.Size = new Belvefen.Drawing.FSize(396, 490);
			this.rectangleSize.Style = "CabinetClosedStyle";
			// 
			// rectangle1046
			// 
			this.rectangle1046.Location = new Belvefen.Drawing.Vector(0, 420);
			this.rectangle1046.Size = new Belvefen.Drawing.FSize(20, 40);
			this.rectangle1046.Style = "BlackStyle";
			// 
			// rectangle1047
			// 
			this.rectangle1047.Location = new Belvefen.Drawing.Vector(0, 430);
			this.rectangle1047.Size = new Belvefen.Drawing.FSize(20, 20);
			this.rectangle1047.Style = "BlackStyle";
			// 
			// groupHingeBottom
			// 
			this.groupHingeBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1046,
            this.rectangle1047});
			// 
			// rectangle1044
			// 
			this.rectangle1044.Location = new Belvefen.Drawing.Vector(0, 30);
			this.rectangle1044.Size = new Belvefen.Drawing.FSize(20, 40);
			this.rectangle1044.Style = "BlackStyle";
			// 
			// rectangle1045
			// 
			this.rectangle1045.Location = new Belvefen.Drawing.Vector(0, 40);
			this.rectangle1045.Size = new Belvefen.Drawing.FSize(20, 20);
			this.rectangle1045.Style = "BlackStyle";
			// 
			// groupHingeTop
			// 
			this.groupHingeTop.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1044,
            this.rectangle1045});
			// 
			// ellipse1
			// 
			this.ellipse1.Location = new Belvefen.Drawing.Vector(293, 165);
			this.ellipse1.Size = new Belvefen.Drawing.FSize(40, 40);
			this.ellipse1.Style = "BlackStyle";
			// 
			// ellipse2
			// 
			this.ellipse2.Location = new Belvefen.Drawing.Vector(293, 165);
			this.ellipse2.Size = new Belvefen.Drawing.FSize(40, 40);
			this.ellipse2.Style = "BlackStyle";
			// 
			// rectangle1059
			// 
			this.rectangle1059.Location = new Belvefen.Drawing.Vector(303, 175);
			this.rectangle1059.Size = new Belvefen.Drawing.FSize(20, 20);
			this.rectangle1059.Style = "BlackStyle";
			// 
			// groupLock1
			// 
			this.groupLock1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse1,
            this.ellipse2,
            this.rectangle1059});
			// 
			// ellipse3
			// 
			this.ellipse3.Location = new Belvefen.Drawing.Vector(293, 285);
			this.ellipse3.Size = new Belvefen.Drawing.FSize(40, 40);
			this.ellipse3.Style = "BlackStyle";
			// 
			// ellipse4
			// 
			this.ellipse4.Location = new Belvefen.Drawing.Vector(293, 285);
			this.ellipse4.Size = new Belvefen.Drawing.FSize(40, 40);
			this.ellipse4.Style = "BlackStyle";
			// 
			// rectangle1060
			// 
			this.rectangle1060.Location = new Belvefen.Drawing.Vector(303, 295);
			this.rectangle1060.Size = new Belvefen.Drawing.FSize(20, 20);
			this.rectangle1060.Style = "BlackStyle";
			// 
			// groupLock2
			// 
			this.groupLock2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse3,
            this.ellipse4,
            this.rectangle1060});
			// 
			// groupHinge
			// 
			this.groupHinge.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHingeBottom,
            this.groupHingeTop});
			// 
			// groupLock
			// 
			this.groupLock.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupLock1,
            this.groupLock2});
			// 
			// ellipse5
			// 
			this.ellipse5.Location = new Belvefen.Drawing.Vector(10, 25);
			this.ellipse5.Size = new Belvefen.Drawing.FSize(12, 12);
			this.ellipse5.Style = "SilverStyle";
			// 
			// rectangle7
			// 
			this.rectangle7.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
			this.rectangle7.Location = new Belvefen.Drawing.Vector(14.8F, 25);
			this.rectangle7.Size = new Belvefen.Drawing.FSize(2.4F, 12);
			// 
			// groupScrewLeft
			// 
			this.groupScrewLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse5,
            this.rectangle7});
			this.groupScrewLeft.Rotation = 45;
			// 
			// ellipse6
			// 
			this.ellipse6.Location = new Belvefen.Drawing.Vector(478, 25);
			this.ellipse6.Size = new Belvefen.Drawing.FSize(12, 12);
			this.ellipse6.Style = "SilverStyle";
			// 
			// rectangle2
			// 
			this.rectangle2.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
			this.rectangle2.Location = new Belvefen.Drawing.Vector(482.8F, 25);
			this.rectangle2.Size = new Belvefen.Drawing.FSize(2.4F, 12);
			// 
			// groupScrewRight
			// 
			this.groupScrewRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse6,
            this.rectangle2});
			this.groupScrewRight.Rotation = 45;
			// 
			// groupScrews
			// 
			this.groupScrews.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupScrewLeft,
            this.groupScrewRight});
			// 
			// groupDoor
			// 
			this.groupDoor.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHinge,
            this.groupLock});
			// 
			// DoorXFfieldBoxSolution
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSize,
            this.groupScrews,
            this.groupDoor});
			linearGradientFill1.EndColor = System.Drawing.Color.Silver;
			linearGradientFill1.StartColor = System.Drawing.Color.Gainsboro;
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetClosedStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("DallatiaBlueStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DodgerBlue), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gray), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill1, null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #region Variables
        // Размеры
        private float moduleWidth = 425;
        /// <summary>
        /// Only a height of 500 or less, or exactly 600, changes the layout in UpdateView; any
        /// other value keeps the previous positions.
        /// </summary>
        private float moduleHeight = 200;

        // Слева направо
        private string doorHinged = "left";
        /// <summary>
        /// Compared as text: "1" shows the hinge and lock groups, and "2" shows only the screws.
        /// </summary>
        private string kindOfDoor = "1"; // Тип Дверца Тип 1 - с отсеком с потайными скрепками Тип 2 - с потайными скрепками без отсека        

        #endregion

        /// <summary>
        /// The Constructor calls the methods Initialize() and UpdateView()
        /// </summary>
        public DoorXFfieldBoxSolution() {
            // Initialize must come first, because UpdateView reads the shapes that
            // InitializeComponent creates; without it those fields would be null.
            Initialize();
            UpdateView();
        }

        /// <summary>
        /// The Initialize method instantiates the InitializeComponent form
        /// and defines a rectangle as the bounds of the picture
        /// </summary>
        public void Initialize() {
            InitializeComponent();
            // Runs after InitializeComponent so that rectangleSize already exists when it becomes
            // the bounds element.
            SetBoundsElement(rectangleSize); // Define the bounds rectangle
        }

        public float ModuleWidth {
            get { return moduleWidth; }
            set {
                moduleWidth = value;
                OnPropertyValueChanged();
            }
        }

        public float ModuleHeight {
            get { return moduleHeight; }
            set {
                moduleHeight = value;
                OnPropertyValueChanged();
            }
        }
        public string DoorHinged {
            get { return doorHinged; }
            set {
                doorHinged = value;
                OnPropertyValueChanged();
            }
        }
        public string KindOfDoor
        {
            get { return kindOfDoor; }
            set
            {
                kindOfDoor = value;
                OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// Метод обновляет видимость и положение элементов в зависимости от
        /// значений свойств, описывающих габаритные размеры шкафа и прочие параметры
        /// </summary>
        public override void UpdateView() {
            // The body is 32 narrower than the module, so the default width of 425 gives 393.
            rectangleSize.Width = ModuleWidth - 32;
            // Keeps the right screw group 7.5 in from the body's right edge.
            groupScrewRight.Left = rectangleSize.Left + rectangleSize.Width - groupScrewRight.Width - 7.5F;

            // если высота модулей меньше или равняется 500 то всегда 1 замок скрепочный
            if (ModuleHeight <= 500) {
                rectangleSize.Height = moduleHeight-10;
                // Centers the 40-high lock vertically. With the default height of 200 the body is
                // 190 high, so the lock top is (190 - 40) / 2 = 75 below the body top.
                groupLock1.Top = rectangleSize.Top + (rectangleSize.Height - 40)/2;
                groupLock2.Top = rectangleSize.Top + rectangleSize.Height - 205;
                // Lock 2 is still moved but is hidden, so only one lock shows at this height.
                groupLock2.Visible = false;
                // The bottom hinge top sits 70 above the body's bottom edge, which is 120 down for
                // a 190-high body.
                groupHingeBottom.Top = rectangleSize.Top + rectangleSize.Height - 70;
                groupScrews.Top = rectangleSize.Top + (rectangleSize.Height - groupScrews.Height)/2;
            }
            // если высота 600 то 2 замка скрепочных
            if (ModuleHeight == 600) {
                rectangleSize.Height = moduleHeight - 10;
                // At a height of 600 the body is 590 high. Lock 1 sits 165 down and lock 2 sits
                // 590 - 205 = 385 down.
                groupLock1.Top = rectangleSize.Top + 165;
                groupLock2.Top = rectangleSize.Top + rectangleSize.Height  - 205;
                groupLock2.Visible = true;
                groupHingeBottom.Top = rectangleSize.Top + rectangleSize.Height - 70;
                groupScrews.Top = rectangleSize.Top + (rectangleSize.Height - groupScrews.Height) / 2;
            }

            // Only "left" and "right" are handled; any other value leaves the hinge and lock
            // groups where they were.
            if (DoorHinged == "left") {
                groupHinge.Left =  rectangleSize.Left;
                groupLock.Left  =  rectangleSize.Left + rectangleSize.Width - 100;
            }
            if (DoorHinged == "right") {
                groupHinge.Left = rectangleSize.Left + rectangleSize.Width-20;
                groupLock.Left = rectangleSize.Left + 60;
            }

            if (KindOfDoor == "1") {
                groupDoor.Visible = true;
                groupScrews.Visible = false;
            }
            if (KindOfDoor == "2")
            {
                groupDoor.Visible = false;
                groupScrews.Visible = true;
            }
        }
    }
}
