/*
 * Builds the fixed drawing tree for the picture. Each shape is created and given a location and,
 * for most, a size and a style name; the shapes are then nested into groups, and five top-level
 * elements are added to the picture. The coordinates cover a 590 by 300 area made of four rows,
 * each 75 high: groupP3 holds the rows at y 0 and 75, and groupP4 holds the rows at 150 and 225.
 * Shapes refer to their style only by string, so each name they use must match a Style registered
 * at the end of InitializeComponent.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.Drawing;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class FuseSwitchJeanMueller : BoundsPicture
    {        

        /// <summary>
        /// Every element is created before any group lists it, so each AddRange receives existing
        /// objects. Properties and nesting are set between BeginInit and EndInit. The coordinates
        /// match the tallest layout, four rows and 300 high, which UpdateView later resizes and
        /// partly hides.
        /// </summary>
        private void InitializeComponent()
        {
			this.rectangleSize = new Rectangle();
			this.pointTextNH = new PointText();
			this.rectangle15 = new Rectangle();
			this.rectangle16 = new Rectangle();
			this.rectangle17 = new Rectangle();
			this.rectangle37 = new Rectangle();
			this.ellipse1 = new Ellipse();
			this.rectangle38 = new Rectangle();
			this.rectangle39 = new Rectangle();
			this.rectangleTransparent = new Rectangle();
			this.ellipse2 = new Ellipse();
			this.polyline20 = new Polyline();
			this.polyline21 = new Polyline();
			this.group18 = new Group();
			this.groupSwitch = new Group();
			this.group1 = new Group();
			this.groupSite = new Group();
			this.rectangle1 = new Rectangle();
			this.rectangle2 = new Rectangle();
			this.groupSizeNH2 = new Group();
			this.rectangleTransparentNH2 = new Rectangle();
			this.rectangle4 = new Rectangle();
			this.rectangle5 = new Rectangle();
			this.ellipse3 = new Ellipse();
			this.group3 = new Group();
			this.groupSiteNH2 = new Group();
			this.rectangle6 = new Rectangle();
			this.rectangleHandle = new Rectangle();
			this.rectangle11 = new Rectangle();
			this.rectangleHandleNH2 = new Rectangle();
			this.groupNH0050 = new Group();
			this.rectangle8 = new Rectangle();
			this.rectangle13 = new Rectangle();
			this.rectangle14 = new Rectangle();
			this.group2 = new Group();
			this.groupNH2 = new Group();
			this.rectangle3 = new Rectangle();
			this.rectangle7 = new Rectangle();
			this.groupSizeP4 = new Group();
			this.rectangle9 = new Rectangle();
			this.rectangle10 = new Rectangle();
			this.rectangle12 = new Rectangle();
			this.rectangle18 = new Rectangle();
			this.rectangle19 = new Rectangle();
			this.groupNH0050P4 = new Group();
			this.rectangle20 = new Rectangle();
			this.rectangle21 = new Rectangle();
			this.groupSizeNH2P4 = new Group();
			this.rectangle22 = new Rectangle();
			this.rectangle23 = new Rectangle();
			this.rectangle24 = new Rectangle();
			this.rectangle25 = new Rectangle();
			this.rectangle26 = new Rectangle();
			this.group7 = new Group();
			this.rectangleTransparentP4 = new Rectangle();
			this.rectangle28 = new Rectangle();
			this.rectangle29 = new Rectangle();
			this.ellipse4 = new Ellipse();
			this.group9 = new Group();
			this.groupSiteP4 = new Group();
			this.rectangleTransparentNH2P4 = new Rectangle();
			this.rectangle31 = new Rectangle();
			this.rectangle32 = new Rectangle();
			this.ellipse5 = new Ellipse();
			this.group11 = new Group();
			this.groupSiteNH2P4 = new Group();
			this.groupSize = new Group();
			this.rectangleHandleBoard = new Rectangle();
			this.groupNH2P4 = new Group();
			this.rectangleHandleP4 = new Rectangle();
			this.groupHandleBoard = new Group();
			this.groupP3 = new Group();
			this.groupP4 = new Group();
			this.rectangleBounds = new Rectangle();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleSize
			// 
			this.rectangleSize.Location = new Vector(0F, 0F);
			this.rectangleSize.Size = new FSize(590F, 75F);
			this.rectangleSize.Style = "EnclosureGrayStyle";
			//
			//pointtextnh
			this.pointTextNH.Location = new Vector(483F, 24F);
			this.pointTextNH.Text = "NH1";
			// 
			// rectangle15
			// 
			this.rectangle15.Location = new Vector(0F, 0F);
			this.rectangle15.Size = new FSize(10F, 75F);
			this.rectangle15.Style = "EnclosureBlackStyle";
			// 
			// rectangle16
			// 
			this.rectangle16.Location = new Vector(34F, 5F);
			this.rectangle16.Size = new FSize(530F, 40F);
			this.rectangle16.Style = "EnclosureBlackStyle";
			// 
			// rectangle17
			// 
			this.rectangle17.Location = new Vector(10F, 7.5F);
			this.rectangle17.Size = new FSize(25F, 35F);
			this.rectangle17.Style = "YellowStyle";
			// 
			// rectangle37
			// 
			this.rectangle37.Location = new Vector(565F, 7.5F);
			this.rectangle37.Size = new FSize(25F, 35F);
			this.rectangle37.Style = "YellowStyle";
			// 
			// ellipse1
			// 
			this.ellipse1.Location = new Vector(552.5F, 9.5F);
			this.ellipse1.Size = new FSize(30F, 30F);
			this.ellipse1.Style = "EnclosureBlackStyle";
			// 
			// rectangle38
			// 
			this.rectangle38.Location = new Vector(425F, 10F);
			this.rectangle38.Size = new FSize(85F, 30F);
			this.rectangle38.Style = "WitheStyle";
			// 
			// rectangle39
			// 
			this.rectangle39.Location = new Vector(255F, 9F);
			this.rectangle39.Size = new FSize(90F, 30F);
			this.rectangle39.Style = "WitheStyle";
			// 
			// rectangleTransparent
			// 
			this.rectangleTransparent.Location = new Vector(10F, 0F);
			this.rectangleTransparent.Size = new FSize(580F, 75F);
			this.rectangleTransparent.Style = "TransparentStyle";
			// 
			// ellipse2
			// 
			this.ellipse2.Location = new Vector(188F, 92.5F);
			this.ellipse2.Size = new FSize(40F, 40F);
			this.ellipse2.Style = "EnclosureBlackStyle";
			// 
			// polyline20
			// 
			this.polyline20.Closed = true;
			this.polyline20.Points.AddRange(new Vector[] {
            new Vector(191F, 102.5F),
            new Vector(278F, 102.5F),
            new Vector(363F, 106.5F),
            new Vector(363F, 118.5F),
            new Vector(278F, 122.5F),
            new Vector(191F, 122.5F)});
			this.polyline20.Style = "EnclosureBlackStyle";
			// 
			// polyline21
			// 
			this.polyline21.Closed = true;
			this.polyline21.Points.AddRange(new Vector[] {
            new Vector(191F, 107.5F),
            new Vector(211F, 107.5F),
            new Vector(211F, 103.5F),
            new Vector(241F, 103.5F),
            new Vector(241F, 121.5F),
            new Vector(211F, 121.5F),
            new Vector(211F, 116.5F),
            new Vector(191F, 116.5F)});
			this.polyline21.Style = "YellowStyle";
			// 
			// group18
			// 
			this.group18.Elements.AddRange(new Element[] {
            this.polyline20,
            this.polyline21});
			// 
			// groupSwitch
			// 
			this.groupSwitch.Elements.AddRange(new Element[] {
            this.ellipse2,
            this.group18});
			// 
			// group1
			// 
			this.group1.Elements.AddRange(new Element[] {
            this.rectangle37,
            this.ellipse1});
			// 
			// groupSite
			// 
			this.groupSite.Elements.AddRange(new Element[] {
            this.rectangle17,
            this.group1});
			// 
			// rectangle1
			// 
			this.rectangle1.Location = new Vector(0F, 75F);
			this.rectangle1.Size = new FSize(590F, 75F);
			this.rectangle1.Style = "EnclosureGrayStyle";
			// 
			// rectangle2
			// 
			this.rectangle2.Location = new Vector(0F, 75F);
			this.rectangle2.Size = new FSize(10F, 75F);
			this.rectangle2.Style = "EnclosureBlackStyle";
			// 
			// groupSizeNH2
			// 
			this.groupSizeNH2.Elements.AddRange(new Element[] {
            this.rectangle1,
            this.rectangle2});
			// 
			// rectangleTransparentNH2
			// 
			this.rectangleTransparentNH2.Location = new Vector(10F, 75F);
			this.rectangleTransparentNH2.Size = new FSize(580F, 75F);
			this.rectangleTransparentNH2.Style = "TransparentStyle";
			// 
			// rectangle4
			// 
			this.rectangle4.Location = new Vector(10F, 95F);
			this.rectangle4.Size = new FSize(25F, 35F);
			this.rectangle4.Style = "YellowStyle";
			// 
			// rectangle5
			// 
			this.rectangle5.Location = new Vector(565F, 95F);
			this.rectangle5.Size = new FSize(25F, 35F);
			this.rectangle5.Style = "YellowStyle";
			// 
			// ellipse3
			// 
			this.ellipse3.Location = new Vector(552.5F, 97F);
			this.ellipse3.Size = new FSize(30F, 30F);
			this.ellipse3.Style = "EnclosureBlackStyle";
			// 
			// group3
			// 
			this.group3.Elements.AddRange(new Element[] {
            this.rectangle5,
            this.ellipse3});
			// 
			// groupSiteNH2
			// 
			this.groupSiteNH2.Elements.AddRange(new Element[] {
            this.rectangle4,
            this.group3});
			// 
			// rectangle6
			// 
			this.rectangle6.Location = new Vector(45F, 10F);
			this.rectangle6.Size = new FSize(90F, 30F);
			this.rectangle6.Style = "WitheStyle";
			// 
			// rectangleHandle
			// 
			this.rectangleHandle.CornerRadii = new Radii(15F);
			this.rectangleHandle.Location = new Vector(140F, 9F);
			this.rectangleHandle.Size = new FSize(135F, 32F);
			this.rectangleHandle.Style = "EnclosureBlackStyle";
			// 
			// rectangle11
			// 
			this.rectangle11.Location = new Vector(50F, 5F);
			this.rectangle11.Size = new FSize(65F, 65F);
			this.rectangle11.Style = "WitheStyle";
			// 
			// rectangleHandleNH2
			// 
			this.rectangleHandleNH2.CornerRadii = new Radii(15F);
			this.rectangleHandleNH2.Location = new Vector(140F, 96.5F);
			this.rectangleHandleNH2.Size = new FSize(135F, 32F);
			this.rectangleHandleNH2.Style = "EnclosureBlackStyle";
			// 
			// groupNH0050
			// 
			this.groupNH0050.Elements.AddRange(new Element[] {
            this.rectangle16,
            this.rectangle38,
            this.rectangle39,
            this.rectangle6,
            this.rectangleHandle});
			// 
			// rectangle8
			// 
			this.rectangle8.Location = new Vector(34F, 15F);
			this.rectangle8.Size = new FSize(530F, 45F);
			this.rectangle8.Style = "EnclosureBlackStyle";
			// 
			// rectangle13
			// 
			this.rectangle13.Location = new Vector(250F, 5F);
			this.rectangle13.Size = new FSize(65F, 65F);
			this.rectangle13.Style = "WitheStyle";
			// 
			// rectangle14
			// 
			this.rectangle14.Location = new Vector(450F, 5F);
			this.rectangle14.Size = new FSize(65F, 65F);
			this.rectangle14.Style = "WitheStyle";
			// 
			// group2
			// 
			this.group2.Elements.AddRange(new Element[] {
            this.rectangle8,
            this.rectangle11,
            this.rectangle13,
            this.rectangle14});
			// 
			// groupNH2
			// 
			this.groupNH2.Elements.AddRange(new Element[] {
            this.group2,
            this.rectangleHandleNH2});
			// 
			// rectangle3
			// 
			this.rectangle3.Location = new Vector(0F, 150F);
			this.rectangle3.Size = new FSize(590F, 75F);
			this.rectangle3.Style = "EnclosureGrayStyle";
			// 
			// rectangle7
			// 
			this.rectangle7.Location = new Vector(0F, 150F);
			this.rectangle7.Size = new FSize(10F, 75F);
			this.rectangle7.Style = "EnclosureBlackStyle";
			// 
			// groupSizeP4
			// 
			this.groupSizeP4.Elements.AddRange(new Element[] {
            this.rectangle3,
            this.rectangle7});
			// 
			// rectangle9
			// 
			this.rectangle9.Location = new Vector(34F, 155F);
			this.rectangle9.Size = new FSize(530F, 40F);
			this.rectangle9.Style = "EnclosureBlackStyle";
			// 
			// rectangle10
			// 
			this.rectangle10.Location = new Vector(425F, 160F);
			this.rectangle10.Size = new FSize(85F, 30F);
			this.rectangle10.Style = "WitheStyle";
			// 
			// rectangle12
			// 
			this.rectangle12.Location = new Vector(255F, 159F);
			this.rectangle12.Size = new FSize(90F, 30F);
			this.rectangle12.Style = "WitheStyle";
			// 
			// rectangle18
			// 
			this.rectangle18.Location = new Vector(45F, 160F);
			this.rectangle18.Size = new FSize(90F, 30F);
			this.rectangle18.Style = "WitheStyle";
			// 
			// rectangle19
			// 
            this.rectangle19.CornerRadii = new Radii(15F);
			this.rectangle19.Location = new Vector(140F, 159F);
			this.rectangle19.Size = new FSize(135F, 32F);
			this.rectangle19.Style = "EnclosureBlackStyle";
			// 
			// groupNH0050P4
			// 
			this.groupNH0050P4.Elements.AddRange(new Element[] {
            this.rectangle9,
            this.rectangle10,
            this.rectangle12,
            this.rectangle18,
            this.rectangle19});
			// 
			// rectangle20
			// 
			this.rectangle20.Location = new Vector(0F, 225F);
			this.rectangle20.Size = new FSize(590F, 75F);
			this.rectangle20.Style = "EnclosureGrayStyle";
			// 
			// rectangle21
			// 
			this.rectangle21.Location = new Vector(0F, 225F);
			this.rectangle21.Size = new FSize(10F, 75F);
			this.rectangle21.Style = "EnclosureBlackStyle";
			// 
			// groupSizeNH2P4
			// 
			this.groupSizeNH2P4.Elements.AddRange(new Element[] {
            this.rectangle20,
            this.rectangle21});
			// 
			// rectangle22
			// 
			this.rectangle22.CornerRadii = new Radii(15F);
			this.rectangle22.Location = new Vector(140F, 246.5F);
			this.rectangle22.Size = new FSize(135F, 32F);
			this.rectangle22.Style = "EnclosureBlackStyle";
			// 
			// rectangle23
			// 
			this.rectangle23.Location = new Vector(34F, 165F);
			this.rectangle23.Size = new FSize(530F, 45F);
			this.rectangle23.Style = "EnclosureBlackStyle";
			// 
			// rectangle24
			// 
			this.rectangle24.Location = new Vector(50F, 155F);
			this.rectangle24.Size = new FSize(65F, 65F);
			this.rectangle24.Style = "WitheStyle";
			// 
			// rectangle25
			// 
			this.rectangle25.Location = new Vector(250F, 155F);
			this.rectangle25.Size = new FSize(65F, 65F);
			this.rectangle25.Style = "WitheStyle";
			// 
			// rectangle26
			// 
			this.rectangle26.Location = new Vector(450F, 155F);
			this.rectangle26.Size = new FSize(65F, 65F);
			this.rectangle26.Style = "WitheStyle";
			// 
			// group7
			// 
			this.group7.Elements.AddRange(new Element[] {
            this.rectangle23,
            this.rectangle24,
            this.rectangle25,
            this.rectangle26});
			// 
			// rectangleTransparentP4
			// 
			this.rectangleTransparentP4.Location = new Vector(10F, 150F);
			this.rectangleTransparentP4.Size = new FSize(580F, 75F);
			this.rectangleTransparentP4.Style = "TransparentStyle";
			// 
			// rectangle28
			// 
			this.rectangle28.Location = new Vector(10F, 157.5F);
			this.rectangle28.Size = new FSize(25F, 35F);
			this.rectangle28.Style = "YellowStyle";
			// 
			// rectangle29
			// 
			this.rectangle29.Location = new Vector(565F, 157.5F);
			this.rectangle29.Size = new FSize(25F, 35F);
			this.rectangle29.Style = "YellowStyle";
			// 
			// ellipse4
			// 
			this.ellipse4.Location = new Vector(552.5F, 159.5F);
			this.ellipse4.Size = new FSize(30F, 30F);
			this.ellipse4.Style = "EnclosureBlackStyle";
			// 
			// group9
			// 
			this.group9.Elements.AddRange(new Element[] {
            this.rectangle29,
            this.ellipse4});
			// 
			// groupSiteP4
			// 
			this.groupSiteP4.Elements.AddRange(new Element[] {
            this.rectangle28,
            this.group9});
			// 
			// rectangleTransparentNH2P4
			// 
			this.rectangleTransparentNH2P4.Location = new Vector(10F, 225F);
			this.rectangleTransparentNH2P4.Size = new FSize(580F, 75F);
			this.rectangleTransparentNH2P4.Style = "TransparentStyle";
			// 
			// rectangle31
			// 
			this.rectangle31.Location = new Vector(10F, 245F);
			this.rectangle31.Size = new FSize(25F, 35F);
			this.rectangle31.Style = "YellowStyle";
			// 
			// rectangle32
			// 
			this.rectangle32.Location = new Vector(565F, 245F);
			this.rectangle32.Size = new FSize(25F, 35F);
			this.rectangle32.Style = "YellowStyle";
			// 
			// ellipse5
			// 
			this.ellipse5.Location = new Vector(552.5F, 247F);
			this.ellipse5.Size = new FSize(30F, 30F);
			this.ellipse5.Style = "EnclosureBlackStyle";
			// 
			// group11
			// 
			this.group11.Elements.AddRange(new Element[] {
            this.rectangle32,
            this.ellipse5});
			// 
			// groupSiteNH2P4
			// 
			this.groupSiteNH2P4.Elements.AddRange(new Element[] {
            this.rectangle31,
            this.group11});
			// 
			// groupSize
			// 
			this.groupSize.Elements.AddRange(new Element[] {
            this.rectangleSize,
            this.rectangle15});
			// 
			// rectangleHandleBoard
			// 
			this.rectangleHandleBoard.CornerRadii = new Radii(10F);
			this.rectangleHandleBoard.Location = new Vector(131F, 80F);
			this.rectangleHandleBoard.Size = new FSize(150F, 215F);
			this.rectangleHandleBoard.Style = "EnclosureGrayStyle";
			// 
			// groupNH2P4
			// 
			this.groupNH2P4.Elements.AddRange(new Element[] {
            this.rectangle22,
            this.group7});
			// 
			// rectangleHandleP4
			// 
			this.rectangleHandleP4.CornerRadii = new Radii(15F);
			this.rectangleHandleP4.Location = new Vector(140F, 96.5F);
			this.rectangleHandleP4.Size = new FSize(132F, 32F);
			this.rectangleHandleP4.Style = "EnclosureBlackStyle";
			// 
			// groupHandleBoard
			// 
			this.groupHandleBoard.Elements.AddRange(new Element[] {
            this.rectangleHandleBoard,
            this.rectangleHandleP4});
			// 
			// groupP3
			// 
			this.groupP3.Elements.AddRange(new Element[] {
            this.groupSize,
            this.groupNH0050,
            this.groupSizeNH2,
            this.groupNH2,
            this.rectangleTransparent,
            this.pointTextNH,
            this.groupSite,
            this.rectangleTransparentNH2,
            this.groupSiteNH2});
			// 
			// groupP4
			// 
			this.groupP4.Elements.AddRange(new Element[] {
            this.groupSizeP4,
            this.groupNH0050P4,
            this.groupSizeNH2P4,
            this.groupNH2P4,
            this.rectangleTransparentP4,
            this.groupSiteP4,
            this.rectangleTransparentNH2P4,
            this.groupSiteNH2P4});
			// 
			// rectangleBounds
			// 
			this.rectangleBounds.Fill = new SolidFill(0F);
			this.rectangleBounds.Location = new Vector(0F, 0F);
			this.rectangleBounds.Size = new FSize(590F, 300F);
			this.rectangleBounds.Stroke = new Stroke(new SolidFill(0F));
			// 
			// FuseSwitchJeanMueller
			// 
			this.Elements.AddRange(new Element[] {
            this.rectangleBounds,
            this.groupP4,
            this.groupP3,
            this.groupHandleBoard,
            this.groupSwitch});
			this.Styles.Add(new Style("EnclosureGrayStyle", null, new SolidFill(Color.LightGray)));
			this.Styles.Add(new Style("TransparentStyle", null, new SolidFill(Color.FromArgb(128, 192, 192, 192))));
			this.Styles.Add(new Style("EnclosureBlackStyle", null, new SolidFill(Color.FromArgb(64, 64, 64))));
			this.Styles.Add(new Style("YellowStyle", null, new SolidFill(Color.Gold)));
			this.Styles.Add(new Style("WitheStyle", null, new SolidFill(Color.Ivory)));
			this.Styles.Add(new Style("BlackStyle", null, new SolidFill(Color.FromArgb(42, 42, 42))));			
            var linearGradient = new LinearGradientFill() { Angle = 20 };
            linearGradient.StartColor = Color.Gainsboro;
			this.Styles.Add(new Style("ScrewStyle", null, linearGradient));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }


        /// <summary>
        /// One field per element built in InitializeComponent. UpdateView moves, resizes and hides
        /// these by reference.
        /// </summary>
        private Rectangle rectangleSize;
        private PointText pointTextNH;
        private Rectangle rectangle15;
        private Rectangle rectangle16;
        private Rectangle rectangle17;
        private Rectangle rectangle37;
        private Ellipse ellipse1;
        private Rectangle rectangle38;
        private Rectangle rectangle39;
        private Rectangle rectangleTransparent;
        private Ellipse ellipse2;
        private Polyline polyline20;
        private Polyline polyline21;
        private Group group18;
        private Group groupSwitch;
        private Group group1;
        private Group groupSite;
        private Rectangle rectangle1;
        private Rectangle rectangle2;
        private Group groupSizeNH2;
        private Rectangle rectangleTransparentNH2;
        private Rectangle rectangle4;
        private Rectangle rectangle5;
        private Ellipse ellipse3;
        private Group group3;
        private Group groupSiteNH2;
        private Rectangle rectangle6;
        private Rectangle rectangleHandle;
        private Rectangle rectangle11;
        private Rectangle rectangleHandleNH2;
        private Group groupNH0050;
        private Rectangle rectangle8;
        private Rectangle rectangle13;
        private Rectangle rectangle14;
        private Group group2;
        private Group groupNH2;
        private Rectangle rectangle3;
        private Rectangle rectangle7;
        private Group groupSizeP4;
        private Rectangle rectangle9;
        private Rectangle rectangle10;
        private Rectangle rectangle12;
        private Rectangle rectangle18;
        private Rectangle rectangle19;
        private Group groupNH0050P4;
        private Rectangle rectangle20;
        private Rectangle rectangle21;
        private Group groupSizeNH2P4;
        private Rectangle rectangle22;
        private Rectangle rectangle23;
        private Rectangle rectangle24;
        private Rectangle rectangle25;
        private Rectangle rectangle26;
        private Group group7;
        private Rectangle rectangleTransparentP4;
        private Rectangle rectangle28;
        private Rectangle rectangle29;
        private Ellipse ellipse4;
        private Group group9;
        private Group groupSiteP4;
        private Rectangle rectangleTransparentNH2P4;
        private Rectangle rectangle31;
        private Rectangle rectangle32;
        private Ellipse ellipse5;
        private Group group11;
        private Group groupSiteNH2P4;
        private Group groupSize;
        private Rectangle rectangleHandleBoard;
        private Group groupNH2P4;
        private Rectangle rectangleHandleP4;
        private Group groupHandleBoard;
        private Group groupP3;
        private Group groupP4;
        /// <summary>
        /// Outer frame, 590 by 300, using SolidFill(0F) for both fill and stroke. Initialize passes
        /// it to SetBoundsElement, and UpdateView sets its height from the pole count and fuse
        /// size.
        /// </summary>
        private Rectangle rectangleBounds;
    }
}
