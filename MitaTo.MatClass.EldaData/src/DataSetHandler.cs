/*
 * Base for import and export handlers. It holds the material database, material list, report and
 * settings used by a run, together with progress counters. Subclasses supply record creation,
 * validation, Import and Export. The helpers here convert decimal text to and from a form without
 * separators, log report items while swallowing failures, raise progress events, and copy attached
 * files between the material's directory and the import or export folder. The logging and counting
 * helpers cast Report to DataReport.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

using MitaTo.MainServices;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Exceptions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

namespace MitaTo.MatClass.EldaData
{
	/// <summary>
	/// Summary description for DataSetHandler.
	/// </summary>
	public abstract class DataSetHandler
	{
		protected IEldaDataMaterialDatabase materialDatabase;
		protected List<IEldaDataMaterial> materialList;
		protected IEldaDataReport dataReport;
		
		// current material being processed by this handler.
		protected IEldaDataMaterial currentMaterial;
		protected List<string> loggedInvalidRecordTypes = new List<string>();

		
		protected ImportSettings importSettings;
		protected ExportSettings exportSettings;
		protected long totalEntitiesToProcess;
		protected long totalEntitiesProcessed;
		protected long currentRow;
		protected bool newMaterialCreated;
		
		/// <summary>
		/// The database, list and report setters reject null, while the two settings properties
		/// accept it.
		/// </summary>
		public IEldaDataMaterialDatabase MaterialDatabase
		{
			get { return materialDatabase; }
			set 
			{
				if (value == null)
				{
					throw new ArgumentNullException("MaterialDatabase");
				}

				materialDatabase = value; 
			}
		}

		public List<IEldaDataMaterial> MaterialList
		{
			get { return materialList; }
			set 
			{
				if (value == null)
				{
					throw new ArgumentNullException("MaterialList");
				}

				materialList = value; 
			}
		}

		public IEldaDataReport Report
		{
			get { return dataReport; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("DataReport");
				}

				dataReport = value;
			}
		}

		public ImportSettings ImportSettings
		{
			get
			{
				return importSettings;
			}
			set
			{
				importSettings = value; 
			}
		}

		public ExportSettings ExportSettings
		{
			get
			{
				return exportSettings;
			}
			set
			{
				exportSettings = value; 
			}
		}

		public long TotalEntitiesToProcess
		{
			get { return totalEntitiesToProcess; }
			set { totalEntitiesToProcess = value; }
		}

		public long TotalEntitiesProcessed
		{
			get { return totalEntitiesProcessed; }
			set { totalEntitiesProcessed = value; }
		}

		public int ProcessedEntitiesPercentage
		{
			get 
			{
				// With no known total the run counts as complete. Otherwise the multiplication is
				// done in long before the integer division, so 3 of 8 gives 300 / 8 = 37.
				if (totalEntitiesToProcess <= 0)
				{
					return 100;
				}

				return (int)(totalEntitiesProcessed * 100/ totalEntitiesToProcess);
			}
		}

		public event ProcessingProgressEventHandler ProgressChanged;

		public abstract DataRecord CreateDataRecord(char dataRecordType);

		public abstract DataRecord CreateDataRecord(string rawData);

		public abstract void ValidateContent(StreamReader reader);

		public abstract void Import(StreamReader reader, DataFormat dataFormat);

		public abstract void Export(StreamWriter writer, DataFormat dataFormat);

		protected virtual string ConvertToRawDecimalValue(string decimalValue)
		{
			if (string.IsNullOrEmpty(decimalValue))
			{
				return decimalValue;
			}

			// Both separators are removed, so "1.234,50" becomes "123450". The place count is not
			// kept and must be passed to ConvertToDecimalValue again.
			StringBuilder rawValue = new StringBuilder(decimalValue);
			rawValue.Replace(".", "");
			rawValue.Replace(",", "");
			return rawValue.ToString();
		}

		/// <summary>
		/// Writes a number with exactly decimalPlaces digits after the separator before stripping
		/// it, so 9.9 with two places gives "990" and reads back as 9,90.
		/// </summary>
		protected string ConvertToRawDecimalValue(object value, int decimalPlaces)
		{
			return ConvertToRawDecimalValue(Convert.ToDecimal(value).ToString("F" + decimalPlaces));
		}

		protected virtual string ConvertToDecimalValue(string rawValue, int decimalPlaces)
		{
			// A comma is inserted decimalPlaces characters from the end: with 2 places "990" gives
			// "9,90" and "99" gives ",99", while "5" is shorter than 2 and is returned unchanged.
			if (string.IsNullOrEmpty(rawValue) || rawValue.Length < decimalPlaces)
			{
				return rawValue;
			}

			return rawValue.Insert(rawValue.Length - decimalPlaces, ",");
		}

		/// <summary>
		/// Increments the total number of created materials.
		/// </summary>
		protected void IncrementMaterialCreatedCount()
		{
			((DataReport)dataReport).IncrementMaterialCreatedCount();
		}

		/// <summary>
		/// Increments the total number of updated materials.
		/// </summary>
		protected void IncrementMaterialUpdatedCount()
		{
			((DataReport)dataReport).IncrementMaterialUpdatedCount();
		}

		/// <summary>
		/// Logs the event that is being cause by the processing of the line.
		/// </summary>
		/// <param name="type">Type of the event.</param>
		/// <param name="description">Description of the event.</param>
		protected void LogEvent(ReportItemType type, string description)
		{
			// Any failure while adding the item is swallowed, including Report not being a
			// DataReport, so logging never stops processing.
			try
			{
				Report.ReportItems.Add(new DataReportItem(((DataReport)Report).Session, type, description, string.Empty, DateTime.Now));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Logs the event that is being cause by the processing of the line.
		/// </summary>
		/// <param name="type">Type of the event.</param>
		/// <param name="description">Description of the event.</param>
		/// <param name="details">Exception details.</param>
		protected void LogEvent(ReportItemType type, string description, string details)
		{
			try
			{
				Report.ReportItems.Add(new DataReportItem(((DataReport)Report).Session, type, description, details, DateTime.Now));
			}
			catch (Exception)
			{
			}
		}

		protected void OnProgressChanged(int progressPercentage)
		{
			try
			{
				// The percentage is pushed to the application services and the subscribers only
				// when a handler is subscribed.
				if (ProgressChanged != null)
				{
					// The shared percentage is set before the event is raised, so it already holds
					// the new value while subscribers run.
					ApplicationServices.ProgressPercentage = progressPercentage;
					ProgressChanged(this, new ProcessingProgressEventArgs(progressPercentage));
				}
			}
			catch
			{
				// ignore errors in the OnProgressChanged method.
			}
		}

		/// <summary>
		/// Looks for file in its own folder, or in the import file's folder when it has none, and
		/// copies it under the same name into the material's directory for fileType.
		/// </summary>
		protected string CopyFileFromImportDirectory(string file, string materialID, string fileType)
		{
			if (string.IsNullOrEmpty(file))
			{
				return string.Empty;
			}

			try
			{
				string sourceDirectory = Path.GetDirectoryName(file);
				string fileName = Path.GetFileName(file);
				string destinationDirectory = Path.Combine(materialDatabase.GetFileDirectory(materialID, fileType), fileName);

				if (string.IsNullOrEmpty(sourceDirectory))
				{
					sourceDirectory = Path.GetDirectoryName(importSettings.FileName);
				}
				
				fileName = Path.Combine(sourceDirectory, fileName);
				if (File.Exists(fileName))
				{
					// An existing destination is kept when the source is not newer. The
					// destination path is returned even when the source does not exist, so the
					// result does not show whether a copy happened.
					if (File.Exists(destinationDirectory) && File.GetLastWriteTime(fileName) <= File.GetLastWriteTime(destinationDirectory))
					{
						return destinationDirectory;
					}

					File.Copy(fileName, destinationDirectory, true);
				}
				
				return destinationDirectory;
			}
			catch (Exception ex)
			{
				LogEvent(ReportItemType.Error, RM.GetString("FileCopyFailed", file, ex.Message));
			}

			return string.Empty;
		}

		/// <summary>
		/// Copies file into the export file's folder, overwriting any file already there, and
		/// returns only the bare file name.
		/// </summary>
		protected string CopyFileToExportDirectory(string file)
		{
			string fileName = null;
			
			if (string.IsNullOrEmpty(file))
			{
				return string.Empty;
			}

			try
			{
				string sourceDirectory = Path.GetDirectoryName(file);
				string destinationDirectory = Path.GetDirectoryName(exportSettings.FileName);

				fileName = Path.GetFileName(file);
				
				string sourceFile = Path.Combine(sourceDirectory, fileName);
				string destinationFile = Path.Combine(destinationDirectory, fileName);
				
				if (File.Exists(sourceFile))
				{
					File.Copy(sourceFile, destinationFile, true);
				}
			}
			catch (Exception ex)
			{
				LogEvent(ReportItemType.Error, RM.GetString("FileCopyFailed", file, ex.Message));
			}

			// fileName is set before the copy, so a missing source or a failed copy still returns
			// the name. An empty string comes back only for empty input or a failure before the
			// name was taken.
			if (fileName == null)
			{
				return string.Empty;
			}

			return fileName;
		}
	}
}
