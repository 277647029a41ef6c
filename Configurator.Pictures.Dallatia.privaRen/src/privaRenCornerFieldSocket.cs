/*
 * Draws a corner plinth: a plain corner block, a hatched base strip, and end caps with rotated
 * screw heads. InitializeComponent builds every element once at a fixed default size. Initialize
 * then registers groupField (the end caps and screws) with SetBoundsElement. The PlinthHeight and
 * PlinthWith setters do nothing when the value is unchanged; otherwise they call UpdateView, which
 * resizes and moves the existing elements in place.
 */
using System.Collections.Generic;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class privaRenCornerFieldSocket : BoundsPicture
    {
        #region Fields
        float sectionWidth = 650;
        float plinthHeight = 100;
        float plinthWidth;
        Rectangle rectangleBase;
        Rectangle rectangleBaseLeft;
        Ellipse ellipse1;
        Rectangle rectangle6;
        Group groupScrew;
        Ellipse ellipse3;
        Rectangle rectangle8;
        Group groupScrewLeftBottom;
        Rectangle rectangleBaseRight;
        Ellipse ellipse2;
        Rectangle rectangle7;
        Group group1;
        Ellipse ellipse4;
        Rectangle rectangle9;
        Group groupScrewRightBottom;
        Rectangle rectangleCorner;
        Group group2;
        Group groupBaseRight;
        Group groupHeight;
        Group groupField;
        #endregion

        #region Constructors
        public privaRenCornerFieldSocket()
            : base()
        {
            Initialize();
        }
        #endregion

        #region Methods
        public void Initialize()
        {
            InitializeComponent();
            this.SetBoundsElement(groupField);
        }
        #endregion

        #region Properties
        public float SectionWidth
        {
            get { return sectionWidth; }
            set
            {
                if (sectionWidth == value)
                    return;

                sectionWidth = value;
                UpdateView();
            }
        }
        public float PlinthWith
        {
            get { return plinthWidth; }
            set
            {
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

        #region Overrided Methods
        /// <summary>
        /// The base height is set before the screws are placed, because their Top values are
        /// computed from rectangleBase.Height.
        /// </summary>
        public override void UpdateView()
        {
            groupHeight.Height = PlinthHeight;

            rectangleBase.Height = PlinthHeight;
            rectangleBaseLeft.Height = rectangleBase.Height;
            rectangleBaseRight.Height = rectangleBase.Height;
            // This keeps the bottom screws 20 units above the base's lower edge. For example, with
            // a top of 0 and a height of 100, the screws sit at 80.
            groupScrewLeftBottom.Top = rectangleBase.Top + rectangleBase.Height - 20;
            groupScrewRightBottom.Top = rectangleBase.Top + rectangleBase.Height - 20;

            // For example, a PlinthWith of 900 gives a width of 850, starting at x 50, so the base
            // ends at x 900.
            rectangleBase.Width = PlinthWith - 50;

            // This aligns the right cap group's right edge with the base's right edge: 50 + 850
            // minus the group's width.
            groupBaseRight.Left = rectangleBase.Left + rectangleBase.Width - groupBaseRight.Width;
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// The elements refer to styles by name as strings, and those styles are only added to
        /// Styles near the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            LinearGradientFill gradientFill1 = new LinearGradientFill();
            LinearGradientFill gradientFill2 = new LinearGradientFill();

            this.rectangleBase = new Rectangle();
            this.rectangleBaseLeft = new Rectangle();
            this.ellipse1 = new Ellipse();
            this.rectangle6 = new Rectangle();
            this.groupScrew = new Group();
            this.ellipse3 = new Ellipse();
            this.rectangle8 = new Rectangle();
            this.groupScrewLeftBottom = new Group();
            this.rectangleBaseRight = new Rectangle();
            this.ellipse2 = new Ellipse();
            this.rectangle7 = new Rectangle();
            this.group1 = new Group();
            this.ellipse4 = new Ellipse();
            this.rectangle9 = new Rectangle();
            this.groupScrewRightBottom = new Group();
            this.rectangleCorner = new Rectangle();
            this.group2 = new Group();
            this.groupBaseRight = new Group();
            this.groupHeight = new Group();
            this.groupField = new Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // rectangleBase
            this.rectangleBase.Location = new Vector(50, 0);
            this.rectangleBase.Size = new FSize(800, 100);
            this.rectangleBase.Style = "CabinetCornerStyle";
            // rectangleBaseLeft
            this.rectangleBaseLeft.Location = new Vector(50, 0);
            this.rectangleBaseLeft.Size = new FSize(75, 100);
            this.rectangleBaseLeft.Style = "CabinetCornerStyle";
            // ellipse1
            this.ellipse1.Location = new Vector(129, 5);
            this.ellipse1.Size = new FSize(15, 15);
            this.ellipse1.Style = "SilverStyle";
            // rectangle6
            this.rectangle6.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle6.Location = new Vector(135, 5);
            this.rectangle6.Size = new FSize(3, 15);
            // groupScrew
            this.groupScrew.Elements.AddRange(new Element[] {
																this.ellipse1,
																this.rectangle6});
            this.groupScrew.Rotation = 45;
            // ellipse3
            this.ellipse3.Location = new Vector(129, 80);
            this.ellipse3.Size = new FSize(15, 15);
            this.ellipse3.Style = "SilverStyle";
            // rectangle8
            this.rectangle8.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle8.Location = new Vector(135, 80);
            this.rectangle8.Size = new FSize(3, 15);
            // groupScrewLeftBottom
            this.groupScrewLeftBottom.Elements.AddRange(new Element[] {
																			  this.ellipse3,
																			  this.rectangle8});
            this.groupScrewLeftBottom.Rotation = 45;

            // rectangleBaseRight
            this.rectangleBaseRight.Location = new Vector(775, 0);
            this.rectangleBaseRight.Size = new FSize(75, 100);
            this.rectangleBaseRight.Style = "CabinetCornerStyle";
            // ellipse2
            this.ellipse2.Location = new Vector(756.1066f, 5);
            this.ellipse2.Size = new FSize(15, 15);
            this.ellipse2.Style = "SilverStyle";
            // rectangle7
            this.rectangle7.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle7.Location = new Vector(762.1066f, 5);
            this.rectangle7.Size = new FSize(3, 15);
            // group1
            this.group1.Elements.AddRange(new Element[] {
															this.ellipse2,
															this.rectangle7});
            this.group1.Rotation = 45;
            // ellipse4
            this.ellipse4.Location = new Vector(756.1066f, 80);
            this.ellipse4.Size = new FSize(15, 15);
            this.ellipse4.Style = "SilverStyle";
            // rectangle9
            this.rectangle9.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle9.Location = new Vector(762.1066f, 80);
            this.rectangle9.Size = new FSize(3, 15);
            // groupScrewRightBottom
            this.groupScrewRightBottom.Elements.AddRange(new Element[] {
																			   this.ellipse4,
																			   this.rectangle9});
            this.groupScrewRightBottom.Rotation = 45;
            // rectangleCorner
            this.rectangleCorner.Location = new Vector(0, 0);
            this.rectangleCorner.Size = new FSize(50, 100);
            this.rectangleCorner.Style = "CabinetStyle";
            // group2
            this.group2.Elements.AddRange(new Element[] {
															this.group1,
															this.groupScrewRightBottom});
            // groupBaseRight
            this.groupBaseRight.Elements.AddRange(new Element[] {
																	this.rectangleBaseRight,
																	this.group2});
            // groupHeight
            this.groupHeight.Elements.AddRange(new Element[] {
																 this.rectangleBase,
																 this.rectangleCorner});
            // groupField
            this.groupField.Elements.AddRange(new Element[] {
																this.rectangleBaseLeft,
																this.groupScrew,
																this.groupScrewLeftBottom,
																this.groupBaseRight});

            this.Elements.AddRange(new Element[] {this.groupHeight, this.groupField});

            // CabinetStyle
            gradientFill1.BlendFactors.AddRange(new Belvefen.Drawing.Styles.BlendFactor[] {
																						  new Belvefen.Drawing.Styles.BlendFactor(0, 0.756f),
																						  new Belvefen.Drawing.Styles.BlendFactor(1, 0.74f)});
            gradientFill1.EndColor = System.Drawing.Color.WhiteSmoke;
            gradientFill1.StartColor = System.Drawing.Color.Gainsboro;
            // SilverStyle
            gradientFill2.EndColor = System.Drawing.Color.Silver;
            gradientFill2.StartColor = System.Drawing.Color.Gainsboro;

            this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetStyle", null, gradientFill1, null, null));

            this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, gradientFill2, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetCornerStyle", null, new Belvefen.Drawing.Styles.HatchFill(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, System.Drawing.Color.Gray, System.Drawing.Color.Silver), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
