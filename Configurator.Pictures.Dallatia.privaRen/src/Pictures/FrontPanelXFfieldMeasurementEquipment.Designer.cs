using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.Collections.Generic;
using System.Drawing;
using Rectangle = Belvefen.Drawing.Rectangle;
namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    partial class FrontPanelXFfieldMeasurementEquipment
    {
        private Ellipse ellipse7;
        private Ellipse ellipse8;
        private Ellipse ellipse9;
        private Ellipse ellipse10;
        private Ellipse ellipse11;
        private Ellipse ellipse12;
        private Ellipse ellipse13;
        private Ellipse ellipse14;
        private Ellipse ellipse15;
        private Ellipse ellipse16;
        private Ellipse ellipse17;
        private Ellipse ellipse18;
        private Rectangle rectangleLeft;
        private Rectangle rectangleRight;
        private Rectangle rectangleTop2;
        private Rectangle rectangleBottom;
        private Rectangle rectangleTop;
        private Ellipse ellipse39;
        private Rectangle rectangle532;
        private Group groupScrewTopLeft;
        private Rectangle rectangleRow2;
        private Rectangle rectangleOpenBottom1;
        private Rectangle rectangleOpenBottom2;
        private Polyline polylineRander;
        private Ellipse ellipse41;
        private Rectangle rectangle534;
        private Group groupScrewTopRigth;
        private Ellipse ellipse40;
        private Rectangle rectangle533;
        private Group groupScrewBottomLeft;
        private Ellipse ellipse42;
        private Rectangle rectangle535;
        private Group groupScrewBottomRight;
        private Ellipse ellipseLeft;
        private Ellipse ellipseRight;
        private Rectangle rectangleOpenTop1;
        private Rectangle rectangleOpenTop2;
        private Rectangle rectangleOpenTop3;
        private Rectangle rectangleOpenTop4;
        private Rectangle rectangleTop3;
        private Rectangle rectangleTop4;
        private Group groupColumn4;
        private Group groupColumn3;
        private Group groupScrewsRight;
        private Group groupOpenRow2;
        private Group groupHeight;
        private Group groupWidth;
        private Group groupHoles;
        private Group groupHolesCI04;
        private Group groupHolesCI06;
        private Group groupCI;

        private void InitializeComponent()
        {
            LinearGradientFill gradientFill1 = new LinearGradientFill();
            this.ellipse7 = new Ellipse();
            this.ellipse8 = new Ellipse();
            this.ellipse9 = new Ellipse();
            this.ellipse10 = new Ellipse();
            this.ellipse11 = new Ellipse();
            this.ellipse12 = new Ellipse();
            this.ellipse13 = new Ellipse();
            this.ellipse14 = new Ellipse();
            this.ellipse15 = new Ellipse();
            this.ellipse16 = new Ellipse();
            this.ellipse17 = new Ellipse();
            this.ellipse18 = new Ellipse();
            this.rectangleLeft = new Rectangle();
            this.rectangleRight = new Rectangle();
            this.rectangleTop2 = new Rectangle();
            this.rectangleBottom = new Rectangle();
            this.rectangleTop = new Rectangle();
            this.ellipse39 = new Ellipse();
            this.rectangle532 = new Rectangle();
            this.groupScrewTopLeft = new Group();
            this.rectangleRow2 = new Rectangle();
            this.rectangleOpenBottom1 = new Rectangle();
            this.rectangleOpenBottom2 = new Rectangle();
            this.polylineRander = new Polyline();
            this.ellipse41 = new Ellipse();
            this.rectangle534 = new Rectangle();
            this.groupScrewTopRigth = new Group();
            this.ellipse40 = new Ellipse();
            this.rectangle533 = new Rectangle();
            this.groupScrewBottomLeft = new Group();
            this.ellipse42 = new Ellipse();
            this.rectangle535 = new Rectangle();
            this.groupScrewBottomRight = new Group();
            this.ellipseLeft = new Ellipse();
            this.ellipseRight = new Ellipse();
            this.rectangleOpenTop1 = new Rectangle();
            this.rectangleOpenTop2 = new Rectangle();
            this.rectangleOpenTop3 = new Rectangle();
            this.rectangleOpenTop4 = new Rectangle();
            this.rectangleTop3 = new Rectangle();
            this.rectangleTop4 = new Rectangle();
            this.groupColumn4 = new Group();
            this.groupColumn3 = new Group();
            this.groupScrewsRight = new Group();
            this.groupOpenRow2 = new Group();
            this.groupHeight = new Group();
            this.groupWidth = new Group();
            this.groupHoles = new Group();
            this.groupHolesCI04 = new Group();
            this.groupHolesCI06 = new Group();
            this.groupCI = new Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ellipse7
            // 
            this.ellipse7.Location = new Vector(100F, 38.75F);
            this.ellipse7.Size = new FSize(22.5F, 22.5F);
            this.ellipse7.Style = "SilverStyle";
            // 
            // ellipse8
            // 
            this.ellipse8.Location = new Vector(133F, 38.75F);
            this.ellipse8.Size = new FSize(22.5F, 22.5F);
            this.ellipse8.Style = "SilverStyle";
            // 
            // ellipse9
            // 
            this.ellipse9.Location = new Vector(166F, 38.75F);
            this.ellipse9.Size = new FSize(22.5F, 22.5F);
            this.ellipse9.Style = "SilverStyle";
            // 
            // ellipse10
            // 
            this.ellipse10.Location = new Vector(199F, 38.75F);
            this.ellipse10.Size = new FSize(22.5F, 22.5F);
            this.ellipse10.Style = "SilverStyle";
            // 
            // ellipse11
            // 
            this.ellipse11.Location = new Vector(232F, 38.75F);
            this.ellipse11.Size = new FSize(22.5F, 22.5F);
            this.ellipse11.Style = "SilverStyle";
            // 
            // ellipse12
            // 
            this.ellipse12.Location = new Vector(265F, 38.75F);
            this.ellipse12.Size = new FSize(22.5F, 22.5F);
            this.ellipse12.Style = "SilverStyle";
            // 
            // ellipse13
            // 
            this.ellipse13.Location = new Vector(298F, 38.75F);
            this.ellipse13.Size = new FSize(22.5F, 22.5F);
            this.ellipse13.Style = "SilverStyle";
            // 
            // ellipse14
            // 
            this.ellipse14.Location = new Vector(331F, 38.75F);
            this.ellipse14.Size = new FSize(22.5F, 22.5F);
            this.ellipse14.Style = "SilverStyle";
            // 
            // ellipse15
            // 
            this.ellipse15.Location = new Vector(364F, 38.75F);
            this.ellipse15.Size = new FSize(22.5F, 22.5F);
            this.ellipse15.Style = "SilverStyle";
            // 
            // ellipse16
            // 
            this.ellipse16.Location = new Vector(397F, 38.75F);
            this.ellipse16.Size = new FSize(22.5F, 22.5F);
            this.ellipse16.Style = "SilverStyle";
            // 
            // ellipse17
            // 
            this.ellipse17.Location = new Vector(430F, 38.75F);
            this.ellipse17.Size = new FSize(22.5F, 22.5F);
            this.ellipse17.Style = "SilverStyle";
            // 
            // ellipse18
            // 
            this.ellipse18.Location = new Vector(463F, 38.75F);
            this.ellipse18.Size = new FSize(22.5F, 22.5F);
            this.ellipse18.Style = "SilverStyle";
            // 
            // rectangleLeft
            // 
            this.rectangleLeft.Location = new Vector(0F, 0F);
            this.rectangleLeft.Size = new FSize(35F, 200F);
            this.rectangleLeft.Style = "CabinetClosedStyle";
            // 
            // rectangleRight
            // 
            this.rectangleRight.Location = new Vector(465F, 0F);
            this.rectangleRight.Size = new FSize(35F, 200F);
            this.rectangleRight.Style = "CabinetClosedStyle";
            // 
            // rectangleTop2
            // 
            this.rectangleTop2.Location = new Vector(103F, 0F);
            this.rectangleTop2.Size = new FSize(31F, 200F);
            this.rectangleTop2.Style = "CabinetClosedStyle";
            // 
            // rectangleBottom
            // 
            this.rectangleBottom.Location = new Vector(0F, 159F);
            this.rectangleBottom.Size = new FSize(500F, 41F);
            this.rectangleBottom.Style = "CabinetClosedStyle";
            // 
            // rectangleTop
            // 
            this.rectangleTop.Location = new Vector(0F, 0F);
            this.rectangleTop.Size = new FSize(500F, 41F);
            this.rectangleTop.Style = "CabinetClosedStyle";
            // 
            // ellipse39
            // 
            this.ellipse39.Location = new Vector(10F, 44F);
            this.ellipse39.Size = new FSize(12F, 12F);
            this.ellipse39.Style = "SilverStyle";
            // 
            // rectangle532
            // 
            this.rectangle532.Fill = new SolidFill(Color.LightGray);
            this.rectangle532.Location = new Vector(14.80005F, 44F);
            this.rectangle532.Size = new FSize(2.4F, 12F);
            // 
            // groupScrewTopLeft
            // 
            this.groupScrewTopLeft.Elements.AddRange(new Element[] {
            this.ellipse39,
            this.rectangle532});
            this.groupScrewTopLeft.Rotation = 45F;
            // 
            // rectangleRow2
            // 
            this.rectangleRow2.Location = new Vector(0F, 109F);
            this.rectangleRow2.Size = new FSize(500F, 22F);
            this.rectangleRow2.Style = "CabinetClosedStyle";
            // 
            // rectangleOpenBottom1
            // 
            this.rectangleOpenBottom1.Location = new Vector(35F, 131F);
            this.rectangleOpenBottom1.Size = new FSize(68F, 68F);
            this.rectangleOpenBottom1.Style = "CabinetOpenStyle";
            // 
            // rectangleOpenBottom2
            // 
            this.rectangleOpenBottom2.Location = new Vector(134F, 131F);
            this.rectangleOpenBottom2.Size = new FSize(68F, 68F);
            this.rectangleOpenBottom2.Style = "CabinetOpenStyle";
            // 
            // polylineRander
            // 
            this.polylineRander.Closed = true;
            this.polylineRander.DrawAction = ShapeDrawAction.Default;
            this.polylineRander.Points.AddRange(new Vector[] {
            new Vector(0F, 0F),
            new Vector(500F, 0F),
            new Vector(500F, 200F),
            new Vector(0F, 200F)});
            // 
            // ellipse41
            // 
            this.ellipse41.Location = new Vector(303F, 44F);
            this.ellipse41.Size = new FSize(12F, 12F);
            this.ellipse41.Style = "SilverStyle";
            // 
            // rectangle534
            // 
            this.rectangle534.Fill = new SolidFill(Color.LightGray);
            this.rectangle534.Location = new Vector(307.8F, 44F);
            this.rectangle534.Size = new FSize(2.4F, 12F);
            // 
            // groupScrewTopRigth
            // 
            this.groupScrewTopRigth.Elements.AddRange(new Element[] {
            this.ellipse41,
            this.rectangle534});
            this.groupScrewTopRigth.Rotation = 45F;
            // 
            // ellipse40
            // 
            this.ellipse40.Location = new Vector(10F, 144F);
            this.ellipse40.Size = new FSize(12F, 12F);
            this.ellipse40.Style = "SilverStyle";
            // 
            // rectangle533
            // 
            this.rectangle533.Fill = new SolidFill(Color.LightGray);
            this.rectangle533.Location = new Vector(14.80005F, 144F);
            this.rectangle533.Size = new FSize(2.4F, 12F);
            // 
            // groupScrewBottomLeft
            // 
            this.groupScrewBottomLeft.Elements.AddRange(new Element[] {
            this.ellipse40,
            this.rectangle533});
            this.groupScrewBottomLeft.Rotation = 45F;
            // 
            // ellipse42
            // 
            this.ellipse42.Location = new Vector(303F, 144F);
            this.ellipse42.Size = new FSize(12F, 12F);
            this.ellipse42.Style = "SilverStyle";
            // 
            // rectangle535
            // 
            this.rectangle535.Fill = new SolidFill(Color.LightGray);
            this.rectangle535.Location = new Vector(307.8F, 144F);
            this.rectangle535.Size = new FSize(2.4F, 12F);
            // 
            // groupScrewBottomRight
            // 
            this.groupScrewBottomRight.Elements.AddRange(new Element[] {
            this.ellipse42,
            this.rectangle535});
            this.groupScrewBottomRight.Rotation = 45F;
            // 
            // ellipseLeft
            // 
            this.ellipseLeft.Location = new Vector(124.75F, 63.75F);
            this.ellipseLeft.Size = new FSize(22.5F, 22.5F);
            this.ellipseLeft.Style = "SilverStyle";
            // 
            // ellipseRight
            // 
            this.ellipseRight.Location = new Vector(177.75F, 63.75F);
            this.ellipseRight.Size = new FSize(22.5F, 22.5F);
            this.ellipseRight.Style = "SilverStyle";
            // 
            // rectangleOpenTop1
            // 
            this.rectangleOpenTop1.Location = new Vector(35F, 41F);
            this.rectangleOpenTop1.Size = new FSize(68F, 68F);
            this.rectangleOpenTop1.Style = "CabinetOpenStyle";
            // 
            // rectangleOpenTop2
            // 
            this.rectangleOpenTop2.Location = new Vector(134F, 41F);
            this.rectangleOpenTop2.Size = new FSize(68F, 68F);
            this.rectangleOpenTop2.Style = "CabinetOpenStyle";
            // 
            // rectangleOpenTop3
            // 
            this.rectangleOpenTop3.Location = new Vector(233F, 41F);
            this.rectangleOpenTop3.Size = new FSize(68F, 68F);
            this.rectangleOpenTop3.Style = "CabinetOpenStyle";
            // 
            // rectangleOpenTop4
            // 
            this.rectangleOpenTop4.Location = new Vector(332F, 41F);
            this.rectangleOpenTop4.Size = new FSize(68F, 68F);
            this.rectangleOpenTop4.Style = "CabinetOpenStyle";
            // 
            // rectangleTop3
            // 
            this.rectangleTop3.Location = new Vector(202F, 0F);
            this.rectangleTop3.Size = new FSize(31F, 200F);
            this.rectangleTop3.Style = "CabinetClosedStyle";
            // 
            // rectangleTop4
            // 
            this.rectangleTop4.Location = new Vector(301F, 0F);
            this.rectangleTop4.Size = new FSize(31F, 200F);
            this.rectangleTop4.Style = "CabinetClosedStyle";
            // 
            // groupColumn4
            // 
            this.groupColumn4.Elements.AddRange(new Element[] {
            this.rectangleTop4,
            this.rectangleOpenTop4});
            // 
            // groupColumn3
            // 
            this.groupColumn3.Elements.AddRange(new Element[] {
            this.rectangleTop3,
            this.rectangleOpenTop3});
            // 
            // groupScrewsRight
            // 
            this.groupScrewsRight.Elements.AddRange(new Element[] {
            this.groupScrewBottomRight,
            this.groupScrewTopRigth});
            // 
            // groupOpenRow2
            // 
            this.groupOpenRow2.Elements.AddRange(new Element[] {
            this.rectangleOpenBottom1,
            this.rectangleOpenBottom2});
            // 
            // groupHeight
            // 
            this.groupHeight.Elements.AddRange(new Element[] {
            this.rectangleLeft,
            this.rectangleRight,
            this.rectangleTop2});
            // 
            // groupWidth
            // 
            this.groupWidth.Elements.AddRange(new Element[] {
            this.rectangleRow2,
            this.rectangleBottom,
            this.rectangleTop});
            // 
            // groupHoles
            // 
            this.groupHoles.Elements.AddRange(new Element[] {
            this.ellipseLeft,
            this.ellipseRight});
            // 
            // groupHolesCI04
            // 
            this.groupHolesCI04.Elements.AddRange(new Element[] {
            this.ellipse7,
            this.ellipse8,
            this.ellipse9,
            this.ellipse10,
            this.ellipse11,
            this.ellipse12,
            this.ellipse13,
            this.ellipse14});
            // 
            // groupHolesCI06
            // 
            this.groupHolesCI06.Elements.AddRange(new Element[] {
            this.ellipse15,
            this.ellipse16,
            this.ellipse17,
            this.ellipse18});
            // 
            // groupCI
            // 
            this.groupCI.Elements.AddRange(new Element[] {
            this.groupHolesCI04,
            this.groupHolesCI06});
            // 
            // this
            // 
            this.Elements.AddRange(new Element[] {
            this.groupWidth,
            this.groupHeight,
            this.groupScrewTopLeft,
            this.groupScrewBottomLeft,
            this.rectangleOpenTop1,
            this.groupColumn4,
            this.groupColumn3,
            this.rectangleOpenTop2,
            this.groupScrewsRight,
            this.groupOpenRow2,
            this.polylineRander,
            this.groupHoles,
            this.groupCI});
            gradientFill1.EndColor = System.Drawing.Color.Silver;
            gradientFill1.StartColor = System.Drawing.Color.Gainsboro;
            this.Styles.Add(new Style("CabinetClosedStyle", new Stroke(System.Drawing.Color.Gainsboro), new SolidFill(Color.Gainsboro)));
            this.Styles.Add(new Style("SilverStyle", null, gradientFill1));
            this.Styles.Add(new Style("CabinetOpenStyle", null, new SolidFill(0F)));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
