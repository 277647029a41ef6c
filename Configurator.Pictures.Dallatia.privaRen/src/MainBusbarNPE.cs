/*
 * Draws a section's N and PE main busbars as a vector picture. InitializeComponent builds the
 * frame rectangle, two bar rows, transport pieces on the right and a left-hand piece group.
 * UpdateView then reshapes these elements and shows or hides them from the picture's properties.
 * The constructor runs Initialize, which builds the elements and makes rectangleFrame the bounds
 * element, and then runs UpdateView. Most property setters store their value and call UpdateView
 * at once; SectionDepth and IntermediateFrame call OnPropertyValueChanged instead. UpdateView
 * first sizes the frame and resets visibility, then runs branches keyed on the two position
 * strings that lay the bars out relative to rectangleFrame's Left, Top and Width.
 */
using System.ComponentModel;
using Belvefen.Drawing;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
	/// <summary>
	/// Summary description for MainBusbarNPE.
	/// </summary>
	public class MainBusbarNPE : BoundsPicture
	{
        /// <summary>
        /// Drives groupTransport's visibility in UpdateView: true shows the transport pieces, false
        /// hides them.
        /// </summary>
        bool transportSplitOption;
        /// <summary>
        /// When set, UpdateView widens the frame by 75 or 150, depending on sectionDepth.
        /// </summary>
        bool intermediateFrame;
        /// <summary>
        /// Default frame width; while intermediateFrame is false, UpdateView copies it straight
        /// into rectangleFrame.Width.
        /// </summary>
        float sectionWidth = 400;
        /// <summary>
        /// Only read when intermediateFrame is true, where it picks the 75 or 150 widening.
        /// </summary>
        float sectionDepth = 600;
        /// <summary>
        /// UpdateView compares this with "top" and "bottom"; any other value, including the default
        /// "none", runs no layout branch for the N conductor.
        /// </summary>
        string positionBusbarNConductor = "none";
        /// <summary>
        /// Same rule as the N position, with its own "top" and "bottom" branches.
        /// </summary>
        string positionBusbarPEConductor = "none";
        /// <summary>
        /// One of three conditions that must all hold for frameNPELeft in UpdateView to be true.
        /// </summary>
        bool transportSplitOptionLeft = true;
        string pENSplitOptionLeft = "NTop";
        /// <summary>
        /// Counts as a left PEN only when it equals "PENleftTop" in the top branches or
        /// "PENleftBottom" in the bottom ones; otherwise the bars are inset 15 on the left.
        /// </summary>
        string pENBusbarLeft = "none";
        /// <summary>
        /// Counterpart for the right end, matched against "PENrightTop" or "PENrightBottom".
        /// </summary>
        string pENBusbarRight = "none";

        #region Flakor

        /// <summary>
        /// Bounds element of the picture; UpdateView sets its Width, and every other placement is
        /// derived from its Left, Top and Width.
        /// </summary>
        Rectangle rectangleFrame;
        
        #region N
        /// <summary>
        /// Bar body of the lower row, inside groupWidthNPEBottom; hidden by the PE-top and N-bottom
        /// branches.
        /// </summary>
        Rectangle rectangle1;
        
        /// <summary>
        /// Bar body of the upper row, inside groupWidthNPETop; hidden by the N-top and PE-bottom
        /// branches.
        /// </summary>
        Rectangle rectangle3;
        
        /// <summary>
        /// Conductor strip on the upper row; each layout branch reassigns its style to NStyle or
        /// PEStyle.
        /// </summary>
        Rectangle rectangleNPETop;
        
        /// <summary>
        /// Conductor strip on the lower row, given the style opposite to rectangleNPETop in every
        /// branch.
        /// </summary>
        Rectangle rectangleNPEBottom;
        
        Polyline polyline1;
        
        Polyline polyline2;
        
        Group group1;
        
        Polyline polyline3;
        
        Polyline polyline4;
        
        /// <summary>
        /// The four End polylines are the vertical end lines of the two rows. They sit outside the
        /// width groups, so UpdateView moves the right ones to the new bar end by hand. An end line
        /// shows only when the bar stops short of the frame on that side.
        /// </summary>
        Polyline polylineEndRightTop;
        
        Polyline polylineEndLeftTop;
        
        Polyline polylineEndRightBottom;
        
        Polyline polylineEndLeftBottom;
        
        /// <summary>
        /// Holds only the horizontally stretched parts of the upper row, so setting its Width and
        /// Left resizes the bar without touching the end lines.
        /// </summary>
        Group groupWidthNPETop;
        
        Group groupNPETop;
        
        /// <summary>
        /// Lower-row counterpart; UpdateView always gives it the same Width and Left as
        /// groupWidthNPETop.
        /// </summary>
        Group groupWidthNPEBottom;
        
        Group groupNPEBottom;
        
        /// <summary>
        /// Holds both rows; UpdateView moves them together by setting its Top.
        /// </summary>
        Group groupNPE;
        #endregion
        
        #region Transport N
        Rectangle rectangleTransportL1;
        
        Polyline polyline13;
        
        Group group5;
        
        Rectangle rectangle2;
        
        Rectangle rectangle4;
        
        Polyline polyline14;
        
        Polyline polyline15;
        
        Group group6;
        
        /// <summary>
        /// Transport piece beside the upper row; hidden by the N-top and PE-bottom branches.
        /// </summary>
        Group groupTransportN;
        #endregion
        
        #region Transport PE
        Rectangle rectangle5;
        
        Polyline polyline16;
        
        Group group7;
        
        Rectangle rectangle6;
        
        Rectangle rectangle7;
        
        Polyline polyline17;
        
        Polyline polyline18;
        
        Group group8;
        
        /// <summary>
        /// Transport piece beside the lower row; hidden by the PE-top and N-bottom branches.
        /// </summary>
        Group groupTransportPE;
        
        /// <summary>
        /// Holds both transport pieces; shown only while TransportSplitOption is true, and placed
        /// 75 inside the frame's right edge.
        /// </summary>
        Group groupTransport;
        #endregion
        
        #region PE Left
        Rectangle rectangle8;
        
        Polyline polyline5;
        
        Group group2;
        
        Rectangle rectangle9;

        Rectangle rectangle10;

        Polyline polyline6;

        Polyline polyline7;
        
        Group group3;
        
        /// <summary>
        /// Upper left-hand piece (group2, rectangle9, group3), drawn across x -65 to 65 so that it
        /// straddles the frame's left edge.
        /// </summary>
        Group group4;
        
        Rectangle rectangle11;
        
        Polyline polyline8;
        
        Group group9;
        
        Rectangle rectangle12;
        
        Rectangle rectangle13;
        
        Polyline polyline9;
        
        Polyline polyline10;
        
        Group group10;
        
        /// <summary>
        /// Lower left-hand piece (group9, rectangle12, group10), built the same way 80 units lower.
        /// </summary>
        Group group11;
        
        /// <summary>
        /// Holds both left-hand pieces; UpdateView sets it visible only when frameNPELeft is true
        /// and the left PEN string matches the active branch.
        /// </summary>
        Group group12;
        #endregion
        
        #endregion
        
        /// <summary>
        /// Initialize must come first, because UpdateView reads the elements that
        /// InitializeComponent creates. With the defaults, both positions are "none", so this first
        /// UpdateView only sets the frame width to 400 and the default visibility.
        /// </summary>
        public MainBusbarNPE()
		{
            Initialize();
            UpdateView();
		}

        /// <summary>
        /// Builds all elements and styles, then registers rectangleFrame as the bounds element; the
        /// order matters because the rectangleFrame field is null until InitializeComponent has
        /// run.
        /// </summary>
        public void Initialize()
        {
            InitializeComponent();
            SetBoundsElement(rectangleFrame);

        }

        /// <summary>
        /// Has no equality guard, so every set triggers a full UpdateView even when the value is
        /// unchanged; the frame width follows this value directly or with 75 or 150 added.
        /// </summary>
        public float SectionWidth
        {
            get
            {
                return sectionWidth;
            }
            set
            {
                sectionWidth = value;
                UpdateView();
            }
        }

        /// <summary>
        /// Stores the depth and calls OnPropertyValueChanged rather than UpdateView, so the new
        /// depth reaches the frame width at the next UpdateView.
        /// </summary>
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

        /// <summary>
        /// Unguarded like SectionWidth. A value other than "top" or "bottom" leaves the bars where
        /// the last matching layout put them, with every row visible again.
        /// </summary>
        public string PositionBusbarNConductor
        {
            get
            {
                return positionBusbarNConductor;
            }
            set
            {
                positionBusbarNConductor = value;
                UpdateView();
            }
        }

        /// <summary>
        /// Same as PositionBusbarNConductor, but for the PE branches.
        /// </summary>
        public string PositionBusbarPEConductor
        {
            get
            {
                return positionBusbarPEConductor;
            }
            set
            {
                positionBusbarPEConductor = value;
                UpdateView();
            }
        }

        /// <summary>
        /// The guard skips UpdateView when the value is unchanged.
        /// </summary>
        public bool TransportSplitOption
        {
            get
            {
                return transportSplitOption;
            }
            set
            {
                if (transportSplitOption == value)
                    return;

                transportSplitOption = value;
                UpdateView();
            }
        }

        /// <summary>
        /// Feeds frameNPELeft; guarded so that a repeated value does not redraw.
        /// </summary>
        public bool TransportSplitOptionLeft
        {
            get
            {
                return transportSplitOptionLeft;
            }
            set
            {
                if (transportSplitOptionLeft == value)
                    return;

                transportSplitOptionLeft = value;
                UpdateView();
            }
        }

         public string PENSplitOptionLeft
        {
            get
            {
                return pENSplitOptionLeft;
            }
            set
            {
                if (pENSplitOptionLeft == value)
                    return;

                pENSplitOptionLeft = value;
                UpdateView();
            }
        }

         /// <summary>
         /// A change redraws. The string == comparison in UpdateView is ordinal and case-sensitive,
         /// so "penlefttop" counts as no left PEN.
         /// </summary>
         public string PENBusbarLeft
         {
             get
             {
                 return pENBusbarLeft;
             }
             set
             {
                 if (pENBusbarLeft == value)
                     return;

                 pENBusbarLeft = value;
                 UpdateView();
             }
         }

         /// <summary>
         /// When this equals the active branch's right string, the bars reach the frame's right
         /// edge.
         /// </summary>
         public string PENBusbarRight
         {
             get
             {
                 return pENBusbarRight;
             }
             set
             {
                 if (pENBusbarRight == value)
                     return;

                 pENBusbarRight = value;
                 UpdateView();
             }
         }

         /// <summary>
         /// Like SectionDepth, notifies through OnPropertyValueChanged without calling UpdateView
         /// here.
         /// </summary>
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
         /// Rebuilds the layout on each call: frame width first, then visibility defaults, then the
         /// position branches. All the branches read rectangleFrame.Width, so the width must be set
         /// before them.
         /// </summary>
         public override void UpdateView()
         {
             // The left-hand pieces may appear only when TransportSplitOptionLeft is set and
             // neither the "door" nor the "mountingframe" layer is visible in the current view
             // context.
             bool frameNPELeft = TransportSplitOptionLeft && !PictureViewContext.IsLayerVisible("door") && !PictureViewContext.IsLayerVisible("mountingframe");
 
             #region Geometria
             // Example: SectionWidth 400 without an intermediate frame gives width 400; with an
             // intermediate frame and depth 600, it gives 475.
             if (!IntermediateFrame)
             {
                 rectangleFrame.Width = (float)SectionWidth;
             }
             // With an intermediate frame and depth over 1000, only the last check matches, which
             // adds 150.
             if (IntermediateFrame && SectionDepth <= 1000)
             {
                 rectangleFrame.Width = (float)SectionWidth + 75;
             }
             // At exactly 1000, both checks match and this later one wins, giving +150.
             if (IntermediateFrame && SectionDepth >= 1000)
             {
                 rectangleFrame.Width = (float)SectionWidth + 150;
             }
             #region DifoltNPE
             // These steps set the default visibility. This method sets group12 visible again only
             // inside the branches below.
             if (TransportSplitOption == false)
             {
                 groupTransport.Visible = false;
             }
             else
             {
                 groupTransport.Visible = true;
             }
             // While frameNPELeft is true, group12 is neither hidden nor shown here, so it keeps
             // the visibility left from the previous call until a branch below sets it.
             if (frameNPELeft == false)
             {
                 group12.Visible = false;
             }
             // The parts the branches hide, apart from group12 and the end lines, are made visible
             // again here, so hiding from an earlier call with other settings does not persist.
             rectangle1.Visible = true;
             rectangle3.Visible = true;
             groupNPETop.Visible = true;
             groupNPEBottom.Visible = true;
             groupTransportN.Visible = true;
             groupTransportPE.Visible = true;
             group2.Visible = true;
             group3.Visible = true;
             group4.Visible = true;
             group10.Visible = true;
             group11.Visible = true;
             #endregion
             #region NPETop
             // N on top: the four cases below test both PEN strings with == and !=, so exactly one
             // runs; the bar width and inset follow how many ends carry a PEN.
             if (positionBusbarNConductor == "top")
             {
                 #region TransportPE
                 // PEN at both ends: the bars span the full frame and no end lines show.
                 if (pENBusbarLeft == "PENleftTop" && pENBusbarRight == "PENrightTop")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width;
                     groupWidthNPEBottom.Width = rectangleFrame.Width;

                     groupWidthNPETop.Left = rectangleFrame.Left;
                     groupWidthNPEBottom.Left = rectangleFrame.Left;

                     // Placed after Width and Left are set, since it reads them; with frame Left 0
                     // and Width 400 this gives 400.
                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = false;
                     polylineEndRightTop.Visible = false;

                     polylineEndLeftBottom.Visible = false;
                     polylineEndLeftTop.Visible = false;

                     // Starts the transport pieces 75 inside the frame's right edge; with frame
                     // Left 0 and Width 400, that is 325.
                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;

                     // Moves the left pieces so they straddle the frame's left edge, as in their
                     // design position of -65, and sit level with the bars at Top + 55.
                     group12.Left = rectangleFrame.Left - 65;
                     group12.Top = rectangleFrame.Top + 55;
                     // Left PEN with the left pieces allowed: group12 shows, but group4, its parts
                     // and group10 are hidden, so only group9 and rectangle12 of the lower piece
                     // remain.
                     if (frameNPELeft == true)
                     {
                         group12.Visible = true;

                         group2.Visible = false;
                         group3.Visible = false;
                         group4.Visible = false;

                         group10.Visible = false;
                     }
                 }
                 // Left PEN only: the bars keep the frame's left edge but stop 15 short on the
                 // right, where the right end lines show.
                 if (pENBusbarLeft == "PENleftTop" && pENBusbarRight != "PENrightTop")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width - 15;
                     groupWidthNPEBottom.Width = rectangleFrame.Width - 15;

                     groupWidthNPETop.Left = rectangleFrame.Left;
                     groupWidthNPEBottom.Left = rectangleFrame.Left;

                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = true;
                     polylineEndRightTop.Visible = true;

                     polylineEndLeftBottom.Visible = false;
                     polylineEndLeftTop.Visible = false;

                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;

                     group12.Left = rectangleFrame.Left - 65;
                     group12.Top = rectangleFrame.Top + 55;
                     if (frameNPELeft == true)
                     {
                         group12.Visible = true;

                         group2.Visible = false;
                         group3.Visible = false;
                         group4.Visible = false;

                         group10.Visible = false;
                     }
                 }
                 // Right PEN only: the bars start 15 in from the left and reach the right edge,
                 // and the left end lines show.
                 if (pENBusbarLeft != "PENleftTop" && pENBusbarRight == "PENrightTop")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width - 15;
                     groupWidthNPEBottom.Width = rectangleFrame.Width - 15;

                     groupWidthNPETop.Left = rectangleFrame.Left + 15;
                     groupWidthNPEBottom.Left = rectangleFrame.Left + 15;

                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = false;
                     polylineEndRightTop.Visible = false;

                     polylineEndLeftBottom.Visible = true;
                     polylineEndLeftTop.Visible = true;

                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;


                     group12.Left = rectangleFrame.Left - 65;
                     group12.Top = rectangleFrame.Top + 55;
                     if (frameNPELeft == true)
                     {
                         group12.Visible = false;
                     }
                 }
                 // No PEN at either end: inset 15 on both sides, hence Width - 30. With frame Left
                 // 0 and Width 400, the bars run from 15 to 385, and the right end lines move to
                 // 385.
                 if (pENBusbarLeft != "PENleftTop" && pENBusbarRight != "PENrightTop")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width - 30;
                     groupWidthNPEBottom.Width = rectangleFrame.Width - 30;

                     groupWidthNPETop.Left = rectangleFrame.Left + 15;
                     groupWidthNPEBottom.Left = rectangleFrame.Left + 15;

                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = true;
                     polylineEndRightTop.Visible = true;

                     polylineEndLeftBottom.Visible = true;
                     polylineEndLeftTop.Visible = true;

                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;

                     group12.Left = rectangleFrame.Left - 65;
                     group12.Top = rectangleFrame.Top + 55;
                     if (frameNPELeft == true)
                     {
                         group12.Visible = false;

                     }

                 }
                 // Both rows and the transport pieces move to Top + 55; this is set before the
                 // parts below are hidden.
                 groupNPE.Top = rectangleFrame.Top + 55;
                 groupTransport.Top = rectangleFrame.Top + 55;

                 // Only the lower row and its transport piece stay visible. Both styles are set in
                 // every branch because the bottom branches swap them.
                 rectangle3.Visible = false;
                 groupNPETop.Visible = false;
                 groupTransportN.Visible = false;
                 rectangleNPETop.Style = "NStyle";
                 rectangleNPEBottom.Style = "PEStyle";
                 #endregion
             }
             // PE on top: same four cases and offsets as above. The N and PE checks are separate
             // ifs, so if both positions are "top", both branches run, the second one's placement
             // stands and the parts each one hides add up.
             if (positionBusbarPEConductor == "top")
             {
                 #region TransportNPE
                 if (pENBusbarLeft == "PENleftTop" && pENBusbarRight == "PENrightTop")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width;
                     groupWidthNPEBottom.Width = rectangleFrame.Width;

                     groupWidthNPETop.Left = rectangleFrame.Left;
                     groupWidthNPEBottom.Left = rectangleFrame.Left;

                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = false;
                     polylineEndRightTop.Visible = false;

                     polylineEndLeftBottom.Visible = false;
                     polylineEndLeftTop.Visible = false;

                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;

                     group12.Left = rectangleFrame.Left - 65;
                     group12.Top = rectangleFrame.Top + 55;
                     // Left PEN with the left pieces allowed: group12 shows only its upper piece
                     // group4, since group11 is hidden.
                     if (frameNPELeft == true)
                     {
                         group12.Visible = true;
                         group11.Visible = false;
                     }
                 }
                 if (pENBusbarLeft == "PENleftTop" && pENBusbarRight != "PENrightTop")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width - 15;
                     groupWidthNPEBottom.Width = rectangleFrame.Width - 15;

                     groupWidthNPETop.Left = rectangleFrame.Left;
                     groupWidthNPEBottom.Left = rectangleFrame.Left;

                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = true;
                     polylineEndRightTop.Visible = true;

                     polylineEndLeftBottom.Visible = false;
                     polylineEndLeftTop.Visible = false;

                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;

                     group12.Left = rectangleFrame.Left - 65;
                     group12.Top = rectangleFrame.Top + 55;
                     if (frameNPELeft == true)
                     {
                         group12.Visible = true;
                         group11.Visible = false;

                     }
                 }
                 if (pENBusbarLeft != "PENleftTop" && pENBusbarRight == "PENrightTop")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width - 15;
                     groupWidthNPEBottom.Width = rectangleFrame.Width - 15;

                     groupWidthNPETop.Left = rectangleFrame.Left + 15;
                     groupWidthNPEBottom.Left = rectangleFrame.Left + 15;

                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = false;
                     polylineEndRightTop.Visible = false;

                     polylineEndLeftBottom.Visible = true;
                     polylineEndLeftTop.Visible = true;

                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;

                     group12.Left = rectangleFrame.Left - 65;
                     group12.Top = rectangleFrame.Top + 55;
                     if (frameNPELeft == true)
                     {
                         group12.Visible = false;
                     }
                 }
                 if (pENBusbarLeft != "PENleftTop" && pENBusbarRight != "PENrightTop")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width - 30;
                     groupWidthNPEBottom.Width = rectangleFrame.Width - 30;

                     groupWidthNPETop.Left = rectangleFrame.Left + 15;
                     groupWidthNPEBottom.Left = rectangleFrame.Left + 15;

                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = true;
                     polylineEndRightTop.Visible = true;

                     polylineEndLeftBottom.Visible = true;
                     polylineEndLeftTop.Visible = true;

                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;

                     group12.Left = rectangleFrame.Left - 65;
                     group12.Top = rectangleFrame.Top + 55;
                     if (frameNPELeft == true)
                     {
                         group12.Visible = false;
                     }
                 }
                 groupNPE.Top = rectangleFrame.Top + 55;
                 groupTransport.Top = rectangleFrame.Top + 55;

                 // Here the upper row and its transport piece stay visible while the lower ones
                 // are hidden.
                 rectangle1.Visible = false;
                 groupNPEBottom.Visible = false;
                 groupTransportPE.Visible = false;
                 rectangleNPETop.Style = "NStyle";
                 rectangleNPEBottom.Style = "PEStyle";
                 #endregion 
             }
             // N at the bottom: these cases match "PENleftBottom" and "PENrightBottom" instead of
             // the top strings, so a top PEN string counts as no PEN here.
             if (positionBusbarNConductor == "bottom")
             {
                 #region TransportNPE
                 group12.Top = rectangleFrame.Top + 455;
                 if (pENBusbarLeft == "PENleftBottom" && pENBusbarRight == "PENrightBottom")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width;
                     groupWidthNPEBottom.Width = rectangleFrame.Width;

                     groupWidthNPETop.Left = rectangleFrame.Left;
                     groupWidthNPEBottom.Left = rectangleFrame.Left;

                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = false;
                     polylineEndRightTop.Visible = false;

                     polylineEndLeftBottom.Visible = false;
                     polylineEndLeftTop.Visible = false;

                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;

                     // group12.Top is set before these cases, while all its parts are shown, so
                     // it lies level with the bars.
                     group12.Left = rectangleFrame.Left - 65;
                     // Left PEN with the left pieces allowed: group12 shows its upper piece group4
                     // and hides group11.
                     if (frameNPELeft == true)
                     {
                         group12.Visible = true;

                         group11.Visible = false;
                     }
                 }
                 if (pENBusbarLeft == "PENleftBottom" && pENBusbarRight != "PENrightBottom")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width - 15;
                     groupWidthNPEBottom.Width = rectangleFrame.Width - 15;

                     groupWidthNPETop.Left = rectangleFrame.Left;
                     groupWidthNPEBottom.Left = rectangleFrame.Left;

                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = true;
                     polylineEndRightTop.Visible = true;

                     polylineEndLeftBottom.Visible = false;
                     polylineEndLeftTop.Visible = false;

                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;

                     group12.Left = rectangleFrame.Left - 65;
                     if (frameNPELeft == true)
                     {
                         group12.Visible = true;
                         group11.Visible = false;
                     }
                 }
                 if (pENBusbarLeft != "PENleftBottom" && pENBusbarRight == "PENrightBottom")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width - 15;
                     groupWidthNPEBottom.Width = rectangleFrame.Width - 15;

                     groupWidthNPETop.Left = rectangleFrame.Left + 15;
                     groupWidthNPEBottom.Left = rectangleFrame.Left + 15;

                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = false;
                     polylineEndRightTop.Visible = false;

                     polylineEndLeftBottom.Visible = true;
                     polylineEndLeftTop.Visible = true;

                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;

                     group12.Left = rectangleFrame.Left - 65;
                     if (frameNPELeft == true)
                     {
                         group12.Visible = false;

                     }
                 }
                 if (pENBusbarLeft != "PENleftBottom" && pENBusbarRight != "PENrightBottom")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width - 30;
                     groupWidthNPEBottom.Width = rectangleFrame.Width - 30;

                     groupWidthNPETop.Left = rectangleFrame.Left + 15;
                     groupWidthNPEBottom.Left = rectangleFrame.Left + 15;

                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = true;
                     polylineEndRightTop.Visible = true;

                     polylineEndLeftBottom.Visible = true;
                     polylineEndLeftTop.Visible = true;

                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;

                     group12.Left = rectangleFrame.Left - 65;
                     if (frameNPELeft == true)
                     {
                         group12.Visible = false;

                     }
                 }
                 // Rows and transport move to Top + 455, 400 lower than in the top branches; with
                 // frame Top 0, that is 455 against 55.
                 groupNPE.Top = rectangleFrame.Top + 455;
                 groupTransport.Top = rectangleFrame.Top + 455;

                 // The upper row stays, now styled PEStyle, and the lower row gets NStyle, the
                 // reverse of the top branches.
                 rectangle1.Visible = false;
                 groupNPEBottom.Visible = false;
                 groupTransportPE.Visible = false;
                 rectangleNPETop.Style = "PEStyle";
                 rectangleNPEBottom.Style = "NStyle";
                 #endregion 

             }
             // PE at the bottom: like the N-bottom branch, but it keeps the lower row. With a left
             // PEN, it hides group4 and group10 the same way the N-top branch does.
             if (positionBusbarPEConductor == "bottom")
             {
                 #region TransportPE
                 group12.Top = rectangleFrame.Top + 455;
                 if (pENBusbarLeft == "PENleftBottom" && pENBusbarRight == "PENrightBottom")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width;
                     groupWidthNPEBottom.Width = rectangleFrame.Width;

                     groupWidthNPETop.Left = rectangleFrame.Left;
                     groupWidthNPEBottom.Left = rectangleFrame.Left;

                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = false;
                     polylineEndRightTop.Visible = false;

                     polylineEndLeftBottom.Visible = false;
                     polylineEndLeftTop.Visible = false;

                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;

                     group12.Left = rectangleFrame.Left - 65;
                     if (frameNPELeft == true)
                     {
                         group12.Visible = true;

                         group2.Visible = false;
                         group3.Visible = false;
                         group4.Visible = false;

                         group10.Visible = false;
                     }
                 }
                 if (pENBusbarLeft == "PENleftBottom" && pENBusbarRight != "PENrightBottom")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width - 15;
                     groupWidthNPEBottom.Width = rectangleFrame.Width - 15;

                     groupWidthNPETop.Left = rectangleFrame.Left;
                     groupWidthNPEBottom.Left = rectangleFrame.Left;

                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = true;
                     polylineEndRightTop.Visible = true;

                     polylineEndLeftBottom.Visible = false;
                     polylineEndLeftTop.Visible = false;

                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;

                     group12.Left = rectangleFrame.Left - 65;
                     if (frameNPELeft == true)
                     {
                         group12.Visible = true;

                         group2.Visible = false;
                         group3.Visible = false;
                         group4.Visible = false;

                         group10.Visible = false;
                     }
                 }
                 if (pENBusbarLeft != "PENleftBottom" && pENBusbarRight == "PENrightBottom")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width - 15;
                     groupWidthNPEBottom.Width = rectangleFrame.Width - 15;

                     groupWidthNPETop.Left = rectangleFrame.Left + 15;
                     groupWidthNPEBottom.Left = rectangleFrame.Left + 15;

                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = false;
                     polylineEndRightTop.Visible = false;

                     polylineEndLeftBottom.Visible = true;
                     polylineEndLeftTop.Visible = true;

                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;

                     group12.Left = rectangleFrame.Left - 65;
                     if (frameNPELeft == true)
                     {
                         group12.Visible = false;
                     }
                 }
                 if (pENBusbarLeft != "PENleftBottom" && pENBusbarRight != "PENrightBottom")
                 {
                     groupWidthNPETop.Width = rectangleFrame.Width - 30;
                     groupWidthNPEBottom.Width = rectangleFrame.Width - 30;

                     groupWidthNPETop.Left = rectangleFrame.Left + 15;
                     groupWidthNPEBottom.Left = rectangleFrame.Left + 15;

                     polylineEndRightBottom.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;
                     polylineEndRightTop.Left = groupWidthNPETop.Left + groupWidthNPETop.Width;

                     polylineEndRightBottom.Visible = true;
                     polylineEndRightTop.Visible = true;

                     polylineEndLeftBottom.Visible = true;
                     polylineEndLeftTop.Visible = true;

                     groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75;

                     group12.Left = rectangleFrame.Left - 65;
                     if (frameNPELeft == true)
                     {
                         group12.Visible = false;
                     }
                 }
                 // Same 455 offset as the N-bottom branch.
                 groupNPE.Top = rectangleFrame.Top + 455;
                 groupTransport.Top = rectangleFrame.Top + 455;

                 // Only the lower row and its transport piece remain, with the lower strip styled
                 // NStyle.
                 rectangle3.Visible = false;
                 groupNPETop.Visible = false;
                 groupTransportN.Visible = false;
                 rectangleNPETop.Style = "PEStyle";
                 rectangleNPEBottom.Style = "NStyle";
                 #endregion
             }
             #endregion
             #endregion
         }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            
            #region Components
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill1 = new Belvefen.Drawing.Styles.LinearGradientFill();
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill2 = new Belvefen.Drawing.Styles.LinearGradientFill();
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill3 = new Belvefen.Drawing.Styles.LinearGradientFill(0F, 0F, 50F, 10F, Belvefen.Drawing.Styles.FillCoordinateType.WorldSpace, Belvefen.Drawing.Styles.GradientType.Linear);
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill4 = new Belvefen.Drawing.Styles.LinearGradientFill();
            rectangleFrame = new Belvefen.Drawing.Rectangle();
            rectangle1 = new Belvefen.Drawing.Rectangle();
            rectangle3 = new Belvefen.Drawing.Rectangle();
            rectangleNPETop = new Belvefen.Drawing.Rectangle();
            rectangleNPEBottom = new Belvefen.Drawing.Rectangle();
            polyline1 = new Belvefen.Drawing.Polyline();
            polyline2 = new Belvefen.Drawing.Polyline();
            group1 = new Belvefen.Drawing.Group();
            polyline3 = new Belvefen.Drawing.Polyline();
            polyline4 = new Belvefen.Drawing.Polyline();
            polylineEndRightTop = new Belvefen.Drawing.Polyline();
            polylineEndLeftTop = new Belvefen.Drawing.Polyline();
            polylineEndRightBottom = new Belvefen.Drawing.Polyline();
            polylineEndLeftBottom = new Belvefen.Drawing.Polyline();
            groupWidthNPETop = new Belvefen.Drawing.Group();
            groupNPETop = new Belvefen.Drawing.Group();
            groupWidthNPEBottom = new Belvefen.Drawing.Group();
            groupNPEBottom = new Belvefen.Drawing.Group();
            groupNPE = new Belvefen.Drawing.Group();
            rectangleTransportL1 = new Belvefen.Drawing.Rectangle();
            polyline13 = new Belvefen.Drawing.Polyline();
            group5 = new Belvefen.Drawing.Group();
            rectangle2 = new Belvefen.Drawing.Rectangle();
            rectangle4 = new Belvefen.Drawing.Rectangle();
            polyline14 = new Belvefen.Drawing.Polyline();
            polyline15 = new Belvefen.Drawing.Polyline();
            group6 = new Belvefen.Drawing.Group();
            groupTransportN = new Belvefen.Drawing.Group();
            rectangle5 = new Belvefen.Drawing.Rectangle();
            polyline16 = new Belvefen.Drawing.Polyline();
            group7 = new Belvefen.Drawing.Group();
            rectangle6 = new Belvefen.Drawing.Rectangle();
            rectangle7 = new Belvefen.Drawing.Rectangle();
            polyline17 = new Belvefen.Drawing.Polyline();
            polyline18 = new Belvefen.Drawing.Polyline();
            group8 = new Belvefen.Drawing.Group();
            groupTransportPE = new Belvefen.Drawing.Group();
            groupTransport = new Belvefen.Drawing.Group();
            rectangle8 = new Belvefen.Drawing.Rectangle();
            polyline5 = new Belvefen.Drawing.Polyline();
            group2 = new Belvefen.Drawing.Group();
            rectangle9 = new Belvefen.Drawing.Rectangle();
            rectangle10 = new Belvefen.Drawing.Rectangle();
            polyline6 = new Belvefen.Drawing.Polyline();
            polyline7 = new Belvefen.Drawing.Polyline();
            group3 = new Belvefen.Drawing.Group();
            group4 = new Belvefen.Drawing.Group();
            rectangle11 = new Belvefen.Drawing.Rectangle();
            polyline8 = new Belvefen.Drawing.Polyline();
            group9 = new Belvefen.Drawing.Group();
            rectangle12 = new Belvefen.Drawing.Rectangle();
            rectangle13 = new Belvefen.Drawing.Rectangle();
            polyline9 = new Belvefen.Drawing.Polyline();
            polyline10 = new Belvefen.Drawing.Polyline();
            group10 = new Belvefen.Drawing.Group();
            group11 = new Belvefen.Drawing.Group();
            group12 = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleFrame
            // 
            rectangleFrame.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            rectangleFrame.Location = new Belvefen.Drawing.Vector(0F, 0F);
            rectangleFrame.Size = new Belvefen.Drawing.FSize(290F, 640F);
            rectangleFrame.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
            // 
            // rectangle1
            // 
            rectangle1.Location = new Belvefen.Drawing.Vector(0F, 530F);
            rectangle1.Size = new Belvefen.Drawing.FSize(290F, 50F);
            rectangle1.Style = "MainBusbarStyle";
            // 
            // rectangle3
            // 
            rectangle3.Location = new Belvefen.Drawing.Vector(0F, 450F);
            rectangle3.Size = new Belvefen.Drawing.FSize(290F, 50F);
            rectangle3.Style = "MainBusbarStyle";
            // 
            // rectangleNPETop
            // 
            rectangleNPETop.Location = new Belvefen.Drawing.Vector(0F, 465F);
            rectangleNPETop.Size = new Belvefen.Drawing.FSize(290F, 20F);
            rectangleNPETop.Style = "NStyle";
            // 
            // rectangleNPEBottom
            // 
            rectangleNPEBottom.Location = new Belvefen.Drawing.Vector(0F, 545F);
            rectangleNPEBottom.Size = new Belvefen.Drawing.FSize(290F, 20F);
            rectangleNPEBottom.Style = "PEStyle";
            // 
            // polyline1
            // 
            polyline1.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polyline1.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 450F),
            new Belvefen.Drawing.Vector(290F, 450F)});
            // 
            // polyline2
            // 
            polyline2.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polyline2.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 500F),
            new Belvefen.Drawing.Vector(290F, 500F)});
            // 
            // group1
            // 
            group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            polyline1,
            polyline2});
            // 
            // polyline3
            // 
            polyline3.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polyline3.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 530F),
            new Belvefen.Drawing.Vector(290F, 530F)});
            // 
            // polyline4
            // 
            polyline4.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polyline4.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 580F),
            new Belvefen.Drawing.Vector(290F, 580F)});
            // 
            // polylineEndRightTop
            // 
            polylineEndRightTop.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polylineEndRightTop.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(290F, 450F),
            new Belvefen.Drawing.Vector(290F, 500F)});
            // 
            // polylineEndLeftTop
            // 
            polylineEndLeftTop.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polylineEndLeftTop.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 450F),
            new Belvefen.Drawing.Vector(0F, 500F)});
            // 
            // polylineEndRightBottom
            // 
            polylineEndRightBottom.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polylineEndRightBottom.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(290F, 530F),
            new Belvefen.Drawing.Vector(290F, 580F)});
            // 
            // polylineEndLeftBottom
            // 
            polylineEndLeftBottom.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polylineEndLeftBottom.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 530F),
            new Belvefen.Drawing.Vector(0F, 580F)});
            // 
            // groupWidthNPETop
            // 
            groupWidthNPETop.Elements.AddRange(new Belvefen.Drawing.Element[] {
            rectangle3,
            rectangleNPETop,
            group1});
            // 
            // groupNPETop
            // 
            groupNPETop.Elements.AddRange(new Belvefen.Drawing.Element[] {
            groupWidthNPETop,
            polylineEndRightTop,
            polylineEndLeftTop});
            // 
            // groupWidthNPEBottom
            // 
            groupWidthNPEBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            rectangle1,
            rectangleNPEBottom,
            polyline3,
            polyline4});
            // 
            // groupNPEBottom
            // 
            groupNPEBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            groupWidthNPEBottom,
            polylineEndRightBottom,
            polylineEndLeftBottom});
            // 
            // groupNPE
            // 
            groupNPE.Elements.AddRange(new Belvefen.Drawing.Element[] {
            groupNPETop,
            groupNPEBottom});
            // 
            // rectangleTransportL1
            // 
            rectangleTransportL1.Location = new Belvefen.Drawing.Vector(225F, 450F);
            rectangleTransportL1.Size = new Belvefen.Drawing.FSize(130F, 50F);
            rectangleTransportL1.Style = "MainBusbarStyle";
            // 
            // polyline13
            // 
            polyline13.Closed = true;
            polyline13.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polyline13.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(225F, 450F),
            new Belvefen.Drawing.Vector(355F, 450F),
            new Belvefen.Drawing.Vector(355F, 500F),
            new Belvefen.Drawing.Vector(225F, 500F)});
            // 
            // group5
            // 
            group5.Elements.AddRange(new Belvefen.Drawing.Element[] {
            rectangleTransportL1,
            polyline13});
            // 
            // rectangle2
            // 
            rectangle2.CornerRadii = new Belvefen.Drawing.Radii(10F);
            rectangle2.Location = new Belvefen.Drawing.Vector(236.5F, 468F);
            rectangle2.Size = new Belvefen.Drawing.FSize(27F, 14F);
            rectangle2.Style = "HoleStyle";
            // 
            // rectangle4
            // 
            rectangle4.CornerRadii = new Belvefen.Drawing.Radii(10F);
            rectangle4.Location = new Belvefen.Drawing.Vector(328F, 468F);
            rectangle4.Size = new Belvefen.Drawing.FSize(27F, 14F);
            rectangle4.Style = "HoleStyle";
            // 
            // polyline14
            // 
            polyline14.Closed = true;
            polyline14.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(355F, 468F),
            new Belvefen.Drawing.Vector(334F, 468F),
            new Belvefen.Drawing.Vector(331F, 469F),
            new Belvefen.Drawing.Vector(329F, 471F),
            new Belvefen.Drawing.Vector(328F, 474F),
            new Belvefen.Drawing.Vector(328F, 477F),
            new Belvefen.Drawing.Vector(329F, 479F),
            new Belvefen.Drawing.Vector(331F, 481F),
            new Belvefen.Drawing.Vector(334F, 482F),
            new Belvefen.Drawing.Vector(355F, 482F)});
            polyline14.Style = "HoleStyle";
            // 
            // polyline15
            // 
            polyline15.Closed = true;
            polyline15.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polyline15.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(355F, 468F),
            new Belvefen.Drawing.Vector(334F, 468F),
            new Belvefen.Drawing.Vector(331F, 469F),
            new Belvefen.Drawing.Vector(329F, 471F),
            new Belvefen.Drawing.Vector(328F, 474F),
            new Belvefen.Drawing.Vector(328F, 477F),
            new Belvefen.Drawing.Vector(329F, 479F),
            new Belvefen.Drawing.Vector(331F, 481F),
            new Belvefen.Drawing.Vector(334F, 482F),
            new Belvefen.Drawing.Vector(355F, 482F)});
            // 
            // group6
            // 
            group6.Elements.AddRange(new Belvefen.Drawing.Element[] {
            rectangle4,
            polyline14,
            polyline15});
            // 
            // groupTransportN
            // 
            groupTransportN.Elements.AddRange(new Belvefen.Drawing.Element[] {
            group5,
            rectangle2,
            group6});
            // 
            // rectangle5
            // 
            rectangle5.Location = new Belvefen.Drawing.Vector(225F, 530F);
            rectangle5.Size = new Belvefen.Drawing.FSize(130F, 50F);
            rectangle5.Style = "MainBusbarStyle";
            // 
            // polyline16
            // 
            polyline16.Closed = true;
            polyline16.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polyline16.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(225F, 530F),
            new Belvefen.Drawing.Vector(355F, 530F),
            new Belvefen.Drawing.Vector(355F, 580F),
            new Belvefen.Drawing.Vector(225F, 580F)});
            // 
            // group7
            // 
            group7.Elements.AddRange(new Belvefen.Drawing.Element[] {
            rectangle5,
            polyline16});
            // 
            // rectangle6
            // 
            rectangle6.CornerRadii = new Belvefen.Drawing.Radii(10F);
            rectangle6.Location = new Belvefen.Drawing.Vector(236.5F, 548F);
            rectangle6.Size = new Belvefen.Drawing.FSize(27F, 14F);
            rectangle6.Style = "HoleStyle";
            // 
            // rectangle7
            // 
            rectangle7.CornerRadii = new Belvefen.Drawing.Radii(10F);
            rectangle7.Location = new Belvefen.Drawing.Vector(328F, 548F);
            rectangle7.Size = new Belvefen.Drawing.FSize(27F, 14F);
            rectangle7.Style = "HoleStyle";
            // 
            // polyline17
            // 
            polyline17.Closed = true;
            polyline17.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(355F, 548F),
            new Belvefen.Drawing.Vector(334F, 548F),
            new Belvefen.Drawing.Vector(331F, 549F),
            new Belvefen.Drawing.Vector(329F, 551F),
            new Belvefen.Drawing.Vector(328F, 554F),
            new Belvefen.Drawing.Vector(328F, 557F),
            new Belvefen.Drawing.Vector(329F, 559F),
            new Belvefen.Drawing.Vector(331F, 561F),
            new Belvefen.Drawing.Vector(334F, 562F),
            new Belvefen.Drawing.Vector(355F, 562F)});
            polyline17.Style = "HoleStyle";
            // 
            // polyline18
            // 
            polyline18.Closed = true;
            polyline18.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polyline18.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(355F, 548F),
            new Belvefen.Drawing.Vector(334F, 548F),
            new Belvefen.Drawing.Vector(331F, 549F),
            new Belvefen.Drawing.Vector(329F, 551F),
            new Belvefen.Drawing.Vector(328F, 554F),
            new Belvefen.Drawing.Vector(328F, 557F),
            new Belvefen.Drawing.Vector(329F, 559F),
            new Belvefen.Drawing.Vector(331F, 561F),
            new Belvefen.Drawing.Vector(334F, 562F),
            new Belvefen.Drawing.Vector(355F, 562F)});
            // 
            // group8
            // 
            group8.Elements.AddRange(new Belvefen.Drawing.Element[] {
            rectangle7,
            polyline17,
            polyline18});
            // 
            // groupTransportPE
            // 
            groupTransportPE.Elements.AddRange(new Belvefen.Drawing.Element[] {
            group7,
            rectangle6,
            group8});
            // 
            // groupTransport
            // 
            groupTransport.Elements.AddRange(new Belvefen.Drawing.Element[] {
            groupTransportN,
            groupTransportPE});
            // 
            // rectangle8
            // 
            rectangle8.Location = new Belvefen.Drawing.Vector(-65F, 450F);
            rectangle8.Size = new Belvefen.Drawing.FSize(130F, 50F);
            rectangle8.Style = "MainBusbarStyle";
            // 
            // polyline5
            // 
            polyline5.Closed = true;
            polyline5.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polyline5.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(-65F, 450F),
            new Belvefen.Drawing.Vector(65F, 450F),
            new Belvefen.Drawing.Vector(65F, 500F),
            new Belvefen.Drawing.Vector(-65F, 500F)});
            // 
            // group2
            // 
            group2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            rectangle8,
            polyline5});
            // 
            // rectangle9
            // 
            rectangle9.CornerRadii = new Belvefen.Drawing.Radii(10F);
            rectangle9.Location = new Belvefen.Drawing.Vector(-53.5F, 468F);
            rectangle9.Size = new Belvefen.Drawing.FSize(27F, 14F);
            rectangle9.Style = "HoleStyle";
            // 
            // rectangle10
            // 
            rectangle10.CornerRadii = new Belvefen.Drawing.Radii(10F);
            rectangle10.Location = new Belvefen.Drawing.Vector(38F, 468F);
            rectangle10.Size = new Belvefen.Drawing.FSize(27F, 14F);
            rectangle10.Style = "HoleStyle";
            // 
            // polyline6
            // 
            polyline6.Closed = true;
            polyline6.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(65F, 468F),
            new Belvefen.Drawing.Vector(44F, 468F),
            new Belvefen.Drawing.Vector(41F, 469F),
            new Belvefen.Drawing.Vector(39F, 471F),
            new Belvefen.Drawing.Vector(38F, 474F),
            new Belvefen.Drawing.Vector(38F, 477F),
            new Belvefen.Drawing.Vector(39F, 479F),
            new Belvefen.Drawing.Vector(41F, 481F),
            new Belvefen.Drawing.Vector(44F, 482F),
            new Belvefen.Drawing.Vector(65F, 482F)});
            polyline6.Style = "HoleStyle";
            // 
            // polyline7
            // 
            polyline7.Closed = true;
            polyline7.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polyline7.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(65F, 468F),
            new Belvefen.Drawing.Vector(44F, 468F),
            new Belvefen.Drawing.Vector(41F, 469F),
            new Belvefen.Drawing.Vector(39F, 471F),
            new Belvefen.Drawing.Vector(38F, 474F),
            new Belvefen.Drawing.Vector(38F, 477F),
            new Belvefen.Drawing.Vector(39F, 479F),
            new Belvefen.Drawing.Vector(41F, 481F),
            new Belvefen.Drawing.Vector(44F, 482F),
            new Belvefen.Drawing.Vector(65F, 482F)});
            // 
            // group3
            // 
            group3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            rectangle10,
            polyline6,
            polyline7});
            // 
            // group4
            // 
            group4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            group2,
            rectangle9,
            group3});
            // 
            // rectangle11
            // 
            rectangle11.Location = new Belvefen.Drawing.Vector(-65F, 530F);
            rectangle11.Size = new Belvefen.Drawing.FSize(130F, 50F);
            rectangle11.Style = "MainBusbarStyle";
            // 
            // polyline8
            // 
            polyline8.Closed = true;
            polyline8.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polyline8.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(-65F, 530F),
            new Belvefen.Drawing.Vector(65F, 530F),
            new Belvefen.Drawing.Vector(65F, 580F),
            new Belvefen.Drawing.Vector(-65F, 580F)});
            // 
            // group9
            // 
            group9.Elements.AddRange(new Belvefen.Drawing.Element[] {
            rectangle11,
            polyline8});
            // 
            // rectangle12
            // 
            rectangle12.CornerRadii = new Belvefen.Drawing.Radii(10F);
            rectangle12.Location = new Belvefen.Drawing.Vector(-53.5F, 548F);
            rectangle12.Size = new Belvefen.Drawing.FSize(27F, 14F);
            rectangle12.Style = "HoleStyle";
            // 
            // rectangle13
            // 
            rectangle13.CornerRadii = new Belvefen.Drawing.Radii(10F);
            rectangle13.Location = new Belvefen.Drawing.Vector(38F, 548F);
            rectangle13.Size = new Belvefen.Drawing.FSize(27F, 14F);
            rectangle13.Style = "HoleStyle";
            // 
            // polyline9
            // 
            polyline9.Closed = true;
            polyline9.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(65F, 548F),
            new Belvefen.Drawing.Vector(44F, 548F),
            new Belvefen.Drawing.Vector(41F, 549F),
            new Belvefen.Drawing.Vector(39F, 551F),
            new Belvefen.Drawing.Vector(38F, 554F),
            new Belvefen.Drawing.Vector(38F, 557F),
            new Belvefen.Drawing.Vector(39F, 559F),
            new Belvefen.Drawing.Vector(41F, 561F),
            new Belvefen.Drawing.Vector(44F, 562F),
            new Belvefen.Drawing.Vector(65F, 562F)});
            polyline9.Style = "HoleStyle";
            // 
            // polyline10
            // 
            polyline10.Closed = true;
            polyline10.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            polyline10.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(65F, 548F),
            new Belvefen.Drawing.Vector(44F, 548F),
            new Belvefen.Drawing.Vector(41F, 549F),
            new Belvefen.Drawing.Vector(39F, 551F),
            new Belvefen.Drawing.Vector(38F, 554F),
            new Belvefen.Drawing.Vector(38F, 557F),
            new Belvefen.Drawing.Vector(39F, 559F),
            new Belvefen.Drawing.Vector(41F, 561F),
            new Belvefen.Drawing.Vector(44F, 562F),
            new Belvefen.Drawing.Vector(65F, 562F)});
            // 
            // group10
            // 
            group10.Elements.AddRange(new Belvefen.Drawing.Element[] {
            rectangle13,
            polyline9,
            polyline10});
            // 
            // group11
            // 
            group11.Elements.AddRange(new Belvefen.Drawing.Element[] {
            group9,
            rectangle12,
            group10});
            // 
            // group12
            // 
            group12.Elements.AddRange(new Belvefen.Drawing.Element[] {
            group4,
            group11});
            // 
            // MainBusbarNPE
            // 
            Elements.AddRange(new Belvefen.Drawing.Element[] {
            rectangleFrame,
            groupNPE,
            groupTransport,
            group12});
            linearGradientFill1.Angle = 270F;
            linearGradientFill1.EndColor = System.Drawing.Color.Chocolate;
            linearGradientFill1.StartColor = System.Drawing.Color.DarkRed;
            linearGradientFill2.Angle = 275F;
            linearGradientFill2.EndColor = System.Drawing.Color.Chocolate;
            linearGradientFill2.StartColor = System.Drawing.Color.DarkRed;
            linearGradientFill3.Angle = 0F;
            linearGradientFill3.BlendFocus = 0.5F;
            linearGradientFill3.BlendFocusScale = 1F;
            linearGradientFill3.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            linearGradientFill3.GammaCorrection = false;
            linearGradientFill3.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            linearGradientFill3.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipX;
            linearGradientFill4.Angle = 297F;
            linearGradientFill4.BlendFactors.AddRange(new Belvefen.Drawing.Styles.BlendFactor[] {
            new Belvefen.Drawing.Styles.BlendFactor(0F, 0.038F),
            new Belvefen.Drawing.Styles.BlendFactor(1F, 1F)});
            linearGradientFill4.EndColor = System.Drawing.Color.Chocolate;
            linearGradientFill4.StartColor = System.Drawing.Color.Brown;
            Styles.Add(new Belvefen.Drawing.Styles.Style("MainBusbarStyle", new Belvefen.Drawing.Styles.Stroke(linearGradientFill1), linearGradientFill2, null, null));
            Styles.Add(new Belvefen.Drawing.Styles.Style("NStyle", new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F)), linearGradientFill3, null, null));
            Styles.Add(new Belvefen.Drawing.Styles.Style("PEStyle", new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F)), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DodgerBlue), null, null));
            Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, linearGradientFill4, null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        
            #endregion
        }
        #endregion


	}
}
