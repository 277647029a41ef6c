/*
 * Draws a busbar section as a vector picture and adapts it to a handful of settings.
 * InitializeComponent builds every rectangle and polyline at fixed coordinates, nests them into
 * groups and registers the named fill styles they use. UpdateView then resizes the outer rectangle
 * and moves, shows or hides whole groups. Construction runs both steps once, and every property
 * setter calls OnPropertyValueChanged so the picture can be refreshed.
 */
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Color = System.Drawing.Color;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public class BusbarSL : BoundsPicture
	{
		private bool dropperBusbarLinkOption;

		private bool dropperBusbarLinkOptionLeft;

		private bool intermediateFrame;

		/// <summary>
		/// Invisible outer frame registered as the picture's bounds; UpdateView derives every
		/// horizontal position from its Left and Width.
		/// </summary>
		private Rectangle rectangleSize;

		private Rectangle rectangleL1;

		private Rectangle rectangle1;

		private Rectangle rectangle2;

		private Rectangle rectangleL2;

		private Rectangle rectangleL3;

		private Rectangle rectangle3;

		/// <summary>
		/// Three vertical bars, centred horizontally and moved to the top or bottom offset by
		/// UpdateView.
		/// </summary>
		private Group group123;

		private Polyline polyline2;

		private Polyline polyline1;

		private Group group2;

		private Polyline polyline3;

		private Polyline polyline4;

		private Group group3;

		private Polyline polyline5;

		private Polyline polyline6;

		private Group group4;

		private Polyline polyline7;

		private Polyline polyline8;

		private Polyline polyline9;

		private Group groupEndRight;

		private Polyline polyline10;

		private Polyline polyline11;

		private Polyline polyline12;

		private Group groupEndLeft;

		private Rectangle rectangleTransportL1;

		private Polyline polyline13;

		private Group group8;

		private Rectangle rectangle7;

		private Rectangle rectangle8;

		private Polyline polyline14;

		private Polyline polyline15;

		private Group group9;

		private Group groupTransportL1;

		private Rectangle rectangle9;

		private Polyline polyline16;

		private Group group10;

		private Rectangle rectangle10;

		private Rectangle rectangle11;

		private Polyline polyline17;

		private Polyline polyline18;

		private Group group11;

		private Group groupTransportL2;

		private Rectangle rectangle12;

		private Polyline polyline19;

		private Group group12;

		private Rectangle rectangle13;

		private Rectangle rectangle14;

		private Polyline polyline20;

		private Polyline polyline21;

		private Group group13;

		private Group groupTransportL3;

		/// <summary>
		/// Right-hand link pieces, one 130 units wide for each of the three bar rows.
		/// </summary>
		private Group groupTransport;

		/// <summary>
		/// Three horizontal bars with their edge lines; UpdateView stretches this group to the
		/// frame width minus a 15-unit margin on each side.
		/// </summary>
		private Group groupWidth;

		private Rectangle rectangle4;

		private Polyline polyline22;

		private Group group1;

		private Rectangle rectangle5;

		private Rectangle rectangle6;

		private Polyline polyline23;

		private Polyline polyline24;

		private Group group5;

		private Group group6;

		private Rectangle rectangle15;

		private Polyline polyline25;

		private Group group7;

		private Rectangle rectangle16;

		private Rectangle rectangle17;

		private Polyline polyline26;

		private Polyline polyline27;

		private Group group14;

		private Group group15;

		private Rectangle rectangle18;

		private Polyline polyline28;

		private Group group16;

		private Rectangle rectangle19;

		private Rectangle rectangle20;

		private Polyline polyline29;

		private Polyline polyline30;

		private Group group17;

		private Group group18;

		/// <summary>
		/// Mirror of groupTransport placed around the frame's left edge.
		/// </summary>
		private Group groupTransportLeft;

		private float sectionWidth = 400f;

		private float sectionDepth = 600f;

		private bool mainBusbarLinkOption = true;

		private string mainBusbarLocation = "top";

		private string sectionType = "XF";

		public float SectionWidth
		{
			get
			{
				return sectionWidth;
			}
			set
			{
				sectionWidth = value;
				OnPropertyValueChanged();
			}
		}

		public float SectionDepth
		{
			get
			{
				return sectionDepth;
			}
			set
			{
				sectionDepth = value;
				OnPropertyValueChanged();
			}
		}

		public bool MainBusbarLinkOption
		{
			get
			{
				return mainBusbarLinkOption;
			}
			set
			{
				mainBusbarLinkOption = value;
				OnPropertyValueChanged();
			}
		}

		public string MainBusbarLocation
		{
			get
			{
				return mainBusbarLocation;
			}
			set
			{
				mainBusbarLocation = value;
				OnPropertyValueChanged();
			}
		}

		public string SectionType
		{
			get
			{
				return sectionType;
			}
			set
			{
				sectionType = value;
				OnPropertyValueChanged();
			}
		}

		public bool DropperBusbarLinkOption
		{
			get
			{
				return dropperBusbarLinkOption;
			}
			set
			{
				// Notifies only on a real change, unlike the unconditional setters above.
				if (dropperBusbarLinkOption != value)
				{
					dropperBusbarLinkOption = value;
					OnPropertyValueChanged();
				}
			}
		}

		public bool DropperBusbarLinkOptionLeft
		{
			get
			{
				return dropperBusbarLinkOptionLeft;
			}
			set
			{
				if (dropperBusbarLinkOptionLeft != value)
				{
					dropperBusbarLinkOptionLeft = value;
					OnPropertyValueChanged();
				}
			}
		}

		public bool IntermediateFrame
		{
			get
			{
				return intermediateFrame;
			}
			set
			{
				intermediateFrame = value;
				OnPropertyValueChanged();
			}
		}

		/// <summary>
		/// Initialize has to run before UpdateView, which dereferences the elements it creates.
		/// </summary>
		public BusbarSL()
		{
			Initialize();
			UpdateView();
		}

		public void Initialize()
		{
			InitializeComponent();
			// Passes rectangleSize as the bounds element, so the bounds follow the width
			// UpdateView assigns to it.
			SetBoundsElement(rectangleSize);
		}

		public override void UpdateView()
		{
			// Left links appear only when their option is set and neither the door nor the
			// mounting-frame layer is visible.
			bool flag = DropperBusbarLinkOptionLeft && !PictureViewContext.IsLayerVisible("door") && !PictureViewContext.IsLayerVisible("mountingframe");
			// The checks run in order and later ones override earlier ones; with SectionWidth 400
			// and type XSLVI, width is 400 without a frame, 475 at depth 800 and 550 at depth
			// 1000. A frame with any other type leaves the width as it was, initially 320.
			if (!IntermediateFrame || SectionType == "XSLVI")
			{
				rectangleSize.Width = SectionWidth;
			}
			if (IntermediateFrame && SectionDepth <= 1000f && SectionType == "XSLVI")
			{
				rectangleSize.Width = SectionWidth + 75f;
			}
			if (IntermediateFrame && SectionDepth == 1000f && SectionType == "XSLVI")
			{
				rectangleSize.Width = SectionWidth + 150f;
			}
			// Width 400 gives bars 370 wide starting 15 in, with the right end caps at Left + 385.
			groupWidth.Width = rectangleSize.Width - 30f;
			groupWidth.Left = rectangleSize.Left + 15f;
			groupEndRight.Left = groupWidth.Left + groupWidth.Width;
			groupEndRight.Visible = true;
			groupEndLeft.Visible = true;
			// Starts 75 units inside the right edge, so the 130-unit link extends 55 beyond it.
			groupTransport.Left = rectangleSize.Left + rectangleSize.Width - 75f;
			// The left link starts 65 before the frame edge, so its 130 units are split evenly
			// across that edge.
			groupTransportLeft.Left = rectangleSize.Left - 65f;
			if (DropperBusbarLinkOption)
			{
				groupTransport.Visible = true;
			}
			else
			{
				groupTransport.Visible = false;
			}
			if (flag)
			{
				groupTransportLeft.Visible = true;
			}
			else
			{
				groupTransportLeft.Visible = false;
			}
			group123.Left = rectangleSize.Left + (rectangleSize.Width - group123.Width) / 2f;
			// Only XSLVI changes this visibility; other types keep whatever state the group
			// already has.
			if (MainBusbarLinkOption && SectionType == "XSLVI")
			{
				group123.Visible = true;
			}
			if (!MainBusbarLinkOption && SectionType == "XSLVI")
			{
				group123.Visible = false;
			}
			// Any location other than "top" or "bottom" leaves the vertical position unchanged.
			if (MainBusbarLocation == "top")
			{
				group123.Top = rectangleSize.Top + 215f;
			}
			if (MainBusbarLocation == "bottom")
			{
				group123.Top = rectangleSize.Top + 850f;
			}
		}

		/// <summary>
		/// Adds the seven top-level groups to base.Elements in drawing order, starting with the
		/// frame. Style names assigned to elements must match those registered at the end, and
		/// BeginInit/EndInit bracket the whole setup.
		/// </summary>
		private void InitializeComponent()
		{
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill = new Belvefen.Drawing.Styles.LinearGradientFill();
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill2 = new Belvefen.Drawing.Styles.LinearGradientFill();
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill3 = new Belvefen.Drawing.Styles.LinearGradientFill();
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill4 = new Belvefen.Drawing.Styles.LinearGradientFill();
			rectangleSize = new Belvefen.Drawing.Rectangle();
			rectangleL1 = new Belvefen.Drawing.Rectangle();
			rectangle1 = new Belvefen.Drawing.Rectangle();
			rectangle2 = new Belvefen.Drawing.Rectangle();
			rectangleL2 = new Belvefen.Drawing.Rectangle();
			rectangleL3 = new Belvefen.Drawing.Rectangle();
			rectangle3 = new Belvefen.Drawing.Rectangle();
			group123 = new Belvefen.Drawing.Group();
			polyline2 = new Belvefen.Drawing.Polyline();
			polyline1 = new Belvefen.Drawing.Polyline();
			group2 = new Belvefen.Drawing.Group();
			polyline3 = new Belvefen.Drawing.Polyline();
			polyline4 = new Belvefen.Drawing.Polyline();
			group3 = new Belvefen.Drawing.Group();
			polyline5 = new Belvefen.Drawing.Polyline();
			polyline6 = new Belvefen.Drawing.Polyline();
			group4 = new Belvefen.Drawing.Group();
			polyline7 = new Belvefen.Drawing.Polyline();
			polyline8 = new Belvefen.Drawing.Polyline();
			polyline9 = new Belvefen.Drawing.Polyline();
			groupEndRight = new Belvefen.Drawing.Group();
			polyline10 = new Belvefen.Drawing.Polyline();
			polyline11 = new Belvefen.Drawing.Polyline();
			polyline12 = new Belvefen.Drawing.Polyline();
			groupEndLeft = new Belvefen.Drawing.Group();
			rectangleTransportL1 = new Belvefen.Drawing.Rectangle();
			polyline13 = new Belvefen.Drawing.Polyline();
			group8 = new Belvefen.Drawing.Group();
			rectangle7 = new Belvefen.Drawing.Rectangle();
			rectangle8 = new Belvefen.Drawing.Rectangle();
			polyline14 = new Belvefen.Drawing.Polyline();
			polyline15 = new Belvefen.Drawing.Polyline();
			group9 = new Belvefen.Drawing.Group();
			groupTransportL1 = new Belvefen.Drawing.Group();
			rectangle9 = new Belvefen.Drawing.Rectangle();
			polyline16 = new Belvefen.Drawing.Polyline();
			group10 = new Belvefen.Drawing.Group();
			rectangle10 = new Belvefen.Drawing.Rectangle();
			rectangle11 = new Belvefen.Drawing.Rectangle();
			polyline17 = new Belvefen.Drawing.Polyline();
			polyline18 = new Belvefen.Drawing.Polyline();
			group11 = new Belvefen.Drawing.Group();
			groupTransportL2 = new Belvefen.Drawing.Group();
			rectangle12 = new Belvefen.Drawing.Rectangle();
			polyline19 = new Belvefen.Drawing.Polyline();
			group12 = new Belvefen.Drawing.Group();
			rectangle13 = new Belvefen.Drawing.Rectangle();
			rectangle14 = new Belvefen.Drawing.Rectangle();
			polyline20 = new Belvefen.Drawing.Polyline();
			polyline21 = new Belvefen.Drawing.Polyline();
			group13 = new Belvefen.Drawing.Group();
			groupTransportL3 = new Belvefen.Drawing.Group();
			groupTransport = new Belvefen.Drawing.Group();
			groupWidth = new Belvefen.Drawing.Group();
			rectangle4 = new Belvefen.Drawing.Rectangle();
			polyline22 = new Belvefen.Drawing.Polyline();
			group1 = new Belvefen.Drawing.Group();
			rectangle5 = new Belvefen.Drawing.Rectangle();
			rectangle6 = new Belvefen.Drawing.Rectangle();
			polyline23 = new Belvefen.Drawing.Polyline();
			polyline24 = new Belvefen.Drawing.Polyline();
			group5 = new Belvefen.Drawing.Group();
			group6 = new Belvefen.Drawing.Group();
			rectangle15 = new Belvefen.Drawing.Rectangle();
			polyline25 = new Belvefen.Drawing.Polyline();
			group7 = new Belvefen.Drawing.Group();
			rectangle16 = new Belvefen.Drawing.Rectangle();
			rectangle17 = new Belvefen.Drawing.Rectangle();
			polyline26 = new Belvefen.Drawing.Polyline();
			polyline27 = new Belvefen.Drawing.Polyline();
			group14 = new Belvefen.Drawing.Group();
			group15 = new Belvefen.Drawing.Group();
			rectangle18 = new Belvefen.Drawing.Rectangle();
			polyline28 = new Belvefen.Drawing.Polyline();
			group16 = new Belvefen.Drawing.Group();
			rectangle19 = new Belvefen.Drawing.Rectangle();
			rectangle20 = new Belvefen.Drawing.Rectangle();
			polyline29 = new Belvefen.Drawing.Polyline();
			polyline30 = new Belvefen.Drawing.Polyline();
			group17 = new Belvefen.Drawing.Group();
			group18 = new Belvefen.Drawing.Group();
			groupTransportLeft = new Belvefen.Drawing.Group();
			((System.ComponentModel.ISupportInitialize)this).BeginInit();
			rectangleSize.Fill = new Belvefen.Drawing.Styles.SolidFill(0f);
			rectangleSize.Location = new Belvefen.Drawing.Vector(5f, 0f);
			rectangleSize.Size = new Belvefen.Drawing.FSize(320f, 1900f);
			rectangleSize.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0f));
			rectangleL1.Location = new Belvefen.Drawing.Vector(0f, 850f);
			rectangleL1.Size = new Belvefen.Drawing.FSize(40f, 675f);
			rectangleL1.Style = "Busbar2Style";
			rectangle1.Location = new Belvefen.Drawing.Vector(80f, 930f);
			rectangle1.Size = new Belvefen.Drawing.FSize(40f, 675f);
			rectangle1.Style = "Busbar2Style";
			rectangle2.Location = new Belvefen.Drawing.Vector(160f, 1010f);
			rectangle2.Size = new Belvefen.Drawing.FSize(40f, 675f);
			rectangle2.Style = "Busbar2Style";
			rectangleL2.Location = new Belvefen.Drawing.Vector(0f, 930f);
			rectangleL2.Size = new Belvefen.Drawing.FSize(320f, 40f);
			rectangleL2.Style = "MainBusbarStyle";
			rectangleL3.Location = new Belvefen.Drawing.Vector(0f, 1010f);
			rectangleL3.Size = new Belvefen.Drawing.FSize(320f, 40f);
			rectangleL3.Style = "MainBusbarStyle";
			rectangle3.Location = new Belvefen.Drawing.Vector(0f, 850f);
			rectangle3.Size = new Belvefen.Drawing.FSize(320f, 40f);
			rectangle3.Style = "MainBusbarStyle";
			group123.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				rectangleL1,
				rectangle1,
				rectangle2
			});
			polyline2.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline2.Points.AddRange(new Belvefen.Drawing.Vector[2]
			{
				new Belvefen.Drawing.Vector(0f, 890f),
				new Belvefen.Drawing.Vector(320f, 890f)
			});
			polyline1.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline1.Points.AddRange(new Belvefen.Drawing.Vector[2]
			{
				new Belvefen.Drawing.Vector(0f, 850f),
				new Belvefen.Drawing.Vector(320f, 850f)
			});
			group2.Elements.AddRange(new Belvefen.Drawing.Element[2]
			{
				polyline2,
				polyline1
			});
			polyline3.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline3.Points.AddRange(new Belvefen.Drawing.Vector[2]
			{
				new Belvefen.Drawing.Vector(0f, 970f),
				new Belvefen.Drawing.Vector(320f, 970f)
			});
			polyline4.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline4.Points.AddRange(new Belvefen.Drawing.Vector[2]
			{
				new Belvefen.Drawing.Vector(0f, 930f),
				new Belvefen.Drawing.Vector(320f, 930f)
			});
			group3.Elements.AddRange(new Belvefen.Drawing.Element[2]
			{
				polyline3,
				polyline4
			});
			polyline5.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline5.Points.AddRange(new Belvefen.Drawing.Vector[2]
			{
				new Belvefen.Drawing.Vector(0f, 1050f),
				new Belvefen.Drawing.Vector(320f, 1050f)
			});
			polyline6.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline6.Points.AddRange(new Belvefen.Drawing.Vector[2]
			{
				new Belvefen.Drawing.Vector(0f, 1010f),
				new Belvefen.Drawing.Vector(320f, 1010f)
			});
			group4.Elements.AddRange(new Belvefen.Drawing.Element[2]
			{
				polyline5,
				polyline6
			});
			polyline7.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline7.Points.AddRange(new Belvefen.Drawing.Vector[2]
			{
				new Belvefen.Drawing.Vector(320f, 850f),
				new Belvefen.Drawing.Vector(320f, 890f)
			});
			polyline8.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline8.Points.AddRange(new Belvefen.Drawing.Vector[2]
			{
				new Belvefen.Drawing.Vector(320f, 930f),
				new Belvefen.Drawing.Vector(320f, 970f)
			});
			polyline9.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline9.Points.AddRange(new Belvefen.Drawing.Vector[2]
			{
				new Belvefen.Drawing.Vector(320f, 1010f),
				new Belvefen.Drawing.Vector(320f, 1050f)
			});
			groupEndRight.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				polyline7,
				polyline8,
				polyline9
			});
			polyline10.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline10.Points.AddRange(new Belvefen.Drawing.Vector[2]
			{
				new Belvefen.Drawing.Vector(0f, 850f),
				new Belvefen.Drawing.Vector(0f, 890f)
			});
			polyline11.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline11.Points.AddRange(new Belvefen.Drawing.Vector[2]
			{
				new Belvefen.Drawing.Vector(0f, 930f),
				new Belvefen.Drawing.Vector(0f, 970f)
			});
			polyline12.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline12.Points.AddRange(new Belvefen.Drawing.Vector[2]
			{
				new Belvefen.Drawing.Vector(0f, 1010f),
				new Belvefen.Drawing.Vector(0f, 1050f)
			});
			groupEndLeft.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				polyline10,
				polyline11,
				polyline12
			});
			rectangleTransportL1.Location = new Belvefen.Drawing.Vector(255f, 850f);
			rectangleTransportL1.Size = new Belvefen.Drawing.FSize(130f, 40f);
			rectangleTransportL1.Style = "MainBusbarStyle";
			polyline13.Closed = true;
			polyline13.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline13.Points.AddRange(new Belvefen.Drawing.Vector[4]
			{
				new Belvefen.Drawing.Vector(255f, 850f),
				new Belvefen.Drawing.Vector(385f, 850f),
				new Belvefen.Drawing.Vector(385f, 890f),
				new Belvefen.Drawing.Vector(255f, 890f)
			});
			group8.Elements.AddRange(new Belvefen.Drawing.Element[2]
			{
				rectangleTransportL1,
				polyline13
			});
			rectangle7.CornerRadii = new Belvefen.Drawing.Radii(10f);
			rectangle7.Location = new Belvefen.Drawing.Vector(266.5f, 863f);
			rectangle7.Size = new Belvefen.Drawing.FSize(27f, 14f);
			rectangle7.Style = "HoleStyle";
			rectangle8.CornerRadii = new Belvefen.Drawing.Radii(10f);
			rectangle8.Location = new Belvefen.Drawing.Vector(358f, 863f);
			rectangle8.Size = new Belvefen.Drawing.FSize(27f, 14f);
			rectangle8.Style = "HoleStyle";
			polyline14.Closed = true;
			polyline14.Points.AddRange(new Belvefen.Drawing.Vector[10]
			{
				new Belvefen.Drawing.Vector(385f, 863f),
				new Belvefen.Drawing.Vector(364f, 863f),
				new Belvefen.Drawing.Vector(361f, 864f),
				new Belvefen.Drawing.Vector(359f, 866f),
				new Belvefen.Drawing.Vector(358f, 869f),
				new Belvefen.Drawing.Vector(358f, 872f),
				new Belvefen.Drawing.Vector(359f, 874f),
				new Belvefen.Drawing.Vector(361f, 876f),
				new Belvefen.Drawing.Vector(364f, 877f),
				new Belvefen.Drawing.Vector(385f, 877f)
			});
			polyline14.Style = "HoleStyle";
			polyline15.Closed = true;
			polyline15.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline15.Points.AddRange(new Belvefen.Drawing.Vector[10]
			{
				new Belvefen.Drawing.Vector(385f, 863f),
				new Belvefen.Drawing.Vector(364f, 863f),
				new Belvefen.Drawing.Vector(361f, 864f),
				new Belvefen.Drawing.Vector(359f, 866f),
				new Belvefen.Drawing.Vector(358f, 869f),
				new Belvefen.Drawing.Vector(358f, 872f),
				new Belvefen.Drawing.Vector(359f, 874f),
				new Belvefen.Drawing.Vector(361f, 876f),
				new Belvefen.Drawing.Vector(364f, 877f),
				new Belvefen.Drawing.Vector(385f, 877f)
			});
			group9.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				rectangle8,
				polyline14,
				polyline15
			});
			groupTransportL1.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				group8,
				rectangle7,
				group9
			});
			rectangle9.Location = new Belvefen.Drawing.Vector(255f, 930f);
			rectangle9.Size = new Belvefen.Drawing.FSize(130f, 40f);
			rectangle9.Style = "MainBusbarStyle";
			polyline16.Closed = true;
			polyline16.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline16.Points.AddRange(new Belvefen.Drawing.Vector[4]
			{
				new Belvefen.Drawing.Vector(255f, 930f),
				new Belvefen.Drawing.Vector(385f, 930f),
				new Belvefen.Drawing.Vector(385f, 970f),
				new Belvefen.Drawing.Vector(255f, 970f)
			});
			group10.Elements.AddRange(new Belvefen.Drawing.Element[2]
			{
				rectangle9,
				polyline16
			});
			rectangle10.CornerRadii = new Belvefen.Drawing.Radii(10f);
			rectangle10.Location = new Belvefen.Drawing.Vector(266.5f, 943f);
			rectangle10.Size = new Belvefen.Drawing.FSize(27f, 14f);
			rectangle10.Style = "HoleStyle";
			rectangle11.CornerRadii = new Belvefen.Drawing.Radii(10f);
			rectangle11.Location = new Belvefen.Drawing.Vector(358f, 943f);
			rectangle11.Size = new Belvefen.Drawing.FSize(27f, 14f);
			rectangle11.Style = "HoleStyle";
			polyline17.Closed = true;
			polyline17.Points.AddRange(new Belvefen.Drawing.Vector[10]
			{
				new Belvefen.Drawing.Vector(385f, 943f),
				new Belvefen.Drawing.Vector(364f, 943f),
				new Belvefen.Drawing.Vector(361f, 944f),
				new Belvefen.Drawing.Vector(359f, 946f),
				new Belvefen.Drawing.Vector(358f, 949f),
				new Belvefen.Drawing.Vector(358f, 952f),
				new Belvefen.Drawing.Vector(359f, 954f),
				new Belvefen.Drawing.Vector(361f, 956f),
				new Belvefen.Drawing.Vector(364f, 957f),
				new Belvefen.Drawing.Vector(385f, 957f)
			});
			polyline17.Style = "HoleStyle";
			polyline18.Closed = true;
			polyline18.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline18.Points.AddRange(new Belvefen.Drawing.Vector[10]
			{
				new Belvefen.Drawing.Vector(385f, 943f),
				new Belvefen.Drawing.Vector(364f, 943f),
				new Belvefen.Drawing.Vector(361f, 944f),
				new Belvefen.Drawing.Vector(359f, 946f),
				new Belvefen.Drawing.Vector(358f, 949f),
				new Belvefen.Drawing.Vector(358f, 952f),
				new Belvefen.Drawing.Vector(359f, 954f),
				new Belvefen.Drawing.Vector(361f, 956f),
				new Belvefen.Drawing.Vector(364f, 957f),
				new Belvefen.Drawing.Vector(385f, 957f)
			});
			group11.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				rectangle11,
				polyline17,
				polyline18
			});
			groupTransportL2.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				group10,
				rectangle10,
				group11
			});
			rectangle12.Location = new Belvefen.Drawing.Vector(255f, 1010f);
			rectangle12.Size = new Belvefen.Drawing.FSize(130f, 40f);
			rectangle12.Style = "MainBusbarStyle";
			polyline19.Closed = true;
			polyline19.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline19.Points.AddRange(new Belvefen.Drawing.Vector[4]
			{
				new Belvefen.Drawing.Vector(255f, 1010f),
				new Belvefen.Drawing.Vector(385f, 1010f),
				new Belvefen.Drawing.Vector(385f, 1050f),
				new Belvefen.Drawing.Vector(255f, 1050f)
			});
			group12.Elements.AddRange(new Belvefen.Drawing.Element[2]
			{
				rectangle12,
				polyline19
			});
			rectangle13.CornerRadii = new Belvefen.Drawing.Radii(10f);
			rectangle13.Location = new Belvefen.Drawing.Vector(266.5f, 1023f);
			rectangle13.Size = new Belvefen.Drawing.FSize(27f, 14f);
			rectangle13.Style = "HoleStyle";
			rectangle14.CornerRadii = new Belvefen.Drawing.Radii(10f);
			rectangle14.Location = new Belvefen.Drawing.Vector(358f, 1023f);
			rectangle14.Size = new Belvefen.Drawing.FSize(27f, 14f);
			rectangle14.Style = "HoleStyle";
			polyline20.Closed = true;
			polyline20.Points.AddRange(new Belvefen.Drawing.Vector[10]
			{
				new Belvefen.Drawing.Vector(385f, 1023f),
				new Belvefen.Drawing.Vector(364f, 1023f),
				new Belvefen.Drawing.Vector(361f, 1024f),
				new Belvefen.Drawing.Vector(359f, 1026f),
				new Belvefen.Drawing.Vector(358f, 1029f),
				new Belvefen.Drawing.Vector(358f, 1032f),
				new Belvefen.Drawing.Vector(359f, 1034f),
				new Belvefen.Drawing.Vector(361f, 1036f),
				new Belvefen.Drawing.Vector(364f, 1037f),
				new Belvefen.Drawing.Vector(385f, 1037f)
			});
			polyline20.Style = "HoleStyle";
			polyline21.Closed = true;
			polyline21.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline21.Points.AddRange(new Belvefen.Drawing.Vector[10]
			{
				new Belvefen.Drawing.Vector(385f, 1023f),
				new Belvefen.Drawing.Vector(364f, 1023f),
				new Belvefen.Drawing.Vector(361f, 1024f),
				new Belvefen.Drawing.Vector(359f, 1026f),
				new Belvefen.Drawing.Vector(358f, 1029f),
				new Belvefen.Drawing.Vector(358f, 1032f),
				new Belvefen.Drawing.Vector(359f, 1034f),
				new Belvefen.Drawing.Vector(361f, 1036f),
				new Belvefen.Drawing.Vector(364f, 1037f),
				new Belvefen.Drawing.Vector(385f, 1037f)
			});
			group13.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				rectangle14,
				polyline20,
				polyline21
			});
			groupTransportL3.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				group12,
				rectangle13,
				group13
			});
			groupTransport.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				groupTransportL1,
				groupTransportL2,
				groupTransportL3
			});
			groupWidth.Elements.AddRange(new Belvefen.Drawing.Element[6]
			{
				rectangleL2,
				rectangleL3,
				rectangle3,
				group2,
				group3,
				group4
			});
			rectangle4.Location = new Belvefen.Drawing.Vector(-65f, 850f);
			rectangle4.Size = new Belvefen.Drawing.FSize(130f, 40f);
			rectangle4.Style = "MainBusbarStyle";
			polyline22.Closed = true;
			polyline22.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline22.Points.AddRange(new Belvefen.Drawing.Vector[4]
			{
				new Belvefen.Drawing.Vector(-65f, 850f),
				new Belvefen.Drawing.Vector(65f, 850f),
				new Belvefen.Drawing.Vector(65f, 890f),
				new Belvefen.Drawing.Vector(-65f, 890f)
			});
			group1.Elements.AddRange(new Belvefen.Drawing.Element[2]
			{
				rectangle4,
				polyline22
			});
			rectangle5.CornerRadii = new Belvefen.Drawing.Radii(10f);
			rectangle5.Location = new Belvefen.Drawing.Vector(-53.5f, 863f);
			rectangle5.Size = new Belvefen.Drawing.FSize(27f, 14f);
			rectangle5.Style = "HoleStyle";
			rectangle6.CornerRadii = new Belvefen.Drawing.Radii(10f);
			rectangle6.Location = new Belvefen.Drawing.Vector(38f, 863f);
			rectangle6.Size = new Belvefen.Drawing.FSize(27f, 14f);
			rectangle6.Style = "HoleStyle";
			polyline23.Closed = true;
			polyline23.Points.AddRange(new Belvefen.Drawing.Vector[10]
			{
				new Belvefen.Drawing.Vector(65f, 863f),
				new Belvefen.Drawing.Vector(44f, 863f),
				new Belvefen.Drawing.Vector(41f, 864f),
				new Belvefen.Drawing.Vector(39f, 866f),
				new Belvefen.Drawing.Vector(38f, 869f),
				new Belvefen.Drawing.Vector(38f, 872f),
				new Belvefen.Drawing.Vector(39f, 874f),
				new Belvefen.Drawing.Vector(41f, 876f),
				new Belvefen.Drawing.Vector(44f, 877f),
				new Belvefen.Drawing.Vector(65f, 877f)
			});
			polyline23.Style = "HoleStyle";
			polyline24.Closed = true;
			polyline24.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline24.Points.AddRange(new Belvefen.Drawing.Vector[10]
			{
				new Belvefen.Drawing.Vector(65f, 863f),
				new Belvefen.Drawing.Vector(44f, 863f),
				new Belvefen.Drawing.Vector(41f, 864f),
				new Belvefen.Drawing.Vector(39f, 866f),
				new Belvefen.Drawing.Vector(38f, 869f),
				new Belvefen.Drawing.Vector(38f, 872f),
				new Belvefen.Drawing.Vector(39f, 874f),
				new Belvefen.Drawing.Vector(41f, 876f),
				new Belvefen.Drawing.Vector(44f, 877f),
				new Belvefen.Drawing.Vector(65f, 877f)
			});
			group5.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				rectangle6,
				polyline23,
				polyline24
			});
			group6.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				group1,
				rectangle5,
				group5
			});
			rectangle15.Location = new Belvefen.Drawing.Vector(-65f, 930f);
			rectangle15.Size = new Belvefen.Drawing.FSize(130f, 40f);
			rectangle15.Style = "MainBusbarStyle";
			polyline25.Closed = true;
			polyline25.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline25.Points.AddRange(new Belvefen.Drawing.Vector[4]
			{
				new Belvefen.Drawing.Vector(-65f, 930f),
				new Belvefen.Drawing.Vector(65f, 930f),
				new Belvefen.Drawing.Vector(65f, 970f),
				new Belvefen.Drawing.Vector(-65f, 970f)
			});
			group7.Elements.AddRange(new Belvefen.Drawing.Element[2]
			{
				rectangle15,
				polyline25
			});
			rectangle16.CornerRadii = new Belvefen.Drawing.Radii(10f);
			rectangle16.Location = new Belvefen.Drawing.Vector(-53.5f, 943f);
			rectangle16.Size = new Belvefen.Drawing.FSize(27f, 14f);
			rectangle16.Style = "HoleStyle";
			rectangle17.CornerRadii = new Belvefen.Drawing.Radii(10f);
			rectangle17.Location = new Belvefen.Drawing.Vector(38f, 943f);
			rectangle17.Size = new Belvefen.Drawing.FSize(27f, 14f);
			rectangle17.Style = "HoleStyle";
			polyline26.Closed = true;
			polyline26.Points.AddRange(new Belvefen.Drawing.Vector[10]
			{
				new Belvefen.Drawing.Vector(65f, 943f),
				new Belvefen.Drawing.Vector(44f, 943f),
				new Belvefen.Drawing.Vector(41f, 944f),
				new Belvefen.Drawing.Vector(39f, 946f),
				new Belvefen.Drawing.Vector(38f, 949f),
				new Belvefen.Drawing.Vector(38f, 952f),
				new Belvefen.Drawing.Vector(39f, 954f),
				new Belvefen.Drawing.Vector(41f, 956f),
				new Belvefen.Drawing.Vector(44f, 957f),
				new Belvefen.Drawing.Vector(65f, 957f)
			});
			polyline26.Style = "HoleStyle";
			polyline27.Closed = true;
			polyline27.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline27.Points.AddRange(new Belvefen.Drawing.Vector[10]
			{
				new Belvefen.Drawing.Vector(65f, 943f),
				new Belvefen.Drawing.Vector(44f, 943f),
				new Belvefen.Drawing.Vector(41f, 944f),
				new Belvefen.Drawing.Vector(39f, 946f),
				new Belvefen.Drawing.Vector(38f, 949f),
				new Belvefen.Drawing.Vector(38f, 952f),
				new Belvefen.Drawing.Vector(39f, 954f),
				new Belvefen.Drawing.Vector(41f, 956f),
				new Belvefen.Drawing.Vector(44f, 957f),
				new Belvefen.Drawing.Vector(65f, 957f)
			});
			group14.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				rectangle17,
				polyline26,
				polyline27
			});
			group15.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				group7,
				rectangle16,
				group14
			});
			rectangle18.Location = new Belvefen.Drawing.Vector(-65f, 1010f);
			rectangle18.Size = new Belvefen.Drawing.FSize(130f, 40f);
			rectangle18.Style = "MainBusbarStyle";
			polyline28.Closed = true;
			polyline28.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline28.Points.AddRange(new Belvefen.Drawing.Vector[4]
			{
				new Belvefen.Drawing.Vector(-65f, 1010f),
				new Belvefen.Drawing.Vector(65f, 1010f),
				new Belvefen.Drawing.Vector(65f, 1050f),
				new Belvefen.Drawing.Vector(-65f, 1050f)
			});
			group16.Elements.AddRange(new Belvefen.Drawing.Element[2]
			{
				rectangle18,
				polyline28
			});
			rectangle19.CornerRadii = new Belvefen.Drawing.Radii(10f);
			rectangle19.Location = new Belvefen.Drawing.Vector(-53.5f, 1023f);
			rectangle19.Size = new Belvefen.Drawing.FSize(27f, 14f);
			rectangle19.Style = "HoleStyle";
			rectangle20.CornerRadii = new Belvefen.Drawing.Radii(10f);
			rectangle20.Location = new Belvefen.Drawing.Vector(38f, 1023f);
			rectangle20.Size = new Belvefen.Drawing.FSize(27f, 14f);
			rectangle20.Style = "HoleStyle";
			polyline29.Closed = true;
			polyline29.Points.AddRange(new Belvefen.Drawing.Vector[10]
			{
				new Belvefen.Drawing.Vector(65f, 1023f),
				new Belvefen.Drawing.Vector(44f, 1023f),
				new Belvefen.Drawing.Vector(41f, 1024f),
				new Belvefen.Drawing.Vector(39f, 1026f),
				new Belvefen.Drawing.Vector(38f, 1029f),
				new Belvefen.Drawing.Vector(38f, 1032f),
				new Belvefen.Drawing.Vector(39f, 1034f),
				new Belvefen.Drawing.Vector(41f, 1036f),
				new Belvefen.Drawing.Vector(44f, 1037f),
				new Belvefen.Drawing.Vector(65f, 1037f)
			});
			polyline29.Style = "HoleStyle";
			polyline30.Closed = true;
			polyline30.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			polyline30.Points.AddRange(new Belvefen.Drawing.Vector[10]
			{
				new Belvefen.Drawing.Vector(65f, 1023f),
				new Belvefen.Drawing.Vector(44f, 1023f),
				new Belvefen.Drawing.Vector(41f, 1024f),
				new Belvefen.Drawing.Vector(39f, 1026f),
				new Belvefen.Drawing.Vector(38f, 1029f),
				new Belvefen.Drawing.Vector(38f, 1032f),
				new Belvefen.Drawing.Vector(39f, 1034f),
				new Belvefen.Drawing.Vector(41f, 1036f),
				new Belvefen.Drawing.Vector(44f, 1037f),
				new Belvefen.Drawing.Vector(65f, 1037f)
			});
			group17.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				rectangle20,
				polyline29,
				polyline30
			});
			group18.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				group16,
				rectangle19,
				group17
			});
			groupTransportLeft.Elements.AddRange(new Belvefen.Drawing.Element[3]
			{
				group6,
				group15,
				group18
			});
			base.Elements.AddRange(new Belvefen.Drawing.Element[7]
			{
				rectangleSize,
				groupWidth,
				groupEndLeft,
				groupEndRight,
				group123,
				groupTransport,
				groupTransportLeft
			});
			linearGradientFill.Angle = 275f;
			linearGradientFill.EndColor = Color.Chocolate;
			linearGradientFill.StartColor = Color.DarkRed;
			linearGradientFill2.Angle = 275f;
			linearGradientFill2.EndColor = Color.Chocolate;
			linearGradientFill2.StartColor = Color.DarkRed;
			linearGradientFill3.Angle = 297f;
			linearGradientFill3.BlendFactors.AddRange(new Belvefen.Drawing.Styles.BlendFactor[2]
			{
				new Belvefen.Drawing.Styles.BlendFactor(0f, 0.038f),
				new Belvefen.Drawing.Styles.BlendFactor(1f, 1f)
			});
			linearGradientFill3.EndColor = Color.Chocolate;
			linearGradientFill3.StartColor = Color.Brown;
			linearGradientFill4.Angle = 275f;
			linearGradientFill4.EndColor = Color.Chocolate;
			linearGradientFill4.StartColor = Color.DarkRed;
			base.Styles.Add(new Belvefen.Drawing.Styles.Style("MainBusbarStyle", new Belvefen.Drawing.Styles.Stroke(linearGradientFill), linearGradientFill2));
			base.Styles.Add(new Belvefen.Drawing.Styles.Style("PEStyle", (Belvefen.Drawing.Styles.Stroke)null, new Belvefen.Drawing.Styles.SolidFill(Color.SteelBlue)));
			base.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", (Belvefen.Drawing.Styles.Stroke)null, linearGradientFill3));
			base.Styles.Add(new Belvefen.Drawing.Styles.Style("Busbar2Style", (Belvefen.Drawing.Styles.Stroke)null, linearGradientFill4));
			((System.ComponentModel.ISupportInitialize)this).EndInit();
		}
	}
}
