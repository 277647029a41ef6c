/*
 * Draws a fuse switch as a vector picture and lays it out for the chosen fuse size and pole count.
 * InitializeComponent builds rectangles, ellipses and polylines into nested groups under one root
 * group and registers the named styles they use. The constructor then marks rectangleBounds as the
 * picture's bounds and runs UpdateView. UpdateView shows the groups for the current NHFuse, sizes
 * groupSize and rectangleBounds, and moves groupFuseSwitch down when the four-pole strip is shown.
 */
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan; 

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class FuseSwitchABB : BoundsPicture
    {
        #region Picture elements

        private Rectangle rectangleSize;
        private Rectangle rectangle39;
        private Ellipse ellipse1;
        private Ellipse ellipse3;
        private Polyline polyline2;
        private Rectangle rectangle1;
        private Rectangle rectangleTop;
        private Rectangle rectangleBottom;
        private Polyline polyline3;
        private Polyline polyline4;
        private Polyline polyline5;
        private Polyline polyline6;
        private Group group2;
        private Polyline polyline7;
        private Polyline polyline8;
        private Group group4;
        private Rectangle rectangle4;
        private Rectangle rectangle5;
        private Rectangle rectangle6;
        private Polyline polyline9;
        private Polyline polyline10;
        private Polyline polyline11;
        private Polyline polyline12;
        private Polyline polyline13;
        private Group group5;
        private Group groupABB;
        private Rectangle rectangleRight;
        private Group group1;
        private Rectangle rectangle8;
        private Rectangle rectangle9;
        private Rectangle rectangle10;
        private Rectangle rectangle16;
        private Rectangle rectangle18;
        private Rectangle rectangle19;
        private Rectangle rectangle20;
        private Rectangle rectangle21;
        private Rectangle rectangle22;
        private Polyline polyline14;
        private Rectangle rectangle23;
        private Polyline polyline15;
        private Group group7;
        /// <summary>
        /// Holds rectangleSize and rectangleRight; UpdateView sets its height per fuse size (49, 99
        /// or 199) and derives the bounds height and the bottom terminal position from it.
        /// </summary>
        private Group groupSize;
        private Rectangle rectangle2;
        private Rectangle rectangle3;
        private Rectangle rectangle24;
        private Rectangle rectangle25;
        private Rectangle rectangle26;
        private Rectangle rectangle30;
        private Rectangle rectangle32;
        private Polyline polyline16;
        private Polyline polyline17;
        private Rectangle rectangle33;
        private Polyline polyline19;
        private Group group6;
        private Polyline polyline1;
        private Rectangle rectangle11;
        private Rectangle rectangle12;
        private Group group3;
        private Group groupNH00;
        private Rectangle rectangle13;
        private Rectangle rectangle14;
        private Group group8;
        private Rectangle rectangle15;
        private Rectangle rectangle17;
        private Group group9;
        private Polyline polyline18;
        private Polyline polyline20;
        private Group group10;
        private Polyline polyline21;
        private Polyline polyline22;
        private Group group11;
        private Group groupSwitchNH1;
        private Group groupNH1;
        private Rectangle rectangle27;
        private Polyline polyline23;
        private Rectangle rectangle29;
        private Polyline polyline24;
        private Group group12;
        private Rectangle rectangle34;
        private Rectangle rectangle40;
        private Rectangle rectangle41;
        private Rectangle rectangle42;
        private Rectangle rectangle43;
        private Rectangle rectangle44;
        private Rectangle rectangle28;
        private Rectangle rectangle31;
        private Group group13;
        private Polyline polyline25;
        private Group group14;
        private Polyline polyline26;
        private Polyline polyline27;
        private Polyline polyline28;
        private Polyline polyline29;
        private Polyline polyline30;
        private Group groupNH2;
        private Group groupLeft;
        private Group groupSwitch;
        private Rectangle rectangle7;
        private Polyline polyline31;
        private Polyline polyline32;
        private Polyline polyline33;
        private Polyline polyline34;
        private Polyline polyline36;
        private Polyline polyline37;
        private Polyline polyline38;
        private Polyline polyline39;
        private Polyline polyline40;
        private Ellipse ellipse2;
        private Ellipse ellipse4;
        private Group group15;
        private Ellipse ellipse5;
        private Ellipse ellipse6;
        private Group group16;
        private Ellipse ellipse7;
        private Ellipse ellipse8;
        private Group group17;
        private Group group18;
        /// <summary>
        /// Drawn in the top 50 units, where rectangle7 spans y 0 to 50; UpdateView shows it only
        /// for four poles and moves groupFuseSwitch down by the same 50.
        /// </summary>
        private Group groupPole4;
        /// <summary>
        /// Registered as the bounds element in Initialize; UpdateView resizes its height to fit the
        /// visible parts.
        /// </summary>
        private Rectangle rectangleBounds;
        private Group groupFuseSwitch;
        private Group groupSwitchABB;
        private Group groupSwitchRotate;
        #endregion

        /// <summary>
        /// Builds the shapes, nests them into groups ending in groupSwitchRotate as the only
        /// top-level element, then adds the styles whose names the shapes' Style strings refer to,
        /// all between BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            Stroke stroke1 = new Stroke(System.Drawing.Color.FromArgb(25, 25, 25));
            Stroke stroke2 = new Stroke(System.Drawing.Color.FromArgb(26, 26, 26));
            Stroke stroke3 = new Stroke(System.Drawing.Color.FromArgb(35, 35, 35));
            Stroke stroke4 = new Stroke(System.Drawing.Color.WhiteSmoke);
            Stroke stroke5 = new Stroke(System.Drawing.Color.WhiteSmoke);
            Stroke stroke6 = new Stroke(System.Drawing.Color.WhiteSmoke);
            Stroke stroke7 = new Stroke();
            Stroke stroke8 = new Stroke();
            Stroke stroke9 = new Stroke();
            Stroke stroke10 = new Stroke();
            Stroke stroke11 = new Stroke();
            Stroke stroke12 = new Stroke();
            Stroke stroke13 = new Stroke();
            Stroke stroke14 = new Stroke();
            LinearGradientFill linearGradientFill1 = new LinearGradientFill();

            this.rectangleSize = new Rectangle();
            this.rectangle39 = new Rectangle();
            this.ellipse1 = new Ellipse();
            this.ellipse3 = new Ellipse();
            this.polyline2 = new Polyline();
            this.rectangle1 = new Rectangle();
            this.rectangleTop = new Rectangle();
            this.rectangleBottom = new Rectangle();
            this.polyline3 = new Polyline();
            this.polyline4 = new Polyline();
            this.polyline5 = new Polyline();
            this.polyline6 = new Polyline();
            this.group2 = new Group();
            this.polyline7 = new Polyline();
            this.polyline8 = new Polyline();
            this.group4 = new Group();
            this.rectangle4 = new Rectangle();
            this.rectangle5 = new Rectangle();
            this.rectangle6 = new Rectangle();
            this.polyline9 = new Polyline();
            this.polyline10 = new Polyline();
            this.polyline11 = new Polyline();
            this.polyline12 = new Polyline();
            this.polyline13 = new Polyline();
            this.group5 = new Group();
            this.groupABB = new Group();
            this.rectangleRight = new Rectangle();
            this.group1 = new Group();
            this.rectangle8 = new Rectangle();
            this.rectangle9 = new Rectangle();
            this.rectangle10 = new Rectangle();
            this.rectangle16 = new Rectangle();
            this.rectangle18 = new Rectangle();
            this.rectangle19 = new Rectangle();
            this.rectangle20 = new Rectangle();
            this.rectangle21 = new Rectangle();
            this.rectangle22 = new Rectangle();
            this.polyline14 = new Polyline();
            this.rectangle23 = new Rectangle();
            this.polyline15 = new Polyline();
            this.group7 = new Group();
            this.groupSize = new Group();
            this.rectangle2 = new Rectangle();
            this.rectangle3 = new Rectangle();
            this.rectangle24 = new Rectangle();
            this.rectangle25 = new Rectangle();
            this.rectangle26 = new Rectangle();
            this.rectangle30 = new Rectangle();
            this.rectangle32 = new Rectangle();
            this.polyline16 = new Polyline();
            this.polyline17 = new Polyline();
            this.rectangle33 = new Rectangle();
            this.polyline19 = new Polyline();
            this.group6 = new Group();
            this.polyline1 = new Polyline();
            this.rectangle11 = new Rectangle();
            this.rectangle12 = new Rectangle();
            this.group3 = new Group();
            this.groupNH00 = new Group();
            this.rectangle13 = new Rectangle();
            this.rectangle14 = new Rectangle();
            this.group8 = new Group();
            this.rectangle15 = new Rectangle();
            this.rectangle17 = new Rectangle();
            this.group9 = new Group();
            this.polyline18 = new Polyline();
            this.polyline20 = new Polyline();
            this.group10 = new Group();
            this.polyline21 = new Polyline();
            this.polyline22 = new Polyline();
            this.group11 = new Group();
            this.groupSwitchNH1 = new Group();
            this.groupNH1 = new Group();
            this.rectangle27 = new Rectangle();
            this.polyline23 = new Polyline();
            this.rectangle29 = new Rectangle();
            this.polyline24 = new Polyline();
            this.group12 = new Group();
            this.rectangle34 = new Rectangle();
            this.rectangle40 = new Rectangle();
            this.rectangle41 = new Rectangle();
            this.rectangle42 = new Rectangle();
            this.rectangle43 = new Rectangle();
            this.rectangle44 = new Rectangle();
            this.rectangle28 = new Rectangle();
            this.rectangle31 = new Rectangle();
            this.group13 = new Group();
            this.polyline25 = new Polyline();
            this.group14 = new Group();
            this.polyline26 = new Polyline();
            this.polyline27 = new Polyline();
            this.polyline28 = new Polyline();
            this.polyline29 = new Polyline();
            this.polyline30 = new Polyline();
            this.groupNH2 = new Group();
            this.groupLeft = new Group();
            this.groupSwitch = new Group();
            this.rectangle7 = new Rectangle();
            this.polyline31 = new Polyline();
            this.polyline32 = new Polyline();
            this.polyline33 = new Polyline();
            this.polyline34 = new Polyline();
            this.polyline36 = new Polyline();
            this.polyline37 = new Polyline();
            this.polyline38 = new Polyline();
            this.polyline39 = new Polyline();
            this.polyline40 = new Polyline();
            this.ellipse2 = new Ellipse();
            this.ellipse4 = new Ellipse();
            this.group15 = new Group();
            this.ellipse5 = new Ellipse();
            this.ellipse6 = new Ellipse();
            this.group16 = new Group();
            this.ellipse7 = new Ellipse();
            this.ellipse8 = new Ellipse();
            this.group17 = new Group();
            this.group18 = new Group();
            this.groupPole4 = new Group();
            this.rectangleBounds = new Rectangle();
            this.groupFuseSwitch = new Group();
            this.groupSwitchABB = new Group();
            this.groupSwitchRotate = new Group();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

            // Initialize ItemTemplate Element 'rectangleSize'.
            this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 50F);
            this.rectangleSize.Size = new Belvefen.Drawing.FSize(590F, 199F);
            this.rectangleSize.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'rectangle39'.
            this.rectangle39.Location = new Belvefen.Drawing.Vector(355F, 60F);
            this.rectangle39.Size = new Belvefen.Drawing.FSize(55F, 30F);
            this.rectangle39.Style = "WhiteStyle";
            //Initialize ItemTemplate Element 'ellipse1'.
            this.ellipse1.Location = new Belvefen.Drawing.Vector(557.5F, 62F);
            this.ellipse1.Size = new Belvefen.Drawing.FSize(25F, 25F);
            stroke1.Width = 2F;
            this.ellipse1.Stroke = stroke1;
            this.ellipse1.Style = "EnclosureBlackStyle";
            //Initialize ItemTemplate Element 'ellipse3'.
            this.ellipse3.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(64, 64, 64));
            this.ellipse3.Location = new Belvefen.Drawing.Vector(566F, 70.5F);
            this.ellipse3.Size = new Belvefen.Drawing.FSize(8F, 8F);
            stroke2.Width = 2F;
            this.ellipse3.Stroke = stroke2;
            //Initialize ItemTemplate Element 'polyline2'.
            this.polyline2.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline2.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(561F, 74.5F),
								new Belvefen.Drawing.Vector(579F, 74.5F)});
            stroke3.Width = 2F;
            this.polyline2.Stroke = stroke3;
            // Initialize ItemTemplate Element 'rectangle1'.
            this.rectangle1.Location = new Belvefen.Drawing.Vector(440F, 55F);
            this.rectangle1.Size = new Belvefen.Drawing.FSize(100F, 39F);
            this.rectangle1.Style = "TransparentStyle";
            // Initialize ItemTemplate Element 'rectangleTop'.
            this.rectangleTop.Location = new Belvefen.Drawing.Vector(0F, 55F);
            this.rectangleTop.Size = new Belvefen.Drawing.FSize(10F, 10F);
            this.rectangleTop.Style = "GrayStyle";
            // Initialize ItemTemplate Element 'rectangleBottom'.
            this.rectangleBottom.Location = new Belvefen.Drawing.Vector(0F, 85F);
            this.rectangleBottom.Size = new Belvefen.Drawing.FSize(10F, 10F);
            this.rectangleBottom.Style = "GrayStyle";
            // Initialize ItemTemplate Element 'polyline3'.
            this.polyline3.Closed = true;
            this.polyline3.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(0F, 50F),
								new Belvefen.Drawing.Vector(20F, 50F),
								new Belvefen.Drawing.Vector(60F, 50F),
								new Belvefen.Drawing.Vector(100F, 50F),
								new Belvefen.Drawing.Vector(117F, 50F),
								new Belvefen.Drawing.Vector(117F, 99F),
								new Belvefen.Drawing.Vector(99F, 99F),
								new Belvefen.Drawing.Vector(64F, 99F),
								new Belvefen.Drawing.Vector(20F, 99F),
								new Belvefen.Drawing.Vector(0F, 99F),
								new Belvefen.Drawing.Vector(0F, 94F),
								new Belvefen.Drawing.Vector(20F, 94F),
								new Belvefen.Drawing.Vector(63F, 94F),
								new Belvefen.Drawing.Vector(100F, 94F),
								new Belvefen.Drawing.Vector(100F, 55F),
								new Belvefen.Drawing.Vector(60F, 55F),
								new Belvefen.Drawing.Vector(20F, 55F),
								new Belvefen.Drawing.Vector(0F, 55F)});
            this.polyline3.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'polyline4'.
            this.polyline4.Closed = true;
            this.polyline4.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(105F, 50F),
								new Belvefen.Drawing.Vector(200F, 50F),
								new Belvefen.Drawing.Vector(199F, 99F),
								new Belvefen.Drawing.Vector(104F, 99F),
								new Belvefen.Drawing.Vector(118F, 94F),
								new Belvefen.Drawing.Vector(175F, 94F),
								new Belvefen.Drawing.Vector(180F, 85F),
								new Belvefen.Drawing.Vector(180F, 75F),
								new Belvefen.Drawing.Vector(180F, 65F),
								new Belvefen.Drawing.Vector(175F, 55F),
								new Belvefen.Drawing.Vector(117F, 55F)});
            this.polyline4.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'polyline5'.
            this.polyline5.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline5.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(20F, 50F),
								new Belvefen.Drawing.Vector(20F, 55F)});
            // Initialize ItemTemplate Element 'polyline6'.
            this.polyline6.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline6.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(60F, 50F),
								new Belvefen.Drawing.Vector(60F, 55F)});
            // Initialize ItemTemplate Element 'group2'.
            this.group2.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.polyline5,
								this.polyline6});
            // Initialize ItemTemplate Element 'polyline7'.
            this.polyline7.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline7.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(20F, 94F),
								new Belvefen.Drawing.Vector(20F, 99F)});
            // Initialize ItemTemplate Element 'polyline8'.
            this.polyline8.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline8.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(60F, 94F),
								new Belvefen.Drawing.Vector(60F, 99F)});
            // Initialize ItemTemplate Element 'group4'.
            this.group4.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.polyline7,
								this.polyline8});
            // Initialize ItemTemplate Element 'rectangle4'.
            this.rectangle4.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(32, 32, 32));
            this.rectangle4.Location = new Belvefen.Drawing.Vector(25F, 56F);
            this.rectangle4.Size = new Belvefen.Drawing.FSize(90F, 37F);
            this.rectangle4.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'rectangle5'.
            this.rectangle5.Location = new Belvefen.Drawing.Vector(25F, 56F);
            this.rectangle5.Size = new Belvefen.Drawing.FSize(90F, 5F);
            this.rectangle5.Style = "ABBStyle";
            // Initialize ItemTemplate Element 'rectangle6'.
            this.rectangle6.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectangle6.Location = new Belvefen.Drawing.Vector(27F, 76F);
            this.rectangle6.Size = new Belvefen.Drawing.FSize(55F, 15F);
            this.rectangle6.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.WhiteSmoke);
            // Initialize ItemTemplate Element 'polyline9'.
            this.polyline9.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline9.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(27F, 79F),
								new Belvefen.Drawing.Vector(82F, 79F)});
            this.polyline9.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.WhiteSmoke);
            // Initialize ItemTemplate Element 'polyline10'.
            this.polyline10.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline10.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(27F, 82F),
								new Belvefen.Drawing.Vector(82F, 82F)});
            this.polyline10.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.WhiteSmoke);
            // Initialize ItemTemplate Element 'polyline11'.
            this.polyline11.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline11.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(27F, 85F),
								new Belvefen.Drawing.Vector(82F, 85F)});
            this.polyline11.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.WhiteSmoke);
            // Initialize ItemTemplate Element 'polyline12'.
            this.polyline12.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline12.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(27F, 88F),
								new Belvefen.Drawing.Vector(82F, 88F)});
            this.polyline12.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.WhiteSmoke);
            // Initialize ItemTemplate Element 'polyline13'.
            this.polyline13.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline13.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(60F, 76F),
								new Belvefen.Drawing.Vector(60F, 91F)});
            this.polyline13.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.WhiteSmoke);
            // Initialize ItemTemplate Element 'group5'.
            this.group5.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.rectangle6,
								this.polyline9,
								this.polyline10,
								this.polyline11,
								this.polyline12,
								this.polyline13});
            // Initialize ItemTemplate Element 'groupABB'.
            this.groupABB.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.rectangle4,
								this.rectangle5,
								this.group5});
            // Initialize ItemTemplate Element 'rectangleRight'.
            this.rectangleRight.Location = new Belvefen.Drawing.Vector(550F, 50F);
            this.rectangleRight.Size = new Belvefen.Drawing.FSize(40F, 199F);
            this.rectangleRight.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'group1'.
            this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.ellipse1,
								this.polyline2,
								this.ellipse3});
            // Initialize ItemTemplate Element 'rectangle8'.
            this.rectangle8.Location = new Belvefen.Drawing.Vector(130F, 55F);
            this.rectangle8.Size = new Belvefen.Drawing.FSize(410F, 39F);
            this.rectangle8.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'rectangle9'.
            this.rectangle9.Location = new Belvefen.Drawing.Vector(430F, 55F);
            this.rectangle9.Size = new Belvefen.Drawing.FSize(10F, 39F);
            this.rectangle9.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'rectangle10'.
            this.rectangle10.Location = new Belvefen.Drawing.Vector(330F, 55F);
            this.rectangle10.Size = new Belvefen.Drawing.FSize(10F, 39F);
            this.rectangle10.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'rectangle16'.
            this.rectangle16.Location = new Belvefen.Drawing.Vector(230F, 55F);
            this.rectangle16.Size = new Belvefen.Drawing.FSize(10F, 39F);
            this.rectangle16.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'rectangle18'.
            this.rectangle18.Location = new Belvefen.Drawing.Vector(255F, 60F);
            this.rectangle18.Size = new Belvefen.Drawing.FSize(55F, 30F);
            this.rectangle18.Style = "WhiteStyle";
            // Initialize ItemTemplate Element 'rectangle19'.
            this.rectangle19.Location = new Belvefen.Drawing.Vector(150F, 60F);
            this.rectangle19.Size = new Belvefen.Drawing.FSize(55F, 30F);
            this.rectangle19.Style = "WhiteStyle";
            // Initialize ItemTemplate Element 'rectangle20'.
            this.rectangle20.Location = new Belvefen.Drawing.Vector(340F, 55F);
            this.rectangle20.Size = new Belvefen.Drawing.FSize(90F, 39F);
            this.rectangle20.Style = "TransparentStyle";
            // Initialize ItemTemplate Element 'rectangle21'.
            this.rectangle21.Location = new Belvefen.Drawing.Vector(240F, 55F);
            this.rectangle21.Size = new Belvefen.Drawing.FSize(90F, 39F);
            this.rectangle21.Style = "TransparentStyle";
            // Initialize ItemTemplate Element 'rectangle22'.
            this.rectangle22.Location = new Belvefen.Drawing.Vector(130F, 55F);
            this.rectangle22.Size = new Belvefen.Drawing.FSize(90F, 39F);
            this.rectangle22.Style = "TransparentStyle";
            // Initialize ItemTemplate Element 'polyline14'.
            this.polyline14.Closed = true;
            this.polyline14.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(330F, 94F),
								new Belvefen.Drawing.Vector(340F, 94F),
								new Belvefen.Drawing.Vector(340F, 61F),
								new Belvefen.Drawing.Vector(430F, 61F),
								new Belvefen.Drawing.Vector(430F, 94F),
								new Belvefen.Drawing.Vector(440F, 94F),
								new Belvefen.Drawing.Vector(440F, 55F),
								new Belvefen.Drawing.Vector(330F, 55F)});
            this.polyline14.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'rectangle23'.
            this.rectangle23.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(192, 0, 0));
            this.rectangle23.Location = new Belvefen.Drawing.Vector(380F, 56F);
            this.rectangle23.Size = new Belvefen.Drawing.FSize(10F, 4F);
            // Initialize ItemTemplate Element 'polyline15'.
            this.polyline15.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline15.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(385F, 56.5F),
								new Belvefen.Drawing.Vector(385F, 59.5F)});
            stroke4.Width = 1F;
            this.polyline15.Stroke = stroke4;
            // Initialize ItemTemplate Element 'group7'.
            this.group7.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.rectangle23,
								this.polyline15});
            // Initialize ItemTemplate Element 'groupSize'.
            this.groupSize.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.rectangleSize,
								this.rectangleRight});
            // Initialize ItemTemplate Element 'rectangle2'.
            this.rectangle2.Location = new Belvefen.Drawing.Vector(20F, 104F);
            this.rectangle2.Size = new Belvefen.Drawing.FSize(520F, 39F);
            this.rectangle2.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'rectangle3'.
            this.rectangle3.Location = new Belvefen.Drawing.Vector(430F, 104F);
            this.rectangle3.Size = new Belvefen.Drawing.FSize(10F, 39F);
            this.rectangle3.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'rectangle24'.
            this.rectangle24.Location = new Belvefen.Drawing.Vector(290F, 104F);
            this.rectangle24.Size = new Belvefen.Drawing.FSize(10F, 39F);
            this.rectangle24.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'rectangle25'.
            this.rectangle25.Location = new Belvefen.Drawing.Vector(440F, 104F);
            this.rectangle25.Size = new Belvefen.Drawing.FSize(100F, 39F);
            this.rectangle25.Style = "TransparentStyle";
            // Initialize ItemTemplate Element 'rectangle26'.
            this.rectangle26.Location = new Belvefen.Drawing.Vector(150F, 104F);
            this.rectangle26.Size = new Belvefen.Drawing.FSize(10F, 39F);
            this.rectangle26.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'rectangle30'.
            this.rectangle30.Location = new Belvefen.Drawing.Vector(30F, 108.5F);
            this.rectangle30.Size = new Belvefen.Drawing.FSize(80F, 30F);
            this.rectangle30.Style = "WhiteStyle";
            // Initialize ItemTemplate Element 'rectangle32'.
            this.rectangle32.Location = new Belvefen.Drawing.Vector(20F, 104F);
            this.rectangle32.Size = new Belvefen.Drawing.FSize(130F, 39F);
            this.rectangle32.Style = "TransparentStyle";
            // Initialize ItemTemplate Element 'polyline16'.
            this.polyline16.Closed = true;
            this.polyline16.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(105F, 50F),
								new Belvefen.Drawing.Vector(200F, 50F),
								new Belvefen.Drawing.Vector(199F, 149F),
								new Belvefen.Drawing.Vector(105F, 149F),
								new Belvefen.Drawing.Vector(117F, 144F),
								new Belvefen.Drawing.Vector(175F, 144F),
								new Belvefen.Drawing.Vector(180F, 120F),
								new Belvefen.Drawing.Vector(180F, 100F),
								new Belvefen.Drawing.Vector(180F, 80F),
								new Belvefen.Drawing.Vector(174F, 55F),
								new Belvefen.Drawing.Vector(117F, 55F)});
            this.polyline16.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'polyline17'.
            this.polyline17.Closed = true;
            this.polyline17.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(0F, 50F),
								new Belvefen.Drawing.Vector(20F, 50F),
								new Belvefen.Drawing.Vector(60F, 50F),
								new Belvefen.Drawing.Vector(100F, 50F),
								new Belvefen.Drawing.Vector(117F, 50F),
								new Belvefen.Drawing.Vector(117F, 149F),
								new Belvefen.Drawing.Vector(100F, 149F),
								new Belvefen.Drawing.Vector(62F, 149F),
								new Belvefen.Drawing.Vector(20F, 149F),
								new Belvefen.Drawing.Vector(0F, 149F),
								new Belvefen.Drawing.Vector(0F, 144F),
								new Belvefen.Drawing.Vector(20F, 144F),
								new Belvefen.Drawing.Vector(62F, 144F),
								new Belvefen.Drawing.Vector(100F, 144F),
								new Belvefen.Drawing.Vector(100F, 55F),
								new Belvefen.Drawing.Vector(60F, 55F),
								new Belvefen.Drawing.Vector(20F, 55F),
								new Belvefen.Drawing.Vector(0F, 55F)});
            this.polyline17.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'rectangle33'.
            this.rectangle33.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(192, 0, 0));
            this.rectangle33.Location = new Belvefen.Drawing.Vector(380F, 56F);
            this.rectangle33.Size = new Belvefen.Drawing.FSize(10F, 7F);
            // Initialize ItemTemplate Element 'polyline19'.
            this.polyline19.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline19.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(385F, 56.875F),
								new Belvefen.Drawing.Vector(385F, 62.125F)});
            stroke5.Width = 1F;
            this.polyline19.Stroke = stroke5;
            // Initialize ItemTemplate Element 'group6'.
            this.group6.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.rectangle33,
								this.polyline19});
            // Initialize ItemTemplate Element 'polyline1'.
            this.polyline1.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline1.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(0F, 99F),
								new Belvefen.Drawing.Vector(550F, 99F)});
            // Initialize ItemTemplate Element 'rectangle11'.
            this.rectangle11.Location = new Belvefen.Drawing.Vector(440F, 55F);
            this.rectangle11.Size = new Belvefen.Drawing.FSize(100F, 39F);
            this.rectangle11.Style = "TransparentStyle";
            // Initialize ItemTemplate Element 'rectangle12'.
            this.rectangle12.Location = new Belvefen.Drawing.Vector(130F, 55F);
            this.rectangle12.Size = new Belvefen.Drawing.FSize(420F, 44F);
            this.rectangle12.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'group3'.
            this.group3.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.rectangle12,
								this.group6,
								this.rectangle11});
            // Initialize ItemTemplate Element 'groupNH00'.
            this.groupNH00.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.rectangle8,
								this.rectangle9,
								this.rectangle10,
								this.rectangle1,
								this.rectangle16,
								this.rectangle20,
								this.rectangle39,
								this.rectangle18,
								this.rectangle19,
								this.rectangle21,
								this.rectangle22,
								this.polyline4,
								this.polyline3,
								this.polyline14,
								this.group7,
								this.group2,
								this.group4});
            // Initialize ItemTemplate Element 'rectangle13'.
            this.rectangle13.Location = new Belvefen.Drawing.Vector(160F, 104F);
            this.rectangle13.Size = new Belvefen.Drawing.FSize(130F, 39F);
            this.rectangle13.Style = "TransparentStyle";
            // Initialize ItemTemplate Element 'rectangle14'.
            this.rectangle14.Location = new Belvefen.Drawing.Vector(300F, 104F);
            this.rectangle14.Size = new Belvefen.Drawing.FSize(130F, 39F);
            this.rectangle14.Style = "TransparentStyle";
            // Initialize ItemTemplate Element 'group8'.
            this.group8.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.rectangle3,
								this.rectangle25,
								this.rectangle32,
								this.rectangle26,
								this.rectangle13,
								this.rectangle24,
								this.rectangle14});
            // Initialize ItemTemplate Element 'rectangle15'.
            this.rectangle15.Location = new Belvefen.Drawing.Vector(170F, 108.5F);
            this.rectangle15.Size = new Belvefen.Drawing.FSize(80F, 30F);
            this.rectangle15.Style = "WhiteStyle";
            // Initialize ItemTemplate Element 'rectangle17'.
            this.rectangle17.Location = new Belvefen.Drawing.Vector(310F, 108.5F);
            this.rectangle17.Size = new Belvefen.Drawing.FSize(80F, 30F);
            this.rectangle17.Style = "WhiteStyle";
            // Initialize ItemTemplate Element 'group9'.
            this.group9.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.rectangle30,
								this.rectangle15,
								this.rectangle17,
								this.group8});
            // Initialize ItemTemplate Element 'polyline18'.
            this.polyline18.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline18.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(20F, 50F),
								new Belvefen.Drawing.Vector(20F, 55F)});
            // Initialize ItemTemplate Element 'polyline20'.
            this.polyline20.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline20.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(60F, 50F),
								new Belvefen.Drawing.Vector(60F, 55F)});
            // Initialize ItemTemplate Element 'group10'.
            this.group10.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.polyline18,
								this.polyline20});
            // Initialize ItemTemplate Element 'polyline21'.
            this.polyline21.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline21.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(20F, 144F),
								new Belvefen.Drawing.Vector(20F, 149F)});
            // Initialize ItemTemplate Element 'polyline22'.
            this.polyline22.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline22.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(60F, 144F),
								new Belvefen.Drawing.Vector(60F, 149F)});
            // Initialize ItemTemplate Element 'group11'.
            this.group11.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.polyline21,
								this.polyline22});
            // Initialize ItemTemplate Element 'groupSwitchNH1'.
            this.groupSwitchNH1.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.polyline16,
								this.polyline17,
								this.group10,
								this.group11});
            // Initialize ItemTemplate Element 'groupNH1'.
            this.groupNH1.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.rectangle2,
								this.polyline1,
								this.group3,
								this.group9});
            // Initialize ItemTemplate Element 'rectangle27'.
            this.rectangle27.Location = new Belvefen.Drawing.Vector(21F, 176F);
            this.rectangle27.Size = new Belvefen.Drawing.FSize(520F, 39F);
            this.rectangle27.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'polyline23'.
            this.polyline23.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline23.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(0F, 175F),
								new Belvefen.Drawing.Vector(550F, 175F)});
            // Initialize ItemTemplate Element 'rectangle29'.
            this.rectangle29.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(192, 0, 0));
            this.rectangle29.Location = new Belvefen.Drawing.Vector(380F, 139F);
            this.rectangle29.Size = new Belvefen.Drawing.FSize(10F, 7F);
            // Initialize ItemTemplate Element 'polyline24'.
            this.polyline24.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline24.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(385F, 139.875F),
								new Belvefen.Drawing.Vector(385F, 145.125F)});
            stroke6.Width = 1F;
            this.polyline24.Stroke = stroke6;
            // Initialize ItemTemplate Element 'group12'.
            this.group12.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.rectangle29,
								this.polyline24});
            // Initialize ItemTemplate Element 'rectangle34'.
            this.rectangle34.Location = new Belvefen.Drawing.Vector(56F, 180.5F);
            this.rectangle34.Size = new Belvefen.Drawing.FSize(90F, 30F);
            this.rectangle34.Style = "WhiteStyle";
            // Initialize ItemTemplate Element 'rectangle40'.
            this.rectangle40.Location = new Belvefen.Drawing.Vector(21F, 176F);
            this.rectangle40.Size = new Belvefen.Drawing.FSize(160F, 39F);
            this.rectangle40.Style = "TransparentStyle";
            // Initialize ItemTemplate Element 'rectangle41'.
            this.rectangle41.Location = new Belvefen.Drawing.Vector(181F, 176F);
            this.rectangle41.Size = new Belvefen.Drawing.FSize(10F, 39F);
            this.rectangle41.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'rectangle42'.
            this.rectangle42.Location = new Belvefen.Drawing.Vector(191F, 176F);
            this.rectangle42.Size = new Belvefen.Drawing.FSize(160F, 39F);
            this.rectangle42.Style = "TransparentStyle";
            // Initialize ItemTemplate Element 'rectangle43'.
            this.rectangle43.Location = new Belvefen.Drawing.Vector(351F, 176F);
            this.rectangle43.Size = new Belvefen.Drawing.FSize(10F, 39F);
            this.rectangle43.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'rectangle44'.
            this.rectangle44.Location = new Belvefen.Drawing.Vector(361F, 176F);
            this.rectangle44.Size = new Belvefen.Drawing.FSize(180F, 39F);
            this.rectangle44.Style = "TransparentStyle";
            // Initialize ItemTemplate Element 'rectangle28'.
            this.rectangle28.Location = new Belvefen.Drawing.Vector(226F, 180.5F);
            this.rectangle28.Size = new Belvefen.Drawing.FSize(90F, 30F);
            this.rectangle28.Style = "WhiteStyle";
            // Initialize ItemTemplate Element 'rectangle31'.
            this.rectangle31.Location = new Belvefen.Drawing.Vector(396F, 180.5F);
            this.rectangle31.Size = new Belvefen.Drawing.FSize(90F, 30F);
            this.rectangle31.Style = "WhiteStyle";
            // Initialize ItemTemplate Element 'group13'.
            this.group13.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.rectangle27,
								this.rectangle34,
								this.rectangle42,
								this.rectangle44,
								this.rectangle41,
								this.rectangle43,
								this.rectangle28,
								this.rectangle31,
								this.rectangle40});
            // Initialize ItemTemplate Element 'polyline25'.
            this.polyline25.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline25.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(0F, 219F),
								new Belvefen.Drawing.Vector(550F, 219F)});
            // Initialize ItemTemplate Element 'group14'.
            this.group14.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.polyline23,
								this.group13,
								this.polyline25});
            // Initialize ItemTemplate Element 'polyline26'.
            this.polyline26.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline26.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(0F, 246F),
								new Belvefen.Drawing.Vector(550F, 246F)});
            // Initialize ItemTemplate Element 'polyline27'.
            this.polyline27.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline27.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(0F, 55F),
								new Belvefen.Drawing.Vector(550F, 55F)});
            // Initialize ItemTemplate Element 'polyline28'.
            this.polyline28.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline28.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(0F, 99F),
								new Belvefen.Drawing.Vector(550F, 99F)});
            // Initialize ItemTemplate Element 'polyline29'.
            this.polyline29.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline29.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(0F, 150F),
								new Belvefen.Drawing.Vector(550F, 150F)});
            // Initialize ItemTemplate Element 'polyline30'.
            this.polyline30.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline30.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(0F, 138F),
								new Belvefen.Drawing.Vector(550F, 138F)});
            // Initialize ItemTemplate Element 'groupNH2'.
            this.groupNH2.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.group12,
								this.group14,
								this.polyline26,
								this.polyline27,
								this.polyline28,
								this.polyline29,
								this.polyline30});
            // Initialize ItemTemplate Element 'groupLeft'.
            this.groupLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.rectangleTop,
								this.rectangleBottom});
            // Initialize ItemTemplate Element 'groupSwitch'.
            this.groupSwitch.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.groupABB,
								this.groupLeft});
            // Initialize ItemTemplate Element 'rectangle7'.
            this.rectangle7.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangle7.Size = new Belvefen.Drawing.FSize(590F, 50F);
            this.rectangle7.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'polyline31'.
            this.polyline31.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline31.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(550F, 0F),
								new Belvefen.Drawing.Vector(550F, 50F)});
            // Initialize ItemTemplate Element 'polyline32'.
            this.polyline32.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline32.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(80F, 7.5F),
								new Belvefen.Drawing.Vector(545F, 7.5F)});
            stroke7.Width = 2F;
            this.polyline32.Stroke = stroke7;
            // Initialize ItemTemplate Element 'polyline33'.
            this.polyline33.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline33.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(80F, 12.5F),
								new Belvefen.Drawing.Vector(545F, 12.5F)});
            stroke8.Width = 2F;
            this.polyline33.Stroke = stroke8;
            // Initialize ItemTemplate Element 'polyline34'.
            this.polyline34.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline34.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(80F, 22.5F),
								new Belvefen.Drawing.Vector(545F, 22.5F)});
            stroke9.Width = 2F;
            this.polyline34.Stroke = stroke9;
            // Initialize ItemTemplate Element 'polyline36'.
            this.polyline36.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline36.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(80F, 17.5F),
								new Belvefen.Drawing.Vector(545F, 17.5F)});
            stroke10.Width = 2F;
            this.polyline36.Stroke = stroke10;
            // Initialize ItemTemplate Element 'polyline37'.
            this.polyline37.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline37.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(80F, 27.5F),
								new Belvefen.Drawing.Vector(545F, 27.5F)});
            stroke11.Width = 2F;
            this.polyline37.Stroke = stroke11;
            // Initialize ItemTemplate Element 'polyline38'.
            this.polyline38.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline38.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(80F, 32.5F),
								new Belvefen.Drawing.Vector(545F, 32.5F)});
            stroke12.Width = 2F;
            this.polyline38.Stroke = stroke12;
            // Initialize ItemTemplate Element 'polyline39'.
            this.polyline39.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline39.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(80F, 37.5F),
								new Belvefen.Drawing.Vector(545F, 37.5F)});
            stroke13.Width = 2F;
            this.polyline39.Stroke = stroke13;
            // Initialize ItemTemplate Element 'polyline40'.
            this.polyline40.DrawAction = Belvefen.Drawing.ShapeDrawAction.FillAndStroke;
            this.polyline40.Points.AddRange(new Belvefen.Drawing.Vector[] {
								new Belvefen.Drawing.Vector(80F, 42.5F),
								new Belvefen.Drawing.Vector(545F, 42.5F)});
            stroke14.Width = 2F;
            this.polyline40.Stroke = stroke14;
            // Initialize ItemTemplate Element 'ellipse2'.
            this.ellipse2.Location = new Belvefen.Drawing.Vector(10F, 15F);
            this.ellipse2.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.ellipse2.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'ellipse4'.
            this.ellipse4.Location = new Belvefen.Drawing.Vector(16.5F, 21.5F);
            this.ellipse4.Size = new Belvefen.Drawing.FSize(7F, 7F);
            this.ellipse4.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'group15'.
            this.group15.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.ellipse2,
								this.ellipse4});
            // Initialize ItemTemplate Element 'ellipse5'.
            this.ellipse5.Location = new Belvefen.Drawing.Vector(560F, 15F);
            this.ellipse5.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.ellipse5.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'ellipse6'.
            this.ellipse6.Location = new Belvefen.Drawing.Vector(566.5F, 21.5F);
            this.ellipse6.Size = new Belvefen.Drawing.FSize(7F, 7F);
            this.ellipse6.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'group16'.
            this.group16.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.ellipse5,
								this.ellipse6});
            // Initialize ItemTemplate Element 'ellipse7'.
            this.ellipse7.Location = new Belvefen.Drawing.Vector(560F, 35F);
            this.ellipse7.Size = new Belvefen.Drawing.FSize(10F, 10F);
            this.ellipse7.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'ellipse8'.
            this.ellipse8.Location = new Belvefen.Drawing.Vector(570F, 35F);
            this.ellipse8.Size = new Belvefen.Drawing.FSize(10F, 10F);
            this.ellipse8.Style = "EnclosureBlackStyle";
            // Initialize ItemTemplate Element 'group17'.
            this.group17.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.ellipse7,
								this.ellipse8});
            // Initialize ItemTemplate Element 'group18'.
            this.group18.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.group16,
								this.group17});
            // Initialize ItemTemplate Element 'groupPole4'.
            this.groupPole4.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.rectangle7,
								this.polyline31,
								this.polyline32,
								this.polyline33,
								this.polyline34,
								this.polyline36,
								this.polyline37,
								this.polyline38,
								this.polyline39,
								this.polyline40,
								this.group15,
								this.group18});
            // Initialize ItemTemplate Element 'rectangleBounds'.
            this.rectangleBounds.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectangleBounds.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleBounds.Size = new Belvefen.Drawing.FSize(590F, 249F);
            this.rectangleBounds.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
            // Initialize ItemTemplate Element 'groupFuseSwitch'.
            this.groupFuseSwitch.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.groupSize,
								this.groupNH00,
								this.groupNH1,
								this.group1,
								this.groupNH2,
								this.groupSwitch,
								this.groupSwitchNH1});
            // Initialize ItemTemplate Element 'groupSwitchABB'.
            this.groupSwitchABB.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.groupPole4,
								this.groupFuseSwitch});
            // Initialize ItemTemplate Element 'groupSwitchRotate'.
            this.groupSwitchRotate.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.rectangleBounds,
								this.groupSwitchABB});
            // Initialize ItemTemplate.
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
								this.groupSwitchRotate});
            
            this.Styles.Add(new Belvefen.Drawing.Styles.Style(
				"TransparentStyle",
				null,
				new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(128, 192, 192, 192)),
				null,
				null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style(
				"EnclosureBlackStyle",
				null,
				new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(64, 64, 64)),
				null,
				null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style(
				"WhiteStyle",
				null,
				new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Ivory),
				null,
				null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style(
				"GrayStyle",
				null,
				new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(224, 224, 224)),
				null,
				null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style(
				"OrangeStyle",
				null,
				new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Orange),
				null,
				null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style(
				"BlackNOStokeStyle",
				new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(64, 64, 64)),
				new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(64, 64, 64)),
				null,
				null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style(
				"ABBStyle",
				new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.WhiteSmoke),
				new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(192, 0, 0)),
				null,
				null));
			// Style linearGradientFill1
			linearGradientFill1.Angle = 20F;
			linearGradientFill1.StartColor = System.Drawing.Color.Gainsboro;
			this.Styles.Add(new Belvefen.Drawing.Styles.Style(
				"ScrewStyle",
				null,
				linearGradientFill1,
				null,
				null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style(
				"EnclosureGrayStyle",
				null,
				new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray),
				null,
				null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style(
				"BlackStyle",
				null,
				new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(42, 42, 42)),
				null,
				null));
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }

        #region Properties

        

        /// <summary>
        /// Only stored; changing it raises no notification and does not redraw.
        /// </summary>
        private float moduleHeight = 50;

        public float ModuleHeight
        {
            get { return moduleHeight; }
            set { moduleHeight = value; }
        }

        /// <summary>
        /// Setting it raises OnPropertyValueChanged but does not call UpdateView, so the layout is
        /// not recomputed.
        /// </summary>
        private float moduleWidth = 600;

        public float ModuleWidth
        {
            get { return moduleWidth; }
            set
            {
                moduleWidth = value;
                OnPropertyValueChanged();
            }
        }


        /// <summary>
        /// UpdateView handles NH00, NH1, NH2 and NH3; any other value matches no branch and keeps
        /// the previous heights and visibility.
        /// </summary>
        private string nHFuse = "NH00";

        public string NHFuse
        {
            get { return nHFuse; }
            set {
                // Setting the fuse size redraws the view so the new size shows.
                nHFuse = value;
                UpdateView();
               
            }
        }

        

        /// <summary>
        /// UpdateView handles "3" and "4"; any other value leaves rectangleBounds and groupPole4 as
        /// they were.
        /// </summary>
        private string poleofSwitches = "3";

        public string PoleofSwitches
        {
            get { return poleofSwitches; }
            set
            {
                // Skips the redraw when the value is unchanged; the NHFuse setter has no such
                // check.
                if (poleofSwitches == value) return;
                poleofSwitches = value;
                UpdateView();
            }
        }


        /// <summary>
        /// Announced through OnPropertyValueChanged; UpdateView never reads it.
        /// </summary>
        private string arrangementOfSwitches = "horizontal";

        public string ArrangementOfSwitches
        {
            get { return arrangementOfSwitches; }
            set {
                arrangementOfSwitches = value;
                OnPropertyValueChanged();
            }
        }

        #endregion

        /// <summary>
        /// Initialize must come first, because UpdateView uses fields that stay null until
        /// InitializeComponent creates them; the call then applies the default NH00, three-pole
        /// layout.
        /// </summary>
        public FuseSwitchABB()
		{
            Initialize();
            UpdateView();
		}

        public void Initialize()
        {
            InitializeComponent();
            SetBoundsElement(rectangleBounds);
        }

        /// <summary>
        /// The fuse step sets groupSize's height, and the pole step derives the bounds height from
        /// it, so the fuse step must stay first. Example: NH1 with "4" gives groupSize 99, bounds
        /// 149, and groupFuseSwitch 50 below the bounds' top.
        /// </summary>
        public override void UpdateView()
        {
            if(NHFuse == "NH00")
            {
                groupSize.Height = 49;
                // Puts the 10-tall lower terminal 15 above groupSize's bottom, leaving a 5-unit
                // gap; for NH00 that is groupSize.Top + 34.
                rectangleBottom.Top = groupSize.Top+groupSize.Height - 15;
                groupNH00.Visible = true;
                groupNH1.Visible = false;
                groupSwitchNH1.Visible = false;
                groupNH2.Visible = false;
                groupSwitchABB.Left = rectangleBounds.Left;
            }
            if (NHFuse == "NH1")
            {
                groupSize.Height = 99;
                rectangleBottom.Top = groupSize.Top+groupSize.Height - 15;
                groupNH00.Visible = false;
                groupNH1.Visible = true;
                groupSwitchNH1.Visible = true;
                groupNH2.Visible = false;
                groupSwitchABB.Left = rectangleBounds.Left;
            }
            // NH2 and NH3 share one drawing at the full 199 height.
            if (NHFuse == "NH2" || NHFuse == "NH3")
            {
                groupSize.Height = 199;
                rectangleBottom.Top = groupSize.Top+groupSize.Height - 15;
                groupNH00.Visible = false;
                groupNH1.Visible = false;
                groupSwitchNH1.Visible = true;
                groupNH2.Visible = true;
                groupSwitchABB.Left = rectangleBounds.Left;
            }
            // Resets rotation to 0 on every update, whatever it was before.
            groupFuseSwitch.Rotation = 0;
            if (poleofSwitches == "3")
            {
                rectangleBounds.Height = groupSize.Height;
                groupPole4.Visible = false;
                groupFuseSwitch.Top = rectangleBounds.Top;
            }
            if (poleofSwitches == "4")
            {
                // Adds the 50-unit pole strip, e.g. NH00 gives 49 + 50 = 99.
                rectangleBounds.Height = groupSize.Height + 50;
                groupPole4.Visible = true;
                groupFuseSwitch.Top = rectangleBounds.Top + 50;
            }
        }
        
	}
}
