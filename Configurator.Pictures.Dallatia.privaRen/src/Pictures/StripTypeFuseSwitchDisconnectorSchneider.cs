/*
 * Builds one fixed vector picture out of Belvefen.Drawing shapes. The constructor calls
 * InitializeComponent, which creates every rectangle, ellipse, arc, polyline and text field, sets
 * their coordinates and style names, and nests them into groups. It then attaches a single root
 * group, groupSwitch, to the picture's Elements. groupSwitch holds two drawings that overlap at
 * the origin: groupNH00, 50 units wide and labelled "NH00", and groupNH1, 100 by 755 units and
 * labelled "NH1-3". Shapes refer to styles only by name, and the matching Style objects are
 * registered on Styles at the end of the same method.
 */
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    /// <summary>
    /// A BoundsPicture subclass whose only state is its shape fields. Each field is assigned once,
    /// in InitializeComponent, and is not reassigned anywhere in this class.
    /// </summary>
    public class StripTypeFuseSwitchDisconnectorSchneider : BoundsPicture 
    {
        /// <summary>
        /// Because InitializeComponent runs here, the full shape tree and its styles exist as soon
        /// as the object is constructed.
        /// </summary>
        public StripTypeFuseSwitchDisconnectorSchneider()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Works in three phases inside a BeginInit/EndInit pair. First it constructs every shape.
        /// Next it configures each shape and groups them bottom-up, so each AddRange runs after its
        /// members are set up. Finally it adds groupSwitch and registers the styles. Every Style
        /// string set on a shape must match a name passed to Styles.Add below.
        /// </summary>
        private void InitializeComponent()
        {
            this.pointTextNH123 = new Belvefen.Drawing.PointText();
            this.rectangle1 = new Belvefen.Drawing.Rectangle();
            this.rectangle3 = new Belvefen.Drawing.Rectangle();
            this.rectangle4 = new Belvefen.Drawing.Rectangle();
            this.rectangle5 = new Belvefen.Drawing.Rectangle();
            this.rectangle6 = new Belvefen.Drawing.Rectangle();
            this.rectangle7 = new Belvefen.Drawing.Rectangle();
            this.ellipse24 = new Belvefen.Drawing.Ellipse();
            this.ellipse25 = new Belvefen.Drawing.Ellipse();
            this.ellipse26 = new Belvefen.Drawing.Ellipse();
            this.ellipse27 = new Belvefen.Drawing.Ellipse();
            this.rectangle8 = new Belvefen.Drawing.Rectangle();
            this.rectangle9 = new Belvefen.Drawing.Rectangle();
            this.rectangle10 = new Belvefen.Drawing.Rectangle();
            this.rectangle11 = new Belvefen.Drawing.Rectangle();
            this.ellipse28 = new Belvefen.Drawing.Ellipse();
            this.ellipse29 = new Belvefen.Drawing.Ellipse();
            this.ellipse30 = new Belvefen.Drawing.Ellipse();
            this.ellipse31 = new Belvefen.Drawing.Ellipse();
            this.ellipse32 = new Belvefen.Drawing.Ellipse();
            this.ellipse33 = new Belvefen.Drawing.Ellipse();
            this.group2 = new Belvefen.Drawing.Group();
            this.ellipse34 = new Belvefen.Drawing.Ellipse();
            this.ellipse35 = new Belvefen.Drawing.Ellipse();
            this.ellipse36 = new Belvefen.Drawing.Ellipse();
            this.ellipse37 = new Belvefen.Drawing.Ellipse();
            this.ellipse38 = new Belvefen.Drawing.Ellipse();
            this.ellipse39 = new Belvefen.Drawing.Ellipse();
            this.group3 = new Belvefen.Drawing.Group();
            this.ellipse40 = new Belvefen.Drawing.Ellipse();
            this.ellipse41 = new Belvefen.Drawing.Ellipse();
            this.ellipse42 = new Belvefen.Drawing.Ellipse();
            this.ellipse43 = new Belvefen.Drawing.Ellipse();
            this.ellipse44 = new Belvefen.Drawing.Ellipse();
            this.ellipse45 = new Belvefen.Drawing.Ellipse();
            this.group4 = new Belvefen.Drawing.Group();
            this.rectangle12 = new Belvefen.Drawing.Rectangle();
            this.rectangle13 = new Belvefen.Drawing.Rectangle();
            this.rectangle14 = new Belvefen.Drawing.Rectangle();
            this.group5 = new Belvefen.Drawing.Group();
            this.group8 = new Belvefen.Drawing.Group();
            this.rectangle15 = new Belvefen.Drawing.Rectangle();
            this.ellipse46 = new Belvefen.Drawing.Ellipse();
            this.rectangle16 = new Belvefen.Drawing.Rectangle();
            this.polyline1 = new Belvefen.Drawing.Polyline();
            this.arc7 = new Belvefen.Drawing.Arc();
            this.arc8 = new Belvefen.Drawing.Arc();
            this.arc9 = new Belvefen.Drawing.Arc();
            this.arc10 = new Belvefen.Drawing.Arc();
            this.group11 = new Belvefen.Drawing.Group();
            this.arc11 = new Belvefen.Drawing.Arc();
            this.arc12 = new Belvefen.Drawing.Arc();
            this.group12 = new Belvefen.Drawing.Group();
            this.group13 = new Belvefen.Drawing.Group();
            this.rectangleBounds = new Belvefen.Drawing.Rectangle();
            this.rectangle35 = new Belvefen.Drawing.Rectangle();
            this.rectangle36 = new Belvefen.Drawing.Rectangle();
            this.rectangle39 = new Belvefen.Drawing.Rectangle();
            this.ellipse73 = new Belvefen.Drawing.Ellipse();
            this.rectangle41 = new Belvefen.Drawing.Rectangle();
            this.rectangle42 = new Belvefen.Drawing.Rectangle();
            this.rectangle43 = new Belvefen.Drawing.Rectangle();
            this.rectangle44 = new Belvefen.Drawing.Rectangle();
            this.ellipse74 = new Belvefen.Drawing.Ellipse();
            this.ellipse75 = new Belvefen.Drawing.Ellipse();
            this.ellipse76 = new Belvefen.Drawing.Ellipse();
            this.ellipse77 = new Belvefen.Drawing.Ellipse();
            this.ellipse78 = new Belvefen.Drawing.Ellipse();
            this.ellipse79 = new Belvefen.Drawing.Ellipse();
            this.ellipse80 = new Belvefen.Drawing.Ellipse();
            this.ellipse81 = new Belvefen.Drawing.Ellipse();
            this.ellipse82 = new Belvefen.Drawing.Ellipse();
            this.ellipse83 = new Belvefen.Drawing.Ellipse();
            this.ellipse84 = new Belvefen.Drawing.Ellipse();
            this.ellipse85 = new Belvefen.Drawing.Ellipse();
            this.group29 = new Belvefen.Drawing.Group();
            this.ellipse86 = new Belvefen.Drawing.Ellipse();
            this.ellipse87 = new Belvefen.Drawing.Ellipse();
            this.ellipse88 = new Belvefen.Drawing.Ellipse();
            this.ellipse89 = new Belvefen.Drawing.Ellipse();
            this.ellipse90 = new Belvefen.Drawing.Ellipse();
            this.ellipse91 = new Belvefen.Drawing.Ellipse();
            this.group30 = new Belvefen.Drawing.Group();
            this.rectangle45 = new Belvefen.Drawing.Rectangle();
            this.rectangle46 = new Belvefen.Drawing.Rectangle();
            this.rectangle47 = new Belvefen.Drawing.Rectangle();
            this.rectangle48 = new Belvefen.Drawing.Rectangle();
            this.ellipse92 = new Belvefen.Drawing.Ellipse();
            this.rectangle49 = new Belvefen.Drawing.Rectangle();
            this.polyline3 = new Belvefen.Drawing.Polyline();
            this.polyline4 = new Belvefen.Drawing.Polyline();
            this.rectangle51 = new Belvefen.Drawing.Rectangle();
            this.ellipse93 = new Belvefen.Drawing.Ellipse();
            this.ellipse94 = new Belvefen.Drawing.Ellipse();
            this.ellipse95 = new Belvefen.Drawing.Ellipse();
            this.ellipse96 = new Belvefen.Drawing.Ellipse();
            this.ellipse97 = new Belvefen.Drawing.Ellipse();
            this.ellipse98 = new Belvefen.Drawing.Ellipse();
            this.group32 = new Belvefen.Drawing.Group();
            this.ellipse99 = new Belvefen.Drawing.Ellipse();
            this.ellipse100 = new Belvefen.Drawing.Ellipse();
            this.ellipse101 = new Belvefen.Drawing.Ellipse();
            this.ellipse102 = new Belvefen.Drawing.Ellipse();
            this.ellipse103 = new Belvefen.Drawing.Ellipse();
            this.ellipse104 = new Belvefen.Drawing.Ellipse();
            this.group33 = new Belvefen.Drawing.Group();
            this.ellipse105 = new Belvefen.Drawing.Ellipse();
            this.ellipse106 = new Belvefen.Drawing.Ellipse();
            this.ellipse107 = new Belvefen.Drawing.Ellipse();
            this.ellipse108 = new Belvefen.Drawing.Ellipse();
            this.ellipse109 = new Belvefen.Drawing.Ellipse();
            this.ellipse110 = new Belvefen.Drawing.Ellipse();
            this.group34 = new Belvefen.Drawing.Group();
            this.group35 = new Belvefen.Drawing.Group();
            this.group28 = new Belvefen.Drawing.Group();
            this.polyline5 = new Belvefen.Drawing.Polyline();
            this.polyline6 = new Belvefen.Drawing.Polyline();
            this.polyline7 = new Belvefen.Drawing.Polyline();
            this.polyline8 = new Belvefen.Drawing.Polyline();
            this.polyline9 = new Belvefen.Drawing.Polyline();
            this.polyline10 = new Belvefen.Drawing.Polyline();
            this.polyline11 = new Belvefen.Drawing.Polyline();
            this.polyline12 = new Belvefen.Drawing.Polyline();
            this.group31 = new Belvefen.Drawing.Group();
            this.group36 = new Belvefen.Drawing.Group();
            this.rectangle52 = new Belvefen.Drawing.Rectangle();
            this.rectangle53 = new Belvefen.Drawing.Rectangle();
            this.group37 = new Belvefen.Drawing.Group();
            this.group38 = new Belvefen.Drawing.Group();
            this.rectangle54 = new Belvefen.Drawing.Rectangle();
            this.rectangle55 = new Belvefen.Drawing.Rectangle();
            this.group39 = new Belvefen.Drawing.Group();
            this.rectangle37 = new Belvefen.Drawing.Rectangle();
            this.rectangle50 = new Belvefen.Drawing.Rectangle();
            this.rectangle56 = new Belvefen.Drawing.Rectangle();
            this.rectangle62 = new Belvefen.Drawing.Rectangle();
            this.group40 = new Belvefen.Drawing.Group();
            this.rectangle68 = new Belvefen.Drawing.Rectangle();
            this.rectangle69 = new Belvefen.Drawing.Rectangle();
            this.group41 = new Belvefen.Drawing.Group();
            this.rectangle70 = new Belvefen.Drawing.Rectangle();
            this.rectangle71 = new Belvefen.Drawing.Rectangle();
            this.group42 = new Belvefen.Drawing.Group();
            this.rectangle72 = new Belvefen.Drawing.Rectangle();
            this.rectangle73 = new Belvefen.Drawing.Rectangle();
            this.rectangle74 = new Belvefen.Drawing.Rectangle();
            this.rectangle75 = new Belvefen.Drawing.Rectangle();
            this.group43 = new Belvefen.Drawing.Group();
            this.rectangle76 = new Belvefen.Drawing.Rectangle();
            this.rectangle77 = new Belvefen.Drawing.Rectangle();
            this.group44 = new Belvefen.Drawing.Group();
            this.rectangle78 = new Belvefen.Drawing.Rectangle();
            this.rectangle79 = new Belvefen.Drawing.Rectangle();
            this.group45 = new Belvefen.Drawing.Group();
            this.group46 = new Belvefen.Drawing.Group();
            this.pointText2 = new Belvefen.Drawing.PointText();
            this.rectangle17 = new Belvefen.Drawing.Rectangle();
            this.groupNH1 = new Belvefen.Drawing.Group();
            this.groupNH00 = new Belvefen.Drawing.Group();
            this.groupSwitch = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pointTextNH123
            // 
            this.pointTextNH123.Location = new Belvefen.Drawing.Vector(25F, 507.5F);
            this.pointTextNH123.Text = "NH00";
            this.pointTextNH123.TextAppearance = new Belvefen.Drawing.Styles.TextAppearance {
                Size = 8F
            };
            // 
            // rectangle1
            // 
            this.rectangle1.Location = new Belvefen.Drawing.Vector(0F, 173.5F);
            this.rectangle1.Size = new Belvefen.Drawing.FSize(50F, 400F);
            this.rectangle1.Style = "EnclosureGrayStyle";
            // 
            // rectangle3
            // 
            this.rectangle3.Location = new Belvefen.Drawing.Vector(2F, 175.5F);
            this.rectangle3.Size = new Belvefen.Drawing.FSize(46F, 306F);
            this.rectangle3.Style = "EnclosureBlackStyle";
            // 
            // rectangle4
            // 
            this.rectangle4.Location = new Belvefen.Drawing.Vector(1F, 117.5F);
            this.rectangle4.Size = new Belvefen.Drawing.FSize(48F, 56F);
            this.rectangle4.Style = "EnclosureBlackStyle";
            // 
            // rectangle5
            // 
            this.rectangle5.Location = new Belvefen.Drawing.Vector(1F, 130.5F);
            this.rectangle5.Size = new Belvefen.Drawing.FSize(48F, 34F);
            this.rectangle5.Style = "TransparentStyle";
            // 
            // rectangle6
            // 
            this.rectangle6.Location = new Belvefen.Drawing.Vector(12.5F, 291.5F);
            this.rectangle6.Size = new Belvefen.Drawing.FSize(25F, 190F);
            this.rectangle6.Style = "TransparentStyle";
            // 
            // rectangle7
            // 
            this.rectangle7.Location = new Belvefen.Drawing.Vector(12.5F, 178.5F);
            this.rectangle7.Size = new Belvefen.Drawing.FSize(25F, 105F);
            this.rectangle7.Style = "TransparentStyle";
            // 
            // ellipse24
            // 
            this.ellipse24.Location = new Belvefen.Drawing.Vector(22.5F, 263.5F);
            this.ellipse24.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse24.Style = "Black2Style";
            // 
            // ellipse25
            // 
            this.ellipse25.Location = new Belvefen.Drawing.Vector(22.5F, 183.5F);
            this.ellipse25.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse25.Style = "Black2Style";
            // 
            // ellipse26
            // 
            this.ellipse26.Location = new Belvefen.Drawing.Vector(22.5F, 461.5F);
            this.ellipse26.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse26.Style = "Black2Style";
            // 
            // ellipse27
            // 
            this.ellipse27.Location = new Belvefen.Drawing.Vector(22.5F, 393.5F);
            this.ellipse27.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse27.Style = "Black2Style";
            // 
            // rectangle8
            // 
            this.rectangle8.Location = new Belvefen.Drawing.Vector(10F, 378.5F);
            this.rectangle8.Size = new Belvefen.Drawing.FSize(30F, 10F);
            this.rectangle8.Style = "Black2Style";
            // 
            // rectangle9
            // 
            this.rectangle9.Location = new Belvefen.Drawing.Vector(1F, 188.5F);
            this.rectangle9.Size = new Belvefen.Drawing.FSize(48F, 30F);
            this.rectangle9.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))));
            this.rectangle9.Style = "HandleStyle";
            // 
            // rectangle10
            // 
            this.rectangle10.Location = new Belvefen.Drawing.Vector(1F, 188.5F);
            this.rectangle10.Size = new Belvefen.Drawing.FSize(5F, 195F);
            this.rectangle10.Style = "HandleStyle";
            // 
            // rectangle11
            // 
            this.rectangle11.Location = new Belvefen.Drawing.Vector(44F, 188.5F);
            this.rectangle11.Size = new Belvefen.Drawing.FSize(5F, 195F);
            this.rectangle11.Style = "HandleStyle";
            // 
            // ellipse28
            // 
            this.ellipse28.Location = new Belvefen.Drawing.Vector(23.5F, 194.5F);
            this.ellipse28.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse28.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse28.Style = "Black2Style";
            // 
            // ellipse29
            // 
            this.ellipse29.Location = new Belvefen.Drawing.Vector(6.25F, 194.5F);
            this.ellipse29.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse29.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse29.Style = "Black2Style";
            // 
            // ellipse30
            // 
            this.ellipse30.Location = new Belvefen.Drawing.Vector(6.25F, 194.5F);
            this.ellipse30.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse30.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse30.Style = "Black2Style";
            // 
            // ellipse31
            // 
            this.ellipse31.Location = new Belvefen.Drawing.Vector(14.875F, 194.5F);
            this.ellipse31.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse31.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse31.Style = "Black2Style";
            // 
            // ellipse32
            // 
            this.ellipse32.Location = new Belvefen.Drawing.Vector(32.125F, 194.5F);
            this.ellipse32.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse32.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse32.Style = "Black2Style";
            // 
            // ellipse33
            // 
            this.ellipse33.Location = new Belvefen.Drawing.Vector(40.75F, 194.5F);
            this.ellipse33.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse33.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse33.Style = "Black2Style";
            // 
            // group2
            // 
            this.group2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse28,
            this.ellipse29,
            this.ellipse30,
            this.ellipse31,
            this.ellipse32,
            this.ellipse33});
            // 
            // ellipse34
            // 
            this.ellipse34.Location = new Belvefen.Drawing.Vector(23.5F, 202F);
            this.ellipse34.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse34.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse34.Style = "Black2Style";
            // 
            // ellipse35
            // 
            this.ellipse35.Location = new Belvefen.Drawing.Vector(6.25F, 202F);
            this.ellipse35.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse35.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse35.Style = "Black2Style";
            // 
            // ellipse36
            // 
            this.ellipse36.Location = new Belvefen.Drawing.Vector(6.25F, 202F);
            this.ellipse36.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse36.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse36.Style = "Black2Style";
            // 
            // ellipse37
            // 
            this.ellipse37.Location = new Belvefen.Drawing.Vector(14.875F, 202F);
            this.ellipse37.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse37.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse37.Style = "Black2Style";
            // 
            // ellipse38
            // 
            this.ellipse38.Location = new Belvefen.Drawing.Vector(32.125F, 202F);
            this.ellipse38.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse38.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse38.Style = "Black2Style";
            // 
            // ellipse39
            // 
            this.ellipse39.Location = new Belvefen.Drawing.Vector(40.75F, 202F);
            this.ellipse39.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse39.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse39.Style = "Black2Style";
            // 
            // group3
            // 
            this.group3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse34,
            this.ellipse35,
            this.ellipse36,
            this.ellipse37,
            this.ellipse38,
            this.ellipse39});
            // 
            // ellipse40
            // 
            this.ellipse40.Location = new Belvefen.Drawing.Vector(23.5F, 209.5F);
            this.ellipse40.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse40.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse40.Style = "Black2Style";
            // 
            // ellipse41
            // 
            this.ellipse41.Location = new Belvefen.Drawing.Vector(6.25F, 209.5F);
            this.ellipse41.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse41.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse41.Style = "Black2Style";
            // 
            // ellipse42
            // 
            this.ellipse42.Location = new Belvefen.Drawing.Vector(6.25F, 209.5F);
            this.ellipse42.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse42.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse42.Style = "Black2Style";
            // 
            // ellipse43
            // 
            this.ellipse43.Location = new Belvefen.Drawing.Vector(14.875F, 209.5F);
            this.ellipse43.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse43.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse43.Style = "Black2Style";
            // 
            // ellipse44
            // 
            this.ellipse44.Location = new Belvefen.Drawing.Vector(32.125F, 209.5F);
            this.ellipse44.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse44.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse44.Style = "Black2Style";
            // 
            // ellipse45
            // 
            this.ellipse45.Location = new Belvefen.Drawing.Vector(40.75F, 209.5F);
            this.ellipse45.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse45.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse45.Style = "Black2Style";
            // 
            // group4
            // 
            this.group4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse40,
            this.ellipse41,
            this.ellipse42,
            this.ellipse43,
            this.ellipse44,
            this.ellipse45});
            // 
            // rectangle12
            // 
            this.rectangle12.Location = new Belvefen.Drawing.Vector(1F, 273.5F);
            this.rectangle12.Size = new Belvefen.Drawing.FSize(48F, 25F);
            this.rectangle12.Style = "HandleStyle";
            // 
            // rectangle13
            // 
            this.rectangle13.Location = new Belvefen.Drawing.Vector(5.5F, 276F);
            this.rectangle13.Size = new Belvefen.Drawing.FSize(14F, 8F);
            this.rectangle13.Style = "Black2Style";
            // 
            // rectangle14
            // 
            this.rectangle14.Location = new Belvefen.Drawing.Vector(30.5F, 276F);
            this.rectangle14.Size = new Belvefen.Drawing.FSize(14F, 8F);
            this.rectangle14.Style = "Black2Style";
            // 
            // group5
            // 
            this.group5.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle12,
            this.rectangle13,
            this.rectangle14});
            // 
            // group8
            // 
            this.group8.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle9,
            this.rectangle10,
            this.rectangle11,
            this.group2,
            this.group3,
            this.group4,
            this.group5});
            // 
            // rectangle15
            // 
            this.rectangle15.Location = new Belvefen.Drawing.Vector(15F, 381.5F);
            this.rectangle15.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle15.Style = "RedStyle";
            // 
            // ellipse46
            // 
            this.ellipse46.Location = new Belvefen.Drawing.Vector(22.5F, 363.5F);
            this.ellipse46.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse46.Style = "Black2Style";
            // 
            // rectangle16
            // 
            this.rectangle16.Location = new Belvefen.Drawing.Vector(0F, 483.5F);
            this.rectangle16.Size = new Belvefen.Drawing.FSize(50F, 90F);
            this.rectangle16.Style = "TransparentStyle";
            // 
            // polyline1
            // 
            this.polyline1.Closed = true;
            this.polyline1.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline1.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(2F, 488.5F),
            new Belvefen.Drawing.Vector(48F, 488.5F),
            new Belvefen.Drawing.Vector(48F, 528.5F),
            new Belvefen.Drawing.Vector(2F, 528.5F)});
            this.polyline1.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(54F / 255F));
            // 
            // arc7
            // 
            this.arc7.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.arc7.Location = new Belvefen.Drawing.Vector(-7.5F, 538.5F);
            this.arc7.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.arc7.StartAngle = 0F;
            this.arc7.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(54F / 255F));
            // 
            // arc8
            // 
            this.arc8.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.arc8.Location = new Belvefen.Drawing.Vector(-7.5F, 538.5F);
            this.arc8.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.arc8.StartAngle = 270F;
            this.arc8.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(54F / 255F));
            // 
            // arc9
            // 
            this.arc9.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.arc9.Location = new Belvefen.Drawing.Vector(42.5F, 538.5F);
            this.arc9.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.arc9.StartAngle = 90F;
            // 
            // arc10
            // 
            this.arc10.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.arc10.Location = new Belvefen.Drawing.Vector(42.5F, 538.5F);
            this.arc10.Size = new Belvefen.Drawing.FSize(15F, 15F);
            // 
            // group11
            // 
            this.group11.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.arc9,
            this.arc10});
            this.group11.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(54F / 255F));
            // 
            // arc11
            // 
            this.arc11.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.arc11.Location = new Belvefen.Drawing.Vector(17.5F, 566F);
            this.arc11.Size = new Belvefen.Drawing.FSize(15F, 15F);
            // 
            // arc12
            // 
            this.arc12.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.arc12.Location = new Belvefen.Drawing.Vector(17.5F, 566F);
            this.arc12.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.arc12.StartAngle = 270F;
            // 
            // group12
            // 
            this.group12.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.arc11,
            this.arc12});
            this.group12.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(54F / 255F));
            // 
            // group13
            // 
            this.group13.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle16,
            this.polyline1,
            this.arc7,
            this.arc8,
            this.group11,
            this.group12});
            // 
            // rectangleBounds
            // 
            this.rectangleBounds.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectangleBounds.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleBounds.Size = new Belvefen.Drawing.FSize(100F, 755F);
            this.rectangleBounds.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
            // 
            // rectangle35
            // 
            this.rectangle35.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangle35.Size = new Belvefen.Drawing.FSize(100F, 600F);
            this.rectangle35.Style = "EnclosureGrayStyle";
            // 
            // rectangle36
            // 
            this.rectangle36.Location = new Belvefen.Drawing.Vector(2F, 25F);
            this.rectangle36.Size = new Belvefen.Drawing.FSize(96F, 550F);
            this.rectangle36.Style = "EnclosureBlackStyle";
            // 
            // rectangle39
            // 
            this.rectangle39.Location = new Belvefen.Drawing.Vector(32.5F, 436F);
            this.rectangle39.Size = new Belvefen.Drawing.FSize(35F, 120F);
            this.rectangle39.Style = "TransparentStyle";
            // 
            // ellipse73
            // 
            this.ellipse73.Location = new Belvefen.Drawing.Vector(60F, 15F);
            this.ellipse73.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse73.Style = "Black2Style";
            // 
            // rectangle41
            // 
            this.rectangle41.Location = new Belvefen.Drawing.Vector(30F, 520F);
            this.rectangle41.Size = new Belvefen.Drawing.FSize(40F, 15F);
            this.rectangle41.Style = "Black2Style";
            // 
            // rectangle42
            // 
            this.rectangle42.Location = new Belvefen.Drawing.Vector(1F, 30F);
            this.rectangle42.Size = new Belvefen.Drawing.FSize(98F, 40F);
            this.rectangle42.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))));
            this.rectangle42.Style = "HandleStyle";
            // 
            // rectangle43
            // 
            this.rectangle43.Location = new Belvefen.Drawing.Vector(1F, 30F);
            this.rectangle43.Size = new Belvefen.Drawing.FSize(5F, 330F);
            this.rectangle43.Style = "HandleStyle";
            // 
            // rectangle44
            // 
            this.rectangle44.Location = new Belvefen.Drawing.Vector(94F, 30F);
            this.rectangle44.Size = new Belvefen.Drawing.FSize(5F, 330F);
            this.rectangle44.Style = "HandleStyle";
            // 
            // ellipse74
            // 
            this.ellipse74.Location = new Belvefen.Drawing.Vector(26.9375F, 41F);
            this.ellipse74.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse74.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse74.Style = "Black2Style";
            // 
            // ellipse75
            // 
            this.ellipse75.Location = new Belvefen.Drawing.Vector(9.6875F, 41F);
            this.ellipse75.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse75.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse75.Style = "Black2Style";
            // 
            // ellipse76
            // 
            this.ellipse76.Location = new Belvefen.Drawing.Vector(9.6875F, 41F);
            this.ellipse76.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse76.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse76.Style = "Black2Style";
            // 
            // ellipse77
            // 
            this.ellipse77.Location = new Belvefen.Drawing.Vector(18.3125F, 41F);
            this.ellipse77.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse77.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse77.Style = "Black2Style";
            // 
            // ellipse78
            // 
            this.ellipse78.Location = new Belvefen.Drawing.Vector(35.5625F, 41F);
            this.ellipse78.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse78.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse78.Style = "Black2Style";
            // 
            // ellipse79
            // 
            this.ellipse79.Location = new Belvefen.Drawing.Vector(44.1875F, 41F);
            this.ellipse79.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse79.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse79.Style = "Black2Style";
            // 
            // ellipse80
            // 
            this.ellipse80.Location = new Belvefen.Drawing.Vector(26.9375F, 48.5F);
            this.ellipse80.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse80.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse80.Style = "Black2Style";
            // 
            // ellipse81
            // 
            this.ellipse81.Location = new Belvefen.Drawing.Vector(9.6875F, 48.5F);
            this.ellipse81.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse81.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse81.Style = "Black2Style";
            // 
            // ellipse82
            // 
            this.ellipse82.Location = new Belvefen.Drawing.Vector(9.6875F, 48.5F);
            this.ellipse82.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse82.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse82.Style = "Black2Style";
            // 
            // ellipse83
            // 
            this.ellipse83.Location = new Belvefen.Drawing.Vector(18.3125F, 48.5F);
            this.ellipse83.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse83.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse83.Style = "Black2Style";
            // 
            // ellipse84
            // 
            this.ellipse84.Location = new Belvefen.Drawing.Vector(35.5625F, 48.5F);
            this.ellipse84.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse84.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse84.Style = "Black2Style";
            // 
            // ellipse85
            // 
            this.ellipse85.Location = new Belvefen.Drawing.Vector(44.1875F, 48.5F);
            this.ellipse85.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse85.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse85.Style = "Black2Style";
            // 
            // group29
            // 
            this.group29.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse80,
            this.ellipse81,
            this.ellipse82,
            this.ellipse83,
            this.ellipse84,
            this.ellipse85});
            // 
            // ellipse86
            // 
            this.ellipse86.Location = new Belvefen.Drawing.Vector(26.9375F, 56F);
            this.ellipse86.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse86.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse86.Style = "Black2Style";
            // 
            // ellipse87
            // 
            this.ellipse87.Location = new Belvefen.Drawing.Vector(9.6875F, 56F);
            this.ellipse87.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse87.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse87.Style = "Black2Style";
            // 
            // ellipse88
            // 
            this.ellipse88.Location = new Belvefen.Drawing.Vector(9.6875F, 56F);
            this.ellipse88.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse88.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse88.Style = "Black2Style";
            // 
            // ellipse89
            // 
            this.ellipse89.Location = new Belvefen.Drawing.Vector(18.3125F, 56F);
            this.ellipse89.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse89.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse89.Style = "Black2Style";
            // 
            // ellipse90
            // 
            this.ellipse90.Location = new Belvefen.Drawing.Vector(35.5625F, 56F);
            this.ellipse90.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse90.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse90.Style = "Black2Style";
            // 
            // ellipse91
            // 
            this.ellipse91.Location = new Belvefen.Drawing.Vector(44.1875F, 56F);
            this.ellipse91.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse91.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse91.Style = "Black2Style";
            // 
            // group30
            // 
            this.group30.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse86,
            this.ellipse87,
            this.ellipse88,
            this.ellipse89,
            this.ellipse90,
            this.ellipse91});
            // 
            // rectangle45
            // 
            this.rectangle45.Location = new Belvefen.Drawing.Vector(1F, 180F);
            this.rectangle45.Size = new Belvefen.Drawing.FSize(98F, 45F);
            this.rectangle45.Style = "HandleStyle";
            // 
            // rectangle46
            // 
            this.rectangle46.Location = new Belvefen.Drawing.Vector(11F, 190F);
            this.rectangle46.Size = new Belvefen.Drawing.FSize(25F, 18F);
            this.rectangle46.Style = "Black2Style";
            // 
            // rectangle47
            // 
            this.rectangle47.Location = new Belvefen.Drawing.Vector(64F, 190F);
            this.rectangle47.Size = new Belvefen.Drawing.FSize(25F, 18F);
            this.rectangle47.Style = "Black2Style";
            // 
            // rectangle48
            // 
            this.rectangle48.Location = new Belvefen.Drawing.Vector(35F, 525F);
            this.rectangle48.Size = new Belvefen.Drawing.FSize(30F, 5F);
            this.rectangle48.Style = "RedStyle";
            // 
            // ellipse92
            // 
            this.ellipse92.Location = new Belvefen.Drawing.Vector(35F, 15F);
            this.ellipse92.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse92.Style = "Black2Style";
            // 
            // rectangle49
            // 
            this.rectangle49.Location = new Belvefen.Drawing.Vector(0F, 575F);
            this.rectangle49.Size = new Belvefen.Drawing.FSize(100F, 180F);
            this.rectangle49.Style = "TransparentStyle";
            // 
            // polyline3
            // 
            this.polyline3.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline3.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 600F),
            new Belvefen.Drawing.Vector(10F, 600F),
            new Belvefen.Drawing.Vector(10F, 650F),
            new Belvefen.Drawing.Vector(0F, 650F)});
            this.polyline3.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(54F / 255F));
            // 
            // polyline4
            // 
            this.polyline4.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline4.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(100F, 600F),
            new Belvefen.Drawing.Vector(90F, 600F),
            new Belvefen.Drawing.Vector(90F, 650F),
            new Belvefen.Drawing.Vector(100F, 650F)});
            this.polyline4.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(54F / 255F));
            // 
            // rectangle51
            // 
            this.rectangle51.Location = new Belvefen.Drawing.Vector(4F, 391F);
            this.rectangle51.Size = new Belvefen.Drawing.FSize(92F, 181F);
            this.rectangle51.Style = "Black3Style";
            // 
            // ellipse93
            // 
            this.ellipse93.Location = new Belvefen.Drawing.Vector(70.0625F, 41F);
            this.ellipse93.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse93.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse93.Style = "Black2Style";
            // 
            // ellipse94
            // 
            this.ellipse94.Location = new Belvefen.Drawing.Vector(52.8125F, 41F);
            this.ellipse94.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse94.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse94.Style = "Black2Style";
            // 
            // ellipse95
            // 
            this.ellipse95.Location = new Belvefen.Drawing.Vector(52.8125F, 41F);
            this.ellipse95.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse95.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse95.Style = "Black2Style";
            // 
            // ellipse96
            // 
            this.ellipse96.Location = new Belvefen.Drawing.Vector(61.4375F, 41F);
            this.ellipse96.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse96.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse96.Style = "Black2Style";
            // 
            // ellipse97
            // 
            this.ellipse97.Location = new Belvefen.Drawing.Vector(78.6875F, 41F);
            this.ellipse97.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse97.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse97.Style = "Black2Style";
            // 
            // ellipse98
            // 
            this.ellipse98.Location = new Belvefen.Drawing.Vector(87.3125F, 41F);
            this.ellipse98.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse98.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse98.Style = "Black2Style";
            // 
            // group32
            // 
            this.group32.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse93,
            this.ellipse94,
            this.ellipse95,
            this.ellipse96,
            this.ellipse97,
            this.ellipse98});
            // 
            // ellipse99
            // 
            this.ellipse99.Location = new Belvefen.Drawing.Vector(70.0625F, 48.5F);
            this.ellipse99.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse99.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse99.Style = "Black2Style";
            // 
            // ellipse100
            // 
            this.ellipse100.Location = new Belvefen.Drawing.Vector(52.8125F, 48.5F);
            this.ellipse100.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse100.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse100.Style = "Black2Style";
            // 
            // ellipse101
            // 
            this.ellipse101.Location = new Belvefen.Drawing.Vector(52.8125F, 48.5F);
            this.ellipse101.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse101.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse101.Style = "Black2Style";
            // 
            // ellipse102
            // 
            this.ellipse102.Location = new Belvefen.Drawing.Vector(61.4375F, 48.5F);
            this.ellipse102.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse102.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse102.Style = "Black2Style";
            // 
            // ellipse103
            // 
            this.ellipse103.Location = new Belvefen.Drawing.Vector(78.6875F, 48.5F);
            this.ellipse103.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse103.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse103.Style = "Black2Style";
            // 
            // ellipse104
            // 
            this.ellipse104.Location = new Belvefen.Drawing.Vector(87.3125F, 48.5F);
            this.ellipse104.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse104.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse104.Style = "Black2Style";
            // 
            // group33
            // 
            this.group33.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse99,
            this.ellipse100,
            this.ellipse101,
            this.ellipse102,
            this.ellipse103,
            this.ellipse104});
            // 
            // ellipse105
            // 
            this.ellipse105.Location = new Belvefen.Drawing.Vector(70.0625F, 56F);
            this.ellipse105.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse105.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse105.Style = "Black2Style";
            // 
            // ellipse106
            // 
            this.ellipse106.Location = new Belvefen.Drawing.Vector(52.8125F, 56F);
            this.ellipse106.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse106.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse106.Style = "Black2Style";
            // 
            // ellipse107
            // 
            this.ellipse107.Location = new Belvefen.Drawing.Vector(52.8125F, 56F);
            this.ellipse107.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse107.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse107.Style = "Black2Style";
            // 
            // ellipse108
            // 
            this.ellipse108.Location = new Belvefen.Drawing.Vector(61.4375F, 56F);
            this.ellipse108.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse108.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse108.Style = "Black2Style";
            // 
            // ellipse109
            // 
            this.ellipse109.Location = new Belvefen.Drawing.Vector(78.6875F, 56F);
            this.ellipse109.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse109.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse109.Style = "Black2Style";
            // 
            // ellipse110
            // 
            this.ellipse110.Location = new Belvefen.Drawing.Vector(87.3125F, 56F);
            this.ellipse110.Size = new Belvefen.Drawing.FSize(3F, 3F);
            this.ellipse110.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Black);
            this.ellipse110.Style = "Black2Style";
            // 
            // group34
            // 
            this.group34.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse105,
            this.ellipse106,
            this.ellipse107,
            this.ellipse108,
            this.ellipse109,
            this.ellipse110});
            // 
            // group35
            // 
            this.group35.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group32,
            this.group33,
            this.group34});
            // 
            // group28
            // 
            this.group28.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse74,
            this.ellipse75,
            this.ellipse76,
            this.ellipse77,
            this.ellipse78,
            this.ellipse79,
            this.group29,
            this.group30,
            this.group35});
            // 
            // polyline5
            // 
            this.polyline5.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline5.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(99F, 185F),
            new Belvefen.Drawing.Vector(1F, 185F)});
            this.polyline5.Stroke = new Belvefen.Drawing.Styles.Stroke {
                Width = 2F
            };
            // 
            // polyline6
            // 
            this.polyline6.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline6.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(99F, 190F),
            new Belvefen.Drawing.Vector(1F, 190F)});
            this.polyline6.Stroke = new Belvefen.Drawing.Styles.Stroke {
                Width = 2F
            };
            // 
            // polyline7
            // 
            this.polyline7.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline7.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(99F, 195F),
            new Belvefen.Drawing.Vector(1F, 195F)});
            this.polyline7.Stroke = new Belvefen.Drawing.Styles.Stroke {
                Width = 2F
            };
            // 
            // polyline8
            // 
            this.polyline8.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline8.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(99F, 200F),
            new Belvefen.Drawing.Vector(1F, 200F)});
            this.polyline8.Stroke = new Belvefen.Drawing.Styles.Stroke {
                Width = 2F
            };
            // 
            // polyline9
            // 
            this.polyline9.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline9.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(99F, 205F),
            new Belvefen.Drawing.Vector(1F, 205F)});
            this.polyline9.Stroke = new Belvefen.Drawing.Styles.Stroke {
                Width = 2F
            };
            // 
            // polyline10
            // 
            this.polyline10.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline10.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(99F, 210F),
            new Belvefen.Drawing.Vector(1F, 210F)});
            this.polyline10.Stroke = new Belvefen.Drawing.Styles.Stroke {
                Width = 2F
            };
            // 
            // polyline11
            // 
            this.polyline11.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline11.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(99F, 215F),
            new Belvefen.Drawing.Vector(1F, 215F)});
            this.polyline11.Stroke = new Belvefen.Drawing.Styles.Stroke {
                Width = 2F
            };
            // 
            // polyline12
            // 
            this.polyline12.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline12.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(99F, 220F),
            new Belvefen.Drawing.Vector(1F, 220F)});
            this.polyline12.Stroke = new Belvefen.Drawing.Styles.Stroke {
                Width = 2F
            };
            // 
            // group31
            // 
            this.group31.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle45,
            this.rectangle46,
            this.rectangle47,
            this.polyline5,
            this.polyline6,
            this.polyline7,
            this.polyline8,
            this.polyline9,
            this.polyline10,
            this.polyline11,
            this.polyline12});
            // 
            // group36
            // 
            this.group36.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle42,
            this.rectangle43,
            this.rectangle44,
            this.group28,
            this.group31});
            // 
            // rectangle52
            // 
            this.rectangle52.Location = new Belvefen.Drawing.Vector(30F, 465F);
            this.rectangle52.Size = new Belvefen.Drawing.FSize(5F, 15F);
            this.rectangle52.Style = "Black2Style";
            // 
            // rectangle53
            // 
            this.rectangle53.Location = new Belvefen.Drawing.Vector(65F, 465F);
            this.rectangle53.Size = new Belvefen.Drawing.FSize(5F, 15F);
            this.rectangle53.Style = "Black2Style";
            // 
            // group37
            // 
            this.group37.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle52,
            this.rectangle53});
            // 
            // group38
            // 
            this.group38.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle41,
            this.rectangle48});
            // 
            // rectangle54
            // 
            this.rectangle54.Location = new Belvefen.Drawing.Vector(10F, 400F);
            this.rectangle54.Size = new Belvefen.Drawing.FSize(5F, 35F);
            this.rectangle54.Style = "Black2Style";
            // 
            // rectangle55
            // 
            this.rectangle55.Location = new Belvefen.Drawing.Vector(85F, 400F);
            this.rectangle55.Size = new Belvefen.Drawing.FSize(5F, 35F);
            this.rectangle55.Style = "Black2Style";
            // 
            // group39
            // 
            this.group39.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle51,
            this.rectangle39,
            this.group37,
            this.group38,
            this.rectangle54,
            this.rectangle55});
            // 
            // rectangle37
            // 
            this.rectangle37.Location = new Belvefen.Drawing.Vector(4F, 28F);
            this.rectangle37.Size = new Belvefen.Drawing.FSize(92F, 181F);
            this.rectangle37.Style = "Black3Style";
            // 
            // rectangle50
            // 
            this.rectangle50.Location = new Belvefen.Drawing.Vector(32.5F, 73F);
            this.rectangle50.Size = new Belvefen.Drawing.FSize(35F, 120F);
            this.rectangle50.Style = "TransparentStyle";
            // 
            // rectangle56
            // 
            this.rectangle56.Location = new Belvefen.Drawing.Vector(30F, 102F);
            this.rectangle56.Size = new Belvefen.Drawing.FSize(5F, 15F);
            this.rectangle56.Style = "Black2Style";
            // 
            // rectangle62
            // 
            this.rectangle62.Location = new Belvefen.Drawing.Vector(65F, 102F);
            this.rectangle62.Size = new Belvefen.Drawing.FSize(5F, 15F);
            this.rectangle62.Style = "Black2Style";
            // 
            // group40
            // 
            this.group40.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle56,
            this.rectangle62});
            // 
            // rectangle68
            // 
            this.rectangle68.Location = new Belvefen.Drawing.Vector(30F, 157F);
            this.rectangle68.Size = new Belvefen.Drawing.FSize(40F, 15F);
            this.rectangle68.Style = "Black2Style";
            // 
            // rectangle69
            // 
            this.rectangle69.Location = new Belvefen.Drawing.Vector(35F, 162F);
            this.rectangle69.Size = new Belvefen.Drawing.FSize(30F, 5F);
            this.rectangle69.Style = "RedStyle";
            // 
            // group41
            // 
            this.group41.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle68,
            this.rectangle69});
            // 
            // rectangle70
            // 
            this.rectangle70.Location = new Belvefen.Drawing.Vector(10F, 37F);
            this.rectangle70.Size = new Belvefen.Drawing.FSize(5F, 35F);
            this.rectangle70.Style = "Black2Style";
            // 
            // rectangle71
            // 
            this.rectangle71.Location = new Belvefen.Drawing.Vector(85F, 37F);
            this.rectangle71.Size = new Belvefen.Drawing.FSize(5F, 35F);
            this.rectangle71.Style = "Black2Style";
            // 
            // group42
            // 
            this.group42.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle37,
            this.rectangle50,
            this.group40,
            this.group41,
            this.rectangle70,
            this.rectangle71});
            // 
            // rectangle72
            // 
            this.rectangle72.Location = new Belvefen.Drawing.Vector(4F, 209.5F);
            this.rectangle72.Size = new Belvefen.Drawing.FSize(92F, 181F);
            this.rectangle72.Style = "Black3Style";
            // 
            // rectangle73
            // 
            this.rectangle73.Location = new Belvefen.Drawing.Vector(32.5F, 254.5F);
            this.rectangle73.Size = new Belvefen.Drawing.FSize(35F, 120F);
            this.rectangle73.Style = "TransparentStyle";
            // 
            // rectangle74
            // 
            this.rectangle74.Location = new Belvefen.Drawing.Vector(30F, 283.5F);
            this.rectangle74.Size = new Belvefen.Drawing.FSize(5F, 15F);
            this.rectangle74.Style = "Black2Style";
            // 
            // rectangle75
            // 
            this.rectangle75.Location = new Belvefen.Drawing.Vector(65F, 283.5F);
            this.rectangle75.Size = new Belvefen.Drawing.FSize(5F, 15F);
            this.rectangle75.Style = "Black2Style";
            // 
            // group43
            // 
            this.group43.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle74,
            this.rectangle75});
            // 
            // rectangle76
            // 
            this.rectangle76.Location = new Belvefen.Drawing.Vector(30F, 338.5F);
            this.rectangle76.Size = new Belvefen.Drawing.FSize(40F, 15F);
            this.rectangle76.Style = "Black2Style";
            // 
            // rectangle77
            // 
            this.rectangle77.Location = new Belvefen.Drawing.Vector(35F, 343.5F);
            this.rectangle77.Size = new Belvefen.Drawing.FSize(30F, 5F);
            this.rectangle77.Style = "RedStyle";
            // 
            // group44
            // 
            this.group44.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle76,
            this.rectangle77});
            // 
            // rectangle78
            // 
            this.rectangle78.Location = new Belvefen.Drawing.Vector(10F, 218.5F);
            this.rectangle78.Size = new Belvefen.Drawing.FSize(5F, 35F);
            this.rectangle78.Style = "Black2Style";
            // 
            // rectangle79
            // 
            this.rectangle79.Location = new Belvefen.Drawing.Vector(85F, 218.5F);
            this.rectangle79.Size = new Belvefen.Drawing.FSize(5F, 35F);
            this.rectangle79.Style = "Black2Style";
            // 
            // group45
            // 
            this.group45.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle72,
            this.rectangle73,
            this.group43,
            this.group44,
            this.rectangle78,
            this.rectangle79});
            // 
            // group46
            // 
            this.group46.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse73,
            this.ellipse92});
            // 
            // pointText2
            // 
            this.pointText2.Location = new Belvefen.Drawing.Vector(50F, 625F);
            this.pointText2.Text = "NH1-3";
            this.pointText2.TextAppearance = new Belvefen.Drawing.Styles.TextAppearance {
                Size = 11F
            };
            // 
            // rectangle17
            // 
            this.rectangle17.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangle17.Size = new Belvefen.Drawing.FSize(100F, 755F);
            this.rectangle17.Style = "EnclosureGrayStyle";
            // 
            // groupNH1
            // 
            this.groupNH1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.pointText2,
            this.rectangle35,
            this.rectangle36,
            this.polyline3,
            this.polyline4,
            this.group39,
            this.group42,
            this.group45,
            this.group36,
            this.group46,
            this.rectangle49});
            // 
            // groupNH00
            // 
            this.groupNH00.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1,
            this.rectangle3,
            this.rectangle4,
            this.rectangle5,
            this.rectangle6,
            this.rectangle7,
            this.ellipse24,
            this.ellipse25,
            this.ellipse26,
            this.ellipse27,
            this.rectangle8,
            this.group8,
            this.rectangle15,
            this.ellipse46,
            this.group13,
            this.pointTextNH123});
            // 
            // groupSwitch
            // 
            this.groupSwitch.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle17,
            this.groupNH1,
            this.rectangleBounds,
            this.groupNH00});
            // 
            // ##MODEL##
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupSwitch});
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureGrayStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureBlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(64,64,64)), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("YellowStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gold), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("WitheStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Ivory), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("HandleStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))))), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("Black2Style", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Black), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("RedStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Firebrick), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("Black3Style", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))))), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Shows the text "NH00" at size 8. Its x of 25 is the midpoint of the 50-unit-wide NH00
        /// drawing.
        /// </summary>
        private Belvefen.Drawing.PointText pointTextNH123;
        private Belvefen.Drawing.Rectangle rectangle1;
        private Belvefen.Drawing.Rectangle rectangle3;
        private Belvefen.Drawing.Rectangle rectangle4;
        private Belvefen.Drawing.Rectangle rectangle5;
        private Belvefen.Drawing.Rectangle rectangle6;
        private Belvefen.Drawing.Rectangle rectangle7;
        private Belvefen.Drawing.Ellipse ellipse24;
        private Belvefen.Drawing.Ellipse ellipse25;
        private Belvefen.Drawing.Ellipse ellipse26;
        private Belvefen.Drawing.Ellipse ellipse27;
        private Belvefen.Drawing.Rectangle rectangle8;
        private Belvefen.Drawing.Rectangle rectangle9;
        private Belvefen.Drawing.Rectangle rectangle10;
        private Belvefen.Drawing.Rectangle rectangle11;
        /// <summary>
        /// ellipse28 to ellipse45 form three dot rows at y 194.5, 202 and 209.5, a step of 7.5.
        /// Their x positions step by 8.625: 6.25 + 8.625 = 14.875, then 23.5, 32.125 and 40.75.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse28;
        private Belvefen.Drawing.Ellipse ellipse29;
        private Belvefen.Drawing.Ellipse ellipse30;
        private Belvefen.Drawing.Ellipse ellipse31;
        private Belvefen.Drawing.Ellipse ellipse32;
        private Belvefen.Drawing.Ellipse ellipse33;
        private Belvefen.Drawing.Group group2;
        private Belvefen.Drawing.Ellipse ellipse34;
        private Belvefen.Drawing.Ellipse ellipse35;
        private Belvefen.Drawing.Ellipse ellipse36;
        private Belvefen.Drawing.Ellipse ellipse37;
        private Belvefen.Drawing.Ellipse ellipse38;
        private Belvefen.Drawing.Ellipse ellipse39;
        private Belvefen.Drawing.Group group3;
        private Belvefen.Drawing.Ellipse ellipse40;
        private Belvefen.Drawing.Ellipse ellipse41;
        private Belvefen.Drawing.Ellipse ellipse42;
        private Belvefen.Drawing.Ellipse ellipse43;
        private Belvefen.Drawing.Ellipse ellipse44;
        private Belvefen.Drawing.Ellipse ellipse45;
        private Belvefen.Drawing.Group group4;
        private Belvefen.Drawing.Rectangle rectangle12;
        private Belvefen.Drawing.Rectangle rectangle13;
        private Belvefen.Drawing.Rectangle rectangle14;
        private Belvefen.Drawing.Group group5;
        private Belvefen.Drawing.Group group8;
        private Belvefen.Drawing.Rectangle rectangle15;
        private Belvefen.Drawing.Ellipse ellipse46;
        private Belvefen.Drawing.Rectangle rectangle16;
        /// <summary>
        /// A closed stroke-only outline from (2, 488.5) to (48, 528.5), so 46 wide by 40 high, with
        /// a grey stroke of 54/255.
        /// </summary>
        private Belvefen.Drawing.Polyline polyline1;
        private Belvefen.Drawing.Arc arc7;
        private Belvefen.Drawing.Arc arc8;
        private Belvefen.Drawing.Arc arc9;
        private Belvefen.Drawing.Arc arc10;
        private Belvefen.Drawing.Group group11;
        private Belvefen.Drawing.Arc arc11;
        private Belvefen.Drawing.Arc arc12;
        private Belvefen.Drawing.Group group12;
        private Belvefen.Drawing.Group group13;
        /// <summary>
        /// Matches rectangle17 exactly in position and size, 100 by 755 at the origin. It sits in
        /// groupSwitch between groupNH1 and groupNH00.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleBounds;
        private Belvefen.Drawing.Rectangle rectangle35;
        private Belvefen.Drawing.Rectangle rectangle36;
        private Belvefen.Drawing.Rectangle rectangle39;
        private Belvefen.Drawing.Ellipse ellipse73;
        private Belvefen.Drawing.Rectangle rectangle41;
        private Belvefen.Drawing.Rectangle rectangle42;
        private Belvefen.Drawing.Rectangle rectangle43;
        private Belvefen.Drawing.Rectangle rectangle44;
        /// <summary>
        /// ellipse74 to ellipse110 make a three-row dot grid in groupNH1's top handle, with rows at
        /// y 41, 48.5 and 56. Left-half columns start at 9.6875 (group28 itself, group29, group30).
        /// Right-half columns start at 52.8125 (group32 to group34, inside group35). Both halves
        /// step by 8.625.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse74;
        private Belvefen.Drawing.Ellipse ellipse75;
        private Belvefen.Drawing.Ellipse ellipse76;
        private Belvefen.Drawing.Ellipse ellipse77;
        private Belvefen.Drawing.Ellipse ellipse78;
        private Belvefen.Drawing.Ellipse ellipse79;
        private Belvefen.Drawing.Ellipse ellipse80;
        private Belvefen.Drawing.Ellipse ellipse81;
        private Belvefen.Drawing.Ellipse ellipse82;
        private Belvefen.Drawing.Ellipse ellipse83;
        private Belvefen.Drawing.Ellipse ellipse84;
        private Belvefen.Drawing.Ellipse ellipse85;
        private Belvefen.Drawing.Group group29;
        private Belvefen.Drawing.Ellipse ellipse86;
        private Belvefen.Drawing.Ellipse ellipse87;
        private Belvefen.Drawing.Ellipse ellipse88;
        private Belvefen.Drawing.Ellipse ellipse89;
        private Belvefen.Drawing.Ellipse ellipse90;
        private Belvefen.Drawing.Ellipse ellipse91;
        private Belvefen.Drawing.Group group30;
        private Belvefen.Drawing.Rectangle rectangle45;
        private Belvefen.Drawing.Rectangle rectangle46;
        private Belvefen.Drawing.Rectangle rectangle47;
        private Belvefen.Drawing.Rectangle rectangle48;
        private Belvefen.Drawing.Ellipse ellipse92;
        private Belvefen.Drawing.Rectangle rectangle49;
        private Belvefen.Drawing.Polyline polyline3;
        private Belvefen.Drawing.Polyline polyline4;
        private Belvefen.Drawing.Rectangle rectangle51;
        private Belvefen.Drawing.Ellipse ellipse93;
        private Belvefen.Drawing.Ellipse ellipse94;
        private Belvefen.Drawing.Ellipse ellipse95;
        private Belvefen.Drawing.Ellipse ellipse96;
        private Belvefen.Drawing.Ellipse ellipse97;
        private Belvefen.Drawing.Ellipse ellipse98;
        private Belvefen.Drawing.Group group32;
        private Belvefen.Drawing.Ellipse ellipse99;
        private Belvefen.Drawing.Ellipse ellipse100;
        private Belvefen.Drawing.Ellipse ellipse101;
        private Belvefen.Drawing.Ellipse ellipse102;
        private Belvefen.Drawing.Ellipse ellipse103;
        private Belvefen.Drawing.Ellipse ellipse104;
        private Belvefen.Drawing.Group group33;
        private Belvefen.Drawing.Ellipse ellipse105;
        private Belvefen.Drawing.Ellipse ellipse106;
        private Belvefen.Drawing.Ellipse ellipse107;
        private Belvefen.Drawing.Ellipse ellipse108;
        private Belvefen.Drawing.Ellipse ellipse109;
        private Belvefen.Drawing.Ellipse ellipse110;
        private Belvefen.Drawing.Group group34;
        private Belvefen.Drawing.Group group35;
        private Belvefen.Drawing.Group group28;
        /// <summary>
        /// polyline5 to polyline12 are eight horizontal strokes, each 2 units wide, across x 1 to
        /// 99 at y 185 to 220 in steps of 5. They lie over rectangle45, which spans y 180 to 225 in
        /// group31.
        /// </summary>
        private Belvefen.Drawing.Polyline polyline5;
        private Belvefen.Drawing.Polyline polyline6;
        private Belvefen.Drawing.Polyline polyline7;
        private Belvefen.Drawing.Polyline polyline8;
        private Belvefen.Drawing.Polyline polyline9;
        private Belvefen.Drawing.Polyline polyline10;
        private Belvefen.Drawing.Polyline polyline11;
        private Belvefen.Drawing.Polyline polyline12;
        private Belvefen.Drawing.Group group31;
        private Belvefen.Drawing.Group group36;
        private Belvefen.Drawing.Rectangle rectangle52;
        private Belvefen.Drawing.Rectangle rectangle53;
        private Belvefen.Drawing.Group group37;
        private Belvefen.Drawing.Group group38;
        private Belvefen.Drawing.Rectangle rectangle54;
        private Belvefen.Drawing.Rectangle rectangle55;
        private Belvefen.Drawing.Group group39;
        /// <summary>
        /// group42, group45 and group39 repeat one 92 by 181 module at y 28, 209.5 and 391, each
        /// 181.5 below the last. Inner parts shift by the same amount: the red bar at y 162
        /// (rectangle69) reappears at 343.5 (rectangle77) and 525 (rectangle48).
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle37;
        private Belvefen.Drawing.Rectangle rectangle50;
        private Belvefen.Drawing.Rectangle rectangle56;
        private Belvefen.Drawing.Rectangle rectangle62;
        private Belvefen.Drawing.Group group40;
        private Belvefen.Drawing.Rectangle rectangle68;
        /// <summary>
        /// Centred inside rectangle68: x = 30 + (40 − 30) / 2 = 35 and y = 157 + (15 − 5) / 2 =
        /// 162.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle69;
        private Belvefen.Drawing.Group group41;
        private Belvefen.Drawing.Rectangle rectangle70;
        private Belvefen.Drawing.Rectangle rectangle71;
        private Belvefen.Drawing.Group group42;
        private Belvefen.Drawing.Rectangle rectangle72;
        private Belvefen.Drawing.Rectangle rectangle73;
        private Belvefen.Drawing.Rectangle rectangle74;
        private Belvefen.Drawing.Rectangle rectangle75;
        private Belvefen.Drawing.Group group43;
        private Belvefen.Drawing.Rectangle rectangle76;
        private Belvefen.Drawing.Rectangle rectangle77;
        private Belvefen.Drawing.Group group44;
        private Belvefen.Drawing.Rectangle rectangle78;
        private Belvefen.Drawing.Rectangle rectangle79;
        private Belvefen.Drawing.Group group45;
        private Belvefen.Drawing.Group group46;
        /// <summary>
        /// Shows "NH1-3" at size 11. Its x of 50 is the midpoint of the 100-unit width, and y 625
        /// lies below rectangle35, which ends at 600.
        /// </summary>
        private Belvefen.Drawing.PointText pointText2;
        private Belvefen.Drawing.Rectangle rectangle17;
        /// <summary>
        /// Contains the label, the enclosure rectangles, the side brackets and the three repeated
        /// modules. The handle assembly group36 follows those modules in the element list.
        /// </summary>
        private Belvefen.Drawing.Group groupNH1;
        /// <summary>
        /// Contains the narrower NH00 drawing, spanning x 0 to 50 and y 117.5 to 573.5, including
        /// its handle group8 and lower outline group13.
        /// </summary>
        private Belvefen.Drawing.Group groupNH00;
        /// <summary>
        /// The only element added directly to the picture. Removing a child from it removes that
        /// whole sub-drawing.
        /// </summary>
        private Belvefen.Drawing.Group groupSwitch;
    }
}
