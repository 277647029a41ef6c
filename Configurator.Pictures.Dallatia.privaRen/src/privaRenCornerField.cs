/*
 * Holds one engineering-element picture as a large set of drawing shapes: rectangles, ellipses,
 * polylines and the groups that gather them. Both constructors go through Initialize, which builds
 * the shapes with InitializeComponent and then registers groupWidth as the element whose bounds
 * the picture uses. The element-taking constructor assigns EngineeringElement only after that, so
 * the shapes exist before the element is attached. Two float fields, sectionWidth and
 * sectionHeight, hold the cabinet size. The SectionWidth setter redraws through UpdateView, and
 * only when the value really changes. The SectionHeight setter stores every value and raises
 * OnPropertyValueChanged without comparing first.
 */
using Belvefen.Drawing;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class privaRenCornerField : EngineeringElementPicture
    {
        /// <summary>
        /// Starts false, so a new instance begins with this flag off until something assigns it.
        /// </summary>
        private bool plinth = false;

        /// <summary>
        /// The SectionWidth setter compares against this value. On a fresh instance, assigning 650
        /// hits the equality check and returns without calling UpdateView, while assigning 800
        /// stores 800 and calls UpdateView once.
        /// </summary>
        private float sectionWidth = 650;                 // SECTION (CABINET) WIDTH
        /// <summary>
        /// Only the SectionHeight setter replaces this default. It stores every value it is given,
        /// even one equal to 2000, and raises OnPropertyValueChanged each time.
        /// </summary>
        private float sectionHeight = 2000;               // SECTION (CABINET) HEIGHT

        /// <summary>
        /// Both floats share one declaration, but only plinthHeight is initialized. plinthWidth
        /// gets the float default, so it starts at 0 while plinthHeight starts at 100.
        /// </summary>
        private float plinthHeight = 100, plinthWidth;     // PLINTH HEIGHT & DEPTH
        /// <summary>
        /// Four rectangles named for the right, left, top and bottom of the mounting. Like every
        /// shape field here they have no initializer, so they are null until assigned.
        /// </summary>
        private Rectangle rectangleMountingRight;
        private Rectangle rectangleMountingLeft;
        private Rectangle rectangleMountingTop;
        private Rectangle rectangleMountingBottom;
        /// <summary>
        /// Four rectangles named for the sides of the cabinet. Keep these separate from the
        /// mounting rectangles above when editing, because the two sets share side names.
        /// </summary>
        private Rectangle rectangleCabinetRight;
        private Rectangle rectangleCabinetLeft;
        private Rectangle rectangleCabinetTop;
        private Rectangle rectangleCabinetBottom;
        /// <summary>
        /// Rectangle named for the top edge. It has no initializer and holds null until a value is
        /// assigned.
        /// </summary>
        private Rectangle rectangleBlueTop;
        /// <summary>
        /// The numbered shape fields from here on carry names that give no role, and their numbers
        /// do not follow declaration order. Before changing or removing one, find where it is
        /// assigned and which group takes it, rather than going by its number.
        /// </summary>
        private Polyline polyline2;
        private Polyline polyline5;
        private Rectangle rectangle24;
        private Ellipse ellipse22;
        private Ellipse ellipse23;
        private Rectangle rectangle26;
        private Ellipse ellipse24;
        private Ellipse ellipse25;
        private Rectangle rectangle27;
        private Rectangle rectangle28;
        private Ellipse ellipse26;
        private Rectangle rectangle205;
        private Ellipse ellipse202;
        private Rectangle rectangle206;
        private Ellipse ellipse203;
        private Rectangle rectangle207;
        private Ellipse ellipse204;
        private Rectangle rectangle208;
        private Ellipse ellipse205;
        private Rectangle rectangle209;
        private Ellipse ellipse206;
        private Rectangle rectangle210;
        private Ellipse ellipse207;
        private Rectangle rectangle211;
        private Ellipse ellipse208;
        private Rectangle rectangle212;
        private Ellipse ellipse209;
        private Rectangle rectangle213;
        private Ellipse ellipse210;
        private Rectangle rectangle214;
        private Ellipse ellipse211;
        private Rectangle rectangle215;
        private Ellipse ellipse212;
        private Rectangle rectangle216;
        private Ellipse ellipse213;
        private Rectangle rectangle217;
        private Ellipse ellipse214;
        private Rectangle rectangle218;
        private Ellipse ellipse215;
        /// <summary>
        /// Group fields sit between runs of numbered shapes. A Group field holds null until
        /// assigned, like the shapes it sits among.
        /// </summary>
        private Group group4;
        private Rectangle rectangle2;
        private Ellipse ellipse17;
        private Rectangle rectangle3;
        private Ellipse ellipse94;
        private Rectangle rectangle96;
        private Ellipse ellipse95;
        private Rectangle rectangle97;
        private Ellipse ellipse96;
        private Rectangle rectangle98;
        private Ellipse ellipse97;
        private Rectangle rectangle99;
        private Ellipse ellipse98;
        private Rectangle rectangle100;
        private Ellipse ellipse99;
        private Rectangle rectangle101;
        private Ellipse ellipse100;
        private Rectangle rectangle102;
        private Ellipse ellipse101;
        private Rectangle rectangle103;
        private Ellipse ellipse102;
        private Rectangle rectangle104;
        private Ellipse ellipse103;
        private Rectangle rectangle105;
        private Ellipse ellipse104;
        private Rectangle rectangle106;
        private Ellipse ellipse105;
        private Rectangle rectangle107;
        private Ellipse ellipse106;
        private Group group1;
        /// <summary>
        /// First of three group fields whose names pair a mounting prefix with a number, the others
        /// being groupMounting800 and groupMounting600. Treat the number as part of the name, not
        /// as a size to compute with.
        /// </summary>
        private Group groupMounting425;
        private Polyline polyline1;
        private Polyline polyline4;
        /// <summary>
        /// Group name kept exactly as declared. Any reference to it must use this same spelling.
        /// </summary>
        private Group groupMountingStoke;
        private Ellipse ellipse240;
        private Rectangle rectangle244;
        private Ellipse ellipse241;
        private Rectangle rectangle245;
        private Ellipse ellipse242;
        private Rectangle rectangle246;
        private Ellipse ellipse243;
        private Rectangle rectangle247;
        private Ellipse ellipse244;
        private Rectangle rectangle248;
        private Ellipse ellipse245;
        private Rectangle rectangle249;
        private Ellipse ellipse246;
        private Rectangle rectangle265;
        private Ellipse ellipse262;
        private Rectangle rectangle266;
        private Ellipse ellipse263;
        private Rectangle rectangle267;
        private Ellipse ellipse239;
        private Rectangle rectangle243;
        private Group group8;
        private Ellipse ellipse128;
        private Rectangle rectangle129;
        private Ellipse ellipse129;
        private Rectangle rectangle130;
        private Ellipse ellipse130;
        private Rectangle rectangle131;
        private Ellipse ellipse131;
        private Rectangle rectangle132;
        private Ellipse ellipse132;
        private Rectangle rectangle133;
        private Ellipse ellipse133;
        private Rectangle rectangle134;
        private Ellipse ellipse134;
        private Rectangle rectangle135;
        private Ellipse ellipse135;
        private Rectangle rectangle136;
        private Ellipse ellipse136;
        private Rectangle rectangle137;
        private Ellipse ellipse145;
        private Rectangle rectangle147;
        private Group group9;
        /// <summary>
        /// Second of the numbered mounting groups, alongside groupMounting425 and groupMounting600.
        /// </summary>
        private Group groupMounting800;
        private Rectangle rectangle219;
        private Ellipse ellipse216;
        private Rectangle rectangle235;
        private Ellipse ellipse232;
        private Rectangle rectangle236;
        private Ellipse ellipse233;
        private Rectangle rectangle237;
        private Ellipse ellipse234;
        private Rectangle rectangle238;
        private Ellipse ellipse235;
        private Rectangle rectangle239;
        private Ellipse ellipse236;
        private Rectangle rectangle240;
        private Ellipse ellipse237;
        private Rectangle rectangle241;
        private Ellipse ellipse238;
        private Rectangle rectangle242;
        private Group group10;
        private Rectangle rectangle108;
        private Ellipse ellipse107;
        private Rectangle rectangle139;
        private Ellipse ellipse138;
        private Rectangle rectangle140;
        private Ellipse ellipse139;
        private Rectangle rectangle141;
        private Ellipse ellipse140;
        private Rectangle rectangle142;
        private Ellipse ellipse141;
        private Rectangle rectangle143;
        private Ellipse ellipse142;
        private Rectangle rectangle144;
        private Ellipse ellipse143;
        private Rectangle rectangle145;
        private Ellipse ellipse144;
        private Rectangle rectangle146;
        private Group group11;
        /// <summary>
        /// Third of the numbered mounting groups. From here the run of paired rectangles and
        /// ellipses is much longer than in the runs before it.
        /// </summary>
        private Group groupMounting600;
        private Rectangle rectangle25;
        private Ellipse ellipse1;
        private Rectangle rectangle5;
        private Rectangle rectangle1;
        private Ellipse ellipse75;
        private Ellipse ellipse2;
        private Rectangle rectangle4;
        private Rectangle rectangle6;
        private Ellipse ellipse3;
        private Ellipse ellipse4;
        private Rectangle rectangle7;
        private Rectangle rectangle8;
        private Ellipse ellipse5;
        private Ellipse ellipse6;
        private Rectangle rectangle9;
        private Rectangle rectangle10;
        private Ellipse ellipse7;
        private Ellipse ellipse8;
        private Rectangle rectangle11;
        private Rectangle rectangle12;
        private Ellipse ellipse9;
        private Ellipse ellipse10;
        private Rectangle rectangle13;
        private Rectangle rectangle14;
        private Ellipse ellipse11;
        private Ellipse ellipse12;
        private Rectangle rectangle15;
        private Rectangle rectangle16;
        private Ellipse ellipse13;
        private Ellipse ellipse14;
        private Rectangle rectangle17;
        private Rectangle rectangle18;
        private Ellipse ellipse15;
        private Ellipse ellipse16;
        private Rectangle rectangle19;
        private Rectangle rectangle20;
        private Ellipse ellipse18;
        private Ellipse ellipse19;
        private Rectangle rectangle21;
        private Rectangle rectangle22;
        private Ellipse ellipse20;
        private Ellipse ellipse21;
        private Rectangle rectangle23;
        private Ellipse ellipse27;
        private Rectangle rectangle29;
        private Rectangle rectangle30;
        private Ellipse ellipse28;
        private Ellipse ellipse29;
        private Rectangle rectangle31;
        private Rectangle rectangle32;
        private Ellipse ellipse30;
        private Ellipse ellipse31;
        private Rectangle rectangle33;
        private Rectangle rectangle34;
        private Ellipse ellipse32;
        private Ellipse ellipse33;
        private Rectangle rectangle35;
        private Rectangle rectangle36;
        private Ellipse ellipse34;
        private Ellipse ellipse35;
        private Rectangle rectangle37;
        private Rectangle rectangle38;
        private Ellipse ellipse36;
        private Ellipse ellipse37;
        private Rectangle rectangle39;
        private Rectangle rectangle40;
        private Ellipse ellipse38;
        private Ellipse ellipse39;
        private Rectangle rectangle41;
        private Rectangle rectangle42;
        private Ellipse ellipse40;
        private Ellipse ellipse41;
        private Rectangle rectangle43;
        private Rectangle rectangle44;
        private Ellipse ellipse42;
        private Ellipse ellipse43;
        private Rectangle rectangle45;
        private Rectangle rectangle46;
        private Ellipse ellipse44;
        private Ellipse ellipse45;
        private Rectangle rectangle47;
        private Rectangle rectangle48;
        private Ellipse ellipse46;
        private Ellipse ellipse47;
        private Rectangle rectangle49;
        private Rectangle rectangle50;
        private Ellipse ellipse48;
        private Ellipse ellipse49;
        private Rectangle rectangle51;
        private Rectangle rectangle52;
        private Ellipse ellipse50;
        private Ellipse ellipse51;
        private Rectangle rectangle53;
        private Rectangle rectangle54;
        private Ellipse ellipse52;
        private Ellipse ellipse53;
        private Rectangle rectangle55;
        private Rectangle rectangle56;
        private Ellipse ellipse54;
        private Ellipse ellipse55;
        private Rectangle rectangle57;
        private Rectangle rectangle58;
        private Ellipse ellipse56;
        private Ellipse ellipse57;
        private Rectangle rectangle59;
        private Rectangle rectangle60;
        private Ellipse ellipse58;
        private Ellipse ellipse59;
        private Rectangle rectangle61;
        private Rectangle rectangle62;
        private Ellipse ellipse60;
        private Ellipse ellipse61;
        private Rectangle rectangle63;
        private Rectangle rectangle64;
        private Ellipse ellipse62;
        private Ellipse ellipse63;
        private Rectangle rectangle65;
        private Rectangle rectangle66;
        private Ellipse ellipse64;
        private Ellipse ellipse65;
        private Rectangle rectangle67;
        private Rectangle rectangle68;
        private Ellipse ellipse66;
        private Ellipse ellipse67;
        private Rectangle rectangle69;
        private Rectangle rectangle70;
        private Ellipse ellipse68;
        private Ellipse ellipse69;
        private Rectangle rectangle71;
        private Rectangle rectangle72;
        private Ellipse ellipse70;
        private Ellipse ellipse71;
        private Rectangle rectangle73;
        private Rectangle rectangle74;
        private Ellipse ellipse72;
        private Ellipse ellipse73;
        private Rectangle rectangle75;
        private Rectangle rectangle76;
        private Ellipse ellipse74;
        private Ellipse ellipse76;
        private Rectangle rectangle77;
        private Rectangle rectangle78;
        private Ellipse ellipse77;
        private Ellipse ellipse78;
        private Rectangle rectangle79;
        private Rectangle rectangle80;
        private Ellipse ellipse79;
        private Ellipse ellipse80;
        private Rectangle rectangle81;
        private Rectangle rectangle82;
        private Ellipse ellipse81;
        private Ellipse ellipse82;
        private Rectangle rectangle83;
        private Rectangle rectangle84;
        private Ellipse ellipse83;
        private Ellipse ellipse84;
        private Rectangle rectangle85;
        private Rectangle rectangle86;
        private Ellipse ellipse85;
        private Ellipse ellipse86;
        private Rectangle rectangle87;
        private Rectangle rectangle88;
        private Ellipse ellipse87;
        private Ellipse ellipse88;
        private Rectangle rectangle89;
        private Rectangle rectangle90;
        private Ellipse ellipse89;
        private Ellipse ellipse90;
        private Rectangle rectangle91;
        private Rectangle rectangle92;
        private Ellipse ellipse91;
        private Ellipse ellipse92;
        private Rectangle rectangle93;
        private Rectangle rectangle94;
        private Ellipse ellipse93;
        private Rectangle rectangle95;
        /// <summary>
        /// Group field that closes the long run of paired rectangles and ellipses above it.
        /// </summary>
        private Group group2;
        private Ellipse ellipse146;
        private Rectangle rectangle148;
        private Rectangle rectangle149;
        private Ellipse ellipse147;
        private Ellipse ellipse148;
        private Rectangle rectangle150;
        private Rectangle rectangle151;
        private Ellipse ellipse149;
        private Ellipse ellipse150;
        private Rectangle rectangle152;
        private Rectangle rectangle153;
        private Ellipse ellipse151;
        private Ellipse ellipse152;
        private Rectangle rectangle154;
        private Rectangle rectangle155;
        private Ellipse ellipse153;
        private Ellipse ellipse154;
        private Rectangle rectangle156;
        private Rectangle rectangle157;
        private Ellipse ellipse155;
        private Ellipse ellipse156;
        private Rectangle rectangle158;
        private Rectangle rectangle159;
        private Ellipse ellipse157;
        private Ellipse ellipse158;
        private Rectangle rectangle160;
        private Rectangle rectangle161;
        private Ellipse ellipse159;
        private Ellipse ellipse160;
        private Rectangle rectangle162;
        private Rectangle rectangle163;
        private Ellipse ellipse161;
        private Ellipse ellipse162;
        private Rectangle rectangle164;
        private Rectangle rectangle165;
        private Ellipse ellipse163;
        private Ellipse ellipse164;
        private Rectangle rectangle166;
        private Rectangle rectangle167;
        private Ellipse ellipse165;
        private Ellipse ellipse166;
        private Rectangle rectangle168;
        private Rectangle rectangle169;
        private Ellipse ellipse167;
        private Ellipse ellipse168;
        private Rectangle rectangle170;
        private Ellipse ellipse169;
        private Ellipse ellipse170;
        private Rectangle rectangle171;
        private Rectangle rectangle172;
        private Ellipse ellipse171;
        private Ellipse ellipse172;
        private Rectangle rectangle173;
        private Rectangle rectangle174;
        private Ellipse ellipse173;
        private Ellipse ellipse174;
        private Rectangle rectangle175;
        private Rectangle rectangle176;
        private Ellipse ellipse175;
        private Ellipse ellipse176;
        private Rectangle rectangle177;
        private Rectangle rectangle178;
        private Ellipse ellipse177;
        private Ellipse ellipse178;
        private Rectangle rectangle179;
        private Rectangle rectangle180;
        private Ellipse ellipse179;
        private Ellipse ellipse180;
        private Rectangle rectangle181;
        private Rectangle rectangle182;
        private Ellipse ellipse181;
        private Ellipse ellipse182;
        private Rectangle rectangle183;
        private Rectangle rectangle184;
        private Ellipse ellipse183;
        private Ellipse ellipse184;
        private Rectangle rectangle185;
        private Rectangle rectangle186;
        private Ellipse ellipse185;
        private Ellipse ellipse186;
        private Rectangle rectangle187;
        private Rectangle rectangle188;
        private Ellipse ellipse187;
        private Ellipse ellipse188;
        private Rectangle rectangle189;
        private Rectangle rectangle190;
        private Ellipse ellipse189;
        private Ellipse ellipse190;
        private Rectangle rectangle191;
        private Rectangle rectangle192;
        private Ellipse ellipse191;
        private Ellipse ellipse192;
        private Rectangle rectangle193;
        private Rectangle rectangle194;
        private Ellipse ellipse193;
        private Ellipse ellipse194;
        private Rectangle rectangle195;
        private Rectangle rectangle196;
        private Ellipse ellipse195;
        private Ellipse ellipse196;
        private Rectangle rectangle197;
        private Rectangle rectangle198;
        private Ellipse ellipse197;
        private Ellipse ellipse198;
        private Rectangle rectangle199;
        private Rectangle rectangle200;
        private Ellipse ellipse199;
        private Ellipse ellipse200;
        private Rectangle rectangle201;
        private Rectangle rectangle202;
        private Ellipse ellipse201;
        private Ellipse ellipse217;
        private Rectangle rectangle203;
        private Rectangle rectangle204;
        private Ellipse ellipse218;
        private Ellipse ellipse219;
        private Rectangle rectangle220;
        private Rectangle rectangle221;
        private Ellipse ellipse220;
        private Ellipse ellipse221;
        private Rectangle rectangle222;
        private Rectangle rectangle223;
        private Ellipse ellipse222;
        private Ellipse ellipse223;
        private Rectangle rectangle224;
        private Rectangle rectangle225;
        private Ellipse ellipse224;
        private Ellipse ellipse225;
        private Rectangle rectangle226;
        private Rectangle rectangle227;
        private Ellipse ellipse226;
        private Ellipse ellipse227;
        private Rectangle rectangle228;
        private Rectangle rectangle229;
        private Ellipse ellipse228;
        private Ellipse ellipse229;
        private Rectangle rectangle230;
        private Rectangle rectangle231;
        private Ellipse ellipse230;
        private Ellipse ellipse231;
        private Rectangle rectangle232;
        private Rectangle rectangle233;
        private Ellipse ellipse247;
        private Ellipse ellipse248;
        private Rectangle rectangle234;
        private Rectangle rectangle250;
        private Ellipse ellipse249;
        private Ellipse ellipse250;
        private Rectangle rectangle251;
        private Rectangle rectangle252;
        private Ellipse ellipse251;
        private Ellipse ellipse252;
        private Rectangle rectangle253;
        private Rectangle rectangle254;
        private Ellipse ellipse253;
        private Ellipse ellipse254;
        private Rectangle rectangle255;
        private Rectangle rectangle256;
        private Ellipse ellipse255;
        private Ellipse ellipse256;
        private Rectangle rectangle257;
        private Rectangle rectangle258;
        private Ellipse ellipse257;
        private Ellipse ellipse258;
        private Rectangle rectangle259;
        private Rectangle rectangle260;
        private Ellipse ellipse259;
        private Ellipse ellipse260;
        private Rectangle rectangle261;
        private Rectangle rectangle262;
        private Ellipse ellipse261;
        private Ellipse ellipse277;
        private Rectangle rectangle263;
        private Rectangle rectangle264;
        private Ellipse ellipse278;
        private Ellipse ellipse279;
        private Rectangle rectangle280;
        private Rectangle rectangle281;
        private Ellipse ellipse280;
        private Ellipse ellipse281;
        private Rectangle rectangle282;
        private Rectangle rectangle283;
        private Ellipse ellipse282;
        private Rectangle rectangle284;
        /// <summary>
        /// Group field declared after the second long run of paired shapes. Like the others, it is
        /// null until assigned.
        /// </summary>
        private Group group12;
        private Polyline polyline3;
        private Polyline polyline6;
        private Rectangle rectangle113;
        /// <summary>
        /// Group named for the right side of the mounting, set apart from the numbered mounting
        /// groups.
        /// </summary>
        private Group groupMountingRight;
        private Rectangle rectangle287;
        private Rectangle rectangle288;
        private Rectangle rectangle289;
        /// <summary>
        /// Rectangle named for the back. It is declared with the last few named fields rather than
        /// with the cabinet side rectangles.
        /// </summary>
        private Rectangle rectangleBack;
        /// <summary>
        /// Group named for the corner. Like every field in this list it has no initializer.
        /// </summary>
        private Group groupCorner;
        /// <summary>
        /// Initialize passes this group to SetBoundsElement, so it is the one group these
        /// constructors use to set the picture's bounds. Removing or renaming it means changing
        /// Initialize too.
        /// </summary>
        private Group groupWidth;
        /// <summary>
        /// Group whose name joins mounting and width. It is a different field from groupWidth,
        /// which is the one passed to SetBoundsElement.
        /// </summary>
        private Group groupMountingWidth;
        /// <summary>
        /// Last field declared. It is a group named for the field as a whole.
        /// </summary>
        private Group groupField;

        /// <summary>
        /// Builds the shapes through Initialize and leaves EngineeringElement unassigned, so a
        /// caller must set the element afterwards if the picture needs one.
        /// </summary>
        public privaRenCornerField()
        {
            Initialize();
        }

        /// <summary>
        /// Takes the element the picture belongs to. The order matters: the picture is initialized
        /// first and the element assigned second.
        /// </summary>
        public privaRenCornerField(EngineeringElement element)
        {
            // Runs before the element is assigned. Whatever Initialize sets up, including the
            // bounds element, is already in place when EngineeringElement receives its value.
            Initialize();
            // Stores the given element. The value is passed on as it arrives, with no null check
            // here.
            EngineeringElement = element;
        }

        /// <summary>
        /// Called by both constructors, and it overrides the base Initialize. The two steps run in
        /// a fixed order, building the shapes first and then choosing the bounds element.
        /// </summary>
        public override void Initialize()
        {
            // Comes first because the next line reads the groupWidth field. Run in the other
            // order, SetBoundsElement would receive the field's default null on a fresh instance.
            InitializeComponent();

            // Registers groupWidth as the bounds element. This reads the field's current value, so
            // it picks up whatever InitializeComponent has just placed there.
            SetBoundsElement(groupWidth);
        }

        // PUBLIC PROPERTIES

        public float SectionWidth
        {
            // Returns the stored width unchanged, 650 until a different value is set.
            get { return sectionWidth; }
            // The setter only redraws on a real change, so repeated assignments of the same width
            // cost nothing. It redraws through UpdateView, unlike SectionHeight, which calls
            // OnPropertyValueChanged.
            set
            {
                // Exact float comparison, with no tolerance. 650 against 650.0001 counts as a
                // change. Because NaN never equals itself, assigning NaN always passes this check
                // and triggers an update.
                if (sectionWidth == value)
                {
                    // Early exit, so the stored width and the view are both left as they were.
                    return;
                }

                // Stored before the redraw, so UpdateView sees the new width. With the two lines
                // swapped, the view would be drawn from the old value.
                sectionWidth = value;

                // Redraws after the stored width changes. This setter calls UpdateView rather than
                // OnPropertyValueChanged, so the redraw does not go through the property-changed
                // path used by SectionHeight.
                UpdateView();
            }
        }

        public float SectionHeight
        {
            // Returns the stored height, 2000 until something is assigned.
            get { return sectionHeight; }
            // Has no equality check. Assigning 2000 to a fresh instance still stores the value and
            // still calls OnPropertyValueChanged, and every later assignment does the same.
            set
            {
                // Any float is accepted as given. No range or sign is enforced here, so zero,
                // negative or NaN heights are stored as they arrive.
                sectionHeight = value;
                // Called after the store, so anything it triggers reads the new height. Unlike the
                // width setter, this path does not call UpdateView directly.
                OnPropertyValueChanged();
            }
        }
    }
}
