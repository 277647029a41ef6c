/*
 * Draws a closed front panel as a Gainsboro-filled rectangle with two silver screw heads, each a
 * circle with a light-gray slot turned 45 degrees. The constructor builds the elements and then
 * calls UpdateView. UpdateView sizes the rectangle from the module width and plate height, places
 * the right screw near the right edge and centres both screws vertically.
 */
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public class FrontPanelXFfieldBoxSolutionClosed : Configurator.Business.AssemblyPlan.BoundsPicture
	{
		#region Инициализация компонентов

		private Belvefen.Drawing.Rectangle rectangleSize;
		private Belvefen.Drawing.Ellipse ellipse2;
		private Belvefen.Drawing.Rectangle rectangle7;
		private Belvefen.Drawing.Group groupScrewLeft;
		private Belvefen.Drawing.Ellipse ellipse1;
		private Belvefen.Drawing.Rectangle rectangle1;
		private Belvefen.Drawing.Group groupScrewRight;
		private Belvefen.Drawing.Group groupScrews;

		private void InitializeComponent()
		{
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill1 = new Belvefen.Drawing.Styles.LinearGradientFill();
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill2 = new Belvefen.Drawing.Styles.LinearGradientFill();
			this.rectangleSize = new Belvefen.Drawing.Rectangle();
			this.ellipse2 = new Belvefen.Drawing.Ellipse();
			this.rectangle7 = new Belvefen.Drawing.Rectangle();
			this.groupScrewLeft = new Belvefen.Drawing.Group();
			this.ellipse1 = new Belvefen.Drawing.Ellipse();
			this.rectangle1 = new Belvefen.Drawing.Rectangle();
			this.groupScrewRight = new Belvefen.Drawing.Group();
			this.groupScrews = new Belvefen.Drawing.Group();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleSize
			// 
			this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
			this.rectangleSize.Size = new Belvefen.Drawing.FSize(590F, 77.5F);
			this.rectangleSize.Style = "CabinetClosedStyle";

			// 
			// ellipse2
			// 
			this.ellipse2.Location = new Belvefen.Drawing.Vector(10F, 25F);
			this.ellipse2.Size = new Belvefen.Drawing.FSize(12F, 12F);
			this.ellipse2.Style = "SilverStyle";
			// 
			// rectangle7
			// 
			this.rectangle7.Fill = new Belvefen.Drawing.Styles.SolidFill(Color.LightGray);
			this.rectangle7.Location = new Belvefen.Drawing.Vector(14.8F, 25F);
			this.rectangle7.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
			// 
			// groupScrewLeft
			// 
			this.groupScrewLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse2,
            this.rectangle7});
			this.groupScrewLeft.Rotation = 45F;
			// 
			// ellipse1
			// 
			this.ellipse1.Location = new Belvefen.Drawing.Vector(478F, 25F);
			this.ellipse1.Size = new Belvefen.Drawing.FSize(12F, 12F);
			this.ellipse1.Style = "SilverStyle";
			// 
			// rectangle1
			// 
			this.rectangle1.Fill = new Belvefen.Drawing.Styles.SolidFill(Color.LightGray);
			this.rectangle1.Location = new Belvefen.Drawing.Vector(482.8F, 25F);
			this.rectangle1.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
			// 
			// groupScrewRight
			// 
			this.groupScrewRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse1,
            this.rectangle1});
			this.groupScrewRight.Rotation = 45F;
			// 
			// groupScrews
			// 
			this.groupScrews.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupScrewLeft,
            this.groupScrewRight});
			// 
			// FrontPanelXFfieldBoxSolutionClosed
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSize,
            this.groupScrews});
			linearGradientFill1.Angle = 162F;
			linearGradientFill1.EndColor = System.Drawing.Color.Gray;
			linearGradientFill1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			linearGradientFill2.EndColor = System.Drawing.Color.Silver;
			linearGradientFill2.StartColor = System.Drawing.Color.Gainsboro;
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetClosedStyle", null, new Belvefen.Drawing.Styles.SolidFill(Color.Gainsboro), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetOpenStyle", null, new Belvefen.Drawing.Styles.SolidFill(0f), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentStyle", null, new Belvefen.Drawing.Styles.SolidFill(Color.FromArgb(128,220, 220, 220)), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleVentilationStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackScrewStyle", null, linearGradientFill1, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(Color.WhiteSmoke), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill2, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(Color.FromArgb(64, 64, 64)), null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		float moduleWidth = 425f;
        float balancePlateHeight = 150f;

        public FrontPanelXFfieldBoxSolutionClosed()
        {
			Initialize();
			UpdateView();
        }

        public void Initialize()
		{
            InitializeComponent();
			// The rectangle must already exist here, so InitializeComponent has to run first.
			this.SetBoundsElement(rectangleSize);
        }

        /// <summary>
        /// Ширина подвижного модуля
        /// </summary>
        public float ModuleWidth
        {
            get { return moduleWidth; }
            set
            {
                moduleWidth = value;
                this.OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// Высота подвижного модуля
        /// </summary>
        public float BalancePlateHeight
        {
			get { return balancePlateHeight; }
            set {
                balancePlateHeight = value;
                this.OnPropertyValueChanged();
            }
        }

        public override void UpdateView()
        {
            // The panel is 32 narrower than the module, so the default 425 gives a width of 393.
            rectangleSize.Width = ModuleWidth-32;
            // This reads the new width, so it must come after the resize. It leaves the right
            // screw 7.5 from the right edge.
            this.groupScrewRight.Left = rectangleSize.Left + rectangleSize.Width - groupScrewRight.Width - 7.5f;

            rectangleSize.Height = BalancePlateHeight;
            // This centres the screw group within the new height: the top is (height minus group
            // height) / 2.
            this.groupScrews.Top = rectangleSize.Top + (rectangleSize.Height - groupScrews.Height) / 2;
        }
    }
}
