using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace Configurator.Pictures.Dallatia.privaRen
{
	partial class StripTypeFuseSwitchDisconnectorJeanMueller : BoundsPicture
	{
		private void InitializeComponent()
		{
			this.rectangleCoverNH00 = new Rectangle();
			this.rectangleSize = new Rectangle();
			this.rectangle16 = new Rectangle();
			this.rectangle15 = new Rectangle();
			this.rectangle17 = new Rectangle();
			this.groupBack00 = new Group();
			this.groupBack = new Group();
			this.rectangleFront = new Rectangle();
			this.rectangle5 = new Rectangle();
			this.rectangle6 = new Rectangle();
			this.rectangle7 = new Rectangle();
			this.rectangle8 = new Rectangle();
			this.group1 = new Group();
			this.rectangle3 = new Rectangle();
			this.rectangle4 = new Rectangle();
			this.rectangle9 = new Rectangle();
			this.rectangle10 = new Rectangle();
			this.group2 = new Group();
			this.rectangle11 = new Rectangle();
			this.rectangle12 = new Rectangle();
			this.rectangle13 = new Rectangle();
			this.rectangle14 = new Rectangle();
			this.group3 = new Group();
			this.polyline1 = new Polyline();
			this.polyline2 = new Polyline();
			this.rectangle18 = new Rectangle();
			this.pointText1 = new PointText();
			this.group5 = new Group();
			this.groupFront00 = new Group();
			this.rectangle34 = new Rectangle();
			this.rectangle28 = new Rectangle();
			this.rectangle29 = new Rectangle();
			this.rectangle31 = new Rectangle();
			this.polyline13 = new Polyline();
			this.polyline14 = new Polyline();
			this.polyline15 = new Polyline();
			this.polyline16 = new Polyline();
			this.group11 = new Group();
			this.polyline17 = new Polyline();
			this.rectangle32 = new Rectangle();
			this.group12 = new Group();
			this.group14 = new Group();
			this.rectangle2 = new Rectangle();
			this.rectangle19 = new Rectangle();
			this.rectangle21 = new Rectangle();
			this.rectangle20 = new Rectangle();
			this.polyline3 = new Polyline();
			this.polyline4 = new Polyline();
			this.polyline5 = new Polyline();
			this.polyline6 = new Polyline();
			this.group4 = new Group();
			this.polyline7 = new Polyline();
			this.rectangle22 = new Rectangle();
			this.group6 = new Group();
			this.group7 = new Group();
			this.rectangle23 = new Rectangle();
			this.rectangle24 = new Rectangle();
			this.rectangle25 = new Rectangle();
			this.rectangle26 = new Rectangle();
			this.polyline8 = new Polyline();
			this.polyline9 = new Polyline();
			this.polyline10 = new Polyline();
			this.polyline11 = new Polyline();
			this.group8 = new Group();
			this.polyline12 = new Polyline();
			this.rectangle27 = new Rectangle();
			this.group9 = new Group();
			this.group10 = new Group();
			this.rectangle30 = new Rectangle();
			this.rectangle1 = new Rectangle();
			this.rectangle33 = new Rectangle();
			this.rectangle35 = new Rectangle();
			this.polyline18 = new Polyline();
			this.rectangle49 = new Rectangle();
			this.pointText2 = new PointText();
			this.group13 = new Group();
			this.polyline19 = new Polyline();
			this.group15 = new Group();
			this.pointTextNH123 = new PointText();
			this.groupFront123 = new Group();
			

			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

			// rectangleCoverNH00
			this.rectangleCoverNH00.Location = new Vector(0f, 0f);
			this.rectangleCoverNH00.Size = new FSize(49f, 610f);
			this.rectangleCoverNH00.Style = "EnclosureGrayStyle";
			
			// rectangleSize
			this.rectangleSize.Location = new Vector(0f, 0f);
			this.rectangleSize.Size = new FSize(49f, 410f);
			this.rectangleSize.Style = "EnclosureGrayStyle";
			
			
			// rectangle16
			this.rectangle16.Location = new Vector(2f, 300f);
			this.rectangle16.Size = new FSize(45f, 21.71916f);
			this.rectangle16.Style = "EnclosureGraStyle";
			
			// rectangle15
			this.rectangle15.Location = new Vector(0f, 300f);
			this.rectangle15.Size = new FSize(49f, 110f);
			this.rectangle15.Style = "TransparentStyle";
			
			//rectangle17
			this.rectangle17.Fill = new SolidFill(Color.GhostWhite);
			this.rectangle17.Location = new Vector(7f, 334.7507f);
			this.rectangle17.Size = new FSize(35f, 17.37533f);
			
			// groupBack00
			this.groupBack00.Elements.AddRange(new Element[] {
				this.rectangle16,
				this.rectangle15,
				this.rectangle17});
			
			// groupBack
			this.groupBack.Elements.AddRange(new Element[] {
				this.rectangleSize,
				this.groupBack00});
			
			// rectangleFront
			this.rectangleFront.Location = new Vector(2f, 0f);
			this.rectangleFront.Size = new FSize(45f, 300f);
			this.rectangleFront.Style = "EnclosureBlackStyle";
			
			// rectangle5
			this.rectangle5.Location = new Vector(10.5f, 210f);
			this.rectangle5.Size = new FSize(28f, 80f);
			this.rectangle5.Style = "TransparentStyle";
			
			// rectangle6
			this.rectangle6.Location = new Vector(18.5f, 260f);
			this.rectangle6.Size = new FSize(12f, 28f);
			this.rectangle6.Style = "EnclosureBlackStyle";
			
			// rectangle7
			this.rectangle7.Location = new Vector(18.5f, 210f);
			this.rectangle7.Size = new FSize(12f, 20f);
			this.rectangle7.Style = "EnclosureBlackStyle";
			
			// rectangle8
			this.rectangle8.Fill = new SolidFill(Color.FromArgb(44, 44, 44));
			this.rectangle8.Location = new Vector(18.5f, 230f);
			this.rectangle8.Size = new FSize(12f, 30f);
			
			// group1
			this.group1.Elements.AddRange(new Element[] {
				this.rectangle5,
				this.rectangle6,
				this.rectangle7,
				this.rectangle8});
			
			// rectangle3
			this.rectangle3.Location = new Vector(10.5f, 110f);
			this.rectangle3.Size = new FSize(28f, 80f);
			this.rectangle3.Style = "TransparentStyle";
			
			// rectangle4
			this.rectangle4.Location = new Vector(18.5f, 160f);
			this.rectangle4.Size = new FSize(12f, 28f);
			this.rectangle4.Style = "EnclosureBlackStyle";
			
			// rectangle9
			this.rectangle9.Location = new Vector(18.5f, 110f);
			this.rectangle9.Size = new FSize(12f, 20f);
			this.rectangle9.Style = "EnclosureBlackStyle";
			
			// rectangle10
			this.rectangle10.Fill = new SolidFill(Color.FromArgb(44, 44, 44));
			this.rectangle10.Location = new Vector(18.5f, 130f);
			this.rectangle10.Size = new FSize(12f, 30f);
			
			// group2
			this.group2.Elements.AddRange(new Element[] {
				this.rectangle3,
				this.rectangle4,
				this.rectangle9,
				this.rectangle10});
			
			// rectangle11
			this.rectangle11.Location = new Vector(10.5f, 10f);
			this.rectangle11.Size = new FSize(28f, 80f);
			this.rectangle11.Style = "TransparentStyle";
			
			// rectangle12
			this.rectangle12.Location = new Vector(18.5f, 60f);
			this.rectangle12.Size = new FSize(12f, 28f);
			this.rectangle12.Style = "EnclosureBlackStyle";
			
			// rectangle13
			this.rectangle13.Location = new Vector(18.5f, 10f);
			this.rectangle13.Size = new FSize(12f, 20f);
			this.rectangle13.Style = "EnclosureBlackStyle";
			
			// rectangle14
			this.rectangle14.Fill = new SolidFill(Color.FromArgb(44, 44, 44));
			this.rectangle14.Location = new Vector(18.5f, 30f);
			this.rectangle14.Size = new FSize(12f, 30f);
			
			// group3
			this.group3.Elements.AddRange(new Element[] {
				this.rectangle11,
				this.rectangle12,
				this.rectangle13,
				this.rectangle14});
			
			// polyline1
			this.polyline1.Closed = true;
			this.polyline1.Points.AddRange(new Vector[] {
				new Vector(0f, 0f),
				new Vector(0f, 2f),
				new Vector(1f, 2f),
				new Vector(1f, 150f),
				new Vector(6f, 150f),
				new Vector(6f, 31f),
				new Vector(43f, 31f),
				new Vector(43f, 150f),
				new Vector(48f, 150f),
				new Vector(48f, 2f),
				new Vector(49f, 2f),
				new Vector(49f, 0f)});
			this.polyline1.Style = "EnclosureBlackStyle";
			
			// polyline2
			this.polyline2.Closed = true;
			this.polyline2.Points.AddRange(new Vector[] {
				new Vector(1f, 47f),
				new Vector(6f, 47f),
				new Vector(6f, 115f),
				new Vector(43f, 115f),
				new Vector(43f, 47f),
				new Vector(48f, 47f),
				new Vector(48f, 120f),
				new Vector(1f, 120f)});
			this.polyline2.Style = "EnclosureBlackStyle";
			
			// rectangle18
			this.rectangle18.CornerRadii = new Radii(1f);
			this.rectangle18.Location = new Vector(5f, 2f);
			this.rectangle18.Size = new FSize(39f, 9f);
			this.rectangle18.Style = "YellowStyle";
			
			//pointText1
			this.pointText1.Location = new Vector(24.5f, 7.5f);
			this.pointText1.Text = "JEAN MÜLLER";
			TextAppearance textAppearance1 = new TextAppearance(Color.FromArgb(64, 64, 64));
			textAppearance1.FaceName = "Gautami";
			textAppearance1.FontStyle = System.Drawing.FontStyle.Bold;
			textAppearance1.Size = 3.5F;
			this.pointText1.TextAppearance = textAppearance1;
			
			//group5
			this.group5.Elements.AddRange(new Element[] {
				this.rectangle18,
				this.pointText1});
			
			// groupFront00
			this.groupFront00.Elements.AddRange(new Element[] {
				this.rectangleFront,
				this.group1,
				this.group2,
				this.group3,
				this.polyline1,
				this.polyline2,
				this.group5});
			
			// rectangle34
			this.rectangle34.Location = new Vector(13.5f, 594f);
			this.rectangle34.Size = new FSize(70f, 42f);
			this.rectangle34.Style = "WitheStyle";
			
			
			// rectangle28
			this.rectangle28.Location = new Vector(4f, 370f);
			this.rectangle28.Size = new FSize(89f, 215f);
			this.rectangle28.Style = "EnclosureBlackStyle";
			
			// rectangle29
			this.rectangle29.Location = new Vector(4f, 370f);
			this.rectangle29.Size = new FSize(89f, 130f);
			this.rectangle29.Style = "EnclosureBlackStyle";
			
			// rectangle31
			this.rectangle31.Location = new Vector(4f, 500f);
			this.rectangle31.Size = new FSize(88.99999f, 25f);
			this.rectangle31.Style = "BlackStyle";
			
			// polyline13
			this.polyline13.DrawAction = ShapeDrawAction.Stroke;
			this.polyline13.Points.AddRange(new Vector[] {
				new Vector(4f, 505f),
				new Vector(93f, 505f)});
			
			// polyline14
			this.polyline14.DrawAction = ShapeDrawAction.Stroke;
			this.polyline14.Points.AddRange(new Vector[] {
				new Vector(4f, 510f),
				new Vector(93f, 510f)});
			
			// polyline15
			this.polyline15.DrawAction = ShapeDrawAction.Stroke;
			this.polyline15.Points.AddRange(new Vector[] {
				new Vector(4f, 515f),
				new Vector(93f, 515f)});
			
			// polyline16
			this.polyline16.DrawAction = ShapeDrawAction.Stroke;
			this.polyline16.Points.AddRange(new Vector[] {
				new Vector(4f, 520f),
				new Vector(93f, 520f)});
			
			// group11
			this.group11.Elements.AddRange(new Element[] {
				this.rectangle31,
				this.polyline13,
				this.polyline14,
				this.polyline15,
				this.polyline16});
			
			// polyline17
			this.polyline17.Closed = true;
			this.polyline17.Points.AddRange(new Vector[] {
				new Vector(21f, 426f),
				new Vector(21f, 458f),
				new Vector(41f, 458f),
				new Vector(43f, 472f),
				new Vector(54f, 472f),
				new Vector(56f, 458f),
				new Vector(76f, 458f),
				new Vector(76f, 426f)});
			this.polyline17.Style = "WitheStyle";
			
			// rectangle32
			this.rectangle32.Location = new Vector(18.5f, 399f);
			this.rectangle32.Size = new FSize(60f, 100f);
			this.rectangle32.Style = "TransparentStyle";
			
			// group12
			this.group12.Elements.AddRange(new Element[] {
				this.polyline17,
				this.rectangle32});
			
			// group14
			this.group14.Elements.AddRange(new Element[] {
				this.rectangle29,
				this.group11,
				this.group12});
			
			// rectangle2
			this.rectangle2.Location = new Vector(4f, 0f);
			this.rectangle2.Size = new FSize(89f, 185f);
			this.rectangle2.Style = "EnclosureBlackStyle";
			
			// rectangle19
			this.rectangle19.Location = new Vector(4f, 0f);
			this.rectangle19.Size = new FSize(89f, 130f);
			this.rectangle19.Style = "EnclosureBlackStyle";
			
			// rectangle21
			this.rectangle21.Location = new Vector(19.5f, 160f);
			this.rectangle21.Size = new FSize(58f, 21f);
			this.rectangle21.Style = "WitheStyle";
			
			// rectangle20
			this.rectangle20.Location = new Vector(4f, 130f);
			this.rectangle20.Size = new FSize(88.99999f, 25f);
			this.rectangle20.Style = "BlackStyle";
			
			// polyline3
			this.polyline3.DrawAction = ShapeDrawAction.Stroke;
			this.polyline3.Points.AddRange(new Vector[] {
				new Vector(4f, 135f),
				new Vector(93f, 135f)});
			
			// polyline4
			this.polyline4.DrawAction = ShapeDrawAction.Stroke;
			this.polyline4.Points.AddRange(new Vector[] {
				new Vector(4f, 140f),
				new Vector(93f, 140f)});
			
			// polyline5
			this.polyline5.DrawAction = ShapeDrawAction.Stroke;
			this.polyline5.Points.AddRange(new Vector[] {
				new Vector(4f, 145f),
				new Vector(93f, 145f)});
			
			// polyline6
			this.polyline6.DrawAction = ShapeDrawAction.Stroke;
			this.polyline6.Points.AddRange(new Vector[] {
				new Vector(4f, 150f),
				new Vector(93f, 150f)});
			
			// group4
			this.group4.Elements.AddRange(new Element[] {
				this.rectangle20,
				this.polyline3,
				this.polyline4,
				this.polyline5,
				this.polyline6});
			
			// polyline7
			this.polyline7.Closed = true;
			this.polyline7.Points.AddRange(new Vector[] {
				new Vector(21f, 56f),
				new Vector(21f, 88f),
				new Vector(41f, 88f),
				new Vector(43f, 102f),
				new Vector(54f, 102f),
				new Vector(56f, 88f),
				new Vector(76f, 88f),
				new Vector(76f, 56f)});
			this.polyline7.Style = "WitheStyle";
			
			// rectangle22
			this.rectangle22.Location = new Vector(18.5f, 29f);
			this.rectangle22.Size = new FSize(60f, 100f);
			this.rectangle22.Style = "TransparentStyle";
			
			// group6
			this.group6.Elements.AddRange(new Element[] {
				this.polyline7,
				this.rectangle22});
			
			// group7
			this.group7.Elements.AddRange(new Element[] {
				this.rectangle2,
				this.rectangle19,
				this.rectangle21,
				this.group4,
				this.group6});
			
			// rectangle23
			this.rectangle23.Location = new Vector(4f, 185f);
			this.rectangle23.Size = new FSize(89f, 185f);
			this.rectangle23.Style = "EnclosureBlackStyle";
			
			// rectangle24
			this.rectangle24.Location = new Vector(4f, 185f);
			this.rectangle24.Size = new FSize(89f, 130f);
			this.rectangle24.Style = "EnclosureBlackStyle";
			
			// rectangle25
			this.rectangle25.Location = new Vector(19.5f, 345f);
			this.rectangle25.Size = new FSize(58f, 21f);
			this.rectangle25.Style = "WitheStyle";
			
			// rectangle26
			this.rectangle26.Location = new Vector(4f, 315f);
			this.rectangle26.Size = new FSize(88.99999f, 25f);
			this.rectangle26.Style = "BlackStyle";
			
			// polyline8
			this.polyline8.DrawAction = ShapeDrawAction.Stroke;
			this.polyline8.Points.AddRange(new Vector[] {
				new Vector(4f, 320f),
				new Vector(93f, 320f)});
			
			// polyline9
			this.polyline9.DrawAction = ShapeDrawAction.Stroke;
			this.polyline9.Points.AddRange(new Vector[] {
				new Vector(4f, 325f),
				new Vector(93f, 325f)});
			
			// polyline10
			this.polyline10.DrawAction = ShapeDrawAction.Stroke;
			this.polyline10.Points.AddRange(new Vector[] {
				new Vector(4f, 330f),
				new Vector(93f, 330f)});
			
			// polyline11
			this.polyline11.DrawAction = ShapeDrawAction.Stroke;
			this.polyline11.Points.AddRange(new Vector[] {
				new Vector(4f, 335f),
				new Vector(93f, 335f)});
			
			// group8
			this.group8.Elements.AddRange(new Element[] {
				this.rectangle26,
				this.polyline8,
				this.polyline9,
				this.polyline10,
				this.polyline11});
			
			// polyline12
			this.polyline12.Closed = true;
			this.polyline12.Points.AddRange(new Vector[] {
				new Vector(21f, 241f),
				new Vector(21f, 273f),
				new Vector(41f, 273f),
				new Vector(43f, 287f),
				new Vector(54f, 287f),
				new Vector(56f, 273f),
				new Vector(76f, 273f),
				new Vector(76f, 241f)});
			this.polyline12.Style = "WitheStyle";
			
			// rectangle27
			this.rectangle27.Location = new Vector(18.5f, 214f);
			this.rectangle27.Size = new FSize(60f, 100f);
			this.rectangle27.Style = "TransparentStyle";
			
			// group9
			this.group9.Elements.AddRange(new Element[] {
				this.polyline12,
				this.rectangle27});
				
			// group10
			this.group10.Elements.AddRange(new Element[] {
				this.rectangle23,
				this.rectangle24,
				this.rectangle25,
				this.group8,
				this.group9});
			
			// rectangle30
			this.rectangle30.Location = new Vector(18.5f, 525f);
			this.rectangle30.Size = new FSize(60f, 5f);
			this.rectangle30.Style = "EnclosureGrayStyle";
			
			// rectangle1
			this.rectangle1.Location = new Vector(18.5f, 530f);
			this.rectangle1.Size = new FSize(60f, 20f);
			this.rectangle1.Style = "EnclosureGrayStyle";
			
			// rectangle33
			this.rectangle33.Location = new Vector(15f, 550f);
			this.rectangle33.Size = new FSize(67f, 35f);
			this.rectangle33.Style = "EnclosureGrayStyle";
			
			// rectangle35
			this.rectangle35.Fill = new SolidFill(Color.FromArgb(240, 240, 240));
			this.rectangle35.Location = new Vector(16f, 579f);
			this.rectangle35.Size = new FSize(65f, 11f);
			this.rectangle35.Stroke = new Stroke(Color.FromArgb(240, 240, 240));
		
			// polyline18
			this.polyline18.Closed = true;
			this.polyline18.Points.AddRange(new Vector[] {
				new Vector(0f, 175f),
				new Vector(97f, 175f),
				new Vector(97f, 573f),
				new Vector(90f, 573f),
				new Vector(90f, 215f),
				new Vector(7f, 215f),
				new Vector(7f, 573f),
				new Vector(0f, 573f)});	
			this.polyline18.Style = "EnclosureBlackStyle";
			
			// rectangle49
			this.rectangle49.CornerRadii = new Radii(1f);
			this.rectangle49.Location = new Vector(7f, 181f);
			this.rectangle49.Size = new FSize(83f, 19f);
			this.rectangle49.Style = "YellowStyle";
			
			//pointText2
			this.pointText2.Location = new Vector(48.49954f, 192.6111f);
			this.pointText2.Text = "JEAN MÜLLER";
			TextAppearance textAppearance2 = new TextAppearance(Color.FromArgb(64, 64, 64));
			textAppearance2.FaceName = "Gautami";
			textAppearance2.FontStyle = System.Drawing.FontStyle.Bold;
			textAppearance2.Size = 7F;
			this.pointText2.TextAppearance = textAppearance2;
			
			//group13
			this.group13.Elements.AddRange(new Element[] {
				this.rectangle49,
				this.pointText2});
			
			// polyline19
			this.polyline19.Closed = true;
			this.polyline19.Points.AddRange(new Vector[] {
				new Vector(0f, 396f),
				new Vector(97f, 396f),
				new Vector(97f, 573f),
				new Vector(90f, 573f),
				new Vector(90f, 402f),
				new Vector(7f, 402f),
				new Vector(7f, 573f),
				new Vector(0f, 573f)});	
			this.polyline19.Style = "EnclosureBlackStyle";
			
			// group15
			this.group15.Elements.AddRange(new Element[] {
				this.polyline18,
				this.group13,
				this.polyline19});
			
			//pointTextNH123
			this.pointTextNH123.Location = new Vector(49f, 72f);
			this.pointTextNH123.Text = "NH1";
			
			// groupFront123
			this.groupFront123.Elements.AddRange(new Element[] {
				this.rectangle34,
				this.rectangle28,
				this.group14,
				this.group7,
				this.group10,
				this.rectangle30,
				this.rectangle1,
				this.rectangle33,
				this.rectangle35,
				this.group15,
				this.pointTextNH123});

			// StripTypeFuseSwitchDisconnectorJeanMueller
			this.Elements.AddRange(new Element[] {
				this.rectangleCoverNH00,
				this.groupBack,
				this.groupFront00,
				this.groupFront123});
				
			
			// Styles
			
			this.Styles.Add(
				new Style(
					"EnclosureGrayStyle",
					null,
					new SolidFill(Color.LightGray),
					null,
					null));
			
			
			this.Styles.Add(
				new Style(
					"EnclosureBlackStyle",
					null,
					new SolidFill(Color.FromArgb(64, 64, 64)),
					null,
					null));
			
			this.Styles.Add(
				new Style(
					"EnclosureDarkGrayStyle",
					null,
					new SolidFill(Color.Gray),
					null,
					null));
			
			this.Styles.Add(
				new Style(
					"TransparentStyle",
					null,
					new SolidFill(Color.FromArgb(128,Color.Silver)),
					null,
					null));
			
			this.Styles.Add(
				new Style(
					"YellowStyle",
					null,
					new SolidFill(Color.Gold),
					null,
					null));
			
			this.Styles.Add(
				new Style(
					"BlackStyle",
					null,
					new SolidFill(Color.FromArgb(42, 42, 42)),
					null,
					null));
			
			this.Styles.Add(
				new Style(
					"WitheStyle",
					null,
					new SolidFill(Color.Ivory),
					null,
					null));

			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
	
		}

		private Rectangle rectangleCoverNH00, rectangleSize;
		private Rectangle rectangle16, rectangle15, rectangle17;
		private Group groupBack00;
		private Group groupBack;
		private Rectangle rectangleFront;
		private Rectangle rectangle5, rectangle6, rectangle7, rectangle8;
		private Group group1;
		private Rectangle rectangle3, rectangle4, rectangle9, rectangle10;
		private Group group2;
		private Rectangle rectangle11, rectangle12, rectangle13, rectangle14;
		private Group group3;
		private Polyline polyline1, polyline2;
		private Rectangle rectangle18;
		private PointText pointText1;
		private Group group5;
		private Group groupFront00;
		private Rectangle rectangle34, rectangle28, rectangle29;
		private Rectangle rectangle31;
		private Polyline polyline13, polyline14, polyline15, polyline16;
		private Group group11;
		private Polyline polyline17;
		private Rectangle rectangle32;
		private Group group12;
		private Group group14;
		private Rectangle rectangle2, rectangle19, rectangle21, rectangle20;
		private Polyline polyline3, polyline4, polyline5, polyline6;
		private Group group4;
		private Polyline polyline7;
		private Rectangle rectangle22;
		private Group group6;
		private Group group7;
		private Rectangle rectangle23, rectangle24, rectangle25, rectangle26;
		private Polyline polyline8, polyline9, polyline10, polyline11;
		private Group group8;
		private Polyline polyline12;
		private Rectangle rectangle27;
		private Group group9;
		private Group group10;
		private Rectangle rectangle30, rectangle1, rectangle33, rectangle35;
		private Polyline polyline18;
		private Rectangle rectangle49;
		private PointText pointText2;
		private Group group13;
		private Polyline polyline19;
		private Group group15;
		private PointText pointTextNH123;
		private Group groupFront123;

	}
}
