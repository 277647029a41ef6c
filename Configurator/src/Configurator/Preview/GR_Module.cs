/*
 * Draws a module of the configurator's front-view preview into a `System.Drawing` surface through
 * the project's `Draw` wrapper, and lets a module be dragged in front of a section or another
 * module. `Paint` records the absolute origin and calls `Show`, which draws the body, the name,
 * the extra painting from `PaintRect`, then recurses into sub-modules through `ShowSubModules`.
 * Blind covers are drawn in a separate pass: `ShowModulesBlinds` walks sub-modules first and then
 * hands each cover to `ShowModuleBlind`, which adds screws, holes, handles, barcode labels and
 * markings. Every size comes from `ConFixConsts` or `PrivaRen_Const` in model units times
 * `vs.scale`. Many drawing steps are guarded by `DebugMethod.BlockMethod` with a per-method
 * number, and fax mode swaps filled shapes for outlines.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Configurator;
using Configurator.Business;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Configurator.Preview
{
	/// <summary>
	/// The license provider named here is what `LicenseManager.Validate` checks in both
	/// constructors; that call throws a `LicenseException` when no valid license is granted, so no
	/// instance is built without one.
	/// </summary>
	[LicenseProvider(typeof(FilteredLicenseProvider))]
	public class GR_Module:GR_Object
	{
		/// <summary>
		/// Wraps an engineering element; the base class keeps it as `xobj`, which every method here
		/// reads.
		/// </summary>
		public GR_Module(EngineeringElement xobj):base(xobj)
		{
			System.ComponentModel.LicenseManager.Validate(typeof(GR_Module));
			// Runs after validation on every construction, including the lazy creation of child
			// graphics in `ShowModulesBlinds` and `ShowSubModules`.
			Ftools.GarbageCollector();
		}

		#region special properties

		/// <summary>
		/// Typed view of `xobj`; the cast throws `InvalidCastException` if the wrapped element is
		/// not an `EngineeringModule`.
		/// </summary>
		public EngineeringModule Xmodule{get{return (EngineeringModule) xobj;}}

		#endregion

		#region constructors

		/// <summary>
		/// Copy constructor; the base class decides what is shared with `m`, and the same license
		/// check runs.
		/// </summary>
		public GR_Module(GR_Module m):base(m) 
		{
			System.ComponentModel.LicenseManager.Validate(typeof(GR_Module));
			Ftools.GarbageCollector();
		}

		#endregion

		#region typical functions

		#region Hilfsfunktionen


		/// <summary>
		/// Fills a rail band in the module colour, narrowed by 5% of its width on each side. For
		/// example, a 200-wide band is shrunk by 10 per side and filled 180 wide. `r` is a struct
		/// copy, so the caller's rectangle keeps its size.
		/// </summary>
		private void PrivaRen_DIN_rail(Draw dr, Color pac, Color mcc, float paw, RectangleF r)
		{
			float dinrail_height=PrivaRen_Const.const_DIN_rail_height_s*dr.vs.scale;//DIN-Rail-Höhe
			RectangleF DIN_Rail_oben=new RectangleF(r.Left , r.Top, r.Width, dinrail_height);
			RectangleF DIN_Rail_unten=new RectangleF(r.Left , r.Top+r.Height-dinrail_height, r.Width, dinrail_height);
			r.Inflate(-r.Width/20,0);
			dr.FillRectangle(mcc,r);//Modul
			r.Inflate(r.Width/20,0);
		}

		/// <summary>
		/// Draws the recesses of a blind module inside `r`, choosing a layout from the system unit
		/// and the module's conditions. Alpha blending is switched on after the debug check and
		/// reset at the end; every branch falls through to that reset. In fax mode each shape is
		/// outlined with `pen_width` instead of filled.
		/// </summary>
		public void ShowModuleBlindHoles(Draw dr, RectangleF r, Color color, float pen_width, bool is_blind_hole)
		{
			if(DebugMethod.BlockMethod(32)) return;
			dr.vs.SetAlphaBlending();
			// First family: square holes sized from the shorter side of `r`, laid out as one, two
			// or three holes.
			if(Xmodule.IsSystemUnit("3114") || Xmodule.IsSystemUnit("1RM_5_Module") || Xmodule.IsSystemUnit("2RM_1_Module"))
			{
				float charge_box_width=ConFixConsts.Get(xobj.SystemName,"charge_box_width")*dr.vs.scale;
				// The margin is a tenth of the shorter side and the hole edge is what remains.
				// Example: `r` is 100 by 40, so `dist_x` = 4 and `het` = 32. A blind hole is then
				// capped at `charge_box_width`.
				float dist_x=r.Height/10f;
				float het=r.Height-2f*dist_x;
				if(r.Width<r.Height){dist_x=r.Width/10f; het=r.Width-2f*dist_x;}
				if(is_blind_hole && het>charge_box_width ) het=charge_box_width;
				float wd=het;
				float ht=het;
				// Non-blind holes lose a quarter of one dimension: narrower by default, or shorter
				// for `RM_4_Module`. With `het` = 32 that gives either 24 wide by 32 high or 32
				// wide by 24 high.
				if(!is_blind_hole)
				{
					wd=het-het/4f;
					ht=het;
					if(Xmodule.CheckCondition("RM_4_Module")) {wd=het; ht=het-het/4f;}
				}
				// Shrinks the hole width so that two holes and three gaps, or three holes and five
				// gaps, fit in `r`. Example: width 50, `dist_x` 4, `wd` 32 gives 2·32 + 12 = 76 >
				// 50, so `wd` becomes (50 − 12) / 2 = 19.
				if(Xmodule.CheckCondition("2RM_1_Module")) { if(2f*wd+3f*dist_x>r.Width )wd=(r.Width-3f*dist_x)/2f; }
				else if((Xmodule.CheckCondition("2RM_3_Module")) && 3f*wd+5f*dist_x>r.Width )wd=(r.Width-5f*dist_x)/3f;
				// `HoleSystemCenter` ends up as the left edge of the leftmost hole and is the
				// anchor for the small extra hole below. If none of the three layouts matches, it
				// stays 0.
				float HoleSystemCenter=0;
				float HoleYSystemCenter=r.Y+r.Height/2f;
				if((Xmodule.CheckCondition("RM_1_Module")||Xmodule.IsSystemUnit("5230_BL_SM")))//Blindmodul oder Blindschalterbaugruppe
				{
					// A single hole centred in `r`.
					RectangleF holeINmiddle=new RectangleF(r.X+r.Width/2f-wd/2f, r.Y+r.Height/2f-ht/2f, wd, ht);
					HoleSystemCenter=(r.X+r.Width/2f-wd/2f);
					if(!dr.vs.proj.FVProps.fax_mode)dr.FillRectangle(color, holeINmiddle);
					else dr.Rectangle(color,pen_width,holeINmiddle);
				}
				else if(Xmodule.CheckCondition("2RM_1_Module"))//2ReiheMultiblock Blindmodul
				{
					// Two holes that mirror each other about the vertical centre line, with a gap
					// of `dist_x` between them.
					RectangleF hole1=new RectangleF(r.X+r.Width/2f-wd-dist_x/2f, r.Y+r.Height/2f-ht/2f, wd, ht);
					RectangleF hole2=new RectangleF(r.X+r.Width/2f+dist_x/2f, r.Y+r.Height/2f-ht/2f, wd, ht);
					HoleSystemCenter=r.X+r.Width/2f-wd-dist_x/2f;
					if(!dr.vs.proj.FVProps.fax_mode){dr.FillRectangle(color, hole1);dr.FillRectangle(color, hole2);}
					else {dr.Rectangle(color,pen_width,hole1);dr.Rectangle(color,pen_width,hole2);}
				}
				else if(Xmodule.CheckCondition("2RM_3_Module"))//2RM_3_Module
				{
					// A centre hole plus one hole on each side, each separated from it by
					// `dist_x`.
					RectangleF HoleMiddle=new RectangleF(r.X+r.Width/2f-wd/2f, r.Y+r.Height/2f-ht/2f, wd, ht);
					RectangleF hole1=new RectangleF(r.X+r.Width/2f-wd/2f-dist_x-wd, r.Y+r.Height/2f-ht/2f, wd, ht);
					RectangleF hole2=new RectangleF(r.X+r.Width/2f+wd/2f+dist_x, r.Y+r.Height/2f-ht/2f, wd, ht);
					HoleSystemCenter=(r.X+r.Width/2f-wd/2f-dist_x-wd);
					if(!dr.vs.proj.FVProps.fax_mode)
					{
						dr.FillRectangle(color, HoleMiddle);
						dr.FillRectangle(color, hole1);
						dr.FillRectangle(color, hole2);
					}
					else
					{
						dr.Rectangle(color,pen_width,HoleMiddle);
						dr.Rectangle(color,pen_width,hole1);
						dr.Rectangle(color,pen_width,hole2);
					}
				}
				if(Xmodule.CheckCondition("BL_SYS_BT_SM"))//Blindmodul fuer Blindfenster bzw. pneumatisches Blindfenster
				{
					float gr=ConFixConsts.Get(xobj.SystemName,"charge_box_width_small")*dr.vs.scale;
					RectangleF hole1=new RectangleF(0,0,gr,gr);
					// Places the small square so that it ends half its size before the left edge
					// of the leftmost hole: it spans from `HoleSystemCenter` − 1.5·`gr` to
					// `HoleSystemCenter` − 0.5·`gr`. The label centre at `HoleSystemCenter` − `gr`
					// is therefore the square's centre.
					hole1.Offset(HoleSystemCenter-gr-gr/2, HoleYSystemCenter-gr/2);
					if(!dr.vs.proj.FVProps.fax_mode)dr.FillRectangle(color, hole1);
					else dr.Rectangle(color,pen_width,hole1);
					dr.Text(Color.Black, 12, Text_Align.al_middle_middle, "1H", new PointF(HoleSystemCenter-gr,HoleYSystemCenter));
				}
			}
			else if(Xmodule.IsSystemUnit("5230") && Xmodule.CheckCondition("1RM2") || (Xmodule.IsSystemUnit("5240") || Xmodule.IsSystemUnit("5250_BL")
				&& Xmodule.CheckCondition("RM1Hole")))
			{
				// Slot heights come from constants; each slot spans the width less a tenth on each
				// side.
				float HoleHight=ConFixConsts.Get(xobj.SystemName,"Blindmodule1ReiheHoleHight")*dr.vs.scale;
				if(Xmodule.CheckCondition("BL_W_1") ||Xmodule.CheckCondition("BL_W_2") ||Xmodule.CheckCondition("BL_W_3"))//Blindmodul in der Mitte waagerecht
				{
					// One slot centred vertically in `r`.
					float center_y=r.Height/2f;
					float bwdx=r.Width/10f;
					RectangleF rm=new RectangleF(r.X+bwdx, r.Y+center_y-HoleHight/2f,r.Width-2f*bwdx,HoleHight);
					if(!dr.vs.proj.FVProps.fax_mode) dr.FillRectangle(color, rm);
					else dr.Rectangle(color,pen_width,rm);
				}
				else if(Xmodule.CheckCondition("BL_W_5") ||Xmodule.CheckCondition("BL_W_6") ||Xmodule.CheckCondition("BL_W_7"))//Blindmodul 2 Loecher waagerecht
				{
					// Two slots, centred at one quarter and three quarters of the height.
					float center_y1=r.Height/4f;
					float bwdx=r.Width/10f;
					RectangleF rm=new RectangleF(r.X+bwdx, r.Y+center_y1-HoleHight/2f,r.Width-2f*bwdx,HoleHight);
					float center_y2=r.Height-center_y1;
					RectangleF rm2=new RectangleF(r.X+bwdx, r.Y+center_y2-HoleHight/2f,r.Width-2f*bwdx,HoleHight);
					if(!dr.vs.proj.FVProps.fax_mode){dr.FillRectangle(color, rm);dr.FillRectangle(color, rm2);}
					else {dr.Rectangle(color,pen_width,rm);dr.Rectangle(color,pen_width,rm2);}
				}
			}
			else if(Xmodule.IsSystemUnit("5230_BT_SM") && !is_blind_hole)//Blindmodul für den Tastersystembereich
			{
				// Only for non-blind holes. `BL_T_1` fills the middle fifth: it starts at 2/5 of
				// the height and is H − 4H/5 = H/5 tall.
				if(Xmodule.CheckCondition("BL_T_1"))//Die Taster werden nur ueber 2Reihen gestaltet
				{
					float ht=r.Height/5f;
					float bwdx=r.Width/20f;
					RectangleF rm=new RectangleF(r.X+bwdx, r.Y+2f*ht,r.Width-2f*bwdx, r.Height-4f*ht);
					if(!dr.vs.proj.FVProps.fax_mode) dr.FillRectangle(color, rm);
					else dr.Rectangle(color,pen_width,rm);
				}
				else if(Xmodule.CheckCondition("BL_T_2"))
				{
					// Two bands, each a tenth of the height tall, starting at 3/10 and 7/10 of the
					// height (H − 9H/10 = H/10).
					float ht1=r.Height/10f;
					float bwdx=r.Width/20f;
					RectangleF rm=new RectangleF(r.X+bwdx, r.Y+3f*ht1,r.Width-2f*bwdx, r.Height-9f*ht1);
					RectangleF rm2=new RectangleF(r.X+bwdx, r.Y+7f*ht1,r.Width-2f*bwdx, r.Height-9f*ht1);
					if(!dr.vs.proj.FVProps.fax_mode){dr.FillRectangle(color, rm);dr.FillRectangle(color, rm2);}
					else {dr.Rectangle(color,pen_width,rm);dr.Rectangle(color,pen_width,rm2);}
				}
			}
			else if(Xmodule.IsSystemUnit("5230_BL_SV_SM"))//Blindmodul Systemkachel
			{
				// Three constant sizes: round holes use `ButtonGr`, and square holes use
				// `ButtonGr2`, or `ButtonGr3` where a condition selects it.
				float ButtonGr=ConFixConsts.Get(xobj.SystemName,"HoleBigHight")*dr.vs.scale;
				float ButtonGr2=ConFixConsts.Get(xobj.SystemName,"Loecher2WBlindmodulesysHight")*dr.vs.scale;
				float ButtonGr3=ConFixConsts.Get(xobj.SystemName,"Bl_Mod_SysKachel_DurchBig")*dr.vs.scale;
				if(Xmodule.CheckCondition("BL_SK1"))//Blindmodul mit 8 Loechern vertikal in der Mitte
				{
					// Eleven steps across the width; the circle centres sit at steps 2 to 9, which
					// leaves two steps free at each end. The twelve-hole variant uses fifteen
					// steps, with centres at steps 2 to 13.
					float step=r.Width/11f;
					for(int i=1;i<=8;i++)
					{
						RectangleF p=new RectangleF(r.X+(i+1)*step-ButtonGr/2f,r.Y+r.Height/2f-ButtonGr/2f, ButtonGr,ButtonGr);
						if(!dr.vs.proj.FVProps.fax_mode) dr.FillEllipse(color, p);
						else dr.Ellipse(color,pen_width, p);
					}
				}
				else if(Xmodule.CheckCondition("BL_SK2"))//Blindmodul mit 12 Loechern vertikal in der Mitte
				{
					float step=r.Width/15f;
					for(int i=1;i<=12;i++)
					{
						RectangleF p=new RectangleF(r.X+(i+1)*step-ButtonGr/2f,r.Y+r.Height/2f-ButtonGr/2f, ButtonGr,ButtonGr);
						if(!dr.vs.proj.FVProps.fax_mode) dr.FillEllipse(color, p);
						else dr.Ellipse(color,pen_width, p);
					}
				}
				else if(Xmodule.CheckCondition("BL_SK3"))
				{
					// Two rows of two squares, with the vertical space left after both squares
					// split into three equal gaps. The same `hstep` also spaces the squares
					// horizontally, and a circle sits centred to the right of them.
					float wstep=r.Width/6f;
					float hstep=(r.Height-2f*ButtonGr2)/3f;
					//oben
					RectangleF rm=new RectangleF(r.X+wstep, r.Y+hstep,ButtonGr2, ButtonGr2);
					RectangleF rm2=new RectangleF(r.X+wstep+ButtonGr2+hstep, r.Y+hstep,ButtonGr2, ButtonGr2);
					//unten
					RectangleF rm3=new RectangleF(r.X+wstep, r.Y+ButtonGr2+2*hstep,ButtonGr2, ButtonGr2);
					RectangleF rm4=new RectangleF(r.X+wstep+ButtonGr2+hstep, r.Y+ButtonGr2+2*hstep,ButtonGr2, ButtonGr2);
					//dazwischen
					RectangleF xm=new RectangleF(r.X+2*wstep+2*ButtonGr2+hstep, r.Y+r.Height/2f-ButtonGr/2f, ButtonGr,ButtonGr);
					if(!dr.vs.proj.FVProps.fax_mode)
					{
						dr.FillRectangle(color, rm);
						dr.FillRectangle(color, rm2);
						dr.FillRectangle(color, rm3);
						dr.FillRectangle(color, rm4);
						dr.FillEllipse(color, xm);
					}
					else
					{
						dr.Rectangle(color,pen_width, rm);
						dr.Rectangle(color,pen_width, rm2);
						dr.Rectangle(color,pen_width, rm3);
						dr.Rectangle(color,pen_width, rm4);
						dr.Ellipse(color,pen_width, xm);
					}
				}
				else if(Xmodule.CheckCondition("BL_SK4_2Loch"))
				{
					// Four squares in a row, then a circle set one step in from the right edge.
					// The step is the width less 4.3 square sizes, divided by six.
					float ButtonGr1=ButtonGr2;
					if(Xmodule.CheckCondition("BL_SK4_3Loch"))ButtonGr1=ButtonGr3;
					float step=(r.Width-4.3f*ButtonGr1)/6f;
					RectangleF rm1=new RectangleF(r.X+1f*step , r.Y+r.Height/2f-ButtonGr1/2f, ButtonGr1,ButtonGr1);
					RectangleF rm2=new RectangleF(r.X+2f*step+ButtonGr1 , r.Y+r.Height/2f-ButtonGr1/2f, ButtonGr1,ButtonGr1);
					RectangleF rm3=new RectangleF(r.X+3f*step+2f*ButtonGr1 , r.Y+r.Height/2f-ButtonGr1/2f, ButtonGr1,ButtonGr1);
					RectangleF rm4=new RectangleF(r.X+4f*step+3f*ButtonGr1 , r.Y+r.Height/2f-ButtonGr1/2f, ButtonGr1,ButtonGr1);
					RectangleF rm5=new RectangleF(r.X+r.Width-1f*step-ButtonGr , r.Y+r.Height/2f-ButtonGr/2f, ButtonGr,ButtonGr);
					if(!dr.vs.proj.FVProps.fax_mode)
					{
						dr.FillRectangle(color, rm1);
						dr.FillRectangle(color, rm2);
						dr.FillRectangle(color, rm3);
						dr.FillRectangle(color, rm4);
						dr.FillEllipse(color, rm5);
					}
					else 
					{
						dr.Rectangle(color,pen_width, rm1);
						dr.Rectangle(color,pen_width, rm2);
						dr.Rectangle(color,pen_width, rm3);
						dr.Rectangle(color,pen_width, rm4);
						dr.Ellipse(color,pen_width, rm5);
					}

				}
				else if(Xmodule.CheckCondition("BL_SK5"))
				{
					// Two squares placed 2 steps in from each side, each paired with a circle a
					// third of a square size further inward. The step is the width less 3.5 square
					// sizes, divided by five.
					float ButtonGr1=ButtonGr2;
					if(Xmodule.CheckCondition("BL_SK6")) ButtonGr1=ButtonGr3;
					float step=(r.Width -3.5f*ButtonGr1)/5f;
					RectangleF rm1=new RectangleF(r.X+2f*step , r.Y+r.Height/2f-ButtonGr1/2f, ButtonGr1,ButtonGr1);
					RectangleF rm2=new RectangleF(r.X+r.Width-ButtonGr1-2f*step , r.Y+r.Height/2f-ButtonGr1/2f, ButtonGr1,ButtonGr1);
					RectangleF rm3=new RectangleF(r.X+2f*step+ButtonGr1+ButtonGr1/3f , r.Y+r.Height/2f-ButtonGr/2f, ButtonGr,ButtonGr);
					RectangleF rm4=new RectangleF(r.X+r.Width-ButtonGr1-2f*step-ButtonGr1/3f-ButtonGr , r.Y+r.Height/2f-ButtonGr/2f, ButtonGr,ButtonGr);
					if(!dr.vs.proj.FVProps.fax_mode)
					{
						dr.FillRectangle(color, rm1);
						dr.FillRectangle(color, rm2);
						dr.FillEllipse(color, rm3);
						dr.FillEllipse(color, rm4);
					}
					else 
					{
						dr.Rectangle(color,pen_width, rm1);
						dr.Rectangle(color,pen_width, rm2);
						dr.Ellipse(color,pen_width, rm3);
						dr.Ellipse(color,pen_width, rm4);
					}
				}
			}
			// Pairs with `SetAlphaBlending` above; every path through the method reaches this
			// reset.
			dr.vs.ResetAlphaBlending();
		}

		/// <summary>
		/// Draws two handles along the bottom edge of `r`, each inset by `Shutton_width` from its
		/// side, plus an extra outlined shape with a rounded insert left of the right handle. It
		/// runs only when `BlockMethod(36)` returns true, the system is "1" and the unit is
		/// "52010_BL". `is_blind_hole` is not read.
		/// </summary>
		public void ShowModuleBlindHandles(Draw dr, RectangleF r, Color color, float pen_width, bool is_blind_hole)
		{
			if(DebugMethod.BlockMethod(36) && Xmodule.IsSystem("1")  && Xmodule.IsSystemUnit("52010_BL") )
			{
				float Shutton_width=ConFixConsts.Get(Xmodule.SystemName,"Shutton_width")*dr.vs.scale;
				float Shutton_height=ConFixConsts.Get(Xmodule.SystemName,"Shutton_height")*dr.vs.scale;
				float Handle_height=ConFixConsts.Get(Xmodule.SystemName,"Handle_height")*dr.vs.scale;
				float Handle_width=ConFixConsts.Get(Xmodule.SystemName,"Handle_width")*dr.vs.scale;
				RectangleF Handle1Rect=new RectangleF(r.X+Shutton_width, r.Y+r.Height-Shutton_height-Handle_height,Handle_width,Handle_height);
				RectangleF Handle2Rect=new RectangleF(r.X+r.Width-Shutton_width-Handle_width, r.Y+r.Height-Shutton_height-Handle_height,Handle_width,Handle_height);
				dr.FillRectangle(color, Handle1Rect);
				dr.FillRectangle(color, Handle2Rect);
				float Handle_2_offset=ConFixConsts.Get(Xmodule.SystemName,"Handle_2_offset")*dr.vs.scale;
				float Handle_2_height=ConFixConsts.Get(Xmodule.SystemName,"Handle_2_height")*dr.vs.scale;
				float Handle_2_width=ConFixConsts.Get(Xmodule.SystemName,"Handle_2_width")*dr.vs.scale;
				// Sits left of the right handle, separated from it by `Handle_2_offset`, and
				// shares its top edge.
				RectangleF Handle2_2Rect=new RectangleF(Handle2Rect.X-Handle_2_offset-Handle_2_width, Handle2Rect.Y,Handle_2_width,Handle_2_height);
				dr.Rectangle(color, pen_width, Handle2_2Rect);
				float Round_Large=ConFixConsts.Get(Xmodule.SystemName,"Round_Large")*dr.vs.scale;
				float Round_Offset=ConFixConsts.Get(Xmodule.SystemName,"Round_Offset")*dr.vs.scale;
				float Round_Height=ConFixConsts.Get(Xmodule.SystemName,"Round_Height")*dr.vs.scale;
				float Round_Width=ConFixConsts.Get(Xmodule.SystemName,"Round_Width")*dr.vs.scale;
				// Aligned `Round_Large` in from the right edge of that shape and `Round_Offset`
				// down from its top. It is drawn both as a rectangle and as an ellipse.
				RectangleF Handle_1_Round_Rect=new RectangleF(Handle2_2Rect.X+Handle_2_width-Round_Large-Round_Width, Handle2_2Rect.Y+ Round_Offset,Round_Width,Round_Height);
				dr.Rectangle(color, pen_width, Handle_1_Round_Rect);
				dr.Ellipse(color, pen_width, Handle_1_Round_Rect);
				// A negative inflate by 0.38·`Round_Height` on each side leaves the middle 24% of
				// the height; only that strip is filled.
				Handle_1_Round_Rect.Inflate(new SizeF(0, -(Round_Height*0.38f) ));
				dr.FillRectangle(color, Handle_1_Round_Rect);
			}
		}

		#region ShowModuleName
	   
		/// <summary>
		/// Writes the location, name and description at the centre of `rect`, only in `Module` show
		/// mode and only when `BlockMethod(40)` returns true.
		/// </summary>
		private void ShowModuleName(Draw d, RectangleF rect, bool highlight)
		{
			if(DebugMethod.BlockMethod(40))
			{
				if(d.vs.show_mode!=Show_Mode.Module) return;

				Color c=d.vs.proj.FVProps.Normal_pa.color;
				if(highlight)c=d.vs.proj.FVProps.Highlight_pa.color;

				Font f=d.vs.proj.FVProps.Module_name_pa.font;
				Font f1=d.vs.proj.FVProps.Module_descr_pa.font;
				float w,h;
				// With a description, the name is middle-aligned and the description top-aligned
				// at the same centre point, so the description appears below the name.
				if(xobj.Description != string.Empty && xobj.Description != null)
				{
					// These units get vertical text without a width limit. All others use the
					// overload that wraps or fits to `rect.Width`; the measured `w` and `h` are
					// not used afterwards.
					if(xobj.IsSystemUnit("3509") || (xobj.IsSystemUnit("3114") && xobj.CheckCondition("NSHV")))
					{
						d.Text(c, f, Text_Align.al_middle_middle, Text_Dir.td_vertical, xobj.ShortLocationDescription+"  "+xobj.Name, new PointF(rect.X+rect.Width/2f, rect.Y+rect.Height/2f));
						d.Text(c, f1, Text_Align.al_middle_top, Text_Dir.td_vertical, xobj.Description, new PointF(rect.X+rect.Width/2f, rect.Y+rect.Height/2f));
					}
					else
					{
						w=0;d.Text(c,f, Text_Align.al_middle_middle, rect.Width, out w, xobj.ShortLocationDescription+"   "+xobj.Name, new PointF(rect.X+rect.Width/2f, rect.Y+rect.Height/2f));
						h=0;d.Text(c,f1, Text_Align.al_middle_top, rect.Width, out h, xobj.Description, new PointF(rect.X+rect.Width/2f, rect.Y+rect.Height/2f));
					}
				}
				else
				{
					// Without a description, only the name line is drawn, vertical for these units
					// and width-limited otherwise.
					if(xobj.IsSystemUnit("3214") || (xobj.IsSystemUnit("3114") && xobj.CheckCondition("SHV") ))
					{	
						d.Text(c, f, Text_Align.al_middle_middle, Text_Dir.td_vertical, xobj.ShortLocationDescription+"  "+xobj.Name, new PointF(rect.X+rect.Width/2f, rect.Y+rect.Height/2f));				
					}
					else 
					{
						w=0;d.Text(c,f, Text_Align.al_middle_middle, rect.Width, out w, xobj.ShortLocationDescription+"   "+xobj.Name, new PointF(rect.X+rect.Width/2f, rect.Y+rect.Height/2f));
					}
				}
			}
		}
		#endregion
		#region PaintNorm
	
		
		/// <summary>
		/// Draws a marking made of a small dot plus a bar around the centre of `r`. Both shapes are
		/// computed but painted only when `NoPaintNorm` is false.
		/// </summary>
		private void PaintNorm(Draw dr, RectangleF r, Color normal_color, float pen_width, bool is_new_style, bool NoPaintNorm)
		{
			if(DebugMethod.BlockMethod(44))
			{
				//PaintingCenter
				float Const_Painting_Norm_center_small_size=ConFixConsts.Get(xobj.SystemName,"Const_Painting_Norm_center_small_size")*dr.vs.scale;
				float Const_Painting_Norm_center_large_size=ConFixConsts.Get(xobj.SystemName,"Const_Painting_Norm_center_large_size")*dr.vs.scale;
				float Const_Painting_Norm_cross_height=ConFixConsts.Get(xobj.SystemName,"Const_Painting_Norm_cross_height")*dr.vs.scale;
				PointF NormPoint;
				// New style: the dot sits half a cross height above the centre and the bar hangs
				// down from it, `large_size` wide and `cross_height` tall. Old style: the dot sits
				// half a cross height left of the centre and the bar runs right from it.
				if(is_new_style)NormPoint=new PointF(r.X+r.Width/2f,r.Y+r.Height/2f-Const_Painting_Norm_cross_height/2);
				else NormPoint=new PointF(r.X+r.Width/2f-Const_Painting_Norm_cross_height/2,r.Y+r.Height/2f);
				RectangleF GreenRoundPoint=new RectangleF(NormPoint.X-Const_Painting_Norm_center_small_size/2, NormPoint.Y-Const_Painting_Norm_center_small_size/2,
					Const_Painting_Norm_center_small_size, Const_Painting_Norm_center_small_size);
				RectangleF GreenTableStrum;
				if(is_new_style)GreenTableStrum=new RectangleF(NormPoint.X-Const_Painting_Norm_center_large_size/2,NormPoint.Y,Const_Painting_Norm_center_large_size,Const_Painting_Norm_cross_height);
				else GreenTableStrum=new RectangleF(NormPoint.X,NormPoint.Y-Const_Painting_Norm_center_large_size/2,Const_Painting_Norm_cross_height,Const_Painting_Norm_center_large_size);
				if(!NoPaintNorm)
				{
					dr.FillEllipse(normal_color,GreenRoundPoint);
					dr.FillRectangle(normal_color,GreenTableStrum);
				}
			}
		}
		#endregion
		#region PaintFireProof
		/// <summary>
		/// Fills a square whose side is the shorter side of `r`, anchored at its top-left corner
		/// and shrunk by the offset on every side. Example: `r` is 80 by 50 and the offset is 5,
		/// giving a 40 by 40 square at (5, 5) inside `r`. Nothing is filled when `NoPaintFireProof`
		/// is true.
		/// </summary>
		private void PaintFireProof(Draw dr, RectangleF r, Color normal_color, float pen_width, bool NoPaintFireProof)
		{
			float Const_Painting_FireProof_offset=ConFixConsts.Get(xobj.SystemName,"Const_Painting_FireProof_offset")*dr.vs.scale;
			float square_size=r.Width;
			if(r.Width>r.Height) square_size=r.Height;
			RectangleF FireProofSquare=new RectangleF(r.X, r.Y, square_size, square_size);
			FireProofSquare.Inflate(-Const_Painting_FireProof_offset,-Const_Painting_FireProof_offset);
			if(!NoPaintFireProof) dr.FillRectangle(normal_color,FireProofSquare);
		}

		#endregion

		#region PaintBarcode
		/// <summary>
		/// Draws a label icon: a frame shrunk by the border, a left block a third of the width, a
		/// right block a seventh of the width, and two dots between them.
		/// </summary>
		private void DrawPaintLabel(Draw dr, RectangleF r, Color normal_color, float pen_width)
		{
			if(DebugMethod.BlockMethod(48)) return;
			float LabelBorder=ConFixConsts.Get(xobj.SystemName,"BarcodeLINE_Label_border")*dr.vs.scale;
			float LabelInner=ConFixConsts.Get(xobj.SystemName,"BarcodeLINE_Label_inner")*dr.vs.scale;
			float LabelPoint=ConFixConsts.Get(xobj.SystemName,"BarcodeLINE_Label_point")*dr.vs.scale;
			// Later widths are fractions of the shrunk rectangle, so the border shrinks everything
			// drawn inside it too.
			r.Inflate(-LabelBorder,-LabelBorder);
			RectangleF LeftBlock=new RectangleF(r.X+LabelInner, r.Y+LabelInner, r.Width/3f, r.Height-2f*LabelInner);
			RectangleF RightBlock=new RectangleF(r.X+r.Width-LabelInner-r.Width/7f, r.Y+LabelInner, r.Width/7f, r.Height-2f*LabelInner);
			RectangleF Point1=new RectangleF(r.X+r.Width/8f+r.Width/3f, r.Y+3f*LabelInner, LabelPoint, LabelPoint);
			RectangleF Point2=new RectangleF(r.X+2f*r.Width/8f+r.Width/3f, r.Y+3f*LabelInner, LabelPoint, LabelPoint);
			dr.vs.SetAlphaBlending();
			dr.Rectangle(normal_color,pen_width,r);
			dr.FillRectangle(normal_color,LeftBlock);
			dr.FillRectangle(normal_color,RightBlock);
			dr.FillEllipse(normal_color,Point1);
			dr.FillEllipse(normal_color,Point2);
			dr.vs.ResetAlphaBlending();
		}
		/// <summary>
		/// Draws a frame around `r` and fills its middle third. Inflating by −width/3 removes a
		/// third from each side: a 30-wide label keeps a 10-wide centre band.
		/// </summary>
		private void DrawPaintBarcode(Draw dr, RectangleF r, Color normal_color, float pen_width)
		{
			RectangleF r1=new RectangleF(r.Location, r.Size);
			r1.Inflate(-r1.Width/3, 0);
			dr.vs.SetAlphaBlending();
			dr.Rectangle(normal_color,pen_width,r);
			dr.FillRectangle(normal_color,r1);
			dr.vs.ResetAlphaBlending();

		}
		/// <summary>
		/// Picks the barcode icon from the module's conditions and centres a square of constant
		/// size inside `r`, after shrinking `r` by a free-space margin. The first test is if/else,
		/// but the `BL_W_5`/`BL_W_6` test is separate, so a module matching both can get two icons.
		/// </summary>
		private void PaintBarcode(Draw dr, RectangleF r, int i, bool highlight)
		{
			if(DebugMethod.BlockMethod(52)) return;
			Color c=dr.vs.proj.FVProps.Normal_pa.color;
			if(highlight)c=dr.vs.proj.FVProps.Highlight_pa.color;
			float pen_width=dr.vs.proj.FVProps.Normal_pa.pen_width;
			if(xobj.CheckCondition("1RM_5_Module"))
			{

				float esetCenterOffset=ConFixConsts.Get(xobj.SystemName,"Barcode_Etiket_size_file")*dr.vs.scale;
				float FreespaceOffset=ConFixConsts.Get(xobj.SystemName,"Barcode_Freespace_size_file")*dr.vs.scale;
				RectangleF newTest=new RectangleF(r.Location, r.Size);
				newTest.Inflate(-FreespaceOffset,-FreespaceOffset);
				RectangleF EtiketteBlindholeBarcode=new RectangleF(newTest.X+newTest.Width/2-esetCenterOffset/2,newTest.Y+newTest.Height/2-esetCenterOffset/2,esetCenterOffset,esetCenterOffset);
				dr.Rectangle(c,pen_width, EtiketteBlindholeBarcode);
				DrawPaintBarcode(dr, EtiketteBlindholeBarcode,c, pen_width);
			}
			else if(xobj.CheckCondition("2RM_1_Module") || xobj.CheckCondition("BL_W_3"))
			{
				float esetCenterOffset=ConFixConsts.Get(xobj.SystemName,"BarcodeLINE_Etiket_size_file")*dr.vs.scale;
				float FreespaceOffsetSmall=ConFixConsts.Get(xobj.SystemName,"BarcodeLINE_Freespace_size_file_small")*dr.vs.scale;
				RectangleF newFreespace=new RectangleF(r.Location, r.Size);
				newFreespace.Inflate(-FreespaceOffsetSmall,-FreespaceOffsetSmall);

				RectangleF EtiketteBlindholeBarcode=new RectangleF(newFreespace.X+newFreespace.Width/2-esetCenterOffset/2,newFreespace.Y+newFreespace.Height/2-esetCenterOffset/2,esetCenterOffset,esetCenterOffset);
				dr.Rectangle(c,pen_width, EtiketteBlindholeBarcode);
				DrawPaintLabel(dr, EtiketteBlindholeBarcode, c, pen_width);
			}
			if(xobj.CheckCondition("BL_W_5")|| xobj.CheckCondition("BL_W_6"))
			{
				float esetCenterOffset=ConFixConsts.Get(xobj.SystemName,"BarcodeLINE_Etiket_size_file")*dr.vs.scale;
				float FreespaceOffsetBig=ConFixConsts.Get(xobj.SystemName,"BarcodeLINE_Freespace_size_file_big")*dr.vs.scale;
				RectangleF newFreespace=new RectangleF(r.Location, r.Size);
				newFreespace.Inflate(-FreespaceOffsetBig,-FreespaceOffsetBig);

				RectangleF EtiketteBlindholeBarcode=new RectangleF(newFreespace.X+newFreespace.Width/2-esetCenterOffset/2,newFreespace.Y+newFreespace.Height/2-esetCenterOffset/2,esetCenterOffset,esetCenterOffset);
				dr.Rectangle(c,pen_width, EtiketteBlindholeBarcode);
				DrawPaintBarcode(dr, EtiketteBlindholeBarcode, c, pen_width);
			}
		}


		#endregion
		#region DrawCover

		/// <summary>
		/// Draws an electric cover as a door-coloured rectangle. It then adds power screws (or the
		/// variant selected by the `OctopussyBlind` condition for `Electric_Blind`) and a barcode
		/// icon.
		/// </summary>
		private void DrawElectricCover(Draw dr, Cover cover, float x, float y, bool highlight)
		{
			if(DebugMethod.BlockMethod(56)) return;
			Color c=dr.vs.proj.FVProps.Normal_pa.color;
			if(highlight) c=dr.vs.proj.FVProps.Highlight_pa.color;
			float pen_width=dr.vs.proj.FVProps.Normal_pa.pen_width;
			Color dc=dr.vs.proj.FVProps.Section_door_color();
			float Electric_cover_offset=ConFixConsts.Get(xobj.SystemName,"Electric_cover_offset")*dr.vs.scale;
			// The top is pushed down by the offset and the height reduced by the same amount, so
			// the bottom edge stays where the cover ends.
			RectangleF r=new RectangleF(x+cover.A.X*dr.vs.scale
				,y+cover.A.Y*dr.vs.scale+Electric_cover_offset
				,cover.A.Dx*dr.vs.scale
				,cover.A.Dy*dr.vs.scale-Electric_cover_offset);
			dr.FillRectangle(dc,r);
			dr.Rectangle(c,pen_width,r);
			if(cover.Type==Cover_Type.Electric)
			{
				GR_Blind.ShowPowerScrews(xobj.SystemName,dr,r, highlight);
				PaintBarcode(dr, r, cover.Nr, highlight);
				return;
			}
			if(cover.Type==Cover_Type.Electric_Blind)
			{
				if(xobj.CheckCondition("OctopussyBlind")) GR_Blind.ShowOctopussyBlind(xobj.SystemName,dr,r, highlight, 3);
				else GR_Blind.ShowPowerScrews(xobj.SystemName,dr,r, highlight);
				PaintBarcode(dr, r, cover.Nr, highlight);
			}
		}

		/// <summary>
		/// Draws one cover of this module at its scaled position relative to `x`, `y`. Electric
		/// covers are delegated to `DrawElectricCover`; any type other than `Unknown_Blind` or
		/// `Normal_Blind` draws nothing.
		/// </summary>
		public void ShowModuleBlind(Draw dr, Cover cover, float x, float y, bool highlight)
		{
			if(DebugMethod.BlockMethod(60)) return;
			if(cover.Type == Cover_Type.Electric )
			{
				DrawElectricCover(dr, cover, x,y, highlight);
				return;
			}
			else if(cover.Type != Cover_Type.Unknown_Blind && cover.Type!=Cover_Type.Normal_Blind) return;
			
			Color c=dr.vs.proj.FVProps.Normal_pa.color;
			if(highlight) c=dr.vs.proj.FVProps.Highlight_pa.color;
			float pen_width=dr.vs.proj.FVProps.Normal_pa.pen_width;
			Color bc=dr.vs.proj.FVProps.Blind_color();
			
			RectangleF r=new RectangleF(x+cover.A.X*dr.vs.scale
				,y+cover.A.Y*dr.vs.scale
				,cover.A.Dx*dr.vs.scale
				,cover.A.Dy*dr.vs.scale);
			float PrivaRen_Norm_Size=ConFixConsts.Get(xobj.SystemName,"PrivaRen_Norm_Size")*dr.vs.scale;
			// For system "1", except units 5214 and 5201, the cover is narrowed on both sides by
			// the norm size. The same test then decides whether screws are drawn.
			if(xobj.IsSystem("1") && !xobj.IsSystemUnit("5214") && !xobj.IsSystemUnit("5201")) r.Inflate(-PrivaRen_Norm_Size, 0);
			dr.FillRectangle(bc,r);
			dr.Rectangle(c,pen_width,r);

			// screws

			if(xobj.IsSystem("1") && !xobj.IsSystemUnit("5214") && !xobj.IsSystemUnit("5201"))
			{
				if(xobj.CheckCondition("1RM2") || xobj.CheckCondition("1RM2_6") )
				{
					GR_Blind.ShowXBoardScrews(xobj.SystemName,dr,r, highlight);
				}
				else
				{
					GR_Blind.ShowScrews(xobj.SystemName,dr,r, highlight); 
				}
			}
			//CoverTyp 1 - Type for Standart Blind
			if(cover.Type==Cover_Type.Unknown_Blind)
			{
				// `Unknown_Blind` adds holes and handles. Certain units also get the norm marking,
				// whose style and suppression come from conditions. Only units 5250_BL and 5240 go
				// on to the fire-proof square.
				ShowModuleBlindHoles(dr,r, c, pen_width, true);
				ShowModuleBlindHandles(dr,r, c, pen_width, true);
				if((xobj.IsSystemUnit("5230_BL")) || (xobj.IsSystemUnit("5240") || (xobj.IsSystemUnit("5250_BL"))))
				{           
					PaintNorm(dr,r,c, pen_width, !xobj.CheckCondition("1RM_Deckeloch") &&
						!xobj.IsSystem("-"+Cpn.MH20Badge2+"-"), xobj.CheckCondition("RGNF1_OBERSPANNUNGSSCHUTZ") ||
						xobj.CheckCondition("RGNF2_OBERSPANNUNGSSCHUTZ"));
				}
				if(!xobj.IsSystemUnit("5250_BL") && !xobj.IsSystemUnit("5240"))return;
				PaintFireProof(dr,r,c, pen_width,xobj.CheckCondition("1RM_MH_20_Brand") || xobj.CheckCondition("2RM_MH_20_Brand"));
				return;
			}
			else if(cover.Type==Cover_Type.Normal_Blind)
			{
				// `Normal_Blind` only gets the ventilation pattern.
				GR_Blind.ShowBlindVentilating( xobj.SystemName,dr, r, c, pen_width);
			}
			
		}
		/// <summary>
		/// Cover pass over the module tree, separate from `Paint`. It runs only when
		/// `BlockMethod(64)` returns true.
		/// </summary>
		public void ShowModulesBlinds(Draw dr, float x, float y, bool highlight)
		{
			if(DebugMethod.BlockMethod(64))
			{
				if(Xmodule.SubModules!=null)
				{
					// Children come first, from the sorted list, with this module's scaled offset
					// added to the origin. Highlight is inherited by all descendants, or set for
					// the child that is the highlighted graph.
					ArrayList mM=Xmodule.SubModules.GetSortedList();
					if(mM!=null)
					{
						int Count=mM.Count;
						for(int i=0;i<Count;i++)
						{
							EngineeringModule module=(EngineeringModule) mM[i];
							// A child's graphic object is created on first use and kept on the
							// module for later passes.
							if(module.Gro==null)module.Gro=new GR_Module(module);
							((GR_Module)module.Gro).ShowModulesBlinds(dr,  x+x_ref*dr.vs.scale, y+y_ref*dr.vs.scale, highlight || dr.vs.highlighted_graph==((GR_Module) module.Gro));
						}
					}
				}
				// This module's own covers are placed from the unshifted `x`, `y`; each cover's
				// own position is added inside `ShowModuleBlind`.
				int count=Xmodule.Covers.Count;
				for(int i=0;i<count;i++)
				{
					Cover cover=(Cover) Xmodule.Covers[i];
					ShowModuleBlind(dr, cover, x, y, highlight || dr.vs.highlighted_graph==this);
				}
			}
		}
		#endregion

		#region DrawModule--------------------------------------
		/// <summary>
		/// Adds unit-specific painting on top of the module body, only for system "1". Most
		/// branches return once their shape is drawn.
		/// </summary>
		private void PaintRect(Draw d, RectangleF r, bool highlight)
		{
			if(DebugMethod.BlockMethod(68))return;
			Color c=d.vs.proj.FVProps.Normal_pa.color;
			if(highlight)c=d.vs.proj.FVProps.Highlight_pa.color;
			float pen_width=d.vs.proj.FVProps.Normal_pa.pen_width;
			Color mcc=d.vs.proj.FVProps.Module_color();
			if(xobj.IsSystem("1"))
			{

				if(xobj.IsSystemUnit("3230"))//Leiste (5230, 5230_BT_SM, 5230_BL)
				{

					// Fills the inside white, inset by the board width on all sides, and returns.
					float mountig_bord_width=PrivaRen_Const.const_mountig_bord_width*d.vs.scale;//mountig_bord_width
					r.Inflate(-mountig_bord_width,-mountig_bord_width);
					d.FillRectangle(Color.White,r);
					r.Inflate(mountig_bord_width,mountig_bord_width);
					return;
				}
				if((xobj.IsSystemUnit("3213")) || xobj.IsSystemUnit("5205"))//Combi & MultiBlock(5213 & 5213Combischalter & 5205)
				{

					float dinrail_height=PrivaRen_Const.const_DIN_rail_height*d.vs.scale;//DIN-Rail-Höhe
					// One rail centred vertically, or two rails centred at one quarter and three
					// quarters of the height. Other conditions for these units draw nothing more.
					if(xobj.CheckCondition("2RM_1_Module") || xobj.CheckCondition("RM1Hole"))
					{
						RectangleF DIN_Rail_1=new RectangleF(r.Left, r.Top+r.Height/2-dinrail_height/2, r.Width, dinrail_height);
						PrivaRen_DIN_rail(d,c,mcc, pen_width, DIN_Rail_1);
						return;
					}
					else if(xobj.CheckCondition("RM2_Module") || xobj.CheckCondition("RM2Hole"))
					{
						RectangleF DIN_Rail_oben_mitte=new RectangleF(r.Left , r.Top+r.Height*1/4-dinrail_height/2, r.Width, dinrail_height);
						RectangleF DIN_Rail_unten_mitte=new RectangleF(r.Left , r.Top+r.Height*3/4-dinrail_height/2, r.Width, dinrail_height);
						PrivaRen_DIN_rail(d,c,mcc, pen_width, DIN_Rail_oben_mitte);
						PrivaRen_DIN_rail(d,c,mcc, pen_width, DIN_Rail_unten_mitte);
						return;
					}
					else return;

				}
				else if(xobj.IsSystemUnit("5250_BL"))
				{
					// A vertical recess: 5% side margins, from 10% to 90% of the height.
					if(xobj.CheckCondition("ES1Loch")||xobj.CheckCondition("ES_1_Loch"))//Blindmodule mit vertikale Aussparungen (5250_BL) Fuer CIRCON-MIP und CIRCON-MKIP
					{
						float shirina=r.Width*0.05f;
						RectangleF r1=new RectangleF(r.Left+shirina , r.Top+r.Height*0.1f, r.Width-2*shirina, r.Height*0.8f);
						d.FillRectangle(mcc, r1);
						return;
					}
				}
				// Reached for any system-"1" unit not handled above. It draws two recesses, from
				// 10% to 45% and from 55% to 90% of the height, each with 5% side margins.
				if(xobj.CheckCondition("ES2_2Loch"))//Blindmodule mit vertikale Aussparungen 2-Loch (5250_BL) Fuer CIRCON-MIP und CIRCON-MKIP
				{
					float wd=r.Width*0.05f;
					RectangleF rK1=new RectangleF(r.Left+wd , r.Top+r.Height/2-r.Height*0.4f, r.Width-2*wd, r.Height*0.35f);
					RectangleF rK2=new RectangleF(r.Left+wd , r.Top+r.Height/2+r.Height*0.05f, r.Width-2*wd, r.Height*0.35f);
					d.FillRectangle(mcc, rK1);d.FillRectangle(mcc, rK2);
				}

			}
		}

		/// <summary>
		/// Paints every sub-module from the sorted list with the parent's absolute origin. Each
		/// child receives fresh copies `mx` and `my`, so any change a child makes through `ref`
		/// cannot shift its siblings.
		/// </summary>
		private void ShowSubModules(Draw d, float x, float y, bool highlight)
		{
			ArrayList mM=xobj.GetModules().GetSortedList();
			if(mM!=null)
			{
				int Count=mM.Count;
				for(int i=0;i<Count;i++)
				{
					float mx=x;
					float my=y;
					EngineeringModule module=(EngineeringModule) mM[i];
					if(module.Gro==null)module.Gro=new GR_Module(module);
					((GR_Module)module.Gro).Paint(d.gr, d.vs, ref mx, ref my);
				}
			}
		}
		#endregion


		#region Paint
		
		/// <summary>
		/// Front-view drawing of one module. It decides between a filled or hatched body, then
		/// draws the outline, unit painting, name, sub-modules, focus frame and drag handles, in
		/// that order. It runs only when `BlockMethod(72)` returns true.
		/// </summary>
		protected override void Show(System.Drawing.Graphics gr, FrontViewState vs, float x, float y, bool highlight)
		{
			if(DebugMethod.BlockMethod(72))
			{
				EngineeringModule xMd=(EngineeringModule) xobj;
				// A module without an owner counts as top level, and only top-level modules get a
				// name. Unit 3114_S40 is forced to non-top-level below.
				bool is_module=xMd.OwnerModule==null;
				// `is_border` picks a solid module-colour fill (true) or a confetti hatch (false)
				// for the body. Listed units switch it off unless a condition restores it.
				bool is_border=true;
				if(xobj.IsSystemUnit("3214"))
				{
					is_border=false;
					if(xobj.CheckCondition("1RM_Expl")) is_border=true;
				}
				else if(xobj.IsSystemUnit("3109"))
				{
					is_border=false;
					if(xobj.CheckCondition("1RM_Spr"))is_border=true;
				}
				else if(xobj.IsSystemUnit("3215") || xobj.IsSystemUnit("5214") || xobj.IsSystemUnit("5214_BT_SM")
					||   (xobj.IsSystemUnit("5201") && (xobj.CheckCondition("newModulTypPaint") 
					|| xobj.CheckCondition("newModulTypPaint2")))  || (xobj.IsSystemUnit("3211")))
					is_border=false;
				else if(xobj.IsSystemUnit("3114_S40")) is_module=false;


				if(vs.show_dir==Show_Dir.Front)
				{
					// Called with −1 before the body and with 1 after the name, so its output
					// lands under and over the module shapes respectively.
					PaintGraphic(gr, vs, -1, highlight);
					Color c=vs.proj.FVProps.Normal_pa.color;
					if(highlight) c=vs.proj.FVProps.Highlight_pa.color;
					float pen_width=vs.proj.FVProps.Normal_pa.pen_width;
					Color mcc=vs.proj.FVProps.Module_color();
					Draw d=new Draw(gr,vs);
					// Absolute rectangle: the parent origin plus this module's reference offset,
					// with size from `width` and `hight`, all scaled.
					RectangleF r=new RectangleF(x+x_ref*vs.scale, y+y_ref*vs.scale, 
						width*vs.scale, hight*vs.scale);
					if(xobj.IsSystem("1"))
					{
						// For system "1", except unit 3214 and the 5201 `newModulTypPaint` case,
						// the body is narrowed on both sides by the construction component height.
						float constr_comp_height=PrivaRen_Const.const_constr_comp_height*d.vs.scale;
						if(!xobj.IsSystemUnit("3214") && 
							(!xobj.IsSystemUnit("5201") || !xobj.CheckCondition("newModulTypPaint")))
							r.Inflate(-constr_comp_height, 0);
					}
					// Spacer modules (`is_distance`) get no fill and no name, but still get the
					// outline and unit painting.
					if(!is_distance && is_border) d.FillRectangle(mcc,r);
					else if(!is_distance && !is_border) d.HatchRectangle2(c, pen_width,System.Drawing.Drawing2D.HatchStyle.SmallConfetti, Color.White, r);
					d.Rectangle(c,pen_width,r);
					PaintRect(d,r,highlight);
					if(!is_distance)
					{
						if(is_module && vs.show_mode!=Show_Mode.Blind) ShowModuleName(d, r, highlight );
					}
					PaintGraphic(gr, vs, 1, highlight);
					// Sub-modules are skipped in `Door` show mode.
					if(vs.show_mode!=Show_Mode.Door) ShowSubModules(d,x+x_ref*vs.scale, y+y_ref*vs.scale, highlight);
					// The focus frame is inset by half of its own stroke width, so a stroke five
					// pens wide stays inside `r`. With `pen_width` 1, it is inset 2.5 and the
					// stroke covers 0 to 5 inside the edge.
					if(!vs.is_printing && vs.GlobalFocusedElement==xobj)
					{
						vs.SetAlphaBlending();
						r.Inflate(-pen_width*5.0f/2.0f,-pen_width*5.0f/2.0f);
						d.Rectangle(c,pen_width*5.0f, r);
						r.Inflate(pen_width*5.0f/2.0f,pen_width*5.0f/2.0f);
						vs.ResetAlphaBlending();
					}
					// Drag handles appear only when all of these hold: highlighted, in drag mode,
					// and in `Module` or `Blind` show mode. The second `if` is the body of the
					// first.
					if(highlight && vs.work_mode==Work_Mode.Drag)
						if(vs.show_mode==Show_Mode.Module || vs.show_mode==Show_Mode.Blind)
					{
						// The anchors are the bottom-left and bottom-right corners, or the top
						// corners when the `rgnf` condition holds. Each triangle is 120 long and
						// 100 tall, scaled.
						float xp1=x+x_ref*vs.scale ,yp1=y+y_ref*vs.scale+hight*vs.scale ,
							xp2=x+x_ref*vs.scale+width*vs.scale,yp2=y+y_ref*vs.scale+hight*vs.scale,
							kathetA=120*vs.scale,kathetB=50*vs.scale;

						if(xobj.CheckCondition("rgnf"))
						{
							yp1=y+y_ref*vs.scale;
							yp2=y+y_ref*vs.scale;
						}

						// Only the flag and six points are stored in the view state for later
						// drawing. The left triangle points right at the left corner; the right
						// triangle points left at the right corner.
						vs.show_drag_triangles=true;
						vs.sdt_x1=xp1; vs.sdt_y1=yp1;
						vs.sdt_x2=xp1-kathetA; vs.sdt_y2=yp1-kathetB;
						vs.sdt_x3=xp1-kathetA; vs.sdt_y3=yp1+kathetB;

						vs.sdt_x4=xp2; vs.sdt_y4=yp2;
						vs.sdt_x5=xp2+kathetA; vs.sdt_y5=yp2-kathetB;
						vs.sdt_x6=xp2+kathetA; vs.sdt_y6=yp2+kathetB;


					}
				}
			}
		}



		/// <summary>
		/// Stores the absolute origin of this module and draws it highlighted when it is the view's
		/// highlighted graph. `x` and `y` are passed by reference but left unchanged.
		/// </summary>
		public override void Paint(System.Drawing.Graphics gr, FrontViewState vs, ref float x, ref float y)
		{
			_start_x=x+x_ref*vs.scale;
			_start_y=y+y_ref*vs.scale;
			Show(gr, vs, x, y, this==vs.highlighted_graph);
		}

		public override string GetToolTipText()
		{
			if(DebugMethod.BlockMethod(76))return null;
			// Produces "location - name-description", then a second line with the translated width
			// in mm and the height. It returns null when `BlockMethod(76)` returns true.
			return xobj.LocationDescription+" - "+xobj.Name+"-"+xobj.Description+"\n"+Translator.Translate("Breite: ")+this.width.ToString()+
				"mm / "+Translator.Translate("Hoehe: ")+this.hight.ToString();
		}


		/// <summary>
		/// Modules cannot be resized from the preview at any position.
		/// </summary>
		public override Resize_Type GetResizeType(FrontViewState vs, float x, float y)
		{
			return Resize_Type.None;
		}
		
	
	
	

		/// <summary>
		/// Moves the Graphic Module in front of the section
		/// </summary>
		/// <param name="t_g"></param>
		public override void MoveTo(GR_Object t_g)
		{
			// The type tests compare exact runtime types, so subclasses of `GR_Section` or
			// `GR_Module` match neither branch.
			Cursor.Current=Cursors.WaitCursor;
			if(t_g==null)return;
			if(t_g.GetType()==typeof(GR_Section))
			{
				EngineeringModule Module=(EngineeringModule) this.xobj; 
				EngineeringSection Section=(EngineeringSection) t_g.xobj;        
				// Reorders the model so this module comes before the target section or module; the
				// preview reflects the change on its next paint.
				Module.MoveBefore(Section);
			}
			else if(t_g.GetType()==typeof(GR_Module))
			{
				EngineeringModule movedModule=(EngineeringModule) this.xobj;
				EngineeringModule touchedModule=(EngineeringModule) t_g.xobj;
				movedModule.MoveBefore(touchedModule);
			}
			Cursor.Current=Cursors.Default;
		}

		#endregion

		#endregion

		#endregion

	}


}
