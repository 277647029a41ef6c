/*
 * Imports materials from numbered part files into a material database and exports a material list
 * into such files, showing progress and recording a persisted report. The static constructor
 * points XPO at an Access database next to the assembly. A caller first obtains settings through
 * ShowImportDialog or ShowExportDialog, then calls DoImport or DoExport; the busy flag turns away
 * a second call while a run is active. Import runs DoImportWork on the calling thread, while
 * export runs on a BackgroundWorker. Both rebuild the static Report, and their completion code
 * sets dataReport, closes progress and raises ImportCompleted or ExportCompleted.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace MitaTo.MatClass.EldaData
{
    public class EldaData : IEldaData
    {
        private const string DatabaseName = "MatClass.EldaData.mdb";
        private const string DatabaseUser = "Admin";
        private const string DatabasePassword = "";

        private IEldaDataMaterialDatabase materialDatabase;
        /// <summary>
        /// This is set only through IEldaData.MaterialList. DoExport tests this field directly and
        /// stops when it is null, even though the property getter hands out an empty list in that
        /// case.
        /// </summary>
        private List<IEldaDataMaterial> materialList;

        private ImportSettings importSettings;
        private ExportSettings exportSettings;

        /// <summary>
        /// Holds the report of the last finished run. Each run clears it when it starts, and the
        /// completion code sets it, so GetReport and ShowReport see null while a run is active.
        /// </summary>
        private IEldaDataReport dataReport;

        private BackgroundWorker backgroundWorker;
        private ProgressWindow progressWindow;

        /// <summary>
        /// Set when DoImport or DoExport begins. It is cleared in their finally block when no
        /// worker is running, otherwise by ImportCompletedReport or
        /// backgroundWorker_RunExportCompleted.
        /// </summary>
        private bool busy;

        /// <summary>
        /// This report is static and shared by every EldaData instance; each run sets it to null
        /// and rebuilds it through the Report property.
        /// </summary>
        private static DataReport report;

        /// <summary>
        /// Any exception while building the connection string or reconnecting is swallowed, so the
        /// type still loads even when the database file or provider is unavailable.
        /// </summary>
        static EldaData()
        {
            try
            {
                // The database file is looked for in the directory of the assembly that contains
                // EldaData, not in the current working directory.
                string applicationPath = Path.GetDirectoryName(typeof(EldaData).Assembly.Location);
                XpoDefault.ConnectionString = AccessConnectionProvider.GetConnectionString(
                    Path.Combine(applicationPath, DatabaseName), DatabaseUser, DatabasePassword
                );
                if (XpoDefault.Session.IsConnected)
                {
                    // hack to solve problem with BinaryOperatorType.Like in UnitOfWork
                    XpoDefault.Session.Disconnect();
                    XpoDefault.Session.Connect();
                }
            }
            catch (Exception)
            {
            }
        }

        #region System Properties
            
            IEldaDataMaterialDatabase IEldaData.MaterialDatabase
            {
                get { return materialDatabase; }
                set { materialDatabase = value; }
            }

            List<IEldaDataMaterial> IEldaData.MaterialList
            {
                // When no list has been set, a new empty list is returned on each read, so items
                // added to it are not kept.
                get { return (materialList != null ? materialList : new List<IEldaDataMaterial>()); }
                set { materialList = value; }
            }


            public event OperationCompletedEventHandler ImportCompleted;
            public event OperationCompletedEventHandler ExportCompleted;

        #endregion

        #region System Methods

            /// <summary>
            /// The report of the current import or export: each run drops the previous report, and
            /// the first use after that creates a new one.
            /// </summary>
            public static DataReport Report
            {
                get
                {
                    if (report == null)
                        report = new DataReport(MitaTo.MainServices.DatabaseServices.GetMatClassReportsSession());
                    return report;
                }
            }


            /// <summary>
            /// Missing settings or a missing database throw InvalidOperationException here, unlike
            /// DoExport, which returns silently. A call made while busy returns without doing
            /// anything.
            /// </summary>
            void IEldaData.DoImport()
            {
                // check inner state
                if (importSettings == null)
                    throw new InvalidOperationException(RM.GetString("ImportSettingsNotSet"));
                if (materialDatabase == null)
                    throw new InvalidOperationException(RM.GetString("MaterialDatabaseNotSpecified"));

                try
                {
                    // check operation state
                    if (busy)
                        return;
                    // Setting busy before any file work means a failure further down still reaches
                    // the finally block, which clears busy again because import starts no worker.
                    busy = true;

                    // clear report
                    dataReport = null;

                    // build file list
                    string directoryName = Path.GetDirectoryName(importSettings.FileName);
                    // The chosen file selects a set of parts that share its base name; for
                    // example, picking data.001 searches for data.* in the same directory, top
                    // level only.
                    string searchPattern = Path.GetFileNameWithoutExtension(importSettings.FileName) + ".*";
                    List<string> files = new List<string>(Directory.GetFiles(
                        directoryName, searchPattern, SearchOption.TopDirectoryOnly
                    ));
                    // Only files whose extension is a number from 0 to 999 are kept. The i-- after
                    // RemoveAt rechecks the slot that the next file has shifted into; for example,
                    // with data.001, data.txt and data.002, removing data.txt moves data.002 into
                    // its slot and it is still tested.
                    for (int i = 0; i < files.Count; i++)
                    {
                        string ext = Path.GetExtension(files[i]);
                        if (String.IsNullOrEmpty(ext)
                            || !Int32.TryParse(ext.Substring(1), out int num)
                            || num < 0
                            || num > 999)
                        {
                            files.RemoveAt(i--);
                        }
                    }
                    // Sorting compares whole names as strings, so three-digit extensions such as
                    // 001, 002 and 010, as export writes them, come out in numeric order.
                    files.Sort();

                    // calculate files size
                    long totalBytesToProcess = 0;
                    // The total byte count becomes the handler's TotalEntitiesToProcess; a file
                    // that has vanished since listing adds nothing.
                    foreach (string fileName in files)
                        if (File.Exists(fileName)) totalBytesToProcess += new FileInfo(fileName).Length;

                    // prepare data
                    ImportJobData jobData = new ImportJobData();
                    jobData.Files = files;
                    jobData.TotalBytesToProcess = totalBytesToProcess;
                    jobData.MaterialDatabase = materialDatabase;
                    jobData.ImportSettings = importSettings;

                    // prepare progress window
                    InitProgress();
                    // start process
                    DoImportWork(jobData);
                }
                catch (Exception exc)
                {
                    throw exc;
                }
                finally
                {
                    // After DoExport the worker is normally still running, so busy stays set until
                    // backgroundWorker_RunExportCompleted clears it. When no worker is running, as
                    // after an import or a failed start, busy is cleared here.
                    if (backgroundWorker == null || !backgroundWorker.IsBusy)
                    {
                        backgroundWorker = null;
                        busy = false;
                    }
                }
            }

        /// <summary>
        /// Import shows the application's basic progress indicator instead of a ProgressWindow, and
        /// ImportCompletedReport hides it again.
        /// </summary>
        private void InitProgress()
        {
            string caption = RM.GetString("DataImportProgressMessage");
            MainServices.ApplicationServices.ShowProgress(MainServices.ProgressType.Basic, caption); 
        }

        /// <summary>
        /// Missing export settings, database or material list end the call silently, without a
        /// report. Otherwise the export runs in backgroundWorker_DoExportWork on a worker thread.
        /// </summary>
        void IEldaData.DoExport()
        {
            // check inner state
            if (exportSettings == null) return;
            if (materialDatabase == null) return;
            if (materialList == null) return;

            try
            {
                // check operation state
                if (busy)
                    return;
                busy = true;

                // clear report
                dataReport = null;

                // prepare export job
                ExportJobData jobData = new ExportJobData();
                // The worker reads these references from the job data, so a later ShowExportDialog
                // that replaces exportSettings does not change a running export.
                jobData.MaterialDatabase = materialDatabase;
                jobData.MaterialList = materialList;
                jobData.ExportSettings = exportSettings;

                // start background process
                backgroundWorker = new BackgroundWorker();
                backgroundWorker.WorkerReportsProgress = true;
                // Cancellation is not supported, so once started the export runs until the handler
                // reaches 100 percent or throws.
                backgroundWorker.WorkerSupportsCancellation = false;
                backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoExportWork);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunExportCompleted);
                backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
                // The worker starts before the progress window below exists, so progress reports
                // that arrive earlier are dropped by the null check in
                // backgroundWorker_ProgressChanged.
                backgroundWorker.RunWorkerAsync(jobData);

                // close progress window if exists
                if (progressWindow != null) progressWindow.Close();

                // create new progress window
                progressWindow = new ProgressWindow(
                    RM.GetString("DataExportProgressTitle"),
                    RM.GetString("DataExportProgressMessage")
                );
                progressWindow.Show();
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                if (backgroundWorker == null || !backgroundWorker.IsBusy)
                {
                    backgroundWorker = null;
                    busy = false;
                }
            }
        }


        /// <summary>
        /// Returns null before any run has finished and while a run is active, because each run
        /// clears dataReport when it starts.
        /// </summary>
        IEldaDataReport IEldaData.GetReport()
        {
            return dataReport;
        }


        /// <summary>
        /// Cancelling the dialog clears importSettings, so a DoImport that follows throws
        /// InvalidOperationException.
        /// </summary>
        DialogResult IEldaData.ShowImportDialog()
        {
            ImportDialog dialog = new ImportDialog();
            DialogResult dialogResult = dialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
                importSettings = dialog.ImportSettings;
            else
                importSettings = null;
            return dialogResult;
        }

        /// <summary>
        /// Cancelling clears exportSettings, so a DoExport that follows returns without doing
        /// anything.
        /// </summary>
        DialogResult IEldaData.ShowExportDialog()
        {
            ExportDialog dialog = new ExportDialog();
            DialogResult dialogResult = dialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
                exportSettings = dialog.ExportSettings;
            else
                exportSettings = null;
            return dialogResult;
        }

        void IEldaData.ShowReport()
        {
            if (dataReport != null)
            {
                ReportForm form = new ReportForm(dataReport as DataReport);
                form.ShowDialog();
            }
        }

        #endregion

        #region Event Handlers

        private void backgroundWorker_DoImportWork(object sender, DoWorkEventArgs e)
        {
            DoImportWork((ImportJobData)e.Argument);
        }

        /// <summary>
        /// Reads each part in sorted order into the material database and records start, finish or
        /// failure of each file in its own report.
        /// </summary>
        private void DoImportWork(ImportJobData jobData)
        {
            UnitOfWork unitOfWork = new UnitOfWork();
            try
            {
                // Clearing the static field makes the Report getter create a new report on the
                // reports session, so BeginDataCollection finds a zero start time and starts it.
                report = null;
                Report.BeginDataCollection();

                // create data handler
                ImportSettings importSettings = jobData.ImportSettings;
                DataSetHandler dataSetHandler = DataSetHandlerFactory.Create(importSettings.DataFormat);

                // prepare data handler
                dataSetHandler.MaterialDatabase = jobData.MaterialDatabase;
                dataSetHandler.ImportSettings = jobData.ImportSettings;
                // The handler receives the byte total computed in DoImport as its count of
                // entities to process.
                dataSetHandler.TotalEntitiesToProcess = jobData.TotalBytesToProcess;
                dataSetHandler.Report = Report;
                // Handler progress goes to dataSetHandler_ProgressChanged, which forwards it only
                // while a BackgroundWorker exists.
                dataSetHandler.ProgressChanged +=
                    new ProcessingProgressEventHandler(dataSetHandler_ProgressChanged);

                // import data
                foreach (string fileName in jobData.Files)
                {
                    try
                    {
                        // A missing part gets an Error item, and the loop moves on to the next
                        // part instead of stopping.
                        if (!File.Exists(fileName))
                        {
                            Report.ReportItems.Add(new DataReportItem(Report.Session, ReportItemType.Error
                                , RM.GetString("FileNotFound"), fileName, DateTime.Now
                            ));
                            continue;
                        }

                        Report.ReportItems.Add(new DataReportItem(Report.Session, ReportItemType.Info
                            , RM.GetString("DataImportHasBeenStarted"), fileName, DateTime.Now
                        ));

                        // This method detects always codepage 437, because other available interface
                        // StreamReader(String, Encoding, Boolean) detects UTF-8 encoding on files with
                        // role of codepage by default (0xFF=415 or 0xFD=237). Unfortunattly this interface
                        // doesn't have argument for detect encoding by default, so discovered method must
                        // be used because ELDANORM is basic character set by codepage 437.
                        using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            using (StreamReader streamReader = new StreamReader(fileStream
                                , System.Text.Encoding.GetEncoding(437))){
                                    dataSetHandler.Import(streamReader, dataSetHandler.ImportSettings.DataFormat);
                                
                            }
                            
                            
                        }

                        Report.ReportItems.Add(new DataReportItem(Report.Session, ReportItemType.Info
                            , RM.GetString("DataImportHasBeenFinished"), fileName, DateTime.Now
                        ));

                        // Progress is pushed once after each finished part; ProgressChanged
                        // updates a ProgressWindow only if one exists.
                        ProgressChanged(dataSetHandler.ProcessedEntitiesPercentage);
                    }
                    catch (Exception exc)
                    {
                        // The item text joins the localized failure text and the exception message
                        // with a space. Parts after the failing one are not read.
                        Report.ReportItems.Add(new DataReportItem(Report.Session, ReportItemType.Error
                            , RM.GetString("DataImportFailed") + " " + exc.Message, fileName, DateTime.Now
                        ));
                        break; // stop process & try write results down
                    }
                }
            }
            catch (Exception exc)
            {
                // Failures outside the per-file loop, such as an unsupported format thrown by
                // DataSetHandlerFactory.Create, put the exception message in the slot that
                // otherwise holds the file name.
                Report.ReportItems.Add(new DataReportItem(Report.Session, ReportItemType.Error
                    , RM.GetString("DataImportFailed"), exc.Message, DateTime.Now
                ));
            }
            finally
            {
                // The finally block hands the report to ImportCompletedReport whether the loop
                // completed, broke off or threw, so the end time, the messages and the busy reset
                // follow in every such case.
                ImportCompletedReport(Report);
            }
        }

        /// <summary>
        /// Runs on the worker thread; any exception is turned into an Error item, and the report is
        /// passed back through e.Result.
        /// </summary>
        private void backgroundWorker_DoExportWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                report = null;
                Report.BeginDataCollection();

                // get job data
                ExportJobData jobData = (ExportJobData)e.Argument;

                // create data handler
                ExportSettings exportSettings = jobData.ExportSettings;
                DataSetHandler dataSetHandler = DataSetHandlerFactory.Create(exportSettings.DataFormat);

                // create and fill in data source
                IEldaDataMaterialDatabase materialDatabase = jobData.MaterialDatabase;
                List<IEldaDataMaterial> materials = jobData.MaterialList;

                // prepare data handler
                dataSetHandler.MaterialDatabase = materialDatabase;
                dataSetHandler.MaterialList = materials;
                dataSetHandler.TotalEntitiesToProcess = materials.Count;
                dataSetHandler.ExportSettings = exportSettings;
                dataSetHandler.Report = Report;
                dataSetHandler.ProgressChanged +=
                    new ProcessingProgressEventHandler(dataSetHandler_ProgressChanged);

                // export data
                string baseDirectoryName = Path.GetDirectoryName(exportSettings.FileName);
                // The export name sets the base for the numbered parts; for example, out.dat gives
                // the base out. and the first part out.001.
                string baseFileName = Path.Combine(baseDirectoryName,
                    Path.GetFileNameWithoutExtension(exportSettings.FileName)) + ".";
                string fileName = baseFileName + "001";

                int fileCounter = 1; // this counter shows how much data sets created in session

                if (!Directory.Exists(baseDirectoryName))
                    Directory.CreateDirectory(baseDirectoryName);

                // Each pass writes one part with FileMode.Create, replacing any existing file of
                // that name. The loop ends once the handler's percentage reaches 100 or more, and
                // otherwise continues with the next number.
                for (; ; )
                {
                    // process export
                    Report.ReportItems.Add(new DataReportItem(Report.Session, ReportItemType.Info
                        , RM.GetString("DataExportHasBeenStarted"), fileName, DateTime.Now
                    ));

                    using (FileStream fileStream = new FileStream(fileName, FileMode.Create
                        , FileAccess.Write, FileShare.None))
                    {
                        using (StreamWriter streamWriter = new StreamWriter(fileStream
                            , System.Text.Encoding.GetEncoding(437)))
                        {
                            dataSetHandler.Export(streamWriter, dataSetHandler.ExportSettings.DataFormat);
                        }
                    }

                    Report.ReportItems.Add(new DataReportItem(Report.Session, ReportItemType.Info
                        , RM.GetString("DataExportHasBeenFinished"), fileName, DateTime.Now
                    ));

                    // create new file?
                    if (dataSetHandler.ProcessedEntitiesPercentage >= 100) break;
                    // D3 with the invariant culture pads to three digits, so the second part is
                    // .002, the tenth .010, and after .999 comes .1000.
                    fileName = baseFileName + (++fileCounter).ToString("D3", System.Globalization.CultureInfo.InvariantCulture);

                    // Progress is reported between parts only; the pass that reaches 100 percent
                    // breaks out of the loop before this line.
                    backgroundWorker.ReportProgress(dataSetHandler.ProcessedEntitiesPercentage);
                }
            }
            catch (Exception exc)
            {
                Report.ReportItems.Add(new DataReportItem(Report.Session, ReportItemType.Error
                    , RM.GetString("DataExportFailed"), exc.Message, DateTime.Now
                ));
            }
            finally
            {
                // EndDataCollection also runs in backgroundWorker_RunExportCompleted, but that
                // second call finds the end time already set and returns false.
                if (report != null)
                {
                    Report.EndDataCollection();
                    e.Result = report;
                }
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it. The window is touched only
        /// once its handle exists.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (progressWindow != null && progressWindow.IsHandleCreated)
                progressWindow.ProgressPercentage = e.ProgressPercentage;
        }

        private void ProgressChanged(int progressPercentage)
        {
            if (progressWindow != null && progressWindow.IsHandleCreated)
                progressWindow.ProgressPercentage = progressPercentage;
        }

        private void backgroundWorker_RunImportCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ImportCompletedReport(e.Result as DataReport);
        }

        /// <summary>
        /// Finishes the report and removes both kinds of progress display. It then shows a Stop
        /// message plus the report form if any item is an Error, or an information message
        /// otherwise. If any step before OnImportCompleted throws, ImportCompleted is not raised,
        /// but busy is still cleared.
        /// </summary>
        private void ImportCompletedReport(DataReport report)
        {
            try
            {
                report.EndDataCollection();
                dataReport = report;

                if (progressWindow != null)
                {
                    progressWindow.Close();
                    progressWindow = null;
                }
                MainServices.ApplicationServices.HideProgress();

                bool errorFlag = false;
                // Import counts only Error items as failures, while the export check in
                // backgroundWorker_RunExportCompleted treats any item other than Info as a
                // failure.
                foreach (IEldaDataReportItem reportItem in report.ReportItems)
                    if (reportItem.ItemType == ReportItemType.Error) { errorFlag = true; break; }

                if (!errorFlag)
                {
                    MessageBox.Show(RM.GetString("MaterialDataSuccessfullyImported"), RM.GetString("Information"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(RM.GetString("ErrorOccuredOnDataImport"), RM.GetString("Information"),
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    ReportForm form = new ReportForm(report);
                    form.ShowDialog();
                }

                OnImportCompleted(report);
            }
            catch (Exception) { /* ignore GUI exceptions */ }
            finally { busy = false; }
        }

        private void backgroundWorker_RunExportCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DataReport report = e.Result as DataReport;
                report.EndDataCollection();
                dataReport = report;

                // Unlike import, export shows only the Stop message on errors and does not open
                // the report form.
                if (progressWindow != null) { progressWindow.Close(); progressWindow = null; }

                bool errorFlag = false;
                foreach (IEldaDataReportItem reportItem in dataReport.ReportItems)
                    if (reportItem.ItemType != ReportItemType.Info) { errorFlag = true; break; }

                if (!errorFlag)
                {
                    MessageBox.Show(RM.GetString("MaterialDataSuccessfullyExported"), RM.GetString("Information"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(RM.GetString("ErrorOccuredOnDataExport"), RM.GetString("Information"),
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

                OnExportCompleted(dataReport);
            }
            catch (Exception) { /* ignore GUI exceptions */ }
            finally
            {
                // Clearing the worker here lets the next DoImport or DoExport finally block see no
                // running worker.
                backgroundWorker = null;
                busy = false;
            }
        }

        /// <summary>
        /// During export, this is called on the worker thread and ReportProgress marshals the value
        /// to the UI thread; any exception thrown here is swallowed so that it cannot abort the
        /// data handling.
        /// </summary>
        private void dataSetHandler_ProgressChanged(object sender, ProcessingProgressEventArgs e)
        {
            try
            {
                if (backgroundWorker != null)
                    backgroundWorker.ReportProgress(e.ProgressPercentage);
            }
            catch(Exception) { /* ignore GUI exceptions */ }
        }

        private void OnImportCompleted(IEldaDataReport dataReport)
        {
            // An exception thrown by a subscriber is swallowed, so it cannot escape the completion
            // code.
            try { if (ImportCompleted != null) ImportCompleted(this, new OperationCompletedEventArgs(dataReport)); }
            catch { /* ignore errors on raise removed event */ }
        }

        private void OnExportCompleted(IEldaDataReport dataReport)
        {
            try { if (ExportCompleted != null) ExportCompleted(this, new OperationCompletedEventArgs(dataReport)); }
            catch { /* ignore errors on raise removed event */ }
        }
        #endregion

        #region Helper Classes


            /// <summary>
            /// Carries the sorted part list, the byte total, the database and the settings from
            /// DoImport to DoImportWork.
            /// </summary>
            private class ImportJobData
            {
                public List<String> Files;
                public long TotalBytesToProcess;
                public IEldaDataMaterialDatabase MaterialDatabase;
                public ImportSettings ImportSettings;
            }

            private class ExportJobData
            {
                public IEldaDataMaterialDatabase MaterialDatabase;
                public List<IEldaDataMaterial> MaterialList;
                public ExportSettings ExportSettings;
            }
        #endregion
    }


    /// <summary>
    /// Passes the finished report of a run to ImportCompleted and ExportCompleted subscribers.
    /// </summary>
    public class OperationCompletedEventArgs: EventArgs
    {
        private IEldaDataReport dataReport;
        public IEldaDataReport DataReport { get { return dataReport; } }

        public OperationCompletedEventArgs(IEldaDataReport dataReport)
        {
            this.dataReport = dataReport;
        }
    }
}
