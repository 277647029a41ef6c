/*
 * Declares the private state of privaRenCabinetFrame, a partial class deriving from
 * Configurator.Business.AssemblyPlan.BoundsPicture: a long run of fields typed as Belvefen.Drawing
 * Rectangle, Ellipse, Polyline and Group. The code contains no methods, constructors or field
 * initializers, so it moves no data and requires no order of calls. Each field holds the default
 * value of its type until code inside the class assigns it. None is readonly, so any member of the
 * class may replace one at any time. Warning 1591 is disabled after the namespace opens and
 * restored after it closes, so missing XML doc comments on the public class raise no warning in
 * that span.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
    #pragma warning disable 1591

    using System.Drawing;
    using Configurator.Business.AssemblyPlan;
    using Belvefen.Drawing;
    
    
    /// <summary>
    /// Class to produce the template for the "privaRenCabinetFrame" shape.
    /// </summary>
    public partial class privaRenCabinetFrame : Configurator.Business.AssemblyPlan.BoundsPicture
    {
        
        /// <summary>
        /// Each field uses the full name Belvefen.Drawing.Rectangle because System.Drawing is also
        /// imported and has its own Rectangle type. A bare Rectangle would not compile as
        /// ambiguous, so keep the qualifier if more fields are added.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleBlueTop;
        
        /// <summary>
        /// The four rectangleCabinet fields (Top, Bottom, Left and Right) sit next to each other
        /// and share a naming scheme, but they are independent fields. Nothing in the code ties one
        /// to another, so a change to one changes nothing in the other three.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleCabinetTop;
        
        /// <summary>
        /// Like every field here it is private, so only code inside privaRenCabinetFrame can read
        /// or assign it. Renaming it therefore reaches no caller outside the class.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleCabinetBottom;
        
        /// <summary>
        /// It has no initializer, so it holds the default value of Belvefen.Drawing.Rectangle until
        /// the class assigns it. Code that reads it earlier sees that default, not a configured
        /// shape.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleCabinetLeft;
        
        /// <summary>
        /// This is the last of the four rectangleCabinet fields. Its Right counterpart in the
        /// mounting set is rectangleMountingRight, declared a few lines below, after the Group
        /// field between them.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleCabinetRight;
        
        /// <summary>
        /// rectangleMountingLeft and rectangleMountingRight appear here, while rectangleMountingTop
        /// and rectangleMountingBottom appear far lower in the list. Search for each by its full
        /// name rather than expecting the mounting fields in one block.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleMountingLeft;
        
        /// <summary>
        /// A Group-typed field declared between two Rectangle fields. No field has an initializer,
        /// so declaration order has no runtime effect, and its place in the list says nothing about
        /// which shapes it holds. Its partner by name, groupHeight, is declared near the end of the
        /// class.
        /// </summary>
        private Belvefen.Drawing.Group groupWidth;
        
        /// <summary>
        /// Keep the full Belvefen.Drawing qualifier on this and every other Rectangle field.
        /// System.Drawing is imported as well, and it has its own Rectangle type.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleMountingRight;
        
        /// <summary>
        /// Polyline fields are scattered: polyline1, polyline2, polyline4 and polyline5 are
        /// declared here, and polyline3 and polyline6 appear much later next to the Group fields.
        /// The numbers do not reflect declaration order.
        /// </summary>
        private Belvefen.Drawing.Polyline polyline1;
        
        /// <summary>
        /// Declared with the same Belvefen.Drawing.Polyline type as its neighbours. Nothing in the
        /// code distinguishes these fields except their names.
        /// </summary>
        private Belvefen.Drawing.Polyline polyline2;
        
        /// <summary>
        /// The suffix jumps from 2 to 4 here because polyline3 is declared elsewhere in the class,
        /// not because a field is absent from the type.
        /// </summary>
        private Belvefen.Drawing.Polyline polyline4;
        
        /// <summary>
        /// The last Polyline in this block. Polyline fields are not interchangeable with Rectangle
        /// or Ellipse fields, since each field's declared type fixes what it can hold.
        /// </summary>
        private Belvefen.Drawing.Polyline polyline5;
        
        /// <summary>
        /// From here the fields mostly alternate, a Rectangle followed by an Ellipse, with name
        /// suffixes that climb together: rectangle205 with ellipse202, rectangle206 with
        /// ellipse203, and so on. The alternation is only a declaration pattern; the code does not
        /// link the two fields of a pair.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle205;
        
        /// <summary>
        /// The Ellipse suffix runs three below the Rectangle suffix in this stretch, for example
        /// ellipse202 beside rectangle205. That offset is not a rule: further down the two counters
        /// drift apart and break.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse202;
        
        /// <summary>
        /// A Rectangle field in the alternating run. Its type is Belvefen.Drawing.Rectangle, so it
        /// cannot hold an Ellipse even though the two alternate in the list.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle206;
        
        private Belvefen.Drawing.Ellipse ellipse203;
        
        private Belvefen.Drawing.Rectangle rectangle207;
        
        private Belvefen.Drawing.Ellipse ellipse204;
        
        private Belvefen.Drawing.Rectangle rectangle208;
        
        /// <summary>
        /// The paired run continues unchanged. Adding a new shape anywhere in it does not shift any
        /// other field, because C# binds fields by name, not position.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse205;
        
        private Belvefen.Drawing.Rectangle rectangle209;
        
        private Belvefen.Drawing.Ellipse ellipse206;
        
        private Belvefen.Drawing.Rectangle rectangle210;
        
        private Belvefen.Drawing.Ellipse ellipse207;
        
        private Belvefen.Drawing.Rectangle rectangle211;
        
        private Belvefen.Drawing.Ellipse ellipse208;
        
        private Belvefen.Drawing.Rectangle rectangle212;
        
        private Belvefen.Drawing.Ellipse ellipse209;
        
        private Belvefen.Drawing.Rectangle rectangle213;
        
        /// <summary>
        /// ellipse210 still sits three below its neighbour rectangle213 here. Treat the numbers as
        /// opaque labels, not as indexes into any sequence.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse210;
        
        private Belvefen.Drawing.Rectangle rectangle214;
        
        private Belvefen.Drawing.Ellipse ellipse211;
        
        private Belvefen.Drawing.Rectangle rectangle215;
        
        private Belvefen.Drawing.Ellipse ellipse212;
        
        private Belvefen.Drawing.Rectangle rectangle216;
        
        private Belvefen.Drawing.Ellipse ellipse213;
        
        private Belvefen.Drawing.Rectangle rectangle217;
        
        private Belvefen.Drawing.Ellipse ellipse214;
        
        private Belvefen.Drawing.Rectangle rectangle218;
        
        private Belvefen.Drawing.Ellipse ellipse215;
        
        private Belvefen.Drawing.Rectangle rectangle219;
        
        /// <summary>
        /// ellipse216 closes this sub-run. The next pair jumps to rectangle235 and ellipse232, so
        /// the suffixes skip a range that this class does not declare under these prefixes.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse216;
        
        /// <summary>
        /// After the jump the three-step offset between Rectangle and Ellipse suffixes holds again,
        /// with rectangle235 beside ellipse232.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle235;
        
        private Belvefen.Drawing.Ellipse ellipse232;
        
        private Belvefen.Drawing.Rectangle rectangle236;
        
        private Belvefen.Drawing.Ellipse ellipse233;
        
        private Belvefen.Drawing.Rectangle rectangle237;
        
        private Belvefen.Drawing.Ellipse ellipse234;
        
        private Belvefen.Drawing.Rectangle rectangle238;
        
        private Belvefen.Drawing.Ellipse ellipse235;
        
        private Belvefen.Drawing.Rectangle rectangle239;
        
        private Belvefen.Drawing.Ellipse ellipse236;
        
        private Belvefen.Drawing.Rectangle rectangle240;
        
        private Belvefen.Drawing.Ellipse ellipse237;
        
        private Belvefen.Drawing.Rectangle rectangle241;
        
        private Belvefen.Drawing.Ellipse ellipse238;
        
        private Belvefen.Drawing.Rectangle rectangle242;
        
        private Belvefen.Drawing.Ellipse ellipse239;
        
        private Belvefen.Drawing.Rectangle rectangle243;
        
        private Belvefen.Drawing.Ellipse ellipse240;
        
        private Belvefen.Drawing.Rectangle rectangle244;
        
        private Belvefen.Drawing.Ellipse ellipse241;
        
        private Belvefen.Drawing.Rectangle rectangle245;
        
        private Belvefen.Drawing.Ellipse ellipse242;
        
        private Belvefen.Drawing.Rectangle rectangle246;
        
        private Belvefen.Drawing.Ellipse ellipse243;
        
        private Belvefen.Drawing.Rectangle rectangle247;
        
        private Belvefen.Drawing.Ellipse ellipse244;
        
        private Belvefen.Drawing.Rectangle rectangle248;
        
        private Belvefen.Drawing.Ellipse ellipse245;
        
        private Belvefen.Drawing.Rectangle rectangle249;
        
        /// <summary>
        /// ellipse246 closes the second sub-run. The next pair restarts at rectangle265 and
        /// ellipse262, another jump in both counters.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse246;
        
        private Belvefen.Drawing.Rectangle rectangle265;
        
        private Belvefen.Drawing.Ellipse ellipse262;
        
        private Belvefen.Drawing.Rectangle rectangle266;
        
        private Belvefen.Drawing.Ellipse ellipse263;
        
        private Belvefen.Drawing.Rectangle rectangle267;
        
        /// <summary>
        /// The Ellipse suffix jumps from 263 to 294 here while the Rectangle suffix moves on
        /// normally. Do not derive a missing neighbour's name from this field's name.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse294;
        
        /// <summary>
        /// rectangle298 follows rectangle267 directly in the list. Names alone cannot tell whether
        /// the fields in between exist elsewhere in the class.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle298;
        
        private Belvefen.Drawing.Ellipse ellipse295;
        
        private Belvefen.Drawing.Rectangle rectangle299;
        
        private Belvefen.Drawing.Ellipse ellipse296;
        
        private Belvefen.Drawing.Rectangle rectangle300;
        
        private Belvefen.Drawing.Ellipse ellipse297;
        
        private Belvefen.Drawing.Rectangle rectangle301;
        
        private Belvefen.Drawing.Ellipse ellipse298;
        
        /// <summary>
        /// rectangle302 ends the alternating run without a following Ellipse. The list then
        /// switches to named mounting rectangles.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle302;
        
        /// <summary>
        /// rectangleMountingTop and rectangleMountingBottom complete the four named mounting
        /// rectangles begun near the top of the class with rectangleMountingLeft and
        /// rectangleMountingRight.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleMountingTop;
        
        /// <summary>
        /// Declared directly after its Top counterpart. Like every field here it has no initializer
        /// and starts at the default value of its type.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleMountingBottom;
        
        /// <summary>
        /// Low-numbered fields start here, and rectangle5 comes before rectangle1. The order of the
        /// suffixes does not follow the order of declaration.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle5;
        
        /// <summary>
        /// rectangle1 is followed by ellipse1, ellipse75 and ellipse2, so ellipse75 sits between
        /// two low-numbered Ellipse fields. Search by full name to find a given field.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle1;
        
        private Belvefen.Drawing.Ellipse ellipse1;
        
        /// <summary>
        /// ellipse75 stands between ellipse1 and ellipse2. Its neighbour in the name sequence,
        /// ellipse76, is declared far below beside ellipse74.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse75;
        
        private Belvefen.Drawing.Ellipse ellipse2;
        
        /// <summary>
        /// From here the pattern becomes two Rectangles followed by two Ellipses, for example
        /// rectangle4, rectangle6, ellipse3, ellipse4. This is only a declaration pattern; the code
        /// does not require it.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle4;
        
        private Belvefen.Drawing.Rectangle rectangle6;
        
        private Belvefen.Drawing.Ellipse ellipse3;
        
        private Belvefen.Drawing.Ellipse ellipse4;
        
        private Belvefen.Drawing.Rectangle rectangle7;
        
        private Belvefen.Drawing.Rectangle rectangle8;
        
        private Belvefen.Drawing.Ellipse ellipse5;
        
        private Belvefen.Drawing.Ellipse ellipse6;
        
        /// <summary>
        /// In this run each block of four pairs consecutive Rectangle suffixes with consecutive
        /// Ellipse suffixes, rectangle9 and rectangle10 with ellipse7 and ellipse8. The gap between
        /// the two counters is not fixed and changes further on.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle9;
        
        private Belvefen.Drawing.Rectangle rectangle10;
        
        private Belvefen.Drawing.Ellipse ellipse7;
        
        private Belvefen.Drawing.Ellipse ellipse8;
        
        private Belvefen.Drawing.Rectangle rectangle11;
        
        private Belvefen.Drawing.Rectangle rectangle12;
        
        private Belvefen.Drawing.Ellipse ellipse9;
        
        private Belvefen.Drawing.Ellipse ellipse10;
        
        private Belvefen.Drawing.Rectangle rectangle13;
        
        private Belvefen.Drawing.Rectangle rectangle14;
        
        private Belvefen.Drawing.Ellipse ellipse11;
        
        private Belvefen.Drawing.Ellipse ellipse12;
        
        private Belvefen.Drawing.Rectangle rectangle15;
        
        private Belvefen.Drawing.Rectangle rectangle16;
        
        private Belvefen.Drawing.Ellipse ellipse13;
        
        private Belvefen.Drawing.Ellipse ellipse14;
        
        private Belvefen.Drawing.Rectangle rectangle17;
        
        private Belvefen.Drawing.Rectangle rectangle18;
        
        private Belvefen.Drawing.Ellipse ellipse15;
        
        private Belvefen.Drawing.Ellipse ellipse16;
        
        /// <summary>
        /// ellipse17 is not in this block, which goes from ellipse16 to ellipse18. ellipse17 is
        /// declared much further down, next to rectangle2.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle19;
        
        private Belvefen.Drawing.Rectangle rectangle20;
        
        private Belvefen.Drawing.Ellipse ellipse18;
        
        private Belvefen.Drawing.Ellipse ellipse19;
        
        private Belvefen.Drawing.Rectangle rectangle21;
        
        private Belvefen.Drawing.Rectangle rectangle22;
        
        private Belvefen.Drawing.Ellipse ellipse20;
        
        private Belvefen.Drawing.Ellipse ellipse21;
        
        /// <summary>
        /// rectangle23 is followed by two Ellipses and then rectangle25. rectangle24 is declared
        /// near the end of the class, so the block of four is short by one Rectangle here.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle23;
        
        private Belvefen.Drawing.Ellipse ellipse22;
        
        private Belvefen.Drawing.Ellipse ellipse23;
        
        /// <summary>
        /// After the short block the two-Rectangles-two-Ellipses pattern resumes, starting with
        /// rectangle25 and rectangle26.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle25;
        
        private Belvefen.Drawing.Rectangle rectangle26;
        
        private Belvefen.Drawing.Ellipse ellipse24;
        
        private Belvefen.Drawing.Ellipse ellipse25;
        
        private Belvefen.Drawing.Rectangle rectangle27;
        
        private Belvefen.Drawing.Rectangle rectangle28;
        
        private Belvefen.Drawing.Ellipse ellipse26;
        
        private Belvefen.Drawing.Ellipse ellipse27;
        
        private Belvefen.Drawing.Rectangle rectangle29;
        
        private Belvefen.Drawing.Rectangle rectangle30;
        
        private Belvefen.Drawing.Ellipse ellipse28;
        
        private Belvefen.Drawing.Ellipse ellipse29;
        
        private Belvefen.Drawing.Rectangle rectangle31;
        
        private Belvefen.Drawing.Rectangle rectangle32;
        
        private Belvefen.Drawing.Ellipse ellipse30;
        
        private Belvefen.Drawing.Ellipse ellipse31;
        
        private Belvefen.Drawing.Rectangle rectangle33;
        
        private Belvefen.Drawing.Rectangle rectangle34;
        
        private Belvefen.Drawing.Ellipse ellipse32;
        
        private Belvefen.Drawing.Ellipse ellipse33;
        
        private Belvefen.Drawing.Rectangle rectangle35;
        
        private Belvefen.Drawing.Rectangle rectangle36;
        
        private Belvefen.Drawing.Ellipse ellipse34;
        
        private Belvefen.Drawing.Ellipse ellipse35;
        
        private Belvefen.Drawing.Rectangle rectangle37;
        
        private Belvefen.Drawing.Rectangle rectangle38;
        
        private Belvefen.Drawing.Ellipse ellipse36;
        
        private Belvefen.Drawing.Ellipse ellipse37;
        
        private Belvefen.Drawing.Rectangle rectangle39;
        
        private Belvefen.Drawing.Rectangle rectangle40;
        
        private Belvefen.Drawing.Ellipse ellipse38;
        
        private Belvefen.Drawing.Ellipse ellipse39;
        
        private Belvefen.Drawing.Rectangle rectangle41;
        
        private Belvefen.Drawing.Rectangle rectangle42;
        
        private Belvefen.Drawing.Ellipse ellipse40;
        
        private Belvefen.Drawing.Ellipse ellipse41;
        
        /// <summary>
        /// Unchanged run: each field is private, non-readonly and uninitialized. Adding a field
        /// anywhere in this run needs no change to the others.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle43;
        
        private Belvefen.Drawing.Rectangle rectangle44;
        
        private Belvefen.Drawing.Ellipse ellipse42;
        
        private Belvefen.Drawing.Ellipse ellipse43;
        
        private Belvefen.Drawing.Rectangle rectangle45;
        
        private Belvefen.Drawing.Rectangle rectangle46;
        
        private Belvefen.Drawing.Ellipse ellipse44;
        
        private Belvefen.Drawing.Ellipse ellipse45;
        
        private Belvefen.Drawing.Rectangle rectangle47;
        
        private Belvefen.Drawing.Rectangle rectangle48;
        
        private Belvefen.Drawing.Ellipse ellipse46;
        
        private Belvefen.Drawing.Ellipse ellipse47;
        
        private Belvefen.Drawing.Rectangle rectangle49;
        
        private Belvefen.Drawing.Rectangle rectangle50;
        
        private Belvefen.Drawing.Ellipse ellipse48;
        
        private Belvefen.Drawing.Ellipse ellipse49;
        
        private Belvefen.Drawing.Rectangle rectangle51;
        
        private Belvefen.Drawing.Rectangle rectangle52;
        
        private Belvefen.Drawing.Ellipse ellipse50;
        
        private Belvefen.Drawing.Ellipse ellipse51;
        
        private Belvefen.Drawing.Rectangle rectangle53;
        
        private Belvefen.Drawing.Rectangle rectangle54;
        
        private Belvefen.Drawing.Ellipse ellipse52;
        
        private Belvefen.Drawing.Ellipse ellipse53;
        
        private Belvefen.Drawing.Rectangle rectangle55;
        
        private Belvefen.Drawing.Rectangle rectangle56;
        
        private Belvefen.Drawing.Ellipse ellipse54;
        
        private Belvefen.Drawing.Ellipse ellipse55;
        
        private Belvefen.Drawing.Rectangle rectangle57;
        
        private Belvefen.Drawing.Rectangle rectangle58;
        
        private Belvefen.Drawing.Ellipse ellipse56;
        
        private Belvefen.Drawing.Ellipse ellipse57;
        
        private Belvefen.Drawing.Rectangle rectangle59;
        
        private Belvefen.Drawing.Rectangle rectangle60;
        
        private Belvefen.Drawing.Ellipse ellipse58;
        
        private Belvefen.Drawing.Ellipse ellipse59;
        
        private Belvefen.Drawing.Rectangle rectangle61;
        
        private Belvefen.Drawing.Rectangle rectangle62;
        
        private Belvefen.Drawing.Ellipse ellipse60;
        
        private Belvefen.Drawing.Ellipse ellipse61;
        
        /// <summary>
        /// The four-field blocks continue with no break in the pattern through this stretch.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle63;
        
        private Belvefen.Drawing.Rectangle rectangle64;
        
        private Belvefen.Drawing.Ellipse ellipse62;
        
        private Belvefen.Drawing.Ellipse ellipse63;
        
        private Belvefen.Drawing.Rectangle rectangle65;
        
        private Belvefen.Drawing.Rectangle rectangle66;
        
        private Belvefen.Drawing.Ellipse ellipse64;
        
        private Belvefen.Drawing.Ellipse ellipse65;
        
        private Belvefen.Drawing.Rectangle rectangle67;
        
        private Belvefen.Drawing.Rectangle rectangle68;
        
        private Belvefen.Drawing.Ellipse ellipse66;
        
        private Belvefen.Drawing.Ellipse ellipse67;
        
        private Belvefen.Drawing.Rectangle rectangle69;
        
        private Belvefen.Drawing.Rectangle rectangle70;
        
        private Belvefen.Drawing.Ellipse ellipse68;
        
        private Belvefen.Drawing.Ellipse ellipse69;
        
        private Belvefen.Drawing.Rectangle rectangle71;
        
        private Belvefen.Drawing.Rectangle rectangle72;
        
        private Belvefen.Drawing.Ellipse ellipse70;
        
        private Belvefen.Drawing.Ellipse ellipse71;
        
        private Belvefen.Drawing.Rectangle rectangle73;
        
        private Belvefen.Drawing.Rectangle rectangle74;
        
        private Belvefen.Drawing.Ellipse ellipse72;
        
        private Belvefen.Drawing.Ellipse ellipse73;
        
        private Belvefen.Drawing.Rectangle rectangle75;
        
        private Belvefen.Drawing.Rectangle rectangle76;
        
        /// <summary>
        /// ellipse74 is followed by ellipse76, not ellipse75; ellipse75 is the field declared near
        /// rectangle1 above.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse74;
        
        private Belvefen.Drawing.Ellipse ellipse76;
        
        private Belvefen.Drawing.Rectangle rectangle77;
        
        private Belvefen.Drawing.Rectangle rectangle78;
        
        private Belvefen.Drawing.Ellipse ellipse77;
        
        private Belvefen.Drawing.Ellipse ellipse78;
        
        private Belvefen.Drawing.Rectangle rectangle79;
        
        private Belvefen.Drawing.Rectangle rectangle80;
        
        private Belvefen.Drawing.Ellipse ellipse79;
        
        private Belvefen.Drawing.Ellipse ellipse80;
        
        private Belvefen.Drawing.Rectangle rectangle81;
        
        private Belvefen.Drawing.Rectangle rectangle82;
        
        private Belvefen.Drawing.Ellipse ellipse81;
        
        private Belvefen.Drawing.Ellipse ellipse82;
        
        private Belvefen.Drawing.Rectangle rectangle83;
        
        private Belvefen.Drawing.Rectangle rectangle84;
        
        private Belvefen.Drawing.Ellipse ellipse83;
        
        private Belvefen.Drawing.Ellipse ellipse84;
        
        private Belvefen.Drawing.Rectangle rectangle85;
        
        private Belvefen.Drawing.Rectangle rectangle86;
        
        private Belvefen.Drawing.Ellipse ellipse85;
        
        private Belvefen.Drawing.Ellipse ellipse86;
        
        private Belvefen.Drawing.Rectangle rectangle87;
        
        private Belvefen.Drawing.Rectangle rectangle88;
        
        /// <summary>
        /// The alternating four-field blocks run on. Only the names differ between blocks, not the
        /// types or modifiers.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse87;
        
        private Belvefen.Drawing.Ellipse ellipse88;
        
        private Belvefen.Drawing.Rectangle rectangle89;
        
        private Belvefen.Drawing.Rectangle rectangle90;
        
        private Belvefen.Drawing.Ellipse ellipse89;
        
        private Belvefen.Drawing.Ellipse ellipse90;
        
        private Belvefen.Drawing.Rectangle rectangle91;
        
        private Belvefen.Drawing.Rectangle rectangle92;
        
        private Belvefen.Drawing.Ellipse ellipse91;
        
        private Belvefen.Drawing.Ellipse ellipse92;
        
        private Belvefen.Drawing.Rectangle rectangle93;
        
        private Belvefen.Drawing.Rectangle rectangle94;
        
        /// <summary>
        /// ellipse93 stands alone after rectangle94 and is followed by rectangle95, so the
        /// four-field block pattern ends here.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse93;
        
        /// <summary>
        /// rectangle95 is followed by rectangle2, ellipse17 and rectangle3, low-numbered names
        /// declared long after the run that began with rectangle1.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle95;
        
        /// <summary>
        /// rectangle2 sits here, far from rectangle1. Declaration position does not group fields;
        /// only their names and types distinguish them.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle2;
        
        /// <summary>
        /// ellipse17 is the Ellipse skipped in the earlier block that went from ellipse16 to
        /// ellipse18.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse17;
        
        private Belvefen.Drawing.Rectangle rectangle3;
        
        private Belvefen.Drawing.Ellipse ellipse94;
        
        /// <summary>
        /// A new run of single Rectangle and Ellipse pairs starts here, with the Ellipse suffix one
        /// below the Rectangle suffix, as in rectangle96 with ellipse95.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle96;
        
        private Belvefen.Drawing.Ellipse ellipse95;
        
        private Belvefen.Drawing.Rectangle rectangle97;
        
        private Belvefen.Drawing.Ellipse ellipse96;
        
        private Belvefen.Drawing.Rectangle rectangle98;
        
        private Belvefen.Drawing.Ellipse ellipse97;
        
        private Belvefen.Drawing.Rectangle rectangle99;
        
        private Belvefen.Drawing.Ellipse ellipse98;
        
        private Belvefen.Drawing.Rectangle rectangle100;
        
        private Belvefen.Drawing.Ellipse ellipse99;
        
        private Belvefen.Drawing.Rectangle rectangle101;
        
        private Belvefen.Drawing.Ellipse ellipse100;
        
        private Belvefen.Drawing.Rectangle rectangle102;
        
        private Belvefen.Drawing.Ellipse ellipse101;
        
        private Belvefen.Drawing.Rectangle rectangle103;
        
        private Belvefen.Drawing.Ellipse ellipse102;
        
        private Belvefen.Drawing.Rectangle rectangle104;
        
        private Belvefen.Drawing.Ellipse ellipse103;
        
        private Belvefen.Drawing.Rectangle rectangle105;
        
        private Belvefen.Drawing.Ellipse ellipse104;
        
        private Belvefen.Drawing.Rectangle rectangle106;
        
        private Belvefen.Drawing.Ellipse ellipse105;
        
        private Belvefen.Drawing.Rectangle rectangle107;
        
        private Belvefen.Drawing.Ellipse ellipse106;
        
        private Belvefen.Drawing.Rectangle rectangle108;
        
        /// <summary>
        /// ellipse107 and ellipse108 are declared back to back, which breaks the one-to-one
        /// alternation for one step before Rectangle and Ellipse fields resume their pairs.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse107;
        
        private Belvefen.Drawing.Ellipse ellipse108;
        
        private Belvefen.Drawing.Rectangle rectangle109;
        
        private Belvefen.Drawing.Ellipse ellipse109;
        
        private Belvefen.Drawing.Rectangle rectangle110;
        
        private Belvefen.Drawing.Ellipse ellipse110;
        
        private Belvefen.Drawing.Rectangle rectangle111;
        
        private Belvefen.Drawing.Ellipse ellipse111;
        
        /// <summary>
        /// rectangle112 is followed by ellipse127, a jump of many numbers in the Ellipse suffix.
        /// rectangle113 is declared later among the Group fields.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle112;
        
        /// <summary>
        /// From here the Ellipse suffix sits one below its neighbouring Rectangle suffix, as in
        /// ellipse127 beside rectangle128.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse127;
        
        private Belvefen.Drawing.Rectangle rectangle128;
        
        private Belvefen.Drawing.Ellipse ellipse128;
        
        private Belvefen.Drawing.Rectangle rectangle129;
        
        private Belvefen.Drawing.Ellipse ellipse129;
        
        private Belvefen.Drawing.Rectangle rectangle130;
        
        private Belvefen.Drawing.Ellipse ellipse130;
        
        private Belvefen.Drawing.Rectangle rectangle131;
        
        private Belvefen.Drawing.Ellipse ellipse131;
        
        private Belvefen.Drawing.Rectangle rectangle132;
        
        private Belvefen.Drawing.Ellipse ellipse132;
        
        private Belvefen.Drawing.Rectangle rectangle133;
        
        private Belvefen.Drawing.Ellipse ellipse133;
        
        private Belvefen.Drawing.Rectangle rectangle134;
        
        private Belvefen.Drawing.Ellipse ellipse134;
        
        private Belvefen.Drawing.Rectangle rectangle135;
        
        private Belvefen.Drawing.Ellipse ellipse135;
        
        private Belvefen.Drawing.Rectangle rectangle136;
        
        private Belvefen.Drawing.Ellipse ellipse136;
        
        /// <summary>
        /// rectangle137 is followed directly by rectangle139. rectangle138 is declared near the end
        /// of the class, beside ellipse303.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle137;
        
        /// <summary>
        /// The pairs resume with rectangle139 and ellipse138, keeping the Ellipse suffix one below
        /// the Rectangle suffix.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle139;
        
        private Belvefen.Drawing.Ellipse ellipse138;
        
        private Belvefen.Drawing.Rectangle rectangle140;
        
        private Belvefen.Drawing.Ellipse ellipse139;
        
        private Belvefen.Drawing.Rectangle rectangle141;
        
        private Belvefen.Drawing.Ellipse ellipse140;
        
        private Belvefen.Drawing.Rectangle rectangle142;
        
        private Belvefen.Drawing.Ellipse ellipse141;
        
        private Belvefen.Drawing.Rectangle rectangle143;
        
        private Belvefen.Drawing.Ellipse ellipse142;
        
        private Belvefen.Drawing.Rectangle rectangle144;
        
        private Belvefen.Drawing.Ellipse ellipse143;
        
        private Belvefen.Drawing.Rectangle rectangle145;
        
        private Belvefen.Drawing.Ellipse ellipse144;
        
        private Belvefen.Drawing.Rectangle rectangle146;
        
        private Belvefen.Drawing.Ellipse ellipse145;
        
        private Belvefen.Drawing.Rectangle rectangle147;
        
        private Belvefen.Drawing.Ellipse ellipse146;
        
        /// <summary>
        /// Blocks of two Rectangles then two Ellipses start again here, such as rectangle148,
        /// rectangle149, ellipse147 and ellipse148.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle148;
        
        private Belvefen.Drawing.Rectangle rectangle149;
        
        private Belvefen.Drawing.Ellipse ellipse147;
        
        private Belvefen.Drawing.Ellipse ellipse148;
        
        private Belvefen.Drawing.Rectangle rectangle150;
        
        private Belvefen.Drawing.Rectangle rectangle151;
        
        private Belvefen.Drawing.Ellipse ellipse149;
        
        private Belvefen.Drawing.Ellipse ellipse150;
        
        private Belvefen.Drawing.Rectangle rectangle152;
        
        private Belvefen.Drawing.Rectangle rectangle153;
        
        private Belvefen.Drawing.Ellipse ellipse151;
        
        private Belvefen.Drawing.Ellipse ellipse152;
        
        private Belvefen.Drawing.Rectangle rectangle154;
        
        private Belvefen.Drawing.Rectangle rectangle155;
        
        private Belvefen.Drawing.Ellipse ellipse153;
        
        private Belvefen.Drawing.Ellipse ellipse154;
        
        private Belvefen.Drawing.Rectangle rectangle156;
        
        private Belvefen.Drawing.Rectangle rectangle157;
        
        private Belvefen.Drawing.Ellipse ellipse155;
        
        private Belvefen.Drawing.Ellipse ellipse156;
        
        private Belvefen.Drawing.Rectangle rectangle158;
        
        private Belvefen.Drawing.Rectangle rectangle159;
        
        private Belvefen.Drawing.Ellipse ellipse157;
        
        private Belvefen.Drawing.Ellipse ellipse158;
        
        private Belvefen.Drawing.Rectangle rectangle160;
        
        private Belvefen.Drawing.Rectangle rectangle161;
        
        private Belvefen.Drawing.Ellipse ellipse159;
        
        private Belvefen.Drawing.Ellipse ellipse160;
        
        private Belvefen.Drawing.Rectangle rectangle162;
        
        private Belvefen.Drawing.Rectangle rectangle163;
        
        private Belvefen.Drawing.Ellipse ellipse161;
        
        private Belvefen.Drawing.Ellipse ellipse162;
        
        private Belvefen.Drawing.Rectangle rectangle164;
        
        private Belvefen.Drawing.Rectangle rectangle165;
        
        private Belvefen.Drawing.Ellipse ellipse163;
        
        private Belvefen.Drawing.Ellipse ellipse164;
        
        private Belvefen.Drawing.Rectangle rectangle166;
        
        private Belvefen.Drawing.Rectangle rectangle167;
        
        private Belvefen.Drawing.Ellipse ellipse165;
        
        private Belvefen.Drawing.Ellipse ellipse166;
        
        private Belvefen.Drawing.Rectangle rectangle168;
        
        private Belvefen.Drawing.Rectangle rectangle169;
        
        private Belvefen.Drawing.Ellipse ellipse167;
        
        private Belvefen.Drawing.Ellipse ellipse168;
        
        /// <summary>
        /// rectangle170 is followed by two Ellipses and then two Rectangles, so the block boundary
        /// shifts by one field here, though the fields' types and modifiers do not change.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle170;
        
        private Belvefen.Drawing.Ellipse ellipse169;
        
        private Belvefen.Drawing.Ellipse ellipse170;
        
        private Belvefen.Drawing.Rectangle rectangle171;
        
        private Belvefen.Drawing.Rectangle rectangle172;
        
        private Belvefen.Drawing.Ellipse ellipse171;
        
        private Belvefen.Drawing.Ellipse ellipse172;
        
        private Belvefen.Drawing.Rectangle rectangle173;
        
        private Belvefen.Drawing.Rectangle rectangle174;
        
        private Belvefen.Drawing.Ellipse ellipse173;
        
        private Belvefen.Drawing.Ellipse ellipse174;
        
        private Belvefen.Drawing.Rectangle rectangle175;
        
        private Belvefen.Drawing.Rectangle rectangle176;
        
        private Belvefen.Drawing.Ellipse ellipse175;
        
        private Belvefen.Drawing.Ellipse ellipse176;
        
        private Belvefen.Drawing.Rectangle rectangle177;
        
        private Belvefen.Drawing.Rectangle rectangle178;
        
        private Belvefen.Drawing.Ellipse ellipse177;
        
        private Belvefen.Drawing.Ellipse ellipse178;
        
        private Belvefen.Drawing.Rectangle rectangle179;
        
        private Belvefen.Drawing.Rectangle rectangle180;
        
        private Belvefen.Drawing.Ellipse ellipse179;
        
        private Belvefen.Drawing.Ellipse ellipse180;
        
        private Belvefen.Drawing.Rectangle rectangle181;
        
        private Belvefen.Drawing.Rectangle rectangle182;
        
        private Belvefen.Drawing.Ellipse ellipse181;
        
        private Belvefen.Drawing.Ellipse ellipse182;
        
        private Belvefen.Drawing.Rectangle rectangle183;
        
        private Belvefen.Drawing.Rectangle rectangle184;
        
        private Belvefen.Drawing.Ellipse ellipse183;
        
        private Belvefen.Drawing.Ellipse ellipse184;
        
        private Belvefen.Drawing.Rectangle rectangle185;
        
        private Belvefen.Drawing.Rectangle rectangle186;
        
        private Belvefen.Drawing.Ellipse ellipse185;
        
        private Belvefen.Drawing.Ellipse ellipse186;
        
        private Belvefen.Drawing.Rectangle rectangle187;
        
        private Belvefen.Drawing.Rectangle rectangle188;
        
        private Belvefen.Drawing.Ellipse ellipse187;
        
        private Belvefen.Drawing.Ellipse ellipse188;
        
        private Belvefen.Drawing.Rectangle rectangle189;
        
        private Belvefen.Drawing.Rectangle rectangle190;
        
        private Belvefen.Drawing.Ellipse ellipse189;
        
        private Belvefen.Drawing.Ellipse ellipse190;
        
        private Belvefen.Drawing.Rectangle rectangle191;
        
        private Belvefen.Drawing.Rectangle rectangle192;
        
        private Belvefen.Drawing.Ellipse ellipse191;
        
        private Belvefen.Drawing.Ellipse ellipse192;
        
        private Belvefen.Drawing.Rectangle rectangle193;
        
        private Belvefen.Drawing.Rectangle rectangle194;
        
        private Belvefen.Drawing.Ellipse ellipse193;
        
        private Belvefen.Drawing.Ellipse ellipse194;
        
        private Belvefen.Drawing.Rectangle rectangle195;
        
        private Belvefen.Drawing.Rectangle rectangle196;
        
        private Belvefen.Drawing.Ellipse ellipse195;
        
        private Belvefen.Drawing.Ellipse ellipse196;
        
        private Belvefen.Drawing.Rectangle rectangle197;
        
        private Belvefen.Drawing.Rectangle rectangle198;
        
        private Belvefen.Drawing.Ellipse ellipse197;
        
        private Belvefen.Drawing.Ellipse ellipse198;
        
        private Belvefen.Drawing.Rectangle rectangle199;
        
        private Belvefen.Drawing.Rectangle rectangle200;
        
        private Belvefen.Drawing.Ellipse ellipse199;
        
        private Belvefen.Drawing.Ellipse ellipse200;
        
        private Belvefen.Drawing.Rectangle rectangle201;
        
        /// <summary>
        /// rectangle202 is followed by ellipse201 and ellipse217: another jump in the Ellipse
        /// suffix inside a block.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle202;
        
        private Belvefen.Drawing.Ellipse ellipse201;
        
        private Belvefen.Drawing.Ellipse ellipse217;
        
        private Belvefen.Drawing.Rectangle rectangle203;
        
        private Belvefen.Drawing.Rectangle rectangle204;
        
        private Belvefen.Drawing.Ellipse ellipse218;
        
        private Belvefen.Drawing.Ellipse ellipse219;
        
        /// <summary>
        /// The Rectangle suffix jumps from 204 to 220 here, the reverse of the gap at rectangle205
        /// earlier, where the Ellipse numbers ran lower.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle220;
        
        private Belvefen.Drawing.Rectangle rectangle221;
        
        private Belvefen.Drawing.Ellipse ellipse220;
        
        private Belvefen.Drawing.Ellipse ellipse221;
        
        private Belvefen.Drawing.Rectangle rectangle222;
        
        private Belvefen.Drawing.Rectangle rectangle223;
        
        private Belvefen.Drawing.Ellipse ellipse222;
        
        private Belvefen.Drawing.Ellipse ellipse223;
        
        private Belvefen.Drawing.Rectangle rectangle224;
        
        private Belvefen.Drawing.Rectangle rectangle225;
        
        private Belvefen.Drawing.Ellipse ellipse224;
        
        private Belvefen.Drawing.Ellipse ellipse225;
        
        private Belvefen.Drawing.Rectangle rectangle226;
        
        private Belvefen.Drawing.Rectangle rectangle227;
        
        private Belvefen.Drawing.Ellipse ellipse226;
        
        private Belvefen.Drawing.Ellipse ellipse227;
        
        private Belvefen.Drawing.Rectangle rectangle228;
        
        private Belvefen.Drawing.Rectangle rectangle229;
        
        private Belvefen.Drawing.Ellipse ellipse228;
        
        private Belvefen.Drawing.Ellipse ellipse229;
        
        private Belvefen.Drawing.Rectangle rectangle230;
        
        private Belvefen.Drawing.Rectangle rectangle231;
        
        private Belvefen.Drawing.Ellipse ellipse230;
        
        private Belvefen.Drawing.Ellipse ellipse231;
        
        private Belvefen.Drawing.Rectangle rectangle232;
        
        /// <summary>
        /// rectangle233 is followed by ellipse247 and ellipse248, so the Ellipse suffix jumps again
        /// while the Rectangle suffix continues.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle233;
        
        private Belvefen.Drawing.Ellipse ellipse247;
        
        private Belvefen.Drawing.Ellipse ellipse248;
        
        private Belvefen.Drawing.Rectangle rectangle234;
        
        /// <summary>
        /// rectangle250 follows rectangle234 directly, and rectangle235 through rectangle249 are
        /// the fields declared near the top of the class.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle250;
        
        private Belvefen.Drawing.Ellipse ellipse249;
        
        private Belvefen.Drawing.Ellipse ellipse250;
        
        private Belvefen.Drawing.Rectangle rectangle251;
        
        private Belvefen.Drawing.Rectangle rectangle252;
        
        private Belvefen.Drawing.Ellipse ellipse251;
        
        private Belvefen.Drawing.Ellipse ellipse252;
        
        private Belvefen.Drawing.Rectangle rectangle253;
        
        private Belvefen.Drawing.Rectangle rectangle254;
        
        private Belvefen.Drawing.Ellipse ellipse253;
        
        private Belvefen.Drawing.Ellipse ellipse254;
        
        private Belvefen.Drawing.Rectangle rectangle255;
        
        private Belvefen.Drawing.Rectangle rectangle256;
        
        private Belvefen.Drawing.Ellipse ellipse255;
        
        private Belvefen.Drawing.Ellipse ellipse256;
        
        private Belvefen.Drawing.Rectangle rectangle257;
        
        private Belvefen.Drawing.Rectangle rectangle258;
        
        private Belvefen.Drawing.Ellipse ellipse257;
        
        private Belvefen.Drawing.Ellipse ellipse258;
        
        private Belvefen.Drawing.Rectangle rectangle259;
        
        private Belvefen.Drawing.Rectangle rectangle260;
        
        private Belvefen.Drawing.Ellipse ellipse259;
        
        private Belvefen.Drawing.Ellipse ellipse260;
        
        private Belvefen.Drawing.Rectangle rectangle261;
        
        private Belvefen.Drawing.Rectangle rectangle262;
        
        private Belvefen.Drawing.Ellipse ellipse261;
        
        /// <summary>
        /// ellipse261 is followed by ellipse277, another jump that does not track the Rectangle
        /// suffixes.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse277;
        
        private Belvefen.Drawing.Rectangle rectangle263;
        
        private Belvefen.Drawing.Rectangle rectangle264;
        
        private Belvefen.Drawing.Ellipse ellipse278;
        
        private Belvefen.Drawing.Ellipse ellipse279;
        
        /// <summary>
        /// rectangle280 follows rectangle264 directly, and rectangle265 through rectangle267 appear
        /// near the top of the class.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle280;
        
        private Belvefen.Drawing.Rectangle rectangle281;
        
        private Belvefen.Drawing.Ellipse ellipse280;
        
        private Belvefen.Drawing.Ellipse ellipse281;
        
        private Belvefen.Drawing.Rectangle rectangle282;
        
        private Belvefen.Drawing.Rectangle rectangle283;
        
        private Belvefen.Drawing.Ellipse ellipse282;
        
        /// <summary>
        /// rectangle284 ends the long shape run. The list then turns to Group fields mixed with
        /// polyline3 and polyline6.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle284;
        
        /// <summary>
        /// The first Group in this cluster. Group fields are declared like the shapes, private and
        /// uninitialized, and nothing in the code shows which fields any group will hold.
        /// </summary>
        private Belvefen.Drawing.Group group12;
        
        /// <summary>
        /// polyline3 and polyline6 sit here among the Group fields, far from polyline1, 2, 4 and 5
        /// declared near the top.
        /// </summary>
        private Belvefen.Drawing.Polyline polyline3;
        
        private Belvefen.Drawing.Polyline polyline6;
        
        /// <summary>
        /// group4 comes before group1 and group3 comes later. Group suffixes, like shape suffixes,
        /// are not in declaration order.
        /// </summary>
        private Belvefen.Drawing.Group group4;
        
        private Belvefen.Drawing.Group group1;
        
        /// <summary>
        /// groupMounting425 is the first of the groupMounting fields whose names end in a number.
        /// Use these names as they stand; the code gives the numbers no meaning.
        /// </summary>
        private Belvefen.Drawing.Group groupMounting425;
        
        /// <summary>
        /// groupMountingWidth and groupMountingStoke sit next to each other as two separate Group
        /// fields. Nothing in the code links them.
        /// </summary>
        private Belvefen.Drawing.Group groupMountingWidth;
        
        private Belvefen.Drawing.Group groupMountingStoke;
        
        private Belvefen.Drawing.Group group3;
        
        private Belvefen.Drawing.Group group5;
        
        /// <summary>
        /// groupMounting1200, groupMounting800 and groupMounting600 are each declared after two
        /// plain numbered groups. Adding a new groupMounting field needs no change elsewhere in
        /// this list.
        /// </summary>
        private Belvefen.Drawing.Group groupMounting1200;
        
        private Belvefen.Drawing.Group group8;
        
        private Belvefen.Drawing.Group group9;
        
        private Belvefen.Drawing.Group groupMounting800;
        
        private Belvefen.Drawing.Group group10;
        
        private Belvefen.Drawing.Group group11;
        
        private Belvefen.Drawing.Group groupMounting600;
        
        /// <summary>
        /// rectangle113 is declared here among the Group fields, well away from rectangle112 in the
        /// shape run.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle113;
        
        private Belvefen.Drawing.Group group2;
        
        /// <summary>
        /// groupMountingRight is a Group field. Its name matches the Rectangle field
        /// rectangleMountingRight, but the two are different types and entirely separate fields.
        /// </summary>
        private Belvefen.Drawing.Group groupMountingRight;
        
        /// <summary>
        /// A new shape run starts with rectangle286 and ellipse305. After it, blocks of two
        /// Rectangles then two Ellipses follow, starting at rectangle313.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle286;
        
        private Belvefen.Drawing.Ellipse ellipse305;
        
        private Belvefen.Drawing.Rectangle rectangle313;
        
        private Belvefen.Drawing.Rectangle rectangle314;
        
        private Belvefen.Drawing.Ellipse ellipse306;
        
        private Belvefen.Drawing.Ellipse ellipse307;
        
        private Belvefen.Drawing.Rectangle rectangle315;
        
        private Belvefen.Drawing.Rectangle rectangle316;
        
        private Belvefen.Drawing.Ellipse ellipse308;
        
        private Belvefen.Drawing.Ellipse ellipse309;
        
        private Belvefen.Drawing.Rectangle rectangle317;
        
        private Belvefen.Drawing.Rectangle rectangle318;
        
        private Belvefen.Drawing.Ellipse ellipse310;
        
        private Belvefen.Drawing.Ellipse ellipse311;
        
        private Belvefen.Drawing.Rectangle rectangle319;
        
        private Belvefen.Drawing.Rectangle rectangle320;
        
        private Belvefen.Drawing.Ellipse ellipse312;
        
        private Belvefen.Drawing.Ellipse ellipse313;
        
        private Belvefen.Drawing.Rectangle rectangle321;
        
        private Belvefen.Drawing.Rectangle rectangle322;
        
        private Belvefen.Drawing.Ellipse ellipse314;
        
        private Belvefen.Drawing.Ellipse ellipse315;
        
        private Belvefen.Drawing.Rectangle rectangle323;
        
        private Belvefen.Drawing.Rectangle rectangle324;
        
        private Belvefen.Drawing.Ellipse ellipse316;
        
        private Belvefen.Drawing.Ellipse ellipse317;
        
        private Belvefen.Drawing.Rectangle rectangle325;
        
        private Belvefen.Drawing.Rectangle rectangle326;
        
        private Belvefen.Drawing.Ellipse ellipse318;
        
        private Belvefen.Drawing.Ellipse ellipse319;
        
        private Belvefen.Drawing.Rectangle rectangle327;
        
        private Belvefen.Drawing.Rectangle rectangle328;
        
        private Belvefen.Drawing.Ellipse ellipse320;
        
        private Belvefen.Drawing.Ellipse ellipse321;
        
        private Belvefen.Drawing.Rectangle rectangle329;
        
        private Belvefen.Drawing.Rectangle rectangle330;
        
        private Belvefen.Drawing.Ellipse ellipse322;
        
        private Belvefen.Drawing.Ellipse ellipse323;
        
        private Belvefen.Drawing.Rectangle rectangle331;
        
        private Belvefen.Drawing.Rectangle rectangle332;
        
        private Belvefen.Drawing.Ellipse ellipse324;
        
        private Belvefen.Drawing.Ellipse ellipse325;
        
        private Belvefen.Drawing.Rectangle rectangle333;
        
        private Belvefen.Drawing.Rectangle rectangle334;
        
        private Belvefen.Drawing.Ellipse ellipse326;
        
        private Belvefen.Drawing.Ellipse ellipse327;
        
        /// <summary>
        /// rectangle335 is followed by two Ellipses and then two Rectangles, so the block boundary
        /// shifts by one field at this point.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle335;
        
        private Belvefen.Drawing.Ellipse ellipse328;
        
        private Belvefen.Drawing.Ellipse ellipse329;
        
        private Belvefen.Drawing.Rectangle rectangle336;
        
        private Belvefen.Drawing.Rectangle rectangle337;
        
        private Belvefen.Drawing.Ellipse ellipse330;
        
        private Belvefen.Drawing.Ellipse ellipse331;
        
        private Belvefen.Drawing.Rectangle rectangle338;
        
        private Belvefen.Drawing.Rectangle rectangle339;
        
        private Belvefen.Drawing.Ellipse ellipse332;
        
        private Belvefen.Drawing.Ellipse ellipse333;
        
        private Belvefen.Drawing.Rectangle rectangle340;
        
        private Belvefen.Drawing.Rectangle rectangle341;
        
        private Belvefen.Drawing.Ellipse ellipse334;
        
        private Belvefen.Drawing.Ellipse ellipse335;
        
        private Belvefen.Drawing.Rectangle rectangle342;
        
        private Belvefen.Drawing.Rectangle rectangle343;
        
        private Belvefen.Drawing.Ellipse ellipse336;
        
        private Belvefen.Drawing.Ellipse ellipse337;
        
        private Belvefen.Drawing.Rectangle rectangle344;
        
        private Belvefen.Drawing.Rectangle rectangle345;
        
        private Belvefen.Drawing.Ellipse ellipse338;
        
        private Belvefen.Drawing.Ellipse ellipse339;
        
        private Belvefen.Drawing.Rectangle rectangle346;
        
        private Belvefen.Drawing.Rectangle rectangle347;
        
        private Belvefen.Drawing.Ellipse ellipse340;
        
        private Belvefen.Drawing.Ellipse ellipse341;
        
        private Belvefen.Drawing.Rectangle rectangle348;
        
        private Belvefen.Drawing.Rectangle rectangle349;
        
        private Belvefen.Drawing.Ellipse ellipse342;
        
        private Belvefen.Drawing.Ellipse ellipse343;
        
        private Belvefen.Drawing.Rectangle rectangle350;
        
        private Belvefen.Drawing.Rectangle rectangle351;
        
        private Belvefen.Drawing.Ellipse ellipse344;
        
        private Belvefen.Drawing.Ellipse ellipse345;
        
        private Belvefen.Drawing.Rectangle rectangle352;
        
        private Belvefen.Drawing.Rectangle rectangle353;
        
        private Belvefen.Drawing.Ellipse ellipse346;
        
        private Belvefen.Drawing.Ellipse ellipse347;
        
        private Belvefen.Drawing.Rectangle rectangle354;
        
        private Belvefen.Drawing.Rectangle rectangle355;
        
        /// <summary>
        /// The four-field blocks continue. The Rectangle and Ellipse counters stay apart by a fixed
        /// amount through this stretch.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse348;
        
        private Belvefen.Drawing.Ellipse ellipse349;
        
        private Belvefen.Drawing.Rectangle rectangle356;
        
        private Belvefen.Drawing.Rectangle rectangle357;
        
        private Belvefen.Drawing.Ellipse ellipse350;
        
        private Belvefen.Drawing.Ellipse ellipse351;
        
        private Belvefen.Drawing.Rectangle rectangle358;
        
        private Belvefen.Drawing.Rectangle rectangle359;
        
        private Belvefen.Drawing.Ellipse ellipse352;
        
        private Belvefen.Drawing.Ellipse ellipse353;
        
        private Belvefen.Drawing.Rectangle rectangle360;
        
        private Belvefen.Drawing.Rectangle rectangle361;
        
        private Belvefen.Drawing.Ellipse ellipse354;
        
        private Belvefen.Drawing.Ellipse ellipse355;
        
        private Belvefen.Drawing.Rectangle rectangle362;
        
        private Belvefen.Drawing.Rectangle rectangle363;
        
        private Belvefen.Drawing.Ellipse ellipse356;
        
        private Belvefen.Drawing.Ellipse ellipse357;
        
        private Belvefen.Drawing.Rectangle rectangle364;
        
        private Belvefen.Drawing.Rectangle rectangle365;
        
        private Belvefen.Drawing.Ellipse ellipse358;
        
        private Belvefen.Drawing.Ellipse ellipse359;
        
        private Belvefen.Drawing.Rectangle rectangle366;
        
        private Belvefen.Drawing.Rectangle rectangle367;
        
        private Belvefen.Drawing.Ellipse ellipse360;
        
        private Belvefen.Drawing.Ellipse ellipse361;
        
        private Belvefen.Drawing.Rectangle rectangle368;
        
        private Belvefen.Drawing.Rectangle rectangle369;
        
        private Belvefen.Drawing.Ellipse ellipse362;
        
        private Belvefen.Drawing.Ellipse ellipse363;
        
        private Belvefen.Drawing.Rectangle rectangle370;
        
        private Belvefen.Drawing.Rectangle rectangle371;
        
        private Belvefen.Drawing.Ellipse ellipse364;
        
        private Belvefen.Drawing.Ellipse ellipse365;
        
        private Belvefen.Drawing.Rectangle rectangle372;
        
        private Belvefen.Drawing.Rectangle rectangle373;
        
        private Belvefen.Drawing.Ellipse ellipse366;
        
        private Belvefen.Drawing.Ellipse ellipse367;
        
        private Belvefen.Drawing.Rectangle rectangle374;
        
        private Belvefen.Drawing.Rectangle rectangle375;
        
        private Belvefen.Drawing.Ellipse ellipse368;
        
        private Belvefen.Drawing.Ellipse ellipse369;
        
        private Belvefen.Drawing.Rectangle rectangle376;
        
        private Belvefen.Drawing.Rectangle rectangle377;
        
        private Belvefen.Drawing.Ellipse ellipse370;
        
        private Belvefen.Drawing.Ellipse ellipse371;
        
        private Belvefen.Drawing.Rectangle rectangle378;
        
        private Belvefen.Drawing.Rectangle rectangle379;
        
        private Belvefen.Drawing.Ellipse ellipse372;
        
        private Belvefen.Drawing.Ellipse ellipse373;
        
        private Belvefen.Drawing.Rectangle rectangle380;
        
        private Belvefen.Drawing.Rectangle rectangle381;
        
        private Belvefen.Drawing.Ellipse ellipse374;
        
        private Belvefen.Drawing.Ellipse ellipse375;
        
        private Belvefen.Drawing.Rectangle rectangle382;
        
        private Belvefen.Drawing.Rectangle rectangle383;
        
        private Belvefen.Drawing.Ellipse ellipse376;
        
        private Belvefen.Drawing.Ellipse ellipse377;
        
        private Belvefen.Drawing.Rectangle rectangle384;
        
        private Belvefen.Drawing.Rectangle rectangle385;
        
        private Belvefen.Drawing.Ellipse ellipse378;
        
        private Belvefen.Drawing.Ellipse ellipse379;
        
        private Belvefen.Drawing.Rectangle rectangle386;
        
        private Belvefen.Drawing.Rectangle rectangle387;
        
        private Belvefen.Drawing.Ellipse ellipse380;
        
        private Belvefen.Drawing.Ellipse ellipse381;
        
        private Belvefen.Drawing.Rectangle rectangle388;
        
        private Belvefen.Drawing.Rectangle rectangle389;
        
        private Belvefen.Drawing.Ellipse ellipse382;
        
        private Belvefen.Drawing.Ellipse ellipse383;
        
        private Belvefen.Drawing.Rectangle rectangle390;
        
        private Belvefen.Drawing.Rectangle rectangle391;
        
        private Belvefen.Drawing.Ellipse ellipse384;
        
        private Belvefen.Drawing.Ellipse ellipse385;
        
        private Belvefen.Drawing.Rectangle rectangle392;
        
        private Belvefen.Drawing.Rectangle rectangle393;
        
        private Belvefen.Drawing.Ellipse ellipse386;
        
        private Belvefen.Drawing.Ellipse ellipse387;
        
        private Belvefen.Drawing.Rectangle rectangle394;
        
        private Belvefen.Drawing.Rectangle rectangle395;
        
        private Belvefen.Drawing.Ellipse ellipse388;
        
        private Belvefen.Drawing.Ellipse ellipse389;
        
        private Belvefen.Drawing.Rectangle rectangle396;
        
        private Belvefen.Drawing.Rectangle rectangle397;
        
        private Belvefen.Drawing.Ellipse ellipse390;
        
        private Belvefen.Drawing.Ellipse ellipse391;
        
        private Belvefen.Drawing.Rectangle rectangle398;
        
        private Belvefen.Drawing.Rectangle rectangle399;
        
        private Belvefen.Drawing.Ellipse ellipse392;
        
        private Belvefen.Drawing.Ellipse ellipse393;
        
        private Belvefen.Drawing.Rectangle rectangle400;
        
        private Belvefen.Drawing.Rectangle rectangle401;
        
        private Belvefen.Drawing.Ellipse ellipse394;
        
        private Belvefen.Drawing.Ellipse ellipse395;
        
        private Belvefen.Drawing.Rectangle rectangle402;
        
        private Belvefen.Drawing.Rectangle rectangle403;
        
        /// <summary>
        /// ellipse396 is followed by rectangle404, rectangle405 and rectangle285, which ends the
        /// run. rectangle285 is declared far from rectangle284.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse396;
        
        private Belvefen.Drawing.Rectangle rectangle404;
        
        private Belvefen.Drawing.Rectangle rectangle405;
        
        private Belvefen.Drawing.Rectangle rectangle285;
        
        /// <summary>
        /// groupSeparatingStripVertical is declared right after rectangle285. Nothing in the code
        /// links the two; adjacency here is only textual.
        /// </summary>
        private Belvefen.Drawing.Group groupSeparatingStripVertical;
        
        /// <summary>
        /// rectangle24 is the Rectangle skipped in the block near the top that went from
        /// rectangle23 to rectangle25.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle24;
        
        /// <summary>
        /// groupHeight is declared far from groupWidth. Both are plain Group fields, with no
        /// relation expressed in the code.
        /// </summary>
        private Belvefen.Drawing.Group groupHeight;
        
        private Belvefen.Drawing.Ellipse ellipse274;
        
        /// <summary>
        /// Four-digit suffixes start here. Ellipse and Rectangle alternate with the Ellipse first,
        /// as in ellipse274 then rectangle2147.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle2147;
        
        private Belvefen.Drawing.Ellipse ellipse275;
        
        private Belvefen.Drawing.Rectangle rectangle2148;
        
        private Belvefen.Drawing.Ellipse ellipse276;
        
        private Belvefen.Drawing.Rectangle rectangle2149;
        
        private Belvefen.Drawing.Ellipse ellipse292;
        
        private Belvefen.Drawing.Rectangle rectangle2150;
        
        private Belvefen.Drawing.Ellipse ellipse293;
        
        private Belvefen.Drawing.Rectangle rectangle2151;
        
        /// <summary>
        /// group88 follows a run of five Ellipse and Rectangle pairs. Nothing in the code says that
        /// those pairs belong to it.
        /// </summary>
        private Belvefen.Drawing.Group group88;
        
        private Belvefen.Drawing.Ellipse ellipse122;
        
        private Belvefen.Drawing.Rectangle rectangle2132;
        
        private Belvefen.Drawing.Ellipse ellipse123;
        
        private Belvefen.Drawing.Rectangle rectangle2133;
        
        private Belvefen.Drawing.Ellipse ellipse124;
        
        private Belvefen.Drawing.Rectangle rectangle2134;
        
        private Belvefen.Drawing.Ellipse ellipse125;
        
        private Belvefen.Drawing.Rectangle rectangle2135;
        
        private Belvefen.Drawing.Ellipse ellipse126;
        
        private Belvefen.Drawing.Rectangle rectangle2136;
        
        /// <summary>
        /// group87 is declared after group88, and groupMounting1100 follows directly. Group
        /// suffixes do not follow declaration order.
        /// </summary>
        private Belvefen.Drawing.Group group87;
        
        private Belvefen.Drawing.Group groupMounting1100;
        
        private Belvefen.Drawing.Ellipse ellipse265;
        
        private Belvefen.Drawing.Rectangle rectangle2138;
        
        private Belvefen.Drawing.Ellipse ellipse266;
        
        private Belvefen.Drawing.Rectangle rectangle2139;
        
        private Belvefen.Drawing.Ellipse ellipse267;
        
        private Belvefen.Drawing.Rectangle rectangle2140;
        
        private Belvefen.Drawing.Ellipse ellipse268;
        
        private Belvefen.Drawing.Rectangle rectangle2141;
        
        private Belvefen.Drawing.Ellipse ellipse269;
        
        private Belvefen.Drawing.Rectangle rectangle2142;
        
        private Belvefen.Drawing.Ellipse ellipse270;
        
        private Belvefen.Drawing.Rectangle rectangle2143;
        
        private Belvefen.Drawing.Ellipse ellipse271;
        
        private Belvefen.Drawing.Rectangle rectangle2144;
        
        private Belvefen.Drawing.Ellipse ellipse272;
        
        private Belvefen.Drawing.Rectangle rectangle2145;
        
        private Belvefen.Drawing.Ellipse ellipse273;
        
        private Belvefen.Drawing.Rectangle rectangle2146;
        
        /// <summary>
        /// ellipse264 and rectangle2152 end this run. ellipse264's suffix is lower than every other
        /// Ellipse in the run, so suffixes give no ordering.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse264;
        
        private Belvefen.Drawing.Rectangle rectangle2152;
        
        /// <summary>
        /// group95 opens a new run of Ellipse and Rectangle pairs, running ellipse113 through
        /// ellipse121 with rectangle2123 through rectangle2131.
        /// </summary>
        private Belvefen.Drawing.Group group95;
        
        private Belvefen.Drawing.Ellipse ellipse113;
        
        private Belvefen.Drawing.Rectangle rectangle2123;
        
        private Belvefen.Drawing.Ellipse ellipse114;
        
        private Belvefen.Drawing.Rectangle rectangle2124;
        
        private Belvefen.Drawing.Ellipse ellipse115;
        
        private Belvefen.Drawing.Rectangle rectangle2125;
        
        private Belvefen.Drawing.Ellipse ellipse116;
        
        private Belvefen.Drawing.Rectangle rectangle2126;
        
        private Belvefen.Drawing.Ellipse ellipse117;
        
        private Belvefen.Drawing.Rectangle rectangle2127;
        
        private Belvefen.Drawing.Ellipse ellipse118;
        
        private Belvefen.Drawing.Rectangle rectangle2128;
        
        private Belvefen.Drawing.Ellipse ellipse119;
        
        private Belvefen.Drawing.Rectangle rectangle2129;
        
        private Belvefen.Drawing.Ellipse ellipse120;
        
        private Belvefen.Drawing.Rectangle rectangle2130;
        
        private Belvefen.Drawing.Ellipse ellipse121;
        
        private Belvefen.Drawing.Rectangle rectangle2131;
        
        /// <summary>
        /// ellipse137 and rectangle2137 close the run, and group96 and groupMounting1000 follow,
        /// both plain private Group fields.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse137;
        
        private Belvefen.Drawing.Rectangle rectangle2137;
        
        private Belvefen.Drawing.Group group96;
        
        private Belvefen.Drawing.Group groupMounting1000;
        
        /// <summary>
        /// Pairs switch back to three-digit Rectangle suffixes here, such as ellipse112 with
        /// rectangle114 and ellipse283 with rectangle115.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse112;
        
        private Belvefen.Drawing.Rectangle rectangle114;
        
        private Belvefen.Drawing.Ellipse ellipse283;
        
        private Belvefen.Drawing.Rectangle rectangle115;
        
        private Belvefen.Drawing.Ellipse ellipse284;
        
        private Belvefen.Drawing.Rectangle rectangle116;
        
        private Belvefen.Drawing.Ellipse ellipse285;
        
        private Belvefen.Drawing.Rectangle rectangle117;
        
        private Belvefen.Drawing.Ellipse ellipse286;
        
        private Belvefen.Drawing.Rectangle rectangle118;
        
        /// <summary>
        /// group6 follows five pairs, and another five pairs lead to group7 and group13. As
        /// elsewhere, adjacency expresses no relation in code.
        /// </summary>
        private Belvefen.Drawing.Group group6;
        
        private Belvefen.Drawing.Ellipse ellipse287;
        
        private Belvefen.Drawing.Rectangle rectangle119;
        
        private Belvefen.Drawing.Ellipse ellipse288;
        
        private Belvefen.Drawing.Rectangle rectangle120;
        
        private Belvefen.Drawing.Ellipse ellipse289;
        
        private Belvefen.Drawing.Rectangle rectangle121;
        
        private Belvefen.Drawing.Ellipse ellipse290;
        
        private Belvefen.Drawing.Rectangle rectangle122;
        
        private Belvefen.Drawing.Ellipse ellipse291;
        
        private Belvefen.Drawing.Rectangle rectangle123;
        
        private Belvefen.Drawing.Group group7;
        
        private Belvefen.Drawing.Group group13;
        
        /// <summary>
        /// ellipse299, rectangle124, ellipse300 and ellipse303 break the one-to-one alternation:
        /// two Ellipses are declared back to back.
        /// </summary>
        private Belvefen.Drawing.Ellipse ellipse299;
        
        private Belvefen.Drawing.Rectangle rectangle124;
        
        private Belvefen.Drawing.Ellipse ellipse300;
        
        private Belvefen.Drawing.Ellipse ellipse303;
        
        /// <summary>
        /// rectangle138 is the Rectangle skipped in the run that went from rectangle137 to
        /// rectangle139.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle138;
        
        private Belvefen.Drawing.Ellipse ellipse304;
        
        /// <summary>
        /// rectangle268, ellipse397, ellipse400 and rectangle272 are the last shape fields. Their
        /// suffixes skip widely and match no neighbouring run.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangle268;
        
        private Belvefen.Drawing.Ellipse ellipse397;
        
        private Belvefen.Drawing.Ellipse ellipse400;
        
        private Belvefen.Drawing.Rectangle rectangle272;
        
        /// <summary>
        /// group14 is the second-to-last field. Like every other member, it is private, not
        /// readonly and has no initializer, so it holds its type's default until the class assigns
        /// it.
        /// </summary>
        private Belvefen.Drawing.Group group14;
        
        /// <summary>
        /// All members are private and refer to Belvefen.Drawing types. The class itself derives
        /// from Configurator.Business.AssemblyPlan.BoundsPicture.
        /// </summary>
        private Belvefen.Drawing.Group groupMounting1350;
    }
}
#pragma warning restore 1591
