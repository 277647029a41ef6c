/*
 * Draws a circuit breaker picture whose shapes are arranged in named groups; its public string and
 * float properties decide which groups are shown and how large the picture's bounds are. The
 * constructor calls Initialize, which runs InitializeComponent, registers rectangleBounds with
 * SetBoundsElement and then calls OnPropertyValueChanged. After that, each property setter stores
 * a new value and calls UpdateView, but only when the value actually changes. UpdateView rebuilds
 * the layout from the current Handling, PoleofSwitches and SwitchType values. It first sizes the
 * frame for NZM3 or NZM4 switches, then shows exactly one operator group, handle, rotary or motor,
 * for the matching switch type.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class CircuitBreakerNZM : BoundsPicture
	{
		#region Constructor
		/// <summary>
		/// Calls Initialize so a new picture has gone through InitializeComponent, SetBoundsElement
		/// and OnPropertyValueChanged before any caller sets a property and triggers UpdateView.
		/// </summary>
		public CircuitBreakerNZM()
		{
			Initialize( );
		}

		#region Declarations

		/// <summary>
		/// UpdateView reads only the groups whose names carry a frame size, pole count or operator
		/// kind, plus rectangleBounds; the shapes with plain numbered names are not referenced by
		/// the code here.
		/// </summary>
		private Rectangle rectangleSizeNZM2;
		private Rectangle rectangleFrontNZM2;
		private Rectangle rectangle34;
		private Ellipse ellipse2;
		private Polyline polyline2;
		private Group group4;
		private Spline spline3;
		private Group group7;
		private Ellipse ellipse3;
		private Polyline polyline5;
		private Group group14;
		private Ellipse ellipse4;
		private Group group21;
		private Ellipse ellipse8;
		private Polyline polyline6;
		private Group group24;
		private Spline spline8;
		private Group group25;
		private Ellipse ellipse10;
		private Polyline polyline14;
		private Group group26;
		private Ellipse ellipse25;
		private Group group27;
		private Rectangle rectangle5;
		private Rectangle rectangle37;
		private Rectangle rectangle33;
		private Ellipse ellipse7;
		private Polyline polyline15;
		private Group group13;
		private Ellipse ellipse11;
		private Polyline polyline23;
		private Group group17;
		private Rectangle rectangle30;
		private Rectangle rectangle32;
		private Rectangle rectangle31;
		private Rectangle rectangle29;
		private Rectangle rectangle35;
		private Ellipse ellipse9;
		private Polyline polyline10;
		private Polyline polyline11;
		private Polyline polyline20;
		private Polyline polyline21;
		private Group group12;
		private Rectangle rectangle36;
		private Ellipse ellipse13;
		private Polyline polyline4;
		private Group group6;
		private Spline spline5;
		private Group group10;
		private Ellipse ellipse14;
		private Polyline polyline7;
		private Group group15;
		private Spline spline6;
		private Group group16;
		private Ellipse ellipse12;
		private Ellipse ellipse17;
		private Polyline polyline9;
		private Group group11;
		private Ellipse ellipse19;
		private Ellipse ellipse20;
		private Ellipse ellipse21;
		private Polyline polyline12;
		private Group group22;
		private Ellipse ellipse23;
		private Ellipse ellipse1;
		private Polyline polyline1;
		private Group group1;
		private Spline spline4;
		private Group group5;
		private Ellipse ellipse16;
		private Polyline polyline3;
		private Group group2;
		private Ellipse ellipse18;
		private Ellipse ellipse15;
		private Polyline polyline8;
		private Group group18;
		private Spline spline7;
		private Group group19;
		private Ellipse ellipse22;
		private Polyline polyline13;
		private Group group23;
		private Ellipse ellipse24;
		private Ellipse ellipse5;
		private Spline spline1;
		private Group group8;
		private Ellipse ellipse6;
		private Spline spline2;
		private Group group9;
		private Group groupNZMB2Adjustment;
		private Rectangle rectangle38;
		private Polyline polyline24;
		private Polyline polyline25;
		private Group group53;
		private Rectangle rectangle125;
		private Rectangle rectangleSizeNZM1;
		private Rectangle rectangleFrontNZM1;
		private Ellipse ellipse51;
		private Spline spline9;
		private Ellipse ellipse26;
		private Polyline polyline16;
		private Group group3;
		private Group group20;
		private Ellipse ellipse32;
		private Ellipse ellipse42;
		private Ellipse ellipse43;
		private Polyline polyline34;
		private Group group44;
		private Group group45;
		private Spline spline14;
		private Ellipse ellipse44;
		private Polyline polyline35;
		private Group group46;
		private Group group47;
		private Rectangle rectangle1;
		private Ellipse ellipse46;
		private Rectangle rectangle13;
		private Ellipse ellipse33;
		private Polyline polyline26;
		private Group group37;
		private Ellipse ellipse52;
		private Polyline polyline41;
		private Group group34;
		private Ellipse ellipse45;
		private Polyline polyline37;
		private Group group48;
		private Ellipse ellipse47;
		private Ellipse ellipse39;
		private Ellipse ellipse41;
		private Ellipse ellipse53;
		private Ellipse ellipse27;
		private Polyline polyline17;
		private Group group28;
		private Group group29;
		private Spline spline13;
		private Ellipse ellipse54;
		private Polyline polyline42;
		private Group group35;
		private Group group43;
		private Ellipse ellipse28;
		private Polyline polyline18;
		private Group group31;
		private Ellipse ellipse31;
		private Ellipse ellipse38;
		private Spline spline10;
		private Ellipse ellipse40;
		private Polyline polyline22;
		private Group group33;
		private Group group36;
		private Rectangle rectangle14;
		private Rectangle rectangle15;
		private Rectangle rectangle16;
		private Rectangle rectangle17;
		private Ellipse ellipse29;
		private Ellipse ellipse48;
		private Polyline polyline19;
		private Group group32;
		private Group group40;
		private Polyline polyline27;
		private Polyline polyline28;
		private Polyline polyline29;
		private Polyline polyline30;
		private Spline spline16;
		private Polyline polyline43;
		private Group group41;
		private Ellipse ellipse30;
		private Spline spline15;
		private Polyline polyline36;
		private Polyline polyline38;
		private Polyline polyline39;
		private Polyline polyline40;
		private Group group52;
		private Ellipse ellipse34;
		private Spline spline11;
		private Group group38;
		private Ellipse ellipse35;
		private Spline spline12;
		private Group group39;
		private Group groupNZMB1Adjustment;
		private Rectangle rectangle21;
		private Rectangle rectangle4;
		private Group group54;
		private Ellipse ellipse50;
		private Polyline polyline44;
		private Rectangle rectangle2;
		private Ellipse ellipse57;
		private Polyline polyline46;
		private Ellipse ellipse58;
		private Polyline polyline47;
		private Group group57;
		private Group group58;
		private Ellipse ellipse59;
		private Polyline polyline48;
		private Group group59;
		private Ellipse ellipse60;
		private Polyline polyline49;
		private Group group60;
		private Group group61;
		/// <summary>
		/// Shown by UpdateView only when SwitchType is "4" and Handling is exactly "Rotation";
		/// "RotationToggle" does not show it.
		/// </summary>
		private Group groupRotateSwitchNZM1;
		private Ellipse ellipse55;
		private Ellipse ellipse56;
		private Group group55;
		private Group group42;
		private Rectangle rectangle3;
		private Polyline polyline33;
		private Group group56;
		/// <summary>
		/// Shown by UpdateView only when SwitchType is "4" and Handling is "Toggle"; it is hidden
		/// for every other combination.
		/// </summary>
		private Group groupHandleSwitchNZM1;
		private Group groupSizeNZM1;
		private Group groupNZM1Front;
		private Group groupNZM1Pole4;
		private Polyline polyline31;
		private Rectangle rectangle6;
		private Group group30;
		private Rectangle rectangle7;
		private Rectangle rectangle8;
		private Ellipse ellipse36;
		private Polyline polyline32;
		private Ellipse ellipse61;
		private Polyline polyline51;
		private Group group62;
		private Ellipse ellipse62;
		private Polyline polyline52;
		private Group group63;
		/// <summary>
		/// UpdateView only ever hides this group, in each of the NZM3 and NZM4 branches; no code
		/// here sets it visible.
		/// </summary>
		private Group groupNZM1;
		private Group groupNZM2Pole4;
		private Ellipse ellipse82;
		private Group group64;
		private Ellipse ellipse37;
		private Polyline polyline45;
		private Group group49;
		private Ellipse ellipse49;
		private Polyline polyline50;
		private Group group50;
		private Group group51;
		/// <summary>
		/// Shown only for SwitchType "5" with Handling "Rotation"; like the NZM1 rotary group, it
		/// ignores "RotationToggle".
		/// </summary>
		private Group groupRotateSwitchNZM2;
		private Group groupHandleSwitchNZM2;
		private Group group65;
		private Group groupSizeNZM2;
		private Rectangle rectangleSizeNZM3;
		private Rectangle rectangle23;
		private Rectangle rectangle24;
		private Rectangle rectangle25;
		private Rectangle rectangle26;
		private Rectangle rectangle27;
		private Ellipse ellipse89;
		private Polyline polyline75;
		private Polyline polyline76;
		private Polyline polyline77;
		private Polyline polyline78;
		private Group group96;
		private Rectangle rectangle28;
		private Ellipse ellipse92;
		private Ellipse ellipse94;
		private Ellipse ellipse98;
		private Polyline polyline83;
		private Group group103;
		private Ellipse ellipse99;
		private Polyline polyline84;
		private Group group105;
		private Ellipse ellipse100;
		private Ellipse ellipse104;
		private Spline spline29;
		private Group group109;
		private Ellipse ellipse105;
		private Spline spline30;
		private Group group110;
		private Rectangle rectangle39;
		private Rectangle rectangle40;
		private Rectangle rectangle41;
		private Rectangle rectangle42;
		private Rectangle rectangle43;
		private Polyline polyline87;
		private Rectangle rectangle44;
		private Group group112;
		private Rectangle rectangle45;
		private Polyline polyline88;
		private Polyline polyline89;
		private Group group114;
		private Rectangle rectangle46;
		private Rectangle rectangle47;
		private Rectangle rectangle48;
		private Ellipse ellipse106;
		private Ellipse ellipse107;
		private Ellipse ellipse110;
		private Polyline polyline93;
		private Group group118;
		private Ellipse ellipse111;
		private Polyline polyline94;
		private Group group119;
		private Ellipse ellipse112;
		private Polyline polyline95;
		private Group group122;
		private Ellipse ellipse113;
		private Polyline polyline96;
		private Group group123;
		private Group groupHandleSwitchNZM3;
		private Group group111;
		private Ellipse ellipse90;
		private Polyline polyline79;
		private Group group97;
		private Ellipse ellipse93;
		private Polyline polyline81;
		private Group group101;
		private Group group108;
		private Ellipse ellipse102;
		private Polyline polyline86;
		private Group group102;
		private Ellipse ellipse96;
		private Polyline polyline82;
		private Ellipse ellipse91;
		private Ellipse ellipse95;
		private Ellipse ellipse97;
		private Ellipse ellipse101;
		private Polyline polyline80;
		private Group group99;
		private Ellipse ellipse103;
		private Polyline polyline85;
		private Group group100;
		private Group group106;
		private Ellipse ellipse114;
		private Polyline polyline97;
		private Group group107;
		private Ellipse ellipse115;
		private Polyline polyline98;
		private Group group125;
		private Ellipse ellipse83;
		private Ellipse ellipse84;
		private Polyline polyline71;
		private Group group88;
		private Ellipse ellipse85;
		private Polyline polyline72;
		private Group group89;
		private Group group90;
		private Ellipse ellipse86;
		private Ellipse ellipse87;
		private Polyline polyline73;
		private Group group91;
		private Ellipse ellipse88;
		private Polyline polyline74;
		private Group group92;
		private Group group93;
		private Group group94;
		private Group group113;
		private Group group87;
		/// <summary>
		/// Made visible for three-pole NZM3 ("3" or "3N") and hidden for four-pole, always opposite
		/// to groupNZM3Pole4.
		/// </summary>
		private Group groupNZM3Pole3;
		/// <summary>
		/// Its Width is set to 140 for three poles or 185 for four, and groupNZM3Front is then
		/// right-aligned against its new right edge.
		/// </summary>
		private Group groupSizeNZM3;
		private Group groupNZM3Pole4;
		private Rectangle rectangle22;
		private Group group95;
		private Ellipse ellipse108;
		private Polyline polyline90;
		private Group group98;
		private Ellipse ellipse109;
		private Polyline polyline91;
		private Group group104;
		private Group group115;
		private Rectangle rectangleSizeNZM4;
		private Rectangle rectangleFrontNZM4;
		private Rectangle rectangle11;
		private Ellipse ellipse64;
		private Polyline polyline53;
		private Group group67;
		private Ellipse ellipse65;
		private Polyline polyline54;
		private Group group68;
		private Rectangle rectangle19;
		private Rectangle rectangle20;
		private Ellipse ellipse69;
		private Polyline polyline57;
		private Polyline polyline58;
		private Polyline polyline59;
		private Polyline polyline60;
		private Group group75;
		private Rectangle rectangle50;
		private Ellipse ellipse70;
		private Ellipse ellipse71;
		private Rectangle rectangle52;
		private Ellipse ellipse76;
		private Spline spline17;
		private Group group84;
		private Rectangle rectangle53;
		private Rectangle rectangle54;
		private Rectangle rectangle55;
		private Rectangle rectangle56;
		private Rectangle rectangle57;
		private Polyline polyline65;
		private Rectangle rectangle58;
		private Ellipse ellipse77;
		private Spline spline18;
		private Group group117;
		private Ellipse ellipse117;
		private Polyline polyline70;
		private Group group128;
		private Ellipse ellipse128;
		private Polyline polyline105;
		private Group group138;
		private Ellipse ellipse129;
		private Polyline polyline106;
		private Group group139;
		private Rectangle rectangle9;
		private Group group66;
		private Group groupHandleSwitchNZM4;
		private Ellipse ellipse130;
		private Spline spline19;
		private Group group74;
		private Ellipse ellipse131;
		private Spline spline20;
		private Group group121;
		private Rectangle rectangle10;
		private Ellipse ellipse133;
		private Spline spline22;
		private Group group120;
		private Group group116;
		private Ellipse ellipse134;
		private Spline spline23;
		private Group group142;
		private Ellipse ellipse135;
		private Spline spline24;
		private Group group143;
		private Group group144;
		private Rectangle rectangle49;
		private Rectangle rectangle59;
		private Rectangle rectangle60;
		private Ellipse ellipse118;
		private Polyline polyline66;
		private Group group130;
		private Ellipse ellipse119;
		private Polyline polyline67;
		private Group group131;
		private Group group137;
		private Ellipse ellipse136;
		private Polyline polyline99;
		private Group group145;
		private Group group140;
		private Ellipse ellipse63;
		private Polyline polyline100;
		private Group group73;
		private Ellipse ellipse120;
		private Polyline polyline101;
		private Group group132;
		private Group group133;
		private Rectangle rectangle61;
		private Rectangle rectangle62;
		private Rectangle rectangle63;
		private Ellipse ellipse67;
		private Polyline polyline55;
		private Group group71;
		private Ellipse ellipse68;
		private Polyline polyline56;
		private Group group72;
		private Group group124;
		private Ellipse ellipse80;
		private Polyline polyline68;
		private Group group126;
		private Ellipse ellipse81;
		private Polyline polyline69;
		private Group group127;
		private Group group134;
		private Ellipse ellipse121;
		private Ellipse ellipse122;
		private Group group69;
		private Ellipse ellipse123;
		private Ellipse ellipse124;
		private Group group70;
		private Group group135;
		private Rectangle rectangle12;
		private Ellipse ellipse66;
		private Polyline polyline92;
		private Group group136;
		private Ellipse ellipse78;
		private Polyline polyline102;
		private Group group141;
		private Rectangle rectangle18;
		private Ellipse ellipse79;
		private Polyline polyline103;
		private Group group146;
		private Ellipse ellipse116;
		private Polyline polyline104;
		private Group group147;
		private Group group148;
		private Ellipse ellipse125;
		private Polyline polyline107;
		private Group group129;
		private Group group150;
		private Group groupNZM4Pole4;
		private Group groupSizeNZM4;
		private Rectangle rectangle64;
		private Rectangle rectangle51;
		private Rectangle rectangle65;
		private Rectangle rectangle66;
		private Rectangle rectangle67;
		private Rectangle rectangle68;
		private Rectangle rectangle70;
		private Rectangle rectangle71;
		private Polyline polyline61;
		private Polyline polyline62;
		private Rectangle rectangle72;
		private Ellipse ellipse72;
		private Rectangle rectangle73;
		private Rectangle rectangle74;
		private Rectangle rectangle75;
		private Polyline polyline63;
		private Rectangle rectangle76;
		private Rectangle rectangle77;
		private Polyline polyline64;
		private Group group78;
		private Group group79;
		private Polyline polyline108;
		private Rectangle rectangle69;
		private Rectangle rectangle78;
		private Rectangle rectangle79;
		private Rectangle rectangle80;
		private Rectangle rectangle81;
		private Rectangle rectangle82;
		private Rectangle rectangle83;
		private Polyline polyline109;
		private Rectangle rectangle84;
		private Rectangle rectangle85;
		private Rectangle rectangle86;
		private Rectangle rectangle87;
		private Polyline polyline110;
		private Polyline polyline111;
		private Group group81;
		private Polyline polyline112;
		private Rectangle rectangle88;
		private Rectangle rectangle89;
		private Group group82;
		private Rectangle rectangle90;
		private Ellipse ellipse73;
		private Group group83;
		private Polyline polyline113;
		private Group group85;
		private Rectangle rectangle91;
		private Group group77;
		private Group group80;
		private Group group152;
		private Group group153;
		private Group group154;
		private Rectangle rectangle92;
		private Rectangle rectangle93;
		private Rectangle rectangle94;
		private Polyline polyline116;
		private Rectangle rectangle95;
		private Rectangle rectangle96;
		private Rectangle rectangle97;
		private Rectangle rectangle98;
		private Rectangle rectangle99;
		private Rectangle rectangle100;
		private Rectangle rectangle101;
		private Ellipse ellipse132;
		private Rectangle rectangle102;
		private Group group155;
		private Polyline polyline117;
		private Polyline polyline118;
		/// <summary>
		/// Shown only for SwitchType "5" with Handling "MotorOperation", which is the only case
		/// where an NZM2 operator other than handle or rotary appears.
		/// </summary>
		private Group groupMotorSwitchNZM2;
		private Group groupNZM2Front;
		private Polyline polyline142;
		private Polyline polyline143;
		private Group groupNZM2;
		private Group group156;
		private Polyline polyline115;
		private Polyline polyline119;
		private Group group151;
		private Group groupMotorSwitchNZM3;
		private Group groupMotorSwitchNZM4;
		private Group group76;
		private Group groupRotateSwitchNZM4;
		private Group groupNZM4Front;
		private Group groupNZM4;
		private Group groupRotateSwitchNZM3;
		private Group groupNZM3Front;
		private Group groupNZM3;
		/// <summary>
		/// Registered as the bounds element in Initialize; UpdateView sets its size per frame, e.g.
		/// 140 wide by 275 high for a three-pole NZM3 and 280 by 410 for a four-pole NZM4.
		/// </summary>
		private Rectangle rectangleBounds;
		#endregion
		#endregion

		#region Common
		/// <summary>
		/// Order matters: InitializeComponent must run before SetBoundsElement receives
		/// rectangleBounds, and OnPropertyValueChanged is called only once the bounds element is
		/// set.
		/// </summary>
		public void Initialize( )
		{
			InitializeComponent( );
			SetBoundsElement( rectangleBounds );
			OnPropertyValueChanged( );
		}
		/// <summary>
		/// UpdateView recognises "Toggle", "Rotation", "RotationToggle" and "MotorOperation", and
		/// the comparison is case-sensitive. Any other value hides every handle, rotary and motor
		/// group.
		/// </summary>
		private string handling = "Toggle";
		public string Handling
		{
			get
			{
				return handling;
			}
			set
			{
				// Assigning the same value returns before UpdateView, so repeated assignments do
				// not re-run the layout; the same guard is used in every setter of this class.
				if ( handling == value )
					return;
				handling = value;
				UpdateView( );
			}
		}
		/// <summary>
		/// Compared only against "3", "3N" and "4"; "3N" gets the same layout as "3". Any other
		/// value leaves the frame branches in UpdateView unused, although the operator groups are
		/// still updated.
		/// </summary>
		private string poleofSwitches = "3";
		public string PoleofSwitches
		{
			get
			{
				return poleofSwitches;
			}
			set
			{
				if ( poleofSwitches == value )
					return;
				poleofSwitches = value;
				UpdateView( );
			}
		}
		/// <summary>
		/// With the default "IZMX16", no frame branch in UpdateView matches and none of the
		/// operator conditions is true. As a result, every handle, rotary and motor group is
		/// hidden, and the bounds keep the size they already had.
		/// </summary>
		private string switchType = "IZMX16";
		public string SwitchType
		{
			get
			{
				return switchType;
			}
			set
			{
				if ( switchType == value )
					return;
				switchType = value;
				UpdateView( );
			}
		}
		/// <summary>
		/// Changing it triggers UpdateView like the other properties. The guard uses exact float
		/// equality, so any differing value, however close, counts as a change.
		/// </summary>
		private float sectionWidth = 600f;
		public float SectionWidth
		{
			get
			{
				return sectionWidth;
			}
			set
			{
				if ( sectionWidth == value )
					return;
				sectionWidth = value;
				UpdateView( );
			}
		}
		/// <summary>
		/// Follows the same pattern as SectionWidth: default 2000, and UpdateView runs only when a
		/// different value is assigned.
		/// </summary>
		private float sectionHeight = 2000f;
		public float SectionHeight
		{
			get
			{
				return sectionHeight;
			}
			set
			{
				if ( sectionHeight == value )
					return;
				sectionHeight = value;
				UpdateView( );
			}
		}
		/// <summary>
		/// Each call recomputes visibility from the current property values, so the order in which
		/// callers set properties does not affect the operator groups. The frame size and the
		/// NZM1–NZM4 group visibility, however, change only when SwitchType is an NZM3 or NZM4
		/// value; for any other type, the state left by an earlier call stays as it was.
		/// </summary>
		public override void UpdateView( )
		{
			// This comparison is a plain case-sensitive string comparison, so a value such as "3n"
			// matches neither this branch nor the four-pole one.
			if ( PoleofSwitches == "3" || PoleofSwitches == "3N" )
			{
				if ( SwitchType == "NZM3" || SwitchType == "2NZM3" )
				{
					// Three-pole NZM3 frame: the bounds become 140 wide by 275 high, and only
					// groupNZM3 stays visible among the four frame groups.
					this.rectangleBounds.Height = 275f;
					this.rectangleBounds.Width = 140f;
					this.groupNZM1.Visible = false;
					this.groupNZM2.Visible = false;
					this.groupNZM3.Visible = true;
					this.groupSizeNZM3.Width = 140;
					// Right-aligns the front to the size group. For example, if groupSizeNZM3.Left
					// were 0 and the front were 100 wide, then 0 + 140 − 100 gives a Left of 40.
					// This line must follow the Width assignment above, or the old width would be
					// used.
					this.groupNZM3Front.Left = this.groupSizeNZM3.Left + this.groupSizeNZM3.Width - this.groupNZM3Front.Width;
					this.groupNZM3Pole3.Visible = true;
					this.groupNZM3Pole4.Visible = false;
					this.groupNZM4.Visible = false;
				}
			}
			// Four-pole NZM3 keeps the same height of 275 but widens the frame to 185. It also
			// swaps the pole groups so that Pole4 is shown and Pole3 is hidden.
			if ( PoleofSwitches == "4" )
			{
				if ( SwitchType == "NZM3" || SwitchType == "2NZM3" )
				{
					this.rectangleBounds.Height = 275f;
					this.rectangleBounds.Width = 185f;
					this.groupNZM1.Visible = false;
					this.groupNZM2.Visible = false;
					this.groupNZM3.Visible = true;
					this.groupSizeNZM3.Width = 185;
					this.groupNZM3Front.Left = this.groupSizeNZM3.Left + this.groupSizeNZM3.Width - this.groupNZM3Front.Width;
					this.groupNZM3Pole3.Visible = false;
					this.groupNZM3Pole4.Visible = true;
					this.groupNZM4.Visible = false;
				}
			}
			// For NZM4 frames the bounds become 210 by 410 when three-pole. For four-pole the
			// width grows to 280, and the front is re-aligned the same way as for NZM3.
			if ( PoleofSwitches == "3" || PoleofSwitches == "3N" )
			{
				if ( SwitchType == "NZM4" || SwitchType == "2NZM4" )
				{
					this.rectangleBounds.Height = 410f;
					this.rectangleBounds.Width = 210f;
					this.groupNZM1.Visible = false;
					this.groupNZM2.Visible = false;
					this.groupNZM3.Visible = false;
					this.groupNZM4.Visible = true;
					this.groupSizeNZM4.Width = 210;
					this.groupNZM4Front.Left = this.groupSizeNZM4.Left + this.groupSizeNZM4.Width - this.groupNZM4Front.Width;
					// For NZM4 only the four-pole group is switched off here; no separate
					// three-pole group is toggled in this branch.
					this.groupNZM4Pole4.Visible = false;
				}
			}
			if ( PoleofSwitches == "4" )
			{
				if ( SwitchType == "NZM4" || SwitchType == "2NZM4" )
				{
					this.rectangleBounds.Height = 410f;
					// The bounds width and groupSizeNZM4.Width are both set to 280, so the frame
					// outline and the size group stay the same width.
					this.rectangleBounds.Width = 280;
					this.groupNZM1.Visible = false;
					this.groupNZM2.Visible = false;
					this.groupNZM3.Visible = false;
					this.groupNZM4.Visible = true;
					this.groupSizeNZM4.Width = 280;
					this.groupNZM4Front.Left = this.groupSizeNZM4.Left + this.groupSizeNZM4.Width - this.groupNZM4Front.Width;
					this.groupNZM4Pole4.Visible = true;
				}
			}
			// These assignments run for every SwitchType, after the frame branches. Each operator
			// group is tied to one switch type, so at most one handle, rotary or motor group can
			// be visible at a time.
			this.groupHandleSwitchNZM1.Visible = SwitchType == "4" && Handling == "Toggle";
			this.groupRotateSwitchNZM1.Visible = SwitchType == "4" && Handling == "Rotation";
			this.groupHandleSwitchNZM2.Visible = SwitchType == "5" && Handling == "Toggle";
			this.groupRotateSwitchNZM2.Visible = SwitchType == "5" && Handling == "Rotation";
			// SwitchType "6" shares the NZM3 operator groups with "NZM3" and "2NZM3", but it does
			// not pass through the NZM3 frame branches above.
			this.groupHandleSwitchNZM3.Visible = ( SwitchType == "6" || SwitchType == "NZM3" || SwitchType == "2NZM3" ) && Handling == "Toggle";
			// For NZM3 and NZM4 the value "RotationToggle" counts as rotary, unlike for NZM1 and
			// NZM2, where only "Rotation" does.
			this.groupRotateSwitchNZM3.Visible = ( SwitchType == "6" || SwitchType == "NZM3" || SwitchType == "2NZM3" ) && ( Handling == "Rotation" || Handling == "RotationToggle" );
			this.groupHandleSwitchNZM4.Visible = (SwitchType == "NZM4" || SwitchType == "2NZM4") && Handling == "Toggle";
			this.groupRotateSwitchNZM4.Visible = ( SwitchType == "NZM4" || SwitchType == "2NZM4" ) && ( Handling == "Rotation" || Handling == "RotationToggle" );
			// Motor groups exist for NZM2, NZM3 and NZM4 only. SwitchType "4" with
			// "MotorOperation" therefore shows no operator group at all.
			this.groupMotorSwitchNZM2.Visible = SwitchType == "5" && Handling == "MotorOperation";
			this.groupMotorSwitchNZM3.Visible = ( SwitchType == "6" || SwitchType == "NZM3" || SwitchType == "2NZM3" ) && Handling == "MotorOperation";
			this.groupMotorSwitchNZM4.Visible = (SwitchType == "NZM4" || SwitchType == "2NZM4" ) && Handling == "MotorOperation";
		}
		#endregion		
	}
}
