/*
 * Handles the preview form's keyboard input, toolbar events and output. Arrow and numpad keys move
 * the cursor by the raster step, other keys change page or zoom, and toolbar items forward to
 * apply methods. Printing and Excel export follow one pattern: a lazily created options dialog is
 * preset from the toolbar's direction and element. Each selected index then switches vs.show_mode
 * through CurrentElementsShowMode, and the view is laid out again and output; ApplyChosenView
 * restores the toolbar's choice afterwards. DXF and PDF export attach a writer to vs, paint the
 * whole project once through it, then save and detach it, and DXF_Postprocess rewrites the DXF
 * file byte by byte. The keyboard handler and the four output routines return at once while
 * NetLicense reports an expired license.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using Configurator.Business;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using System.Security.Cryptography;

namespace Configurator.Preview
{
    public partial class PreviewForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each key it recognises is handled and returns at once, so only unrecognised keys reach
        /// the code at the end that records the anchor point and shows the coordinates.
        /// </summary>
        private void panel2_KeyDown(object sender, KeyEventArgs e)
        {
            if(NetLicense.LicenseIsExpired)
                return;

            // The cursor moves from copies of x and y, and MoveCursorTo receives the target; x and
            // y are not changed here.
            float x1 = x;
            float y1 = y;

            // One raster step per key press, in the same units as vs.raster. For example, with
            // raster 5 and the cursor at x=20, Left asks MoveCursorTo for x=15.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.NumPad4)
            {
                x1-=vs.raster;
                MoveCursorTo(x1,y1);
                return;
            }
            else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.NumPad6)
            {
                x1+=vs.raster;
                MoveCursorTo(x1,y1);
                return;
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.NumPad8)
            {
                y1-=vs.raster;
                MoveCursorTo(x1,y1);
                return;
            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.NumPad2)
            {
                y1+=vs.raster;
                MoveCursorTo(x1,y1);
                return;
            }
            else if (e.KeyCode == Keys.Space)
            {
                // Converts the current cursor position to panel pixels so highlighting can reuse
                // the pixel-based hit test that is otherwise driven by the mouse.
                int ix=0; int iy=0;
                raster.MMToPixel(vs,x,y,ref ix,ref iy);
                HighlightAtPixel(ix,iy);
                return;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                CancelOperation();
                return;
            }
            else if (e.KeyCode == Keys.Return)
            {
                ConfirmOperation();
                return;
            }
            else if(e.KeyCode==Keys.PageDown)
            {
                // When every page is shown, page keys jump to the ends; otherwise they step one
                // page from vs.print_page_nr, and GoToPage receives the index even when it is
                // below zero or past the end.
                if(vs.print_all)
                {
                    GoToPage(99); //last page
                    return;
                }
                else
                    GoToPage(vs.print_page_nr+1);
                return;
            }
            else if(e.KeyCode==Keys.PageUp)
            {
                if(vs.print_all)
                {
                    GoToPage(0); //first page
                    return;
                }
                else
                    GoToPage(vs.print_page_nr-1);
                return;
            }
            else if(e.KeyCode==Keys.Add)
            {
                // Zoom doubles or halves per key press; for example, 1.0 becomes 2.0 with Add and
                // 0.5 with Subtract. The toolbar list, scroll extent and scroll position are
                // updated before the repaint so the cursor stays visible at the new scale.
                vs.zoom_factor*=2.0f;
                UpdateZoomList();
                UpdateScrollArea();
                ScrollToCursor();
                panel2.Invalidate();
                return;
            }
            else if(e.KeyCode==Keys.Subtract)
            {
                vs.zoom_factor/=2.0f;
                UpdateZoomList();
                UpdateScrollArea();
                ScrollToCursor();
                panel2.Invalidate();
                return;
            }

            // Reached only for keys not handled above: the current cursor becomes the anchor (x0,
            // y0) and the coordinate display is refreshed.
            x0=x; y0=y;
            ShowCursorCoordinates();
        }

        private void itemGrid_EditValueChanged(object sender, System.EventArgs e)
        {
            ApplyChosenGrid();
        }

        private void itemZoom_EditValueChanged(object sender, System.EventArgs e)
        {
            ApplyChosenZoom();
        }

        private void itemViewDocumentation_EditValueChanged(object sender, System.EventArgs e)
        {
            ApplyChosenView();
        }

        private void itemViewDirection_EditValueChanged(object sender, System.EventArgs e)
        {
            ApplyChosenDirection();
        }

        private void itemViewElements_EditValueChanged(object sender, System.EventArgs e)
        {
            ApplyChosenElements();
        }

        private void ItemMeasurement_EditValueChanged(object sender, System.EventArgs e)
        {
            ToggleMeasures();
        }

        private void ItemEditGraphic_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToggleGraphicMode();
        }

        private void ItemGraphicProperties_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditGraphicAttributes();
        }

        private void itemPreviewPage_EditValueChanged(object sender, System.EventArgs e)
        {
            ShowChosenPage();
        }

        /// <summary>
        /// Reacts while the spin value is still changing, so PreviewPage takes the new value before
        /// the edit is committed.
        /// </summary>
        private void repositoryItemSpinEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            PreviewPage = Convert.ToInt32(e.NewValue);
            ShowChosenPage();
        }

        /// <summary>
        /// The scroll area is recalculated before invalidating, so the repaint uses the current
        /// extent.
        /// </summary>
        public void RefreshView()
        {
            UpdateScrollArea();
            panel2.Invalidate();
        }

        private void previewToolState_Changed(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToggleMeasures();
        }

        private void ItemGraphicOptions_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditMeasureAttributes();
        }

        private void menuItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintSelectedViews();
        }

        /// <summary>
        /// Prints each view the user picks in the options dialog. The toolbar's view mode is
        /// changed while printing and restored at the end.
        /// </summary>
        private void PrintSelectedViews()
        {
            if(NetLicense.LicenseIsExpired)
                return;

            // Presets the dialog from the toolbar: the direction text, the list of element views,
            // and the element currently chosen in the toolbar marked as selected.
            PrintOptions.ViewDirection = repositoryItemViewDirection.Items[(int)itemViewDirection.EditValue].Description;
            PrintOptions.UpdateViewElements(repositoryItemViewElement.Items);
            PrintOptions.SetViewElementSelected(
                repositoryItemViewElement.Items[(int)itemViewElements.EditValue],true);
            if(PrintOptions.ShowDialog()!=DialogResult.OK)
                return;
            
            ICollection indices=PrintOptions.GetSelectedIndices();
            // An empty selection returns before anything is printed or changed.
            if(indices.Count==0)
                return;

            // Only the first print shows the printer dialog unless the options dialog asks for it
            // every time; the flag is set back to true after the loop so later single prints show
            // the dialog again.
            PrintManager.ShowPrintDialog=true;
            foreach(int i in indices)
            {
                // Each selected index is mapped to a show mode, and the view is laid out again for
                // that mode before PrintCurrentView runs.
                SelectShowModeByIndex(i);
                RelayoutView();
                panel2.Invalidate();
                PrintCurrentView();
                // Remembers the printer chosen for each print, so the last one used is kept in
                // recentPrinterName.
                recentPrinterName=PrintManager.PrintDialog.PrinterSettings.PrinterName;
                // Lets pending window messages, such as the repaint queued by Invalidate, run
                // between prints.
                System.Windows.Forms.Application.DoEvents();
                //stop showing the print dialog after the first print
                if(!PrintOptions.ShowPrintDialog)
                    PrintManager.ShowPrintDialog=false;
            }
            // Puts back the view chosen in the toolbar, since the loop left vs.show_mode at the
            // last printed mode.
            ApplyChosenView();
            PrintManager.ShowPrintDialog=true;
        }

        private void menuExportToExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportSelectedViewsToExcel();
        }

        /// <summary>
        /// Lazily creates one options form and reuses it, so choices made in the dialog stay for
        /// the next export in this form's lifetime.
        /// </summary>
        public ExportExcelOptionsForm ExportExcelOptions
        {
            get
            {
                if(exportExcelOptions==null)
                    exportExcelOptions=new ExportExcelOptionsForm();
                return exportExcelOptions;
            }
        }

        /// <summary>
        /// Maps between the renderer's Show_Mode and the ElementsShowMode used by the dialogs;
        /// Show_Mode.Normal and any value not listed read as None.
        /// </summary>
        public ElementsShowMode CurrentElementsShowMode
        {
            get
            {
                switch(vs.show_mode)
                {
                    case Show_Mode.Install:
                        return ElementsShowMode.DistributionBoard;
                    case Show_Mode.Busbar:
                        return ElementsShowMode.Busbars;
                    case Show_Mode.Door:
                        return ElementsShowMode.Sections;
                    case Show_Mode.Module:
                        return ElementsShowMode.Modules;
                    case Show_Mode.Blind:
                        return ElementsShowMode.Covers;
                    default: // Show_Mode.Normal
                        return ElementsShowMode.None;
                }
            }
            set
            {
                switch(value)
                {
                    case ElementsShowMode.DistributionBoard:
                        vs.show_mode=Show_Mode.Install;
                        break;
                    case ElementsShowMode.Busbars:
                        vs.show_mode=Show_Mode.Busbar;
                        break;
                    case ElementsShowMode.Sections:
                        vs.show_mode=Show_Mode.Door;
                        break;
                    case ElementsShowMode.Modules:
                        vs.show_mode=Show_Mode.Module;
                        break;
                    case ElementsShowMode.Covers:
                        vs.show_mode=Show_Mode.Blind;
                        break;
                    // Setting None leaves vs.show_mode as it was, so it does not switch back to
                    // Show_Mode.Normal.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Gives the translated caption of the current mode, or an empty string for None.
        /// </summary>
        public string ElementsShowModeDescription
        {
            get
            {
                switch(CurrentElementsShowMode)
                {
                    case ElementsShowMode.DistributionBoard:
                        return Translator.Translate("Distribution Board");
                    case ElementsShowMode.Busbars:
                        return Translator.Translate("Busbars and co.");
                    case ElementsShowMode.Sections:
                        return Translator.Translate("Distribution Sections");
                    case ElementsShowMode.Modules:
                        return Translator.Translate("Devices");
                    case ElementsShowMode.Covers:
                        return Translator.Translate("Covers and Blinds");
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// The indices come from the print and export dialogs in this fixed order; an index outside
        /// 0 to 4 selects Sections.
        /// </summary>
        private void SelectShowModeByIndex(int index)
        {
            switch(index)
            {
                case 0:
                    CurrentElementsShowMode=ElementsShowMode.DistributionBoard;
                    break;
                case 1:
                    CurrentElementsShowMode=ElementsShowMode.Busbars;
                    break;
                case 2:
                    CurrentElementsShowMode=ElementsShowMode.Sections;
                    break;
                case 3:
                    CurrentElementsShowMode=ElementsShowMode.Modules;
                    break;
                case 4:
                    CurrentElementsShowMode=ElementsShowMode.Covers;
                    break;
                default:
                    CurrentElementsShowMode=ElementsShowMode.Sections;
                    break;
            }
        }

        /// <summary>
        /// Exports each view selected in the options dialog to Excel, in the same way
        /// PrintSelectedViews prints them, and restores the toolbar's view afterwards.
        /// </summary>
        private void ExportSelectedViewsToExcel()
        {
            if(NetLicense.LicenseIsExpired)
                return;

            // The dialog is preset from the toolbar's current direction and element, as for
            // printing.
            ExportExcelOptions.ViewDirection = repositoryItemViewDirection.Items[(int)itemViewDirection.EditValue].Description;
            ExportExcelOptions.UpdateViewElements(repositoryItemViewElement.Items);
            ExportExcelOptions.SetViewElementSelected(
                repositoryItemViewElement.Items[(int)itemViewElements.EditValue],true);
            if(ExportExcelOptions.ShowDialog()!=DialogResult.OK)
                return;

            ICollection indices=ExportExcelOptions.GetSelectedIndices();
            // With no view selected, nothing is exported and the workbook is not reset.
            if(indices.Count==0)
                return;

            // This works like printing: for each selected view the mode is switched, the view is
            // laid out again, and optionName is set before exporting, so the export is tagged with
            // the text of that option. Each export starts a new workbook for its sheets.
            office.ExcelWorkbook=null;
            foreach(int i in indices)
            {
                SelectShowModeByIndex(i);
                RelayoutView();
                // Refresh paints at once instead of only queuing a repaint, so the panel shows the
                // laid-out view before the export reads it.
                panel2.Refresh();
                optionName=ExportExcelOptions.GetOptionTextByIndex(i);
                ExportCurrentViewToExcel();
                System.Windows.Forms.Application.DoEvents();
            }
            ApplyChosenView();
            // The completion message is shown once after all views, not per view.
            string message=Translator.Translate("Exporting to MS Excel has been completed !");
            MessageBox.Show(this,message);
        }

        /// <summary>
        /// The temp folder name is appended to the startup path with no separator added, so
        /// TempDirName must bring its own leading separator.
        /// </summary>
        public string ApplicationTempPath
        {
            get
            {
                return System.Windows.Forms.Application.StartupPath
                    +ConfiguratorSettings.Default.TempDirName;
            }
        }

        /// <summary>
        /// Creates the folder only when it is missing, so calling this again is harmless.
        /// </summary>
        private void EnsureTempDirectoryExists()
        {
            DirectoryInfo di=new DirectoryInfo(ApplicationTempPath);
            if(!di.Exists)
                di.Create();
        }

        /// <summary>
        /// Lazily created once and reused, so dialog settings persist between print runs.
        /// </summary>
        public PrintOptionsForm PrintOptions
        {
            get
            {
                if(printOptions==null)
                    printOptions=new PrintOptionsForm();
                return printOptions;
            }
        }
        
        /// <summary>
        /// The picture box is created on first access and docked to the left of panel2, so even
        /// reading PartImage creates and adds it.
        /// </summary>
        public PictureBox PictureBoxPartImage
        {
            get
            {
                if(pictureBoxPartImage==null)
                {
                    pictureBoxPartImage=new PictureBox();
                    panel2.Controls.Add(pictureBoxPartImage);
                    pictureBoxPartImage.Dock=DockStyle.Left;
                }
                return pictureBoxPartImage;
            }
        }
        public Image PartImage
        {
            get
            {
                return PictureBoxPartImage.Image;
            }
            set
            {
                // Null hides the box and drops the field; the hidden control stays in panel2's
                // controls, and the next non-null image creates and adds a new box.
                if(value==null)
                {
                    PictureBoxPartImage.Visible=false;
                    pictureBoxPartImage=null;
                }
                else
                {
                    PictureBoxPartImage.Image=value;
                    PictureBoxPartImage.Visible=true;
                }
            }
        }
        /// <summary>
        /// Loaded from the embedded resources on first use and cached; if loading returned null, it
        /// is tried again on each access.
        /// </summary>
        public Image BraritorImage
        {
            get
            {
                if(braritorImage==null)
                    braritorImage=LoadResourceImage("Media.LOGObraritor.gif");
                return braritorImage;
            }
        }
        public Image privaRenImage
        {
            get
            {
                if(privarenImage==null)
                    privarenImage=LoadResourceImage("Media.LOGOprivaRen.gif");
                return privarenImage;
            }
        }
        /// <summary>
        /// Finds the first manifest resource whose full name ends with resourceName, so callers
        /// pass only the suffix after the default namespace. Returns null when there is no match.
        /// </summary>
        private Image LoadResourceImage(string resourceName)
        {
            string[] resNames=System.Reflection.Assembly.
                GetExecutingAssembly().GetManifestResourceNames();
            foreach(string s in resNames)
            {
                if(s.EndsWith(resourceName))
                {
                    Stream st=System.Reflection.Assembly.
                        GetExecutingAssembly().GetManifestResourceStream(s);
                    if(st!=null)
                    {
                        // The stream is left open because a Bitmap made from a stream needs that
                        // stream for as long as the image exists.
                        return new Bitmap(st);
                    }
                }
            }
            return null;
        }

        private void menuExportToDXF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToDXF();
        }
        /// <summary>
        /// Exports the whole project to DXF by routing one paint pass through a DXF writer attached
        /// to vs, then rewrites the saved file with DXF_Postprocess.
        /// </summary>
        public void ExportToDXF()
        {
            if(NetLicense.LicenseIsExpired)
                return;

            if(dialogExportToDXF.ShowDialog()!=DialogResult.OK)
                return;
            string filename=dialogExportToDXF.FileName;
            // Cancelling the dialog or leaving the name empty ends without creating a writer.
            if(filename==string.Empty)
                return;
            vs.DXF=new MyDXF(vs,filename);
            // Highlight state on both vs and the form is cleared before the paint pass, so it runs
            // with nothing highlighted.
            vs.highlighted_prim=null;
            vs.highlighted_graph=null;
            highlighted_graph=null;
            Graphics gr=memGraphics.gr;
            float w=0.0f;
            float h=0.0f;
            // The scroll offset is the painting origin; AutoScrollPosition is zero or negative, so
            // the project is painted in the same place as on screen.
            vs.point_zero=this.panel2.AutoScrollPosition; //virtual 0
            GR_Project obj=(GR_Project)proj.Gro;
            // Paints into the off-screen graphics; the width and height it returns are not used.
            // The writer attached to vs receives the drawing.
            obj.Paint(gr,vs,ref w,ref h);
            vs.DXF.Save();
            // The writer is detached after saving, so later repaints of the panel run without it.
            vs.DXF=null;
            // The file must already be saved and closed by the writer, because post-processing
            // reopens it and replaces it.
            DXF_Postprocess(filename);
            string message=Translator.Translate("Exporting has been completed !");
            MessageBox.Show(this,message);
        }

        private void DeleteElement(EngineeringElement ngElement)
        {
            ngElement.Remove();
            ngElement.Delete();
            ngElement.Save();
        }

        private void menuExportToPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToPDF();
        }
        /// <summary>
        /// Works like ExportToDXF with a PDF writer attached to vs. Highlights are left as they
        /// are, and no post-processing follows.
        /// </summary>
        public void ExportToPDF()
        {
            if(NetLicense.LicenseIsExpired)
                    return;

            if(dialogExportToPDF.ShowDialog()!=DialogResult.OK)
                return;
            string filename=dialogExportToPDF.FileName;
            if(filename==string.Empty)
                return;
            // The writer stays attached only for this one paint pass and is removed after Save.
            vs.PDF=new MyPDF(vs,filename);
            Graphics gr=memGraphics.gr;
            float w=0.0f;
            float h=0.0f;
            vs.point_zero=this.panel2.AutoScrollPosition; //virtual 0
            GR_Project obj=(GR_Project)proj.Gro;
            obj.Paint(gr,vs,ref w,ref h);
            vs.PDF.Save();
            vs.PDF=null;
            string message=Translator.Translate("Exporting has been completed !");
            MessageBox.Show(this,message);
        }

        public bool IsDeleting
        {
            get{return isDeleting;}
            set{isDeleting=value;}
        }


        #region Stream Handling Functions

        /// <summary>
        /// Rewrites a saved DXF file in place as a single forward pass with small match buffers,
        /// one for each pattern. Outside text, the first "bigfont" becomes "txt". Between
        /// &lt;starttxt&gt; and &lt;endtxt&gt;, each run from '+' to '-' is decoded as UTF-7 and
        /// written again in the system's default encoding, and the two tags are dropped. The result
        /// goes to a temporary file that then replaces the original; the method returns 0.
        /// </summary>
        public int DXF_Postprocess(string filename)
        {
            System.IO.FileStream InFile=null; //first read the original file
            //modify the filename
            string newFileName=filename +".très_temp";

            System.IO.FileStream OutFile=null; //write the modified file
            byte InByte=0; //a temporary variable 
            int i_pos=0;  //Position in the input file
            bool b_flag=false; //detects a <starttxt>.<endtxt> - sequence
            // The buffers hold the bytes of a partial match until it either completes or fails; on
            // failure they are written out unchanged.
            byte[] Buffer4Umlaut=new byte[1024]; //a buffer for this strange string
            int i_buf_4_umlaut=0; //position
            byte[] Buffer8=new byte[7]; //the original string
            int Buffer8_pos=0;
            byte[] Buffer10 = new byte[10];
            int Buffer10_pos = 0;
            byte[] Buffer7 = new byte[8];
            int Buffer7_pos=0;
            
            InFile = new System.IO.FileStream(filename,System.IO.FileMode.Open,System.IO.FileAccess.Read);
            // The temp file sits next to the original and has the original name plus a suffix.
            OutFile = new System.IO.FileStream(newFileName,System.IO.FileMode.OpenOrCreate,System.IO.FileAccess.Write);

            // Bytes are read one at a time up to the file length. Whether a match is pending is
            // stored in the buffer positions, so these survive from one byte to the next.
            while(InFile.CanRead && i_pos<InFile.Length)
            {
                InByte=(byte)InFile.ReadByte(); //sequentially read the single Bytes
                i_pos++;
                //if we are in a text
                if(b_flag && i_buf_4_umlaut==0 && InByte==(byte)'+') //detect german Umlauts
                {
                    // A partial <endtxt> seen just before the '+' is written out first, so its
                    // bytes stay in order ahead of the run.
                    if(Buffer7_pos>0)  //we had a previous '<' . Thus, copy it to the 'normal' output buffer
                    {
                        OutFile.Write(Buffer7,0,Buffer7_pos);
                        Buffer7_pos=0;
                    }
                    Buffer4Umlaut[i_buf_4_umlaut++]=InByte; //start to build the Umlaut string
                    continue;
                }
                //if we already started building the Umlaut-string => i_buf_4_umluat>0
                if(i_buf_4_umlaut>0)
                {
                    if(InByte==(byte)'-') //-->the end of the string
                    {
                        Buffer4Umlaut[i_buf_4_umlaut++]=(byte)'-';
                        string s=System.Text.Encoding.UTF7.GetString(Buffer4Umlaut,0,i_buf_4_umlaut);
                        byte[] Umlaut=new byte[1024];
                        int i_ant=0; //number of bytes used in Umlaut
                        // The decoded characters are encoded again in the system's default code
                        // page, so bytes for single characters come out in place of the seven-bit
                        // run.
                        i_ant=System.Text.Encoding.Default.GetBytes(s,0,s.Length,Umlaut,0);
                        OutFile.Write(Umlaut,0,i_ant); //write string to OutFile
 
                        i_buf_4_umlaut=0;
                        continue;
                    }
                    else
                        if(i_buf_4_umlaut<1023) //if i_buf4umlaut=1023 then it is clear, that it is 'normal' text
                    {
                        Buffer4Umlaut[i_buf_4_umlaut++]=InByte; //build the string/tag
                        continue;
                    }
                    else //i_buf_4_umlaut=1023  --> write the buffer and the byte to OutFile
                    {
                        // A run that reaches 1023 bytes without a '-' is copied unchanged together
                        // with the current byte, and collecting stops.
                        OutFile.Write(Buffer4Umlaut,0,i_buf_4_umlaut);
                        OutFile.WriteByte(InByte);
                        i_buf_4_umlaut=0;
                        continue;
                    }
                }
                //detect "bigfont"
                if(!b_flag && Buffer8_pos==0 && InByte=='b')
                {
                    if(Buffer10_pos>0)
                    {
                        OutFile.Write(Buffer10,0,Buffer10_pos);
                        Buffer10_pos=0;
                    }
                    Buffer8[Buffer8_pos++]=InByte;
                    continue;
                }
                // Each position accepts exactly one letter of "bigfont". For example, "bigx"
                // writes "big" and then 'x'; the byte that breaks the match is written directly
                // and is not checked as the start of a new match.
                if(Buffer8_pos>0) //test whether it is the "bigfont" - string else write old stream=old string to output file
                {
                    if(Buffer8_pos==1 && InByte=='i') {Buffer8[Buffer8_pos++]=InByte;continue;}
                    if(Buffer8_pos==2 && InByte=='g') {Buffer8[Buffer8_pos++]=InByte;continue;}
                    if(Buffer8_pos==3 && InByte=='f') {Buffer8[Buffer8_pos++]=InByte;continue;}
                    if(Buffer8_pos==4 && InByte=='o') {Buffer8[Buffer8_pos++]=InByte;continue;}
                    if(Buffer8_pos==5 && InByte=='n') {Buffer8[Buffer8_pos++]=InByte;continue;}
                    //now the required string is given
                    //DO the replacement
                    if(Buffer8_pos==6 && InByte=='t') //replace it by "txt"
                    {
                        // The seven matched bytes "bigfont" are replaced by the three bytes "txt".
                        OutFile.WriteByte((byte)'t');
                        OutFile.WriteByte((byte)'x');
                        OutFile.WriteByte((byte)'t');
                        // From here the position stays at -1, so neither the 'b' test nor the
                        // matching branch runs again, and later occurrences are copied unchanged.
                        Buffer8_pos=-1;
                        continue;
                    }
                    else
                        OutFile.Write(Buffer8,0,Buffer8_pos);
                    OutFile.WriteByte(InByte);
                    Buffer8_pos=0;
                }
                else
                    if(!b_flag && Buffer10_pos==0 && InByte==(byte)'<') //check for '<starttxt>'
                {
                        if(Buffer8_pos>0) //write a pending partial string first
                        {
                            OutFile.Write(Buffer8,0,Buffer8_pos);
                            Buffer8_pos=0;
                        }
                        // Collecting '<starttxt>' starts outside text only; the buffer holds at
                        // most the nine bytes before '>'.
                        Buffer10[Buffer10_pos++]=InByte;
                        continue;
                }
                else
                    //check the rest of '<starttxt>'
                    if(!b_flag && Buffer10_pos>0)
                {
                    if(Buffer10_pos==1 && InByte=='s') {Buffer10[Buffer10_pos++]=InByte;continue;}
                    if(Buffer10_pos==2 && InByte=='t') {Buffer10[Buffer10_pos++]=InByte;continue;}
                    if(Buffer10_pos==3 && InByte=='a') {Buffer10[Buffer10_pos++]=InByte;continue;}
                    if(Buffer10_pos==4 && InByte=='r') {Buffer10[Buffer10_pos++]=InByte;continue;}
                    if(Buffer10_pos==5 && InByte=='t') {Buffer10[Buffer10_pos++]=InByte;continue;}
                    if(Buffer10_pos==6 && InByte=='t') {Buffer10[Buffer10_pos++]=InByte;continue;}
                    if(Buffer10_pos==7 && InByte=='x') {Buffer10[Buffer10_pos++]=InByte;continue;}
                    if(Buffer10_pos==8 && InByte=='t') {Buffer10[Buffer10_pos++]=InByte;continue;}
                    // When the tag is complete, the ten bytes of '<starttxt>' are not written, so
                    // the tag itself does not appear in the output.
                    if(Buffer10_pos==9 && InByte=='>')
                    {
                        // From here the '+' test applies, and '<' begins the search for <endtxt>.
                        b_flag=true;
                        Buffer10_pos=0;
                    }
                    else
                    {
                        OutFile.Write(Buffer10,0,Buffer10_pos);
                        OutFile.WriteByte(InByte);
                        Buffer10_pos=0;
                    }
                }
                else
                    //check for '<endtxt>'
                    if(b_flag && Buffer7_pos==0 && InByte==(byte)'<')
                {
                        // Inside text, '<' may begin <endtxt>; the '+' test above still has
                        // priority over it.
                        Buffer7[Buffer7_pos++]=InByte;
                        continue;
                }
                else
                    if(Buffer7_pos>0)
                {
                     if(Buffer7_pos==1 && InByte=='e') { Buffer7[Buffer7_pos++]=InByte; continue;}
                     if(Buffer7_pos==2 && InByte=='n') { Buffer7[Buffer7_pos++]=InByte; continue;}
                     if(Buffer7_pos==3 && InByte=='d') { Buffer7[Buffer7_pos++]=InByte; continue;}
                     if(Buffer7_pos==4 && InByte=='t') { Buffer7[Buffer7_pos++]=InByte; continue;}
                     if(Buffer7_pos==5 && InByte=='x') { Buffer7[Buffer7_pos++]=InByte; continue;}
                     if(Buffer7_pos==6 && InByte=='t') { Buffer7[Buffer7_pos++]=InByte; continue;}
                     // When <endtxt> is complete, it is also dropped from the output, and the pass
                     // returns to matching outside text.
                     if(Buffer7_pos==7 && InByte=='>')
                     {
                         b_flag=false;
                         Buffer7_pos=0;
                     }
                     else
                     {
                         // A partial tag that does not match is copied unchanged, followed by the
                         // byte that broke it.
                         OutFile.Write(Buffer7,0,Buffer7_pos);
                         OutFile.WriteByte(InByte);
                         Buffer7_pos=0;
                     }
                }
                else
                    //default
                    OutFile.WriteByte(InByte);
            } //=======
            //close
            InFile.Close();
            // Both streams are closed before the files are touched, because Windows will not
            // delete or move a file that is still open.
            OutFile.Flush();
            OutFile.Close();
            //Delete the old file and rename the new one
            FileInfo fIO=new FileInfo(filename);
            // The original is deleted first because MoveTo does not overwrite an existing file;
            // the rewritten file then takes its name.
            fIO.Delete();
            FileInfo fIN=new FileInfo(newFileName);
            fIN.MoveTo(filename);

            return 0;
        }

        #endregion Stream Handling Functions

    } //=====Class
} //====namespace
