/*
 * Draws the top view of a cabinet section: values are copied from an engineering element into
 * fields, and the shapes of the drawing are then resized, moved, shown or hidden. UpdateProperties
 * reads the element's properties between BeginUpdate and EndUpdate, derives a section-type code
 * from the element's kind, and then calls UpdateView. UpdateView resets the bounds and applies one
 * width-specific layout, the shared layout and one depth-specific layout. It then chooses the
 * visible top-plate group from TopPlate and SectionType, may add an add-on frame to the right, and
 * finally places the picture beside its left neighbour through UpdateLocation. Both constructors
 * run Initialize first, so the shapes and the bounds element exist before any update.
 */
#region Using directives

using System.Collections;

using Belvefen.Drawing;

using Configurator.Business;
using Configurator.Business.AssemblyPlan;

#endregion

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
	/// <summary>
	/// Zeichnet die Draufsicht eines Schrankfeldes.
	/// </summary>
	public partial class TopViewCabinet
      : EngineeringElementPicture
    {
       /// <summary>
		/// Initializes a new instance of the <see cref="TopViewCabinet"/> class.
		/// </summary>
		public TopViewCabinet()
		{
			// Builds the shapes and the bounds without an element; UpdateProperties and
			// UpdateLocation return early until EngineeringElement is set.
			Initialize();
		}

	   /// <summary>
	   /// Initializes a new instance of the <see cref="TopViewCabinet"/> class.
	   /// </summary>
	   /// <param name="element">Der Engineering Knoten.</param>
	   public TopViewCabinet(EngineeringElement element)
		{
			Initialize();
			// The element is stored only after Initialize, so the picture's shapes already exist
			// when it is attached.
			EngineeringElement = element;
		}

	   /// <summary>
	   /// Erzeugt die Basis Elemente.
	   /// </summary>
	   public override void Initialize()
	   {
			InitializeComponent();

			// SetBoundsElement follows InitializeComponent; UpdateView repeats this call on every
			// redraw before it adds the optional add-on frame as a further bounds element.
			SetBoundsElement(rectangleBounds);
	   }

	   #region DependencyProperties ............................................

	   /// <summary>
	   /// The default 600 selects UpdateWidth600 in UpdateView until UpdateProperties overwrites
	   /// it; a width such as 700 matches none of the exact width branches, so no width-specific
	   /// layout runs for it.
	   /// </summary>
	   private float sectionWidth = 600;
		/// <summary>
		/// Gets/sets the Feldbreite.
		/// </summary>
		/// <value>The Feldbreite.</value>
		public float SectionWidth
		{
			get { return sectionWidth; }
			set
			{
			   if (sectionWidth == value)
				   return;

			   sectionWidth = value;
			}
		}

		/// <summary>
		/// The default 400 selects UpdateDepht400; depths other than 400, 600, 800 and 1000 get no
		/// depth-specific adjustment.
		/// </summary>
		private float sectionDepth = 400;
		/// <summary>
		/// Gets/sets the Feldtiefe.
		/// </summary>
		/// <value>The Feldtiefe.</value>
		public float SectionDepth
		{
			get { return sectionDepth; }
			set
			{
			   if (sectionDepth == value)
				   return;

			   sectionDepth = value;
			}
		}

		/// <summary>
		/// Defaults to XF; UpdateProperties overwrites this only when the element matches one of
		/// the kinds it checks, otherwise the previous code stays.
		/// </summary>
		private string sectionType = "XF";
		/// <summary>
		/// Gets/sets the Feldtyp.
		/// </summary>
		/// <value>The Feldtyp.</value>
		public string SectionType
		{
			get { return sectionType; }
			set { sectionType = value; }
		}

		private string connectionAreaPosition = "left";
		/// <summary>
		/// Gets/sets the Position der Anschlusszone.
		/// </summary>
		/// <value>The Position der Anschlusszone.</value>
		public string ConnectionAreaPosition
		{
			get { return connectionAreaPosition; }
			set { connectionAreaPosition = value; }
		}

		private float connectionAreaWidth = 200;
		/// <summary>
		/// Gets/sets the Breite der Anschlusszone.
		/// </summary>
		/// <value>The Breite der Anschlusszone.</value>
		public float ConnectionAreaWidth
		{
			get { return connectionAreaWidth; }
			set { connectionAreaWidth = value; }
		}

		private float moduleWidth = 425;
		/// <summary>
		/// Gets/sets the Modulbreite.
		/// </summary>
		/// <value>The Modulbreite.</value>
		public float ModuleWidth
		{
			get { return moduleWidth; }
			set { moduleWidth = value; }
		}

		/// <summary>
		/// The counts are stored as float although UpdateProperties reads them with
		/// GetPropertyIntValue; the int result converts implicitly.
		/// </summary>
		private float closedPanelsConnectionAreaCount = 1;
		/// <summary>
		/// Gets/sets the ClosedPanelsConnectionAreaCount.
		/// </summary>
		/// <value>The ClosedPanelsConnectionAreaCount.</value>
		public float ClosedPanelsConnectionAreaCount
		{
			get { return closedPanelsConnectionAreaCount; }
			set { closedPanelsConnectionAreaCount = value; }
		}

		private float closedPanelsComponentAreaCount = 1;
		/// <summary>
		/// Gets/sets the ClosedPanelsComponentAreaCount.
		/// </summary>
		/// <value>The ClosedPanelsComponentAreaCount.</value>
		public float ClosedPanelsComponentAreaCount
		{
			get { return closedPanelsComponentAreaCount; }
			set { closedPanelsComponentAreaCount = value; }
		}

		private float cableEntryConnectionAreaCount = 1;
		/// <summary>
		/// Gets/sets the CableEntryConnectionAreaCount.
		/// </summary>
		/// <value>The CableEntryConnectionAreaCount.</value>
		public float CableEntryConnectionAreaCount
		{
			get { return cableEntryConnectionAreaCount; }
			set { cableEntryConnectionAreaCount = value; }
		}

		private float cableEntryComponentAreaCount = 1;
		/// <summary>
		/// Gets/sets the CableEntryComponentAreaCount.
		/// </summary>
		/// <value>The CableEntryComponentAreaCount.</value>
		public float CableEntryComponentAreaCount
		{
			get { return cableEntryComponentAreaCount; }
			set { cableEntryComponentAreaCount = value; }
		}

		private float closedPanelsCount = 1;
		/// <summary>
		/// Gets/sets the ClosedPanelsCount.
		/// </summary>
		/// <value>The ClosedPanelsCount.</value>
		public float ClosedPanelsCount
		{
			get { return closedPanelsCount; }
			set { closedPanelsCount = value; }
		}

		private float cableEntryCount = 1;
		/// <summary>
		/// Gets/sets the CableEntryCount.
		/// </summary>
		/// <value>The CableEntryCount.</value>
		public float CableEntryCount
		{
			get { return cableEntryCount; }
			set { cableEntryCount = value; }
		}

		private float closedSmallPanelsCount = 1;
		/// <summary>
		/// Gets/sets the ClosedSmallPanelsCount.
		/// </summary>
		/// <value>The ClosedSmallPanelsCount.</value>
		public float ClosedSmallPanelsCount
		{
			get { return closedSmallPanelsCount; }
			set { closedSmallPanelsCount = value; }
		}

		/// <summary>
		/// UpdateView compares this with closed, forflanges, multipleparts, panels and rain_shield;
		/// any other string leaves the visibility of the top-plate groups as it was before.
		/// </summary>
		private string topPlate = "closed";
		/// <summary>
		/// Gets/sets the TopPlate.
		/// </summary>
		/// <value>The TopPlate.</value>
		public string TopPlate
		{
			get { return topPlate; }
			set { topPlate = value; }
		}

		private string cableEntryDirection = "horizontal";
		/// <summary>
		/// Gets/sets the CableEntryDirection.
		/// </summary>
		/// <value>The CableEntryDirection.</value>
		public string CableEntryDirection
		{
			get { return cableEntryDirection; }
			set { cableEntryDirection = value; }
		}

		private string cableEntryDirectionComponentArea = "horizontal";
		/// <summary>
		/// Gets/sets the CableEntryDirectionComponentArea.
		/// </summary>
		/// <value>The CableEntryDirectionComponentArea.</value>
		public string CableEntryDirectionComponentArea
		{
			get { return cableEntryDirectionComponentArea; }
			set { cableEntryDirectionComponentArea = value; }
		}

		private bool intermediateFrame = true;
		/// <summary>
		/// Gets/sets Zwischenrahmen unter der Abdeckung solten wir zeichenen.
		/// </summary>
		/// <value>Zwischenrahmen unter der Abdeckung solten wir zeichenen.</value>
		public bool IntermediateFrame
		{
			get { return intermediateFrame; }
			set
			{
				intermediateFrame = value;

				// Unlike the other setters, this one raises OnPropertyValueChanged on every
				// assignment, even when the value has not changed.
				OnPropertyValueChanged();
			}
		}

		#endregion

	   /// <summary>
	   /// Änderungen vom Business Objekt holen..
	   /// </summary>
	   public override void UpdateProperties()
	   {
		   // Returning before BeginUpdate keeps BeginUpdate and EndUpdate paired.
		   if (EngineeringElement == null)
			   return;

		   BeginUpdate();

		   // Width and depth arrive as whole numbers converted to float, so the exact equality
		   // branches in UpdateView can match them.
		   SectionWidth = EngineeringElement.GetPropertyIntValue("SectionWidth");
		   SectionDepth = EngineeringElement.GetPropertyIntValue("SectionDepth");

		   ConnectionAreaPosition = EngineeringElement.GetPropertyValue("ConnectionAreaPosition");
		   ConnectionAreaWidth = EngineeringElement.GetPropertyIntValue("ConnectionAreaWidth");
		   ModuleWidth = EngineeringElement.GetPropertyIntValue("ModuleWidth");

		   ClosedPanelsConnectionAreaCount = EngineeringElement.GetPropertyIntValue("TopClosedPanelsConnectionAreaCount");
		   CableEntryConnectionAreaCount = EngineeringElement.GetPropertyIntValue("TopCableEntryConnectionAreaCount");

		   CableEntryCount = EngineeringElement.GetPropertyIntValue("TopCableEntryCount");
		   ClosedPanelsCount = EngineeringElement.GetPropertyIntValue("TopClosedPanelsCount");
		   ClosedSmallPanelsCount = EngineeringElement.GetPropertyIntValue("TopClosedSmallPanelsCount");

		   ClosedPanelsComponentAreaCount = EngineeringElement.GetPropertyIntValue("TopClosedPanelsComponentAreaCount");
		   CableEntryComponentAreaCount = EngineeringElement.GetPropertyIntValue("TopCableEntryComponentAreaCount");

		   CableEntryDirection = EngineeringElement.GetPropertyValue("TopCableEntryDirection");
		   CableEntryDirectionComponentArea = EngineeringElement.GetPropertyValue("TopCableEntryDirectionComponentArea");

		   TopPlate = EngineeringElement.GetPropertyValue("TopPlate");
		   IntermediateFrame = EngineeringElement.GetPropertyBoolValue("IntermediateFrame");

		   // The checks run in order, and each match overwrites the previous one, so the last
		   // matching kind wins; for example, an element for which Is reports both PowerSection
		   // and PowerSectionCoupling ends with XPC.
		   if (EngineeringElement.Is("PowerSection"))
			   SectionType = "XP";

		   if (EngineeringElement.Is("PowerSectionCoupling"))
			   SectionType = "XPC";

		   if (EngineeringElement.Is("XFSection"))
			   SectionType = "XF";

		   if (EngineeringElement.Is("BSSection"))
			   SectionType = "XBS";

		   if (EngineeringElement.Is("SLVSection"))
			   SectionType = "XSLV";

		   if (EngineeringElement.Is("SLVISection"))
			   SectionType = "XSLVI";

		   if (EngineeringElement.Is("PISection"))
			   SectionType = "XPI";

		   if (EngineeringElement.Is("SSLHSection"))
			   SectionType = "XSSLH";

		   if (EngineeringElement.Is("SSLVSection"))
			   SectionType = "XSSLV";

		   if (EngineeringElement.Is("XWSection"))
			   SectionType = "XW";

		   if (EngineeringElement.Is("XGSection"))
			   SectionType = "XG";

		   if (EngineeringElement.Is("XGCableWireSection"))
			   SectionType = "XG";

		   EndUpdate();

		   // UpdateView runs once, after EndUpdate, so the layout is built from the complete set
		   // of new values.
		   UpdateView();
	   }

	   /// <summary>
	   /// Update die Position.
	   /// </summary>
	   private void UpdateLocation()
	   {
			if (EngineeringElement == null)
				return;

	      // Stays 0 when placed after a direct left neighbour; it is 400 only when placed after
	      // the last section of the board to the left.
	      float offset = 0;
         
         EngineeringElementPicture elementPicture = null;

	      // Without a left neighbour, the picture is placed after the last section, in
	      // location-sorted order, of the distribution board to the left of its own board; any
	      // missing link returns with Location unchanged.
	      if (EngineeringElement.Left == null)
	      {
				if (!(EngineeringElement is EngineeringSection))
					return;
					   
		      if ((EngineeringElement as EngineeringSection).DistributionBoard == null)
						return;
					   
	         if ((EngineeringElement as EngineeringSection).DistributionBoard.Left == null)
			      return;
					   
					   if ((EngineeringElement as EngineeringSection).DistributionBoard.Left == null)
						   return;

					   ArrayList alSections = ((EngineeringElement as EngineeringSection).DistributionBoard.Left as EngineeringDistributionBoard).GetLocationSortedSectionList();
					   if (alSections.Count == 0)
						   return;

					  elementPicture = (alSections[alSections.Count - 1] as EngineeringSection).Picture;
						
					  offset = 400;
						
				   }
	         else
			   {
				   elementPicture = EngineeringElement.Left.Picture;
			   }
						
			 if (elementPicture == null)
			   return;

			// Default placement is flush to the right of the neighbour at the same top; for
			// example, a neighbour Right of 1200 with offset 400 gives x = 1600.
			float x = elementPicture.Right + offset;
			float y = elementPicture.Top;

		   // A corner-field neighbour adds 100 more; with Right 1200 and no offset, x becomes
		   // 1300.
		   if (elementPicture is privaRenCornerField)
		   {
			   x += 100;
		   }

			TransformationReference = new TransformationReference(TransformationReferenceType.Center);

			// After a corner section the picture turns 90 degrees further than its neighbour, and
			// for 90, 180 and 270 the x and y computed above, including offset and the corner gap,
			// are replaced; for a neighbour at 270 the result is 360, which matches no branch, so
			// x and y keep their earlier values.
			if (elementPicture.EngineeringElement.Is("CornerSection"))
			{
				Rotation = elementPicture.Rotation + 90;

				// For example, a corner at rotation 0 gives Rotation 90, and the picture is
				// anchored at the corner's right and bottom edges.
				if (Rotation == 90) // unten rechts.
				{
					x = elementPicture.Right;
					y = elementPicture.Bottom;
				}
				if (Rotation == 180) // unten links.
				{
					x = elementPicture.Left - elementPicture.Width;
					y = elementPicture.Bottom;
				}

				if (Rotation == 270) // oben links.
				{
					x = elementPicture.Left - elementPicture.Width;
					y = elementPicture.Top - elementPicture.Height;
				}
			}
			else
			{
				// Next to an ordinary section the rotation is copied, so a row of sections keeps
				// one orientation.
				Rotation = elementPicture.Rotation;

				if (Rotation == 90) // unten rechts.
				{
					x = elementPicture.Right - elementPicture.Width;
					// Uses the neighbour's SectionWidth property rather than its drawn height; a
					// neighbour with Top 0 and SectionWidth 600 gives y = 600.
					float width = elementPicture.EngineeringElement.GetPropertyFloatValue("SectionWidth");

					y = elementPicture.Top + width;
				}
				if (Rotation == 180) // unten links.
				{
					x = elementPicture.Left - elementPicture.Width;
					y = elementPicture.Location.Y;
				}

				if (Rotation == 270) // oben links.
				{
					x = elementPicture.Right - elementPicture.Width;
					// Uses this picture's own sectionWidth, so the picture sits its full width
					// above the neighbour's top edge.
					y = elementPicture.Bottom - elementPicture.Height - SectionWidth;
				}
			}

			// Location is assigned once, after all rotation cases have been decided.
			Location = new Vector(x, y);

	   }

	   /// <summary>
	   /// Update die Position deines neben dir liegendes Element..
	   /// </summary>
	   private void UpdateLocationRight()
	   {
			// Each null link in the chain ends the call without effect; otherwise the right
			// neighbour's UpdateView runs, which in turn calls that neighbour's UpdateLocation
			// against this picture.
			if (EngineeringElement == null)
				return;

			if (EngineeringElement.Right == null)
				return;

			if (EngineeringElement.Right.Picture == null)
				return;

			EngineeringElement.Right.Picture.UpdateView();
	   }

	   /// <summary>
	   /// Update das Bild oder die Geometrien.
	   /// </summary>
	   public override void UpdateView()
	   {
		   // Clears the add-on frame added by the previous call, so repeated redraws do not stack
		   // frames.
		   RemoveAdditionalElements();

		   /// Haben wir ein Zwischenrahmen hinter dem Element zu zeichnen.
		   /// Dann sollten wir den auch unten berücksichtigen.
		   SetBoundsElement(rectangleBounds);

			// These widths are set before the width methods run, because those methods derive
			// positions from rectangleSize.Width.
			rectangleBounds.Width = sectionWidth;
			groupAdjVertical.Height = rectangleTop.Height;
			rectangleSize.Width = sectionWidth;
			rectangleSizeDepth1000.Width = sectionWidth;

		   // The branches match exact values, except that every width from 1100 upward shares
		   // UpdateWidth1100.
		   if (sectionWidth == 425)
			   UpdateWidth425();

		   if (sectionWidth == 600)
			   UpdateWidth600();

		   if (sectionWidth == 800)
			   UpdateWidth800();

		   if (sectionWidth == 1000)
			   UpdateWidth1000();

		   if (sectionWidth >= 1100)
			   UpdateWidth1100();

		   // UpdateAllgemein runs after the width-specific layout and before the depth-specific
		   // one, so it sees the widths that were just set.
		   UpdateAllgemein();

		   if (sectionDepth == 400)
			   UpdateDepht400();

		   if (sectionDepth == 600)
			   UpdateDepht600();

		   if (sectionDepth == 800)
			   UpdateDepht800();

		   if (sectionDepth == 1000)
			   UpdateDepht1000();

			// At most one of these branches matches, and each one sets all five top-plate groups,
			// so no group stays visible from an earlier plate type.
			if (topPlate == "closed")
			{
				groupFlanges.Visible = false;
				groupFlangesXF.Visible = false;
				groupMultipart.Visible = false;
				rectangleTopPanel.Visible = false;
				groupAdjustable.Visible = false;
			}

			if (topPlate == "forflanges")
			{
				// For forflanges, the XF, XSSLH, XSSLV and XW sections show the XF flange group;
				// every other section type shows the general flange group.
				if (sectionType == "XF" || sectionType == "XSSLH" || sectionType == "XSSLV" || sectionType == "XW")
				{
					groupFlanges.Visible = false;
					groupFlangesXF.Visible = true;
					groupMultipart.Visible = false;
					rectangleTopPanel.Visible = false;
					groupAdjustable.Visible = false;
				}
				else
				{
					groupFlanges.Visible = true;
					groupFlangesXF.Visible = false;
					groupMultipart.Visible = false;
					rectangleTopPanel.Visible = false;
					groupAdjustable.Visible = false;
				}
			}

			if (topPlate == "multipleparts")
			{
				groupFlanges.Visible = false;
				groupFlangesXF.Visible = false;
				groupMultipart.Visible = true;
				rectangleTopPanel.Visible = false;
				groupAdjustable.Visible = false;
			}

			if (topPlate == "panels")
			{
				groupFlanges.Visible = false;
				groupFlangesXF.Visible = false;
				groupMultipart.Visible = false;
				rectangleTopPanel.Visible = false;
				groupAdjustable.Visible = true;
			}

			if (topPlate == "rain_shield")
			{
				groupFlanges.Visible = false;
				groupFlangesXF.Visible = false;
				groupMultipart.Visible = false;
				rectangleTopPanel.Visible = true;
				groupAdjustable.Visible = false;
			}

		   if (IntermediateFrame)
		   {
			   // The frame sits on the picture's right edge at the same top; with Left 0 and width
			   // 600, its Left is 600.
			   float left = Left;
			   float top  = Top;

			   addOnFrame = new TopBottomViewAddOnFrame();
			   AddElement(addOnFrame);
						
			   addOnFrame.SectionWidth = SectionWidth;
			   addOnFrame.SectionDepth = SectionDepth;

			   addOnFrame.Top = top;
			   addOnFrame.Left = left + SectionWidth;
 
			   // The frame is registered as a bounds element after SetBoundsElement has reset the
			   // bounds, so it enlarges them only while it exists.
			   AddBoundsElement(addOnFrame);
		   }
		   else
			   addOnFrame = null;

			// Placement comes last, after the geometry and the optional frame have been built.
			UpdateLocation();
	   }

	   /// <summary>
	   /// Anpassungen für 425 mm Feldbreite.
	   /// </summary>
	   private void UpdateWidth425()
	   {
			// The top surface is 100 narrower than the section; at 425 it is 325 wide.
			rectangleTop.Width = rectangleSize.Width - 100;
			groupAdjHorizontal.Width = rectangleSize.Width - 100;

			rectangleTopDepth1000.Width = rectangleSize.Width - 100;
			// The right-hand group starts 110 before the section's right edge, at Left + 315.
			groupRight.Left = rectangleSize.Left + rectangleSize.Width - 110;
			groupRightDepth1000.Left = rectangleSize.Left + rectangleSize.Width - 110;
			groupDoor.Width = rectangleSize.Width;

			// The middle holes are centred for a width of 8, at Left + 208.5, and are then hidden
			// at this width.
			ellipseHolePlateTopMiddle.Left = rectangleSize.Left + ((rectangleSize.Width - 8) / 2);
		   ellipseHolePlateBottomMiddle.Left = rectangleSize.Left + ((rectangleSize.Width - 8) / 2);
			ellipseHolePlateTopMiddle.Visible = false;
			ellipseHolePlateBottomMiddle.Visible = false;

			// The right holes sit at Left + 283.5 for the top and bottom rows and at Left + 365
			// for the middle row.
			ellipseHolePlateTopRight.Left = rectangleSize.Left+rectangleSize.Width-141.5f;
			ellipseHolePlateBottomRight.Left = rectangleSize.Left+rectangleSize.Width-141.5f;
			ellipseHolePlateMiddleRight.Left = rectangleSize.Left+rectangleSize.Width-60f;

			// The flange groups are spaced 235 apart from Left + 107.5; only the 425 group stays
			// visible.
			groupFlanges425.Left=rectangleSize.Left+107.5f;
			groupFlanges600.Left=groupFlanges425.Left+235f;
			groupFlanges800.Left=groupFlanges600.Left+235f;
			groupFlanges1200.Left=groupFlanges800.Left+235f;
			groupFlanges600.Visible=false;
			groupFlanges800.Visible=false;
			groupFlanges1200.Visible=false;
			
			// The XF vertical flanges are spaced 170 apart from rectangleTop.Left + 24, that is at
			// 24, 194 and 364; only the first one is shown.
			groupFlangesXFv1.Left=rectangleTop.Left+24f;
			groupFlangesXFv2.Left=groupFlangesXFv1.Left+170f;
			groupFlangesXFv3.Left=groupFlangesXFv2.Left+170f;
			groupFlangesXFv2.Visible=false;
			groupFlangesXFv3.Visible=false;
			// The first horizontal XF flange is measured back from the right edge of rectangleTop;
			// the second one, 231 further right, is hidden.
			groupFlangesXFh1.Left=rectangleTop.Left+rectangleTop.Width-268f;
			groupFlangesXFh2.Left=groupFlangesXFh1.Left+231f;
			groupFlangesXFh2.Visible=false;
			groupFlangesXFDepth600.Left=rectangleTop.Left+86f;
			rectangleFlangeXFDepth6002.Visible=false;

			// The top and bottom caps are 210 wide and their brushes 170, leaving a 20 margin on
			// each side, which matches the offsets of 20 applied below.
			rectangleMultipart1.Width=150f;
			rectangleMultipart1Top.Width=210f;
			rectangleMultipart1Bottom.Width=210f;
			rectangleMultipart1TopBrush.Width=rectangleMultipart1Top.Width-40f;
			rectangleMultipart1BottomBrush.Width=rectangleMultipart1Top.Width-40f;
			
			// The right caps are placed 15 before the right end of the top strip.
			rectangleMultipart1TopRight.Left=rectangleMultipart1Top.Left+rectangleMultipart1Top.Width-15f;
			rectangleMultipart1BottomRight.Left=rectangleMultipart1Top.Left+rectangleMultipart1Top.Width-15f;
			// Centred on rectangleTop; with a width of 325 the part starts 87.5 to the right of
			// rectangleTop.Left.
			rectangleMultipart1.Left=rectangleTop.Left+((rectangleTop.Width-rectangleMultipart1.Width)/2);
			// Both cap groups are centred horizontally over rectangleMultipart1, and both use
			// groupMultipart1Top's width.
			groupMultipart1Top.Left=rectangleMultipart1.Left-((groupMultipart1Top.Width-rectangleMultipart1.Width)/2);
			groupMultipart1Bottom.Left=rectangleMultipart1.Left-((groupMultipart1Top.Width-rectangleMultipart1.Width)/2);
			rectangleMultipart1TopBrush.Left=rectangleMultipart1Top.Left+20f;
			rectangleMultipart1BottomBrush.Left=rectangleMultipart1Top.Left+20f;
			
			// The second part is hidden but is still laid out from its current sizes, so its
			// geometry is consistent if it is shown again.
			groupMultipart2.Visible=false;
			rectangleMultipart2TopBrush.Width=rectangleMultipart2Top.Width-40f;
			rectangleMultipart2BottomBrush.Width=rectangleMultipart2Top.Width-40f;
			
			rectangleMultipart2TopRight.Left=rectangleMultipart2Top.Left+rectangleMultipart2Top.Width-15f;
			rectangleMultipart2BottomRight.Left=rectangleMultipart2Top.Left+rectangleMultipart2Top.Width-15f;
			groupMultipart2Top.Left=rectangleMultipart2.Left-((groupMultipart2Top.Width-rectangleMultipart2.Width)/2);
			groupMultipart2Bottom.Left=rectangleMultipart2.Left-((groupMultipart2Top.Width-rectangleMultipart2.Width)/2);
			rectangleMultipart2TopBrush.Left=rectangleMultipart2Top.Left+20f;
			rectangleMultipart2BottomBrush.Left=rectangleMultipart2Top.Left+20f;
			
			// Vertically, the caps are centred on the part's top and bottom edges; the top brush
			// starts just below the top cap, and the bottom brush starts 30 above the bottom cap.
			rectangleMultipart1.Top=rectangleTop.Top+92.5f;
			groupMultipart1Top.Top=rectangleMultipart1.Top-(groupMultipart1Top.Height/2);
			groupMultipart1Bottom.Top=(rectangleMultipart1.Top+rectangleMultipart1.Height)-(groupMultipart1Top.Height/2);
			rectangleMultipart1TopBrush.Top=(groupMultipart1Top.Top+groupMultipart1Top.Height);
			rectangleMultipart1BottomBrush.Top=(groupMultipart1Bottom.Top-30f);
			groupMultipart2Top.Top=rectangleMultipart2.Top-(groupMultipart2Top.Height/2);
			groupMultipart2Bottom.Top=(rectangleMultipart2.Top+rectangleMultipart2.Height)-(groupMultipart2Top.Height/2);
			rectangleMultipart2TopBrush.Top=(groupMultipart2Top.Top+groupMultipart2Top.Height);
			rectangleMultipart2BottomBrush.Top=(groupMultipart2Bottom.Top-30f);

			// The rain-shield panel is 310 wide at Left + 57.5, which leaves 57.5 on each side of
			// the 425 section.
			rectangleTopPanel.Width=rectangleSize.Width-115f;
			rectangleTopPanel.Left=rectangleSize.Left+57.5f;

	   }
   }
}
