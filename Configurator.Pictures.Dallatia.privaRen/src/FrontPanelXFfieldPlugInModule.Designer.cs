using System.Collections.Generic;
// Prodigé
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class FrontPanelXFfieldPlugInModule : Configurator.Business.AssemblyPlan.BoundsPicture
    {
        private Rectangle rectangleOpenTHR;
        private Rectangle rectangleBottom;
        private Rectangle rectangleTop;
        private Rectangle rectangleLeft;
        private Rectangle rectangleRight;
        private Group groupHeight;
        private Ellipse ellipse39;
        private Rectangle rectangle532;
        private Group groupScrewTopLeft;
        private Ellipse ellipse40;
        private Rectangle rectangle533;
        private Group groupScrewBottomLeft;
        private Ellipse ellipse42;
        private Rectangle rectangle535;
        private Group groupScrewBottomRight;
        private Ellipse ellipse41;
        private Rectangle rectangle534;
        private Group groupScrewTopRigth;
        private Polyline polylineRander;
        private Group groupScrewsBottom;
        private Group groupScrews;
        private Polyline polylineNZM1;
        private Rectangle rectangle12;
        private Rectangle rectangle18;
        private Group groupNZM1;
        private Polyline polylineNZM2;
        private Rectangle rectangle19;
        private Rectangle rectangle20;
        private Group groupNZM2;
        private Polyline polylineNZM3;
        private Rectangle rectangle21;
        private Rectangle rectangle22;
        private Group groupNZM3;
        private void InitializeComponent()
        {
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill1 = new Belvefen.Drawing.Styles.LinearGradientFill();
            this.rectangleOpenTHR = new Belvefen.Drawing.Rectangle();
            this.rectangleBottom = new Belvefen.Drawing.Rectangle();
            this.rectangleTop = new Belvefen.Drawing.Rectangle();
            this.rectangleLeft = new Belvefen.Drawing.Rectangle();
            this.rectangleRight = new Belvefen.Drawing.Rectangle();
            this.groupHeight = new Belvefen.Drawing.Group();
            this.ellipse39 = new Belvefen.Drawing.Ellipse();
            this.rectangle532 = new Belvefen.Drawing.Rectangle();
            this.groupScrewTopLeft = new Belvefen.Drawing.Group();
            this.ellipse40 = new Belvefen.Drawing.Ellipse();
            this.rectangle533 = new Belvefen.Drawing.Rectangle();
            this.groupScrewBottomLeft = new Belvefen.Drawing.Group();
            this.ellipse42 = new Belvefen.Drawing.Ellipse();
            this.rectangle535 = new Belvefen.Drawing.Rectangle();
            this.groupScrewBottomRight = new Belvefen.Drawing.Group();
            this.ellipse41 = new Belvefen.Drawing.Ellipse();
            this.rectangle534 = new Belvefen.Drawing.Rectangle();
            this.groupScrewTopRigth = new Belvefen.Drawing.Group();
            this.polylineRander = new Belvefen.Drawing.Polyline();
            this.groupScrewsBottom = new Belvefen.Drawing.Group();
            this.groupScrews = new Belvefen.Drawing.Group();
            this.polylineNZM1 = new Belvefen.Drawing.Polyline();
            this.rectangle12 = new Belvefen.Drawing.Rectangle();
            this.rectangle18 = new Belvefen.Drawing.Rectangle();
            this.groupNZM1 = new Belvefen.Drawing.Group();
            this.polylineNZM2 = new Belvefen.Drawing.Polyline();
            this.rectangle19 = new Belvefen.Drawing.Rectangle();
            this.rectangle20 = new Belvefen.Drawing.Rectangle();
            this.groupNZM2 = new Belvefen.Drawing.Group();
            this.polylineNZM3 = new Belvefen.Drawing.Polyline();
            this.rectangle21 = new Belvefen.Drawing.Rectangle();
            this.rectangle22 = new Belvefen.Drawing.Rectangle();
            this.groupNZM3 = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleOpenTHR
            // 
            this.rectangleOpenTHR.Location = new Belvefen.Drawing.Vector(71F, 60F);
            this.rectangleOpenTHR.Size = new Belvefen.Drawing.FSize(358F, 30F);
            this.rectangleOpenTHR.Style = "CabinetOpenStyle";
            // 
            // rectangleBottom
            // 
            this.rectangleBottom.Location = new Belvefen.Drawing.Vector(0F, 90F);
            this.rectangleBottom.Size = new Belvefen.Drawing.FSize(500F, 60F);
            this.rectangleBottom.Style = "CabinetClosedStyle";
            // 
            // rectangleTop
            // 
            this.rectangleTop.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleTop.Size = new Belvefen.Drawing.FSize(500F, 60F);
            this.rectangleTop.Style = "CabinetClosedStyle";
            // 
            // rectangleLeft
            // 
            this.rectangleLeft.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleLeft.Size = new Belvefen.Drawing.FSize(71F, 150F);
            this.rectangleLeft.Style = "CabinetClosedStyle";
            // 
            // rectangleRight
            // 
            this.rectangleRight.Location = new Belvefen.Drawing.Vector(429F, 0F);
            this.rectangleRight.Size = new Belvefen.Drawing.FSize(71F, 150F);
            this.rectangleRight.Style = "CabinetClosedStyle";
            // 
            // groupHeight
            // 
            this.groupHeight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleLeft,
            this.rectangleRight});
            // 
            // ellipse39
            // 
            this.ellipse39.Location = new Belvefen.Drawing.Vector(10.73528F, 21.48529F);
            this.ellipse39.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse39.Style = "SilverStyle";
            // 
            // rectangle532
            // 
            this.rectangle532.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle532.Location = new Belvefen.Drawing.Vector(15.53533F, 21.48529F);
            this.rectangle532.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewTopLeft
            // 
            this.groupScrewTopLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse39,
            this.rectangle532});
            this.groupScrewTopLeft.Rotation = 45F;
            // 
            // ellipse40
            // 
            this.ellipse40.Location = new Belvefen.Drawing.Vector(10.73528F, 121.4853F);
            this.ellipse40.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse40.Style = "SilverStyle";
            // 
            // rectangle533
            // 
            this.rectangle533.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle533.Location = new Belvefen.Drawing.Vector(15.53533F, 121.4853F);
            this.rectangle533.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewBottomLeft
            // 
            this.groupScrewBottomLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse40,
            this.rectangle533});
            this.groupScrewBottomLeft.Rotation = 45F;
            // 
            // ellipse42
            // 
            this.ellipse42.Location = new Belvefen.Drawing.Vector(477.2206F, 121.4853F);
            this.ellipse42.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse42.Style = "SilverStyle";
            // 
            // rectangle535
            // 
            this.rectangle535.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle535.Location = new Belvefen.Drawing.Vector(482.0206F, 121.4853F);
            this.rectangle535.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewBottomRight
            // 
            this.groupScrewBottomRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse42,
            this.rectangle535});
            this.groupScrewBottomRight.Rotation = 45F;
            // 
            // ellipse41
            // 
            this.ellipse41.Location = new Belvefen.Drawing.Vector(477.2206F, 21.48529F);
            this.ellipse41.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse41.Style = "SilverStyle";
            // 
            // rectangle534
            // 
            this.rectangle534.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle534.Location = new Belvefen.Drawing.Vector(482.0206F, 21.48529F);
            this.rectangle534.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewTopRigth
            // 
            this.groupScrewTopRigth.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse41,
            this.rectangle534});
            this.groupScrewTopRigth.Rotation = 45F;
            // 
            // polylineRander
            // 
            this.polylineRander.Closed = true;
            this.polylineRander.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
            this.polylineRander.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 0F),
            new Belvefen.Drawing.Vector(500F, 0F),
            new Belvefen.Drawing.Vector(500F, 150F),
            new Belvefen.Drawing.Vector(0F, 150F)});
            // 
            // groupScrewsBottom
            // 
            this.groupScrewsBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupScrewBottomLeft,
            this.groupScrewBottomRight});
            // 
            // groupScrews
            // 
            this.groupScrews.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupScrewTopLeft,
            this.groupScrewTopRigth,
            this.groupScrewsBottom});
            // 
            // polylineNZM1
            // 
            this.polylineNZM1.Closed = true;
            this.polylineNZM1.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.polylineNZM1.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(204.5F, 79.55F),
            new Belvefen.Drawing.Vector(233.5F, 79.55F),
            new Belvefen.Drawing.Vector(233.5F, 43.75F),
            new Belvefen.Drawing.Vector(281F, 43.75F),
            new Belvefen.Drawing.Vector(281F, 134.35F),
            new Belvefen.Drawing.Vector(233.5F, 134.35F),
            new Belvefen.Drawing.Vector(233.5F, 98.55F),
            new Belvefen.Drawing.Vector(204.5F, 98.55F)});
            // 
            // rectangle12
            // 
            this.rectangle12.Location = new Belvefen.Drawing.Vector(204.5F, 43.75F);
            this.rectangle12.Size = new Belvefen.Drawing.FSize(29F, 35.8F);
            this.rectangle12.Style = "CabinetClosedStyle";
            // 
            // rectangle18
            // 
            this.rectangle18.Location = new Belvefen.Drawing.Vector(204.5F, 98.55F);
            this.rectangle18.Size = new Belvefen.Drawing.FSize(29F, 35.8F);
            this.rectangle18.Style = "CabinetClosedStyle";
            // 
            // groupNZM1
            // 
            this.groupNZM1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle12,
            this.rectangle18,
            this.polylineNZM1});
            // 
            // polylineNZM2
            // 
            this.polylineNZM2.Closed = true;
            this.polylineNZM2.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
            this.polylineNZM2.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(152.5F, 109.75F),
            new Belvefen.Drawing.Vector(184F, 109.75F),
            new Belvefen.Drawing.Vector(184F, 73.75F),
            new Belvefen.Drawing.Vector(282.5F, 73.75F),
            new Belvefen.Drawing.Vector(282.5F, 175.25F),
            new Belvefen.Drawing.Vector(184F, 175.25F),
            new Belvefen.Drawing.Vector(184F, 139.75F),
            new Belvefen.Drawing.Vector(152.5F, 139.75F)});
            // 
            // rectangle19
            // 
            this.rectangle19.Location = new Belvefen.Drawing.Vector(152.5F, 73.75F);
            this.rectangle19.Size = new Belvefen.Drawing.FSize(31.5F, 36F);
            this.rectangle19.Style = "CabinetClosedStyle";
            // 
            // rectangle20
            // 
            this.rectangle20.Location = new Belvefen.Drawing.Vector(152.5F, 139.75F);
            this.rectangle20.Size = new Belvefen.Drawing.FSize(31.5F, 36F);
            this.rectangle20.Style = "CabinetClosedStyle";
            // 
            // groupNZM2
            // 
            this.groupNZM2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle19,
            this.rectangle20,
            this.polylineNZM2});
            // 
            // polylineNZM3
            // 
            this.polylineNZM3.Closed = true;
            this.polylineNZM3.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
            this.polylineNZM3.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(198.5F, 84.75F),
            new Belvefen.Drawing.Vector(229F, 84.75F),
            new Belvefen.Drawing.Vector(229F, 31.25F),
            new Belvefen.Drawing.Vector(328F, 31.25F),
            new Belvefen.Drawing.Vector(328F, 167.75F),
            new Belvefen.Drawing.Vector(229F, 167.75F),
            new Belvefen.Drawing.Vector(229F, 114.25F),
            new Belvefen.Drawing.Vector(198.5F, 114.25F)});
            // 
            // rectangle21
            // 
            this.rectangle21.Location = new Belvefen.Drawing.Vector(198.5F, 31.25F);
            this.rectangle21.Size = new Belvefen.Drawing.FSize(30.5F, 53.5F);
            this.rectangle21.Style = "CabinetClosedStyle";
            // 
            // rectangle22
            // 
            this.rectangle22.Location = new Belvefen.Drawing.Vector(198.5F, 114.25F);
            this.rectangle22.Size = new Belvefen.Drawing.FSize(30.5F, 53.5F);
            this.rectangle22.Style = "CabinetClosedStyle";
            // 
            // groupNZM3
            // 
            this.groupNZM3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle21,
            this.rectangle22,
            this.polylineNZM3});
            // 
            // this
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBottom,
            this.rectangleTop,
            this.groupHeight,
            this.polylineRander,
            this.groupScrews,
            this.rectangleOpenTHR,
            this.groupNZM1,
            this.groupNZM2,
            this.groupNZM3});
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetClosedStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Gainsboro), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            linearGradientFill1.EndColor = System.Drawing.Color.Silver;
            linearGradientFill1.StartColor = System.Drawing.Color.Gainsboro;
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill1, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetOpenStyle", null, new Belvefen.Drawing.Styles.SolidFill(0F), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
