/*
 * Expands "$" tokens in preview text into values from a FrontViewState, and draws a drag outline
 * straight onto a Graphics device context through gdi32. Util_Placeholder holds one token string
 * for each Text_Placeholder value. Get maps the enum to its raw token, GetPlaceholderName to the
 * token after Translator.Translate, and Resolve rewrites every token found in a string.
 * DragRectangle keeps only a pen style between calls. Each draw borrows the Graphics HDC and
 * releases it before returning.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Drawing;

using Excel = Microsoft.Office.Interop.Excel;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Runtime.InteropServices;
using DevExpress.Xpo;
using Configurator.Business;
using LabelGradient;

namespace Configurator.Preview
{
	public class Util_Placeholder
	{
		public static string Project_Name = "$Project_Name";
		public static string Project_Comment = "$Project_Comment";
		public static string Sheet_Number = "$Sheet_Number";
        public static string Sheets_Number = "$Sheets_Number";
        public static string Total_Length = "$Total_Length";
		public static string Total_Hight = "$Total_Hight";
		public static string Current_Date = "$Current_Date";

		public Util_Placeholder()
		{
		}

		/// <summary>
		/// Hands the raw token, not its value, to Translator.Translate; an enum value matched by no
		/// case returns null.
		/// </summary>
		public static string GetPlaceholderName(Text_Placeholder placeholder)
		{
			string Output = null;
			switch(placeholder)
			{
				case Text_Placeholder.Project_Name:
					Output = Translator.Translate("$Project_Name");	
                    break;
				case Text_Placeholder.Project_Comment:
					Output = Translator.Translate("$Project_Comment");            
                    break;
				case Text_Placeholder.Sheet_Number:
					Output = Translator.Translate("$Sheet_Number");            
                    break;
				case Text_Placeholder.Sheets_Number:
					Output = Translator.Translate("$Sheets_Number");            
                    break;
				case Text_Placeholder.Total_Length:
					Output = Translator.Translate("$Total_Length");            
                    break;
				case Text_Placeholder.Total_Hight:
					Output = Translator.Translate("$Total_Hight");            
                    break;
				case Text_Placeholder.Current_Date:
					Output = Translator.Translate("$Current_Date");            
                    break;
			}
			return Output;
		}

		/// <summary>
		/// Returns the current static token string, so any reassignment of those public fields
		/// changes both what Get returns and what Resolve matches.
		/// </summary>
		public static string Get(Text_Placeholder placeholder)
		{
			string Output = null;
			switch(placeholder)
			{
				case Text_Placeholder.Project_Name:
					Output = Project_Name;	
					break;
				case Text_Placeholder.Project_Comment:
					Output = Project_Comment;
					break;
				case Text_Placeholder.Sheet_Number:
					Output = Sheet_Number;
					break;
				case Text_Placeholder.Sheets_Number:
					Output = Sheets_Number;
					break;
				case Text_Placeholder.Total_Length:
					Output = Total_Length;
					break;
				case Text_Placeholder.Total_Hight:
					Output = Total_Hight;
					break;
				case Text_Placeholder.Current_Date:
					Output = Current_Date;
					break;
			}
			return Output;
		}

		/// <summary>
		/// Walks from each "$" and swaps a matching token for its value in place. Example: "Sheet
		/// $Sheet_Number/$Sheets_Number" with print_page_nr 2 and print_pages_nr 5 becomes "Sheet
		/// 2/5". Empty text returns at once; null text throws on Length.
		/// </summary>
		public static string Resolve(FrontViewState vs, GR_Object obj, string text)
		{
			string local_text = null;
			int Pos = 0;
			for(local_text = text, Pos = 0; Pos >= 0 && Pos < local_text.Length && local_text.Length > 0; Pos++)
			{
                // The count argument keeps IndexOf inside the string, which has changed length
                // after any earlier substitution.
                Pos = local_text.IndexOf("$", Pos, local_text.Length - Pos);
                
                // No further "$" ends the scan; a "$" that starts no token is left as is and Pos++
                // steps past it.
                if (Pos < 0) break;

                // The length guard stops IndexOf from throwing when a token would run past the
                // end. The IndexOf must equal Pos, so the token has to start exactly at this "$".
                if (local_text.Length >= Pos + Project_Name.Length && 
                    local_text.IndexOf(Project_Name, Pos, Project_Name.Length) == Pos	)
                {
                    local_text = local_text.Remove(Pos, Project_Name.Length);
                    // After the insert, Pos++ resumes the scan one character into the inserted
                    // value, so a later "$" inside that value is also examined.
                    local_text = local_text.Insert(Pos, vs.proj.Name);
                }
                else if (local_text.Length >= Pos + Project_Comment.Length && 
                    local_text.IndexOf(Project_Comment, Pos, Project_Comment.Length) == Pos	)
                {
                    local_text = local_text.Remove(Pos, Project_Comment.Length);
                    local_text = local_text.Insert(Pos, vs.proj.Description);
                }
                else if (local_text.Length >= Pos + Sheet_Number.Length && 
                    local_text.IndexOf(Sheet_Number, Pos, Sheet_Number.Length) == Pos	)
                {
                    local_text = local_text.Remove(Pos, Sheet_Number.Length);
                    // When print_page_nr is 99, "A" replaces the number; the sheets-count branch
                    // below checks the same field.
                    if (vs.print_page_nr == 99)
                    {
                        local_text = local_text.Insert(Pos, "A");
                    }
                    else
                    {
                        local_text = local_text.Insert(Pos, vs.print_page_nr.ToString());
                    }
                }
                else if (local_text.Length >= Pos + Sheets_Number.Length && 
                    local_text.IndexOf(Sheets_Number, Pos, Sheets_Number.Length) == Pos	)
                {
                    local_text = local_text.Remove(Pos, Sheets_Number.Length);

                    if (vs.print_page_nr == 99)
                    {
                        local_text = local_text.Insert(Pos, "A");
                    }
                    else
                    {
                        local_text = local_text.Insert(Pos, vs.print_pages_nr.ToString());
                    }
                }
                else if (local_text.Length >= Pos + Total_Length.Length && 
                    local_text.IndexOf(Total_Length, Pos, Total_Length.Length) == Pos	)
                {
                    local_text = local_text.Remove(Pos, Total_Length.Length);
                    local_text = local_text.Insert(Pos, System.Convert.ToString(vs.proj.A.Dx));
                }
                else if (local_text.Length >= Pos + Total_Hight.Length && 
                    local_text.IndexOf(Total_Hight, Pos, Total_Hight.Length) == Pos	)
                {
                    local_text = local_text.Remove(Pos, Total_Hight.Length);
                    local_text = local_text.Insert(Pos, System.Convert.ToString(vs.proj.A.Dy));
                }
                else if (local_text.Length >= Pos + Current_Date.Length && 
                    local_text.IndexOf(Current_Date, Pos, Current_Date.Length) == Pos	)
                {
                    local_text = local_text.Remove(Pos, Current_Date.Length);
                    // Only the date part is used, formatted with the current culture's short date
                    // pattern.
                    local_text = local_text.Insert(Pos, System.DateTime.Now.Date.ToShortDateString());
                }
            }
            return local_text;
        }
    }

	public class DragRectangle
	{
		[DllImport("gdi32.dll")]
		private static extern int SetROP2(IntPtr hDC,  int nDrawMode);

		[DllImport("gdi32.dll")]
		private static extern IntPtr CreatePen(PenStyles fnPenStyle, int nWidth, int crColor);

		[DllImport("gdi32.dll")]
		private static extern IntPtr CreateHatchBrush(int fnStyle, int color);

		[DllImport("gdi32.dll")]
		private static extern int SetBrushOrgEx(IntPtr hdc,int x,int y,ref IntPtr ppt);

		[DllImport("gdi32.dll")]
		private static extern bool DeleteObject(IntPtr hObject);

		[DllImport("gdi32.dll")]
		private static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

		[DllImport("gdi32.dll")]
		private static extern void Rectangle(IntPtr hDC, int X1, int Y1, int X2, int Y2);

		[DllImport("gdi32.dll")]
		private static extern IntPtr GetStockObject(int fnObject);

		/// <summary>
		/// Win32 values: NULL_BRUSH is the GetStockObject index for a hollow brush and R2_NOTPEN
		/// the SetROP2 mix mode. BLACK_PEN is passed to CreatePen as its colour.
		/// </summary>
		int NULL_BRUSH = 5;
		int DKGRAY_BRUSH = 3;
		int R2_NOTPEN = 6;
		int R2_XORPEN = 7;
		int BLACK_PEN = 0;
		int HS_BDIAGONAL = 3;
		// Zeichenstift
			
		public enum PenStyles : int
		{
			PS_SOLID = 0, PS_DASH = 1, PS_DOT = 2, PS_DASHDOT = 3, PS_DASHDOTDOT = 4
		}
		PenStyles penStyle = PenStyles.PS_SOLID;
		public PenStyles PenStyle
		{
			get{return penStyle;}
			set{penStyle = value;}
		}

		/// <summary>
		/// Packs colours in COLORREF byte order, red lowest: RGB(255, 0, 0) is 0x0000FF and RGB(0,
		/// 0, 255) is 0xFF0000.
		/// </summary>
		private static int RGB(int R,int G,int B)
		{
			return (R | (G<<8) | (B <<16));
		}

		public DragRectangle()
		{
		}


        /// <summary>
        /// Outlines the rectangle from (X1, Y1) to (X2, Y2) in device coordinates. The Graphics
        /// object must not be drawn on elsewhere until ReleaseHdc runs.
        /// </summary>
        public void DrawXORRectangle(System.Drawing.Graphics grp, int X1, int Y1, int X2, int Y2)
		{
			IntPtr pDC;
			pDC = grp.GetHdc();
			try
			{
				// Width 3 and colour 0, black in the RGB layout; the pen is created on every call
				// and deleted below.
				IntPtr pen = CreatePen(penStyle, 3, BLACK_PEN);
				// In this mix mode each outline pixel takes the inverse of the pen colour rather
				// than the pen colour itself.
				SetROP2(pDC, R2_NOTPEN);
				IntPtr OldPen = SelectObject(pDC, pen);
				// The hollow stock brush leaves the inside unfilled. Stock objects are never
				// deleted, so only the old brush handle is kept.
				IntPtr OldBrush = SelectObject(pDC, GetStockObject(NULL_BRUSH));
				Rectangle(pDC, X1, Y1, X2, Y2);
				// The previous objects go back into the DC before DeleteObject, because a pen
				// still selected into a DC should not be deleted.
				SelectObject(pDC, OldBrush);
				SelectObject(pDC, OldPen);
				DeleteObject(pen);
			}
			catch (TypeLoadException)
			{
				// Without gdi32 (under Mono it maps to libgdiplus, which lacks these calls) no
				// outline is drawn; the drag goes on.
			}
			finally
			{
				// Runs even when the try block throws, so every GetHdc is paired with a
				// ReleaseHdc.
				grp.ReleaseHdc(pDC);
			}
		}

        public void DrawHashRectangle(System.Drawing.Graphics grp, Color color, float width, Color fill_color, int X1, int Y1, int X2, int Y2)
		{
            //HDC wird berschrieben
		}
	}
}
