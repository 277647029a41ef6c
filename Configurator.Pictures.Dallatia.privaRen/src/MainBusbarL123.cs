/*
 * Builds the element tree for the busbar picture. It contains the frame, three 290-wide bars at
 * heights 215, 295 and 375 with their edge lines, vertical end cap lines at x 0 and x 290, and
 * right and left transport groups of 130-wide pieces with hole shapes. Shapes name the two styles
 * that are registered at the end. Only group4, groupTransport and groupTransportLeft are added to
 * the picture directly, and every other element hangs below them.
 */
using System.Collections.Generic;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class MainBusbarL123
	{
		/// <summary>
		/// Runs between BeginInit and EndInit of ISupportInitialize. UpdateView later repositions
		/// groupWidth, the end caps and both transport groups built here.
		/// </summary>
		private void InitializeComponent()
		{
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill1 = new Belvefen.Drawing.Styles.LinearGradientFill();
			Belvefen.Drawing.Styles.Stroke stroke1 = new Belvefen.Drawing.Styles.Stroke(linearGradientFill1);
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill2 = new Belvefen.Drawing.Styles.LinearGradientFill();
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill3 = new Belvefen.Drawing.Styles.LinearGradientFill();
			this.rectangleL2 = new Belvefen.Drawing.Rectangle();
			this.rectangleL3 = new Belvefen.Drawing.Rectangle();
			this.rectangleL1 = new Belvefen.Drawing.Rectangle();
			this.rectangleFrame = new Belvefen.Drawing.Rectangle();
			this.polyline1 = new Belvefen.Drawing.Polyline();
			this.polyline2 = new Belvefen.Drawing.Polyline();
			this.group1 = new Belvefen.Drawing.Group();
			this.polyline3 = new Belvefen.Drawing.Polyline();
			this.polyline4 = new Belvefen.Drawing.Polyline();
			this.group2 = new Belvefen.Drawing.Group();
			this.polyline5 = new Belvefen.Drawing.Polyline();
			this.polyline6 = new Belvefen.Drawing.Polyline();
			this.group3 = new Belvefen.Drawing.Group();
			this.groupWidth = new Belvefen.Drawing.Group();
			this.polyline7 = new Belvefen.Drawing.Polyline();
			this.polyline8 = new Belvefen.Drawing.Polyline();
			this.polyline9 = new Belvefen.Drawing.Polyline();
			this.groupEndRight = new Belvefen.Drawing.Group();
			this.polyline10 = new Belvefen.Drawing.Polyline();
			this.polyline11 = new Belvefen.Drawing.Polyline();
			this.polyline12 = new Belvefen.Drawing.Polyline();
			this.groupEndLeft = new Belvefen.Drawing.Group();
			this.group4 = new Belvefen.Drawing.Group();
			this.rectangleTransportL1 = new Belvefen.Drawing.Rectangle();
			this.polyline13 = new Belvefen.Drawing.Polyline();
			this.group5 = new Belvefen.Drawing.Group();
			this.rectangle1 = new Belvefen.Drawing.Rectangle();
			this.rectangle2 = new Belvefen.Drawing.Rectangle();
			this.polyline14 = new Belvefen.Drawing.Polyline();
			this.polyline15 = new Belvefen.Drawing.Polyline();
			this.group6 = new Belvefen.Drawing.Group();
			this.groupTransportL1 = new Belvefen.Drawing.Group();
			this.rectangle3 = new Belvefen.Drawing.Rectangle();
			this.polyline16 = new Belvefen.Drawing.Polyline();
			this.group7 = new Belvefen.Drawing.Group();
			this.rectangle4 = new Belvefen.Drawing.Rectangle();
			this.rectangle5 = new Belvefen.Drawing.Rectangle();
			this.polyline17 = new Belvefen.Drawing.Polyline();
			this.polyline18 = new Belvefen.Drawing.Polyline();
			this.group8 = new Belvefen.Drawing.Group();
			this.groupTransportL2 = new Belvefen.Drawing.Group();
			this.rectangle6 = new Belvefen.Drawing.Rectangle();
			this.polyline19 = new Belvefen.Drawing.Polyline();
			this.group10 = new Belvefen.Drawing.Group();
			this.rectangle7 = new Belvefen.Drawing.Rectangle();
			this.rectangle8 = new Belvefen.Drawing.Rectangle();
			this.polyline20 = new Belvefen.Drawing.Polyline();
			this.polyline21 = new Belvefen.Drawing.Polyline();
			this.group11 = new Belvefen.Drawing.Group();
			this.groupTransportL3 = new Belvefen.Drawing.Group();
			this.groupTransport = new Belvefen.Drawing.Group();
			this.rectangle9 = new Belvefen.Drawing.Rectangle();
			this.polyline22 = new Belvefen.Drawing.Polyline();
			this.group9 = new Belvefen.Drawing.Group();
			this.rectangle10 = new Belvefen.Drawing.Rectangle();
			this.rectangle11 = new Belvefen.Drawing.Rectangle();
			this.polyline23 = new Belvefen.Drawing.Polyline();
			this.polyline24 = new Belvefen.Drawing.Polyline();
			this.group12 = new Belvefen.Drawing.Group();
			this.group13 = new Belvefen.Drawing.Group();
			this.rectangle12 = new Belvefen.Drawing.Rectangle();
			this.polyline25 = new Belvefen.Drawing.Polyline();
			this.group14 = new Belvefen.Drawing.Group();
			this.rectangle13 = new Belvefen.Drawing.Rectangle();
			this.rectangle14 = new Belvefen.Drawing.Rectangle();
			this.polyline26 = new Belvefen.Drawing.Polyline();
			this.polyline27 = new Belvefen.Drawing.Polyline();
			this.group15 = new Belvefen.Drawing.Group();
			this.group16 = new Belvefen.Drawing.Group();
			this.rectangle15 = new Belvefen.Drawing.Rectangle();
			this.polyline28 = new Belvefen.Drawing.Polyline();
			this.group17 = new Belvefen.Drawing.Group();
			this.rectangle16 = new Belvefen.Drawing.Rectangle();
			this.rectangle17 = new Belvefen.Drawing.Rectangle();
			this.polyline29 = new Belvefen.Drawing.Polyline();
			this.polyline30 = new Belvefen.Drawing.Polyline();
			this.group18 = new Belvefen.Drawing.Group();
			this.group19 = new Belvefen.Drawing.Group();
			this.groupTransportLeft = new Belvefen.Drawing.Group();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleL2
			// 
			this.rectangleL2.Location = new Belvefen.Drawing.Vector(0F, 295F);
			this.rectangleL2.Size = new Belvefen.Drawing.FSize(290F, 50F);
			this.rectangleL2.Style = "MainBusbarStyle";
			// 
			// rectangleL3
			// 
			this.rectangleL3.Location = new Belvefen.Drawing.Vector(0F, 375F);
			this.rectangleL3.Size = new Belvefen.Drawing.FSize(290F, 50F);
			this.rectangleL3.Style = "MainBusbarStyle";
			// 
			// rectangleL1
			// 
			this.rectangleL1.Location = new Belvefen.Drawing.Vector(0F, 215F);
			this.rectangleL1.Size = new Belvefen.Drawing.FSize(290F, 50F);
			this.rectangleL1.Style = "MainBusbarStyle";
			// 
			// rectangleFrame
			// 
			this.rectangleFrame.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
			this.rectangleFrame.Location = new Belvefen.Drawing.Vector(0F, 0F);
			this.rectangleFrame.Size = new Belvefen.Drawing.FSize(290F, 640F);
			this.rectangleFrame.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
			// 
			// polyline1
			// 
			this.polyline1.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline1.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 215F),
            new Belvefen.Drawing.Vector(290F, 215F)});
			// 
			// polyline2
			// 
			this.polyline2.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline2.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 265F),
            new Belvefen.Drawing.Vector(290F, 265F)});
			// 
			// group1
			// 
			this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polyline2,
            this.polyline1});
			// 
			// polyline3
			// 
			this.polyline3.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline3.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 345F),
            new Belvefen.Drawing.Vector(290F, 345F)});
			// 
			// polyline4
			// 
			this.polyline4.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline4.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 295F),
            new Belvefen.Drawing.Vector(290F, 295F)});
			// 
			// group2
			// 
			this.group2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polyline3,
            this.polyline4});
			// 
			// polyline5
			// 
			this.polyline5.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline5.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 425F),
            new Belvefen.Drawing.Vector(290F, 425F)});
			// 
			// polyline6
			// 
			this.polyline6.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline6.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 375F),
            new Belvefen.Drawing.Vector(290F, 375F)});
			// 
			// group3
			// 
			this.group3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polyline5,
            this.polyline6});
			// 
			// groupWidth
			// 
			this.groupWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleL1,
            this.rectangleL2,
            this.rectangleL3,
            this.group1,
            this.group2,
            this.group3});
			// 
			// polyline7
			// 
			this.polyline7.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline7.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(290F, 215F),
            new Belvefen.Drawing.Vector(290F, 265F)});
			// 
			// polyline8
			// 
			this.polyline8.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline8.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(290F, 295F),
            new Belvefen.Drawing.Vector(290F, 345F)});
			// 
			// polyline9
			// 
			this.polyline9.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline9.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(290F, 375F),
            new Belvefen.Drawing.Vector(290F, 425F)});
			// 
			// groupEndRight
			// 
			this.groupEndRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polyline7,
            this.polyline8,
            this.polyline9});
			// 
			// polyline10
			// 
			this.polyline10.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline10.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 215F),
            new Belvefen.Drawing.Vector(0F, 265F)});
			// 
			// polyline11
			// 
			this.polyline11.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline11.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 295F),
            new Belvefen.Drawing.Vector(0F, 345F)});
			// 
			// polyline12
			// 
			this.polyline12.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline12.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 375F),
            new Belvefen.Drawing.Vector(0F, 425F)});
			// 
			// groupEndLeft
			// 
			this.groupEndLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polyline10,
            this.polyline11,
            this.polyline12});
			// 
			// group4
			// 
			this.group4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleFrame,
            this.groupWidth,
            this.groupEndRight,
            this.groupEndLeft});
			// 
			// rectangleTransportL1
			// 
			this.rectangleTransportL1.Location = new Belvefen.Drawing.Vector(225F, 215F);
			this.rectangleTransportL1.Size = new Belvefen.Drawing.FSize(130F, 50F);
			this.rectangleTransportL1.Style = "MainBusbarStyle";
			// 
			// polyline13
			// 
			this.polyline13.Closed = true;
			this.polyline13.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline13.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(225F, 215F),
            new Belvefen.Drawing.Vector(355F, 215F),
            new Belvefen.Drawing.Vector(355F, 265F),
            new Belvefen.Drawing.Vector(225F, 265F)});
			// 
			// group5
			// 
			this.group5.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleTransportL1,
            this.polyline13});
			// 
			// rectangle1
			// 
			this.rectangle1.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle1.Location = new Belvefen.Drawing.Vector(236.5F, 233F);
			this.rectangle1.Size = new Belvefen.Drawing.FSize(27F, 14F);
			this.rectangle1.Style = "HoleStyle";
			// 
			// rectangle2
			// 
			this.rectangle2.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle2.Location = new Belvefen.Drawing.Vector(328F, 233F);
			this.rectangle2.Size = new Belvefen.Drawing.FSize(27F, 14F);
			this.rectangle2.Style = "HoleStyle";
			// 
			// polyline14
			// 
			this.polyline14.Closed = true;
			this.polyline14.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(355F, 233F),
            new Belvefen.Drawing.Vector(334F, 233F),
            new Belvefen.Drawing.Vector(331F, 234F),
            new Belvefen.Drawing.Vector(329F, 236F),
            new Belvefen.Drawing.Vector(328F, 239F),
            new Belvefen.Drawing.Vector(328F, 242F),
            new Belvefen.Drawing.Vector(329F, 244F),
            new Belvefen.Drawing.Vector(331F, 246F),
            new Belvefen.Drawing.Vector(334F, 247F),
            new Belvefen.Drawing.Vector(355F, 247F)});
			this.polyline14.Style = "HoleStyle";
			// 
			// polyline15
			// 
			this.polyline15.Closed = true;
			this.polyline15.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline15.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(355F, 233F),
            new Belvefen.Drawing.Vector(334F, 233F),
            new Belvefen.Drawing.Vector(331F, 234F),
            new Belvefen.Drawing.Vector(329F, 236F),
            new Belvefen.Drawing.Vector(328F, 239F),
            new Belvefen.Drawing.Vector(328F, 242F),
            new Belvefen.Drawing.Vector(329F, 244F),
            new Belvefen.Drawing.Vector(331F, 246F),
            new Belvefen.Drawing.Vector(334F, 247F),
            new Belvefen.Drawing.Vector(355F, 247F)});
			// 
			// group6
			// 
			this.group6.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle2,
            this.polyline14,
            this.polyline15});
			// 
			// groupTransportL1
			// 
			this.groupTransportL1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group5,
            this.rectangle1,
            this.group6});
			// 
			// rectangle3
			// 
			this.rectangle3.Location = new Belvefen.Drawing.Vector(225F, 295F);
			this.rectangle3.Size = new Belvefen.Drawing.FSize(130F, 50F);
			this.rectangle3.Style = "MainBusbarStyle";
			// 
			// polyline16
			// 
			this.polyline16.Closed = true;
			this.polyline16.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline16.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(225F, 295F),
            new Belvefen.Drawing.Vector(355F, 295F),
            new Belvefen.Drawing.Vector(355F, 345F),
            new Belvefen.Drawing.Vector(225F, 345F)});
			// 
			// group7
			// 
			this.group7.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle3,
            this.polyline16});
			// 
			// rectangle4
			// 
			this.rectangle4.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle4.Location = new Belvefen.Drawing.Vector(236.5F, 313F);
			this.rectangle4.Size = new Belvefen.Drawing.FSize(27F, 14F);
			this.rectangle4.Style = "HoleStyle";
			// 
			// rectangle5
			// 
			this.rectangle5.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle5.Location = new Belvefen.Drawing.Vector(328F, 313F);
			this.rectangle5.Size = new Belvefen.Drawing.FSize(27F, 14F);
			this.rectangle5.Style = "HoleStyle";
			// 
			// polyline17
			// 
			this.polyline17.Closed = true;
			this.polyline17.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(355F, 313F),
            new Belvefen.Drawing.Vector(334F, 313F),
            new Belvefen.Drawing.Vector(331F, 314F),
            new Belvefen.Drawing.Vector(329F, 316F),
            new Belvefen.Drawing.Vector(328F, 319F),
            new Belvefen.Drawing.Vector(328F, 322F),
            new Belvefen.Drawing.Vector(329F, 324F),
            new Belvefen.Drawing.Vector(331F, 326F),
            new Belvefen.Drawing.Vector(334F, 327F),
            new Belvefen.Drawing.Vector(355F, 327F)});
			this.polyline17.Style = "HoleStyle";
			// 
			// polyline18
			// 
			this.polyline18.Closed = true;
			this.polyline18.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline18.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(355F, 313F),
            new Belvefen.Drawing.Vector(334F, 313F),
            new Belvefen.Drawing.Vector(331F, 314F),
            new Belvefen.Drawing.Vector(329F, 316F),
            new Belvefen.Drawing.Vector(328F, 319F),
            new Belvefen.Drawing.Vector(328F, 322F),
            new Belvefen.Drawing.Vector(329F, 324F),
            new Belvefen.Drawing.Vector(331F, 326F),
            new Belvefen.Drawing.Vector(334F, 327F),
            new Belvefen.Drawing.Vector(355F, 327F)});
			// 
			// group8
			// 
			this.group8.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle5,
            this.polyline17,
            this.polyline18});
			// 
			// groupTransportL2
			// 
			this.groupTransportL2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group7,
            this.rectangle4,
            this.group8});
			// 
			// rectangle6
			// 
			this.rectangle6.Location = new Belvefen.Drawing.Vector(225F, 375F);
			this.rectangle6.Size = new Belvefen.Drawing.FSize(130F, 50F);
			this.rectangle6.Style = "MainBusbarStyle";
			// 
			// polyline19
			// 
			this.polyline19.Closed = true;
			this.polyline19.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline19.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(225F, 375F),
            new Belvefen.Drawing.Vector(355F, 375F),
            new Belvefen.Drawing.Vector(355F, 425F),
            new Belvefen.Drawing.Vector(225F, 425F)});
			// 
			// group10
			// 
			this.group10.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle6,
            this.polyline19});
			// 
			// rectangle7
			// 
			this.rectangle7.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle7.Location = new Belvefen.Drawing.Vector(236.5F, 393F);
			this.rectangle7.Size = new Belvefen.Drawing.FSize(27F, 14F);
			this.rectangle7.Style = "HoleStyle";
			// 
			// rectangle8
			// 
			this.rectangle8.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle8.Location = new Belvefen.Drawing.Vector(328F, 393F);
			this.rectangle8.Size = new Belvefen.Drawing.FSize(27F, 14F);
			this.rectangle8.Style = "HoleStyle";
			// 
			// polyline20
			// 
			this.polyline20.Closed = true;
			this.polyline20.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(355F, 393F),
            new Belvefen.Drawing.Vector(334F, 393F),
            new Belvefen.Drawing.Vector(331F, 394F),
            new Belvefen.Drawing.Vector(329F, 396F),
            new Belvefen.Drawing.Vector(328F, 399F),
            new Belvefen.Drawing.Vector(328F, 402F),
            new Belvefen.Drawing.Vector(329F, 404F),
            new Belvefen.Drawing.Vector(331F, 406F),
            new Belvefen.Drawing.Vector(334F, 407F),
            new Belvefen.Drawing.Vector(355F, 407F)});
			this.polyline20.Style = "HoleStyle";
			// 
			// polyline21
			// 
			this.polyline21.Closed = true;
			this.polyline21.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline21.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(355F, 393F),
            new Belvefen.Drawing.Vector(334F, 393F),
            new Belvefen.Drawing.Vector(331F, 394F),
            new Belvefen.Drawing.Vector(329F, 396F),
            new Belvefen.Drawing.Vector(328F, 399F),
            new Belvefen.Drawing.Vector(328F, 402F),
            new Belvefen.Drawing.Vector(329F, 404F),
            new Belvefen.Drawing.Vector(331F, 406F),
            new Belvefen.Drawing.Vector(334F, 407F),
            new Belvefen.Drawing.Vector(355F, 407F)});
			// 
			// group11
			// 
			this.group11.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle8,
            this.polyline20,
            this.polyline21});
			// 
			// groupTransportL3
			// 
			this.groupTransportL3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group10,
            this.rectangle7,
            this.group11});
			// 
			// groupTransport
			// 
			this.groupTransport.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupTransportL1,
            this.groupTransportL2,
            this.groupTransportL3});
			// 
			// rectangle9
			// 
			this.rectangle9.Location = new Belvefen.Drawing.Vector(-65F, 215F);
			this.rectangle9.Size = new Belvefen.Drawing.FSize(130F, 50F);
			this.rectangle9.Style = "MainBusbarStyle";
			// 
			// polyline22
			// 
			this.polyline22.Closed = true;
			this.polyline22.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline22.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(-65F, 215F),
            new Belvefen.Drawing.Vector(65F, 215F),
            new Belvefen.Drawing.Vector(65F, 265F),
            new Belvefen.Drawing.Vector(-65F, 265F)});
			// 
			// group9
			// 
			this.group9.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle9,
            this.polyline22});
			// 
			// rectangle10
			// 
			this.rectangle10.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle10.Location = new Belvefen.Drawing.Vector(-53.5F, 233F);
			this.rectangle10.Size = new Belvefen.Drawing.FSize(27F, 14F);
			this.rectangle10.Style = "HoleStyle";
			// 
			// rectangle11
			// 
			this.rectangle11.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle11.Location = new Belvefen.Drawing.Vector(38F, 233F);
			this.rectangle11.Size = new Belvefen.Drawing.FSize(27F, 14F);
			this.rectangle11.Style = "HoleStyle";
			// 
			// polyline23
			// 
			this.polyline23.Closed = true;
			this.polyline23.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(65F, 233F),
            new Belvefen.Drawing.Vector(44F, 233F),
            new Belvefen.Drawing.Vector(41F, 234F),
            new Belvefen.Drawing.Vector(39F, 236F),
            new Belvefen.Drawing.Vector(38F, 239F),
            new Belvefen.Drawing.Vector(38F, 242F),
            new Belvefen.Drawing.Vector(39F, 244F),
            new Belvefen.Drawing.Vector(41F, 246F),
            new Belvefen.Drawing.Vector(44F, 247F),
            new Belvefen.Drawing.Vector(65F, 247F)});
			this.polyline23.Style = "HoleStyle";
			// 
			// polyline24
			// 
			this.polyline24.Closed = true;
			this.polyline24.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline24.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(65F, 233F),
            new Belvefen.Drawing.Vector(44F, 233F),
            new Belvefen.Drawing.Vector(41F, 234F),
            new Belvefen.Drawing.Vector(39F, 236F),
            new Belvefen.Drawing.Vector(38F, 239F),
            new Belvefen.Drawing.Vector(38F, 242F),
            new Belvefen.Drawing.Vector(39F, 244F),
            new Belvefen.Drawing.Vector(41F, 246F),
            new Belvefen.Drawing.Vector(44F, 247F),
            new Belvefen.Drawing.Vector(65F, 247F)});
			// 
			// group12
			// 
			this.group12.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle11,
            this.polyline23,
            this.polyline24});
			// 
			// group13
			// 
			this.group13.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group9,
            this.rectangle10,
            this.group12});
			// 
			// rectangle12
			// 
			this.rectangle12.Location = new Belvefen.Drawing.Vector(-65F, 295F);
			this.rectangle12.Size = new Belvefen.Drawing.FSize(130F, 50F);
			this.rectangle12.Style = "MainBusbarStyle";
			// 
			// polyline25
			// 
			this.polyline25.Closed = true;
			this.polyline25.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline25.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(-65F, 295F),
            new Belvefen.Drawing.Vector(65F, 295F),
            new Belvefen.Drawing.Vector(65F, 345F),
            new Belvefen.Drawing.Vector(-65F, 345F)});
			// 
			// group14
			// 
			this.group14.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle12,
            this.polyline25});
			// 
			// rectangle13
			// 
			this.rectangle13.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle13.Location = new Belvefen.Drawing.Vector(-53.5F, 313F);
			this.rectangle13.Size = new Belvefen.Drawing.FSize(27F, 14F);
			this.rectangle13.Style = "HoleStyle";
			// 
			// rectangle14
			// 
			this.rectangle14.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle14.Location = new Belvefen.Drawing.Vector(38F, 313F);
			this.rectangle14.Size = new Belvefen.Drawing.FSize(27F, 14F);
			this.rectangle14.Style = "HoleStyle";
			// 
			// polyline26
			// 
			this.polyline26.Closed = true;
			this.polyline26.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(65F, 313F),
            new Belvefen.Drawing.Vector(44F, 313F),
            new Belvefen.Drawing.Vector(41F, 314F),
            new Belvefen.Drawing.Vector(39F, 316F),
            new Belvefen.Drawing.Vector(38F, 319F),
            new Belvefen.Drawing.Vector(38F, 322F),
            new Belvefen.Drawing.Vector(39F, 324F),
            new Belvefen.Drawing.Vector(41F, 326F),
            new Belvefen.Drawing.Vector(44F, 327F),
            new Belvefen.Drawing.Vector(65F, 327F)});
			this.polyline26.Style = "HoleStyle";
			// 
			// polyline27
			// 
			this.polyline27.Closed = true;
			this.polyline27.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline27.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(65F, 313F),
            new Belvefen.Drawing.Vector(44F, 313F),
            new Belvefen.Drawing.Vector(41F, 314F),
            new Belvefen.Drawing.Vector(39F, 316F),
            new Belvefen.Drawing.Vector(38F, 319F),
            new Belvefen.Drawing.Vector(38F, 322F),
            new Belvefen.Drawing.Vector(39F, 324F),
            new Belvefen.Drawing.Vector(41F, 326F),
            new Belvefen.Drawing.Vector(44F, 327F),
            new Belvefen.Drawing.Vector(65F, 327F)});
			// 
			// group15
			// 
			this.group15.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle14,
            this.polyline26,
            this.polyline27});
			// 
			// group16
			// 
			this.group16.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group14,
            this.rectangle13,
            this.group15});
			// 
			// rectangle15
			// 
			this.rectangle15.Location = new Belvefen.Drawing.Vector(-65F, 375F);
			this.rectangle15.Size = new Belvefen.Drawing.FSize(130F, 50F);
			this.rectangle15.Style = "MainBusbarStyle";
			// 
			// polyline28
			// 
			this.polyline28.Closed = true;
			this.polyline28.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline28.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(-65F, 375F),
            new Belvefen.Drawing.Vector(65F, 375F),
            new Belvefen.Drawing.Vector(65F, 425F),
            new Belvefen.Drawing.Vector(-65F, 425F)});
			// 
			// group17
			// 
			this.group17.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle15,
            this.polyline28});
			// 
			// rectangle16
			// 
			this.rectangle16.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle16.Location = new Belvefen.Drawing.Vector(-53.5F, 393F);
			this.rectangle16.Size = new Belvefen.Drawing.FSize(27F, 14F);
			this.rectangle16.Style = "HoleStyle";
			// 
			// rectangle17
			// 
			this.rectangle17.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle17.Location = new Belvefen.Drawing.Vector(38F, 393F);
			this.rectangle17.Size = new Belvefen.Drawing.FSize(27F, 14F);
			this.rectangle17.Style = "HoleStyle";
			// 
			// polyline29
			// 
			this.polyline29.Closed = true;
			this.polyline29.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(65F, 393F),
            new Belvefen.Drawing.Vector(44F, 393F),
            new Belvefen.Drawing.Vector(41F, 394F),
            new Belvefen.Drawing.Vector(39F, 396F),
            new Belvefen.Drawing.Vector(38F, 399F),
            new Belvefen.Drawing.Vector(38F, 402F),
            new Belvefen.Drawing.Vector(39F, 404F),
            new Belvefen.Drawing.Vector(41F, 406F),
            new Belvefen.Drawing.Vector(44F, 407F),
            new Belvefen.Drawing.Vector(65F, 407F)});
			this.polyline29.Style = "HoleStyle";
			// 
			// polyline30
			// 
			this.polyline30.Closed = true;
			this.polyline30.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polyline30.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(65F, 393F),
            new Belvefen.Drawing.Vector(44F, 393F),
            new Belvefen.Drawing.Vector(41F, 394F),
            new Belvefen.Drawing.Vector(39F, 396F),
            new Belvefen.Drawing.Vector(38F, 399F),
            new Belvefen.Drawing.Vector(38F, 402F),
            new Belvefen.Drawing.Vector(39F, 404F),
            new Belvefen.Drawing.Vector(41F, 406F),
            new Belvefen.Drawing.Vector(44F, 407F),
            new Belvefen.Drawing.Vector(65F, 407F)});
			// 
			// group18
			// 
			this.group18.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle17,
            this.polyline29,
            this.polyline30});
			// 
			// group19
			// 
			this.group19.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group17,
            this.rectangle16,
            this.group18});
			// 
			// groupTransportLeft
			// 
			this.groupTransportLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group13,
            this.group16,
            this.group19});
			// 
			// MainBusbarL123
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group4,
            this.groupTransport,
            this.groupTransportLeft});
			linearGradientFill1.Angle = 270F;
			linearGradientFill1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			linearGradientFill1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			stroke1.Width = 1F;
			linearGradientFill2.Angle = 270F;
			linearGradientFill2.EndColor = System.Drawing.Color.Chocolate;
			linearGradientFill2.StartColor = System.Drawing.Color.DarkRed;
			linearGradientFill3.BlendFactors.AddRange(new Belvefen.Drawing.Styles.BlendFactor[] {
            new Belvefen.Drawing.Styles.BlendFactor(0F, 0.038F),
            new Belvefen.Drawing.Styles.BlendFactor(1F, 1F)});
			linearGradientFill3.Angle = 297F;
			linearGradientFill3.EndColor = System.Drawing.Color.Chocolate;
			linearGradientFill3.StartColor = System.Drawing.Color.Brown;
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("MainBusbarStyle", stroke1, linearGradientFill2, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, linearGradientFill3, null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#region defined elements
		private Rectangle rectangleL2;
		private Rectangle rectangleL3;
		private Rectangle rectangleL1;
		/// <summary>
		/// Bounds element of the picture. UpdateView derives every other position from its Left and
		/// Width.
		/// </summary>
		private Rectangle rectangleFrame;
		private Polyline polyline1;
		private Polyline polyline2;
		private Group group1;
		private Polyline polyline3;
		private Polyline polyline4;
		private Group group2;
		private Polyline polyline5;
		private Polyline polyline6;
		private Group group3;
		/// <summary>
		/// Holds the three bars and their edge lines. UpdateView stretches it to the computed bar
		/// length.
		/// </summary>
		private Group groupWidth;
		private Polyline polyline7;
		private Polyline polyline8;
		private Polyline polyline9;
		private Group groupEndRight;
		private Polyline polyline10;
		private Polyline polyline11;
		private Polyline polyline12;
		private Group groupEndLeft;
		private Group group4;
		private Rectangle rectangleTransportL1;
		private Polyline polyline13;
		private Group group5;
		private Rectangle rectangle1;
		private Rectangle rectangle2;
		private Polyline polyline14;
		private Polyline polyline15;
		private Group group6;
		private Group groupTransportL1;
		private Rectangle rectangle3;
		private Polyline polyline16;
		private Group group7;
		private Rectangle rectangle4;
		private Rectangle rectangle5;
		private Polyline polyline17;
		private Polyline polyline18;
		private Group group8;
		private Group groupTransportL2;
		private Rectangle rectangle6;
		private Polyline polyline19;
		private Group group10;
		private Rectangle rectangle7;
		private Rectangle rectangle8;
		private Polyline polyline20;
		private Polyline polyline21;
		private Group group11;
		private Group groupTransportL3;
		private Group groupTransport;
		private Rectangle rectangle9;
		private Polyline polyline22;
		private Group group9;
		private Rectangle rectangle10;
		private Rectangle rectangle11;
		private Polyline polyline23;
		private Polyline polyline24;
		private Group group12;
		private Group group13;
		private Rectangle rectangle12;
		private Polyline polyline25;
		private Group group14;
		private Rectangle rectangle13;
		private Rectangle rectangle14;
		private Polyline polyline26;
		private Polyline polyline27;
		private Group group15;
		private Group group16;
		private Rectangle rectangle15;
		private Polyline polyline28;
		private Group group17;
		private Rectangle rectangle16;
		private Rectangle rectangle17;
		private Polyline polyline29;
		private Polyline polyline30;
		private Group group18;
		private Group group19;
		private Group groupTransportLeft;
		#endregion
	}
}
