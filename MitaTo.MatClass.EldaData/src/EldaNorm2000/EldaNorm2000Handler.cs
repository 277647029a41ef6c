using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace MitaTo.MatClass.EldaData.EldaNorm2000
{
	#region EldaNorm2000Handler

	public class EldaNorm2000Handler : DataSetHandler
	{
		#region Character Restrictions

		/// <summary>
		/// These are the only characters accepted as field separators in the V record. The last
		/// entry is the DEL control character.
		/// </summary>
		private readonly char[] validFieldSeparators = { '#', '$', '*', '+', ';', '@', '_', '|', '\x7F' };

		/// <summary>
		/// This is the default until ValidateContent reads the real separator from the V record.
		/// Import always calls ValidateContent first.
		/// </summary>
		private char fieldSeparator = ';';

		#endregion

		// Temporary storage for some values.

		private string dataCreatorILNName;
		private string dataCreatorName;
		private string dataRecipientName;
		private string dataRecipientILNName;
		private string dataRecipientIdName;

		#region Overriden Methods

		/// <summary>
		/// This maps a single type letter to an empty record of that type. It follows the same
		/// supported and unsupported split as the string overload below.
		/// </summary>
		public override DataRecord CreateDataRecord(char dataRecordType)
		{
			switch (dataRecordType)
			{
				case 'H': return new DataRecordH();
				case 'I': return new DataRecordI();
				case 'P': return new DataRecordP();
				case 'S': return new DataRecordS();
				case 'T': return new DataRecordT();
				case 'U': return new DataRecordU();
				// These types are known but not handled. They raise the same exception type as
				// unknown letters but with a different message, so Import still logs each one only
				// once.
				case 'K':
				case 'R':
				case 'W':
				case 'X':
				case 'Z':
					throw new InvalidDataRecordException(dataRecordType.ToString(),
					                                     RM.GetString("RowNumber", currentRow) +
					                                     RM.GetString("UnsupportedDataRecordType", dataRecordType),
					                                     RM.GetString("DataRecordProcessingIsSkipped", dataRecordType));
			}

			throw new InvalidDataRecordException(dataRecordType.ToString(),
			                                     RM.GetString("RowNumber", currentRow) +
			                                     RM.GetString("InvalidDataRecordType", dataRecordType),
			                                     RM.GetString("DataRecordProcessingIsSkipped", dataRecordType));
		}

		/// <summary>
		/// The record type is the text before the first separator, so the line must already have
		/// the file's separator set. An empty or null line raises ArgumentException. In Import that
		/// exception is logged as an error, and the loop then continues with the next line.
		/// </summary>
		public override DataRecord CreateDataRecord(string rawData)
		{
			if (String.IsNullOrEmpty(rawData))
			{
				throw new ArgumentException("rawData");
			}

			string[] recordFields = rawData.Split(fieldSeparator);

			switch (recordFields[0])
			{
				case "H": return new DataRecordH(recordFields);
				case "I": return new DataRecordI(recordFields);
				case "P": return new DataRecordP(recordFields);
				case "S": return new DataRecordS(recordFields);
				case "T": return new DataRecordT(recordFields);
				case "U": return new DataRecordU(recordFields);
				case "K":
				case "R":
				case "W":
				case "X":
				case "Z":
					throw new InvalidDataRecordException(recordFields[0],
					                                     RM.GetString("RowNumber", currentRow) +
					                                     RM.GetString("UnsupportedDataRecordType", recordFields[0]),
					                                     RM.GetString("DataRecordProcessingIsSkipped", recordFields[0]));
			}

			throw new InvalidDataRecordException(recordFields[0],
			                                     RM.GetString("RowNumber", currentRow) +
			                                     RM.GetString("InvalidDataRecordType", recordFields[0]),
			                                     RM.GetString("DataRecordProcessingIsSkipped", recordFields[0]));
		}

		public override void ValidateContent(StreamReader reader)
		{
			// Read and validate record V. This record MUST occur as the first record.
			string recordVRaw = reader.ReadLine();

			if (recordVRaw != null)
			{
				// This trim runs before the separator is read from the line, so it strips the
				// initial ';' and not the file's own separator.
				recordVRaw = recordVRaw.TrimEnd(fieldSeparator);
				currentRow++;
			}

			// A V line shorter than two characters has no separator position, so the whole file is
			// rejected.
			if (recordVRaw == null || recordVRaw.Length < 2)
			{
				throw new InvalidDataException(RM.GetString("RowNumber", currentRow) +
				                               RM.GetString("InvalidDataRecordLength", "V"));
			}

			// The separator is whatever follows the record type letter in the V line. For example,
			// "V;..." selects ';' and "V|..." selects '|'. Every later Split and TrimEnd uses this
			// value.
			fieldSeparator = recordVRaw[1];

			// Only the characters in validFieldSeparators are accepted. Any other character aborts
			// before any record is processed.
			if (Array.IndexOf(validFieldSeparators, fieldSeparator) < 0)
			{
				throw new InvalidDataException(RM.GetString("RowNumber", currentRow) + RM.GetString("InvalidFieldSeparator"));
			}

			string[] fields = recordVRaw.Split(fieldSeparator);

			DataRecordV dataRecordV = new DataRecordV(fields);

			// Fields 7 to 11 of the V record are kept for the rest of the run. The V record must
			// therefore have at least twelve fields after the trailing separators are trimmed.
			dataCreatorName = dataRecordV.FieldValues[7];
			dataCreatorILNName = dataRecordV.FieldValues[8];
			dataRecipientName = dataRecordV.FieldValues[9];
			dataRecipientILNName = dataRecordV.FieldValues[10];
			dataRecipientIdName = dataRecordV.FieldValues[11];

			// Import progress is measured in characters read, not in records. The V line counts
			// its own length plus an allowance for the line break, so ProcessedEntitiesPercentage
			// can be computed against the stream length.
			totalEntitiesProcessed += recordVRaw.Length + 2;
		}

		public override void Import(StreamReader reader, DataFormat dataFormat)
		{
			// First, validate the content to determine the field separator.
			ValidateContent(reader);

			// Now, discard the V record and process the dataset.
			long entitiesProcessedPreview = 0;

			while (reader.Peek() >= 0)
			{
				// Trailing separators are trimmed so that Split does not yield empty trailing
				// fields.
				string dataRecordRaw = reader.ReadLine().TrimEnd(fieldSeparator);
				currentRow++;

				try
				{
					DataRecord dataRecord = CreateDataRecord(dataRecordRaw);

					if (dataRecord is DataRecordI)
					{
						try
						{
							ProcessRecordI(dataRecord, dataFormat);
						}
						catch (InvalidOperationException)
						{
							// This exception is expected - material creation/update was unsuccessful.
							// Let's continue the processing until a new record type is found.

							while (reader.Peek() != 'I' && !reader.EndOfStream)
							{
								dataRecordRaw = reader.ReadLine().TrimEnd(fieldSeparator);
								currentRow++;
								// Skipped lines still advance the character count so progress
								// keeps moving.
								totalEntitiesProcessed += dataRecordRaw.Length + 3;
							}
						}
					}
					else if (dataRecord is DataRecordH)
					{
						ProcessRecordH(dataRecord, dataFormat);
					}
					else if (dataRecord is DataRecordP)
					{
						// With P records, we need to check if there are multiple P records for this material.
						List<DataRecord> dataRecordsP = new List<DataRecord>();
						dataRecordsP.Add(dataRecord);

						// Consecutive P lines belong to the same material and are collected into
						// one list. The check relies on the type letter being the first character
						// of each line. If a P line of another type is created inside this loop
						// and throws, the exception leaves the whole group unprocessed.
						while (reader.Peek() == 'P')
						{
							dataRecordRaw = reader.ReadLine().TrimEnd(fieldSeparator);
							currentRow++;
							totalEntitiesProcessed += dataRecordRaw.Length + 3;

							dataRecordsP.Add(CreateDataRecord(dataRecordRaw));
						}

						// ProcessRecordsP is called once per group, after the whole run of P lines
						// has been read, so currentRow then points at the last P line.
						ProcessRecordsP(dataRecordsP, dataFormat);
					}
					else if (dataRecord is DataRecordS)
					{
						// Same as for the P records.
						List<DataRecord> dataRecordsS = new List<DataRecord>();
						dataRecordsS.Add(dataRecord);

						while (reader.Peek() == 'S')
						{
							dataRecordRaw = reader.ReadLine().TrimEnd(fieldSeparator);
							currentRow++;
							totalEntitiesProcessed += dataRecordRaw.Length + 3;

							dataRecordsS.Add(CreateDataRecord(dataRecordRaw));
						}

						ProcessRecordsS(dataRecordsS, dataFormat);
					}
					else if (dataRecord is DataRecordT)
					{
						// Same as for the P records.
						List<DataRecord> dataRecordsT = new List<DataRecord>();
						dataRecordsT.Add(dataRecord);

						while (reader.Peek() == 'T')
						{
							dataRecordRaw = reader.ReadLine().TrimEnd(fieldSeparator);
							currentRow++;
							totalEntitiesProcessed += dataRecordRaw.Length + 3;

							dataRecordsT.Add(CreateDataRecord(dataRecordRaw));
						}

						ProcessRecordsT(dataRecordsT, dataFormat);
					}
					else if (dataRecord is DataRecordU)
					{
						ProcessRecordU(dataRecord, dataFormat);
					}
				}
				catch (Exception exception)
				{
					if (exception is InvalidDataRecordException)
					{
						// Invalid data record type is found. Log it just once.
						InvalidDataRecordException idr = (InvalidDataRecordException) exception;

						// Skip the end-of-file character.
						if (idr.RecordType.Length > 0 && idr.RecordType[0] == '\x1A')
						{
							continue;
						}

						// If the data record has already been logged, exit this iteration.
						if (loggedInvalidRecordTypes.Contains(idr.RecordType))
						{
							continue;
						}

						loggedInvalidRecordTypes.Add(idr.RecordType);

						LogEvent(ReportItemType.Warning, idr.Message, idr.Details);
					}
					else
					{
						LogEvent(ReportItemType.Error, exception.Message);
					}
				}
				finally
				{
					// This runs on success and failure alike, so characters are counted even for
					// lines whose processing threw.
					totalEntitiesProcessed += dataRecordRaw.Length + 3;
				}

				// Progress is raised roughly every 1000 characters to keep UI updates infrequent.
				if (totalEntitiesProcessed - entitiesProcessedPreview > 1000)
				{
					entitiesProcessedPreview = totalEntitiesProcessed;
					OnProgressChanged(ProcessedEntitiesPercentage);
				}
			}
		}

		/// <summary>
		/// Export is resumable. totalEntitiesProcessed holds the index of the next material. When
		/// file rollover stops the loop, a later call with a new writer continues from that
		/// material and begins the new file with its own V record.
		/// </summary>
		public override void Export(StreamWriter writer, DataFormat dataFormat)
		{
			try
			{
				long currentFileSize = 0;
				long entitiesExportedPreview = 0;

				// Generate and save record V. This MUST be the first record in the dataset.
				string recordVRaw = GenerateRecordV();
				writer.Write(recordVRaw);
				currentFileSize += recordVRaw.Length;

				// Generate and save material data records.
				for (int i = (int) totalEntitiesProcessed; i < materialList.Count; i++)
				{
					try
					{
						string dataRecordIRaw = GenerateRecordI(materialList[i], dataFormat);
						string dataRecordHRaw = GenerateRecordH(materialList[i], dataFormat);
						string dataRecordsPRaw = GenerateRecordsP(materialList[i], dataFormat);
						string dataRecordsSRaw = GenerateRecordsS(materialList[i], dataFormat);
						string dataRecordsTRaw = GenerateRecordsT(materialList[i], dataFormat);
						string dataRecordURaw = GenerateRecordU(materialList[i], dataFormat);

						// Saved each record type one by one in order to conform with Elda2000 standards.
						writer.Write(dataRecordIRaw);
						writer.Write(dataRecordHRaw);
						// The P, S, T and U generators can return an empty string, and in that
						// case no record of that type is written.
						if (dataRecordsPRaw != String.Empty)
						{
							writer.Write(dataRecordsPRaw);
						}
						if (dataRecordsSRaw != String.Empty)
						{
							writer.Write(dataRecordsSRaw);
						}
						if (dataRecordsTRaw != String.Empty)
						{
							writer.Write(dataRecordsTRaw);
						}
						if (dataRecordURaw != String.Empty)
						{
							writer.Write(dataRecordURaw);
						}

						// The file size is counted in characters of the generated records and is
						// compared against FileSizeLimit below.
						currentFileSize += (dataRecordIRaw.Length + dataRecordHRaw.Length + dataRecordsPRaw.Length +
						                    dataRecordsSRaw.Length + dataRecordsTRaw.Length + dataRecordURaw.Length);
					}
					catch (Exception exception)
					{
						// A material that fails to export is logged and skipped. The counter below
						// still advances, so it is not retried in the next file.
						LogEvent(ReportItemType.Error, RM.GetString("MaterialExportFailed", materialList[i].MaterialID),
						         exception.Message);
					}

					totalEntitiesProcessed++;

					// Check if a new file is required.
					if (exportSettings.FileRollover && currentFileSize >= exportSettings.FileSizeLimit)
					{
						// The limit is checked after a whole material has been written, so a file
						// can exceed FileSizeLimit by up to one material's records.
						break;
					}

					// Flush the data stored in memory.
					if (i % 10 == 9)
					{
						writer.Flush();
					}

					// Report progress if needed.
					if (totalEntitiesProcessed - entitiesExportedPreview > 10)
					{
						entitiesExportedPreview = totalEntitiesProcessed;
						OnProgressChanged(ProcessedEntitiesPercentage);
					}
				}
			}
			catch (Exception exception)
			{
				LogEvent(ReportItemType.Error, RM.GetString("MaterialExportFailed"), exception.Message);
			}
			finally
			{
				// Flush the rest of the data.
				writer.Flush();
			}
		}

		#endregion

		#region Inner Workings

		/// <summary>
		/// Lookup tries EAN first, then the manufacturer article number, then the wholesaler
		/// article number. materialNumber holds the last number that was tried, and it appears in
		/// the messages. currentMaterial is set in the finally block even when this method throws,
		/// so a failed lookup leaves it null. Import relies on InvalidOperationException here to
		/// skip the material's follow-up records.
		/// </summary>
		private void ProcessRecordI(DataRecord record, DataFormat dataFormat)
		{
			IEldaDataMaterial material = null;
			string materialNumber = null;

			newMaterialCreated = false;

			try
			{
				// Convert the record to the necessary format and find the record in the database.

				if (!String.IsNullOrEmpty(record.FieldValues[2]))
				{
					// EAN is filled.
					materialNumber = record.FieldValues[2];
					material = materialDatabase.FindMaterial("EAN", materialNumber);
				}

				if (material == null && !String.IsNullOrEmpty(record.FieldValues[3]))
				{
					// Manufacturer article number is filled (and the material is still not found).
					materialNumber = record.FieldValues[3];
					material = materialDatabase.FindMaterial("Hersteller-Artikelnummer", materialNumber);
				}

				if (material == null && !String.IsNullOrEmpty(record.FieldValues[4]))
				{
					materialNumber = record.FieldValues[4];
					material = materialDatabase.FindMaterial("Großhändler-Artikelnummer", materialNumber);
				}

				string processingType = record.FieldValues[1];

				// "S" is the only processing type handled here. Any other value is logged and the
				// material is skipped.
				switch (processingType)
				{
					case "S": // Save
						// When creation is allowed, an existing match is treated as an error
						// rather than updated.
						if (importSettings.AllowMaterialCreation) // Create new material if one doesn't exist yet
						{
							if (material != null)
							{
								string sMessage = RM.GetString("MaterialAlreadyExist", materialNumber);
								LogEvent(ReportItemType.Error, sMessage);
								throw new InvalidOperationException(sMessage);
							}

							material = materialDatabase.CreateMaterial();
							newMaterialCreated = true;
						}
						else if (importSettings.AllowMaterialUpdate && material == null)
						{
							string sMessage = RM.GetString("MaterialNotFound", materialNumber);
							LogEvent(ReportItemType.Error, sMessage);
							throw new InvalidOperationException(sMessage);
						}
						else if (!importSettings.AllowMaterialUpdate)
						{
							// Neither creation nor update is selected: the material is left as it is.
							string sMessage = RM.GetString(material == null ? "MaterialCreationNotSelected" : "MaterialUpdateNotSelected");
							LogEvent(ReportItemType.Error, sMessage, RM.GetString("MaterialNumber") + ": " + materialNumber);
							throw new InvalidOperationException(sMessage);
						}

						break;
					default:
						string hMessage = RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedProcessingType");
						LogEvent(ReportItemType.Error, hMessage,
						         String.Format("{0}: {1}, {2}: {3}.", RM.GetString("MaterialNumber"), materialNumber,
						                       RM.GetString("ProcessingType"), record.FieldValues[1]));
						throw new InvalidOperationException(hMessage);
				}

				// Add or update the necessary material properties and save changes afterwards.
				if (!String.IsNullOrEmpty(record.FieldValues[2]))
				{
					material.SetPropertyValue(record.FieldInfos[2].Name, record.FieldValues[2], dataFormat);
				}

				if (!String.IsNullOrEmpty(record.FieldValues[3]))
				{
					material.SetPropertyValue(record.FieldInfos[3].Name, record.FieldValues[3], dataFormat);
				}

				if (!String.IsNullOrEmpty(record.FieldValues[4]))
				{
					material.SetPropertyValue(record.FieldInfos[4].Name, record.FieldValues[4], dataFormat);
				}

				material.Save();

				if (newMaterialCreated)
				{
					IncrementMaterialCreatedCount();
				}
				else
				{
					IncrementMaterialUpdatedCount();
				}
			}
			finally
			{
				currentMaterial = material;
			}
		}

		private void ProcessRecordH(DataRecord record, DataFormat dataFormat)
		{
			// Retrieve the data material.
			IEldaDataMaterial material = currentMaterial;

			// Process the H record and set the appropriate properties.
			material.SetPropertyValue(record.FieldInfos[1].Name, record.FieldValues[1], dataFormat);
			material.SetPropertyValue(record.FieldInfos[2].Name, record.FieldValues[2], dataFormat);
			material.SetPropertyValue(record.FieldInfos[3].Name, record.FieldValues[3], dataFormat);
			material.SetPropertyValue(record.FieldInfos[4].Name, record.FieldValues[4], dataFormat);
			material.SetPropertyValue(record.FieldInfos[5].Name, record.FieldValues[5], dataFormat);

			if (!String.IsNullOrEmpty(record.FieldValues[6]))
			{
				long vatRate;

				// The float fields turn '.' into ',' before parsing with the German culture. For
				// example, "19.00" becomes "19,00", which is read as 19.
				if (Int64.TryParse(record.FieldValues[6], out vatRate))
				{
					material.SetPropertyValue(record.FieldInfos[6].Name, vatRate, dataFormat);
				}
				else
				{
					// The field number in the message is one-based, so FieldValues[6] is reported
					// as field 7.
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", currentRow, "H") +
					         RM.GetString("InvalidDataFieldValue", 7, record.FieldValues[6]));
				}
			}

			if (!String.IsNullOrEmpty(record.FieldValues[7]))
			{
				long taricCode;

				if (Int64.TryParse(record.FieldValues[7], out taricCode))
				{
					material.SetPropertyValue(record.FieldInfos[7].Name, taricCode, dataFormat);
				}
				else
				{
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", currentRow, "H") +
					         RM.GetString("InvalidDataFieldValue", 8, record.FieldValues[7]));
				}
			}

			if (!String.IsNullOrEmpty(record.FieldValues[8]))
			{
				try
				{
					CultureInfo ci = CultureInfo.InvariantCulture;
					// Dates must be exactly eight digits in the order year, month, day. For
					// example, "20240131" is accepted and "2024-01-31" is logged as invalid.
					DateTime date = DateTime.ParseExact(record.FieldValues[8], "yyyyMMdd", ci);
					material.SetPropertyValue(record.FieldInfos[8].Name, date, dataFormat);
				}
				catch
				{
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", currentRow, "H") +
					         RM.GetString("InvalidDataFieldValue", 9, record.FieldValues[8]));
				}
			}

			if (!String.IsNullOrEmpty(record.FieldValues[9]))
			{
				long productGroupSuppliers;

				if (Int64.TryParse(record.FieldValues[9], out productGroupSuppliers))
				{
					material.SetPropertyValue(record.FieldInfos[9].Name, productGroupSuppliers, dataFormat);
				}
				else
				{
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", currentRow, "H") +
					         RM.GetString("InvalidDataFieldValue", 10, record.FieldValues[9]));
				}
			}

			if (!String.IsNullOrEmpty(record.FieldValues[10]))
			{
				float grossWeight;

				if (Single.TryParse(record.FieldValues[10].Replace('.', ','), NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out grossWeight))
				{
					material.SetPropertyValue(record.FieldInfos[10].Name, grossWeight, dataFormat);
				}
				else
				{
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", currentRow, "H") +
					         RM.GetString("InvalidDataFieldValue", 11, record.FieldValues[10]));
				}
			}

			if (!String.IsNullOrEmpty(record.FieldValues[11]))
			{
				long quantityPerUnit;

				if (Int64.TryParse(record.FieldValues[11], out quantityPerUnit))
				{
					material.SetPropertyValue(record.FieldInfos[11].Name, quantityPerUnit, dataFormat);
				}
				else
				{
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", currentRow, "H") +
					         RM.GetString("InvalidDataFieldValue", 12, record.FieldValues[11]));
				}
			}

			if (!String.IsNullOrEmpty(record.FieldValues[12]))
			{
				float lengthPerUnit;

				if (Single.TryParse(record.FieldValues[12].Replace('.', ','), NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out lengthPerUnit))
				{
					material.SetPropertyValue(record.FieldInfos[12].Name, lengthPerUnit, dataFormat);
				}
				else
				{
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", currentRow, "H") +
					         RM.GetString("InvalidDataFieldValue", 13, record.FieldValues[12]));
				}
			}

			if (!String.IsNullOrEmpty(record.FieldValues[13]))
			{
				material.SetPropertyValue(record.FieldInfos[13].Name, record.FieldValues[13], dataFormat);
			}

			if (!String.IsNullOrEmpty(record.FieldValues[14]))
			{
				material.SetPropertyValue(record.FieldInfos[14].Name, record.FieldValues[14], dataFormat);
			}

			if (!String.IsNullOrEmpty(record.FieldValues[15]))
			{
				material.SetPropertyValue(record.FieldInfos[15].Name, record.FieldValues[15], dataFormat);
			}

			if (!String.IsNullOrEmpty(record.FieldValues[16]))
			{
				material.SetPropertyValue(record.FieldInfos[16].Name, record.FieldValues[16], dataFormat);
			}

			if (!String.IsNullOrEmpty(record.FieldValues[17]))
			{
				long deliveryTime = 0;

				if (Int64.TryParse(record.FieldValues[17], out deliveryTime))
				{
					material.SetPropertyValue(record.FieldInfos[17].Name, deliveryTime, dataFormat);
				}
				else
				{
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", currentRow, "H") +
					         RM.GetString("InvalidDataFieldValue", 18, record.FieldValues[17]));
				}
			}

			LogEvent(ReportItemType.Info, RM.GetString(newMaterialCreated ? "NewMaterialCreated" : "MaterialUpdated", material.MaterialID));
			material.Save();
		}

		/// <summary>
		/// The price group, date, minimum order and package unit are taken from the first P record
		/// only. Price and currency are applied from every record in the group.
		/// </summary>
		private void ProcessRecordsP(List<DataRecord> records, DataFormat dataFormat)
		{
			// Valid the collection.
			if (records == null || records.Count == 0)
			{
				return;
			}

			// Retrieve the data material.
			IEldaDataMaterial material = currentMaterial;

			// Process common fields.
			if (!String.IsNullOrEmpty(records[0].FieldValues[1]))
			{
				long priceGroup;

				if (Int64.TryParse(records[0].FieldValues[1], out priceGroup))
				{
					material.SetPropertyValue(records[0].FieldInfos[1].Name, priceGroup, dataFormat);
				}
				else
				{
					// This is the row of the first P record in the group. For example, with three
					// records and currentRow 12 the result is 10.
					long row = (currentRow - records.Count + 1);
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", row, "P") +
					         RM.GetString("InvalidDataFieldValue", 2, records[0].FieldValues[1]));
				}
			}

			if (!String.IsNullOrEmpty(records[0].FieldValues[4]))
			{
				try
				{
					CultureInfo ci = CultureInfo.InvariantCulture;
					DateTime date = DateTime.ParseExact(records[0].FieldValues[4], "yyyyMMdd", ci);
					material.SetPropertyValue(records[0].FieldInfos[4].Name, date, dataFormat);
				}
				catch
				{
					long row = (currentRow - records.Count + 1);
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", row, "P") +
					         RM.GetString("InvalidDataFieldValue", 5, records[0].FieldValues[4]));
				}
			}

			if (!String.IsNullOrEmpty(records[0].FieldValues[5]))
			{
				long minimumOrder;

				if (Int64.TryParse(records[0].FieldValues[5], out minimumOrder))
				{
					material.SetPropertyValue(records[0].FieldInfos[5].Name, minimumOrder, dataFormat);
				}
				else
				{
					long row = (currentRow - records.Count + 1);
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", row, "P") +
					         RM.GetString("InvalidDataFieldValue", 6, records[0].FieldValues[5]));
				}
			}

			if (!String.IsNullOrEmpty(records[0].FieldValues[6]))
			{
				float packageUnit;

				if (Single.TryParse(records[0].FieldValues[6].Replace('.', ','), NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out packageUnit))
				{
					material.SetPropertyValue(records[0].FieldInfos[6].Name, packageUnit, dataFormat);
				}
				else
				{
					long row = (currentRow - records.Count + 1);
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", row, "P") +
					         RM.GetString("InvalidDataFieldValue", 7, records[0].FieldValues[6]));
				}
			}

			// Process lists of prices and the corresponding currencies.
			for (int i = 0; i < records.Count; i++)
			{
				if (!String.IsNullOrEmpty(records[i].FieldValues[2]))
				{
					float price;

					if (Single.TryParse(records[i].FieldValues[2].Replace('.', ','), NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out price))
					{
						// Each price is stored together with the currency from the same record,
						// passed as a "Währung" qualifier.
						material.SetPropertyValue(records[i].FieldInfos[2].Name, price, dataFormat, new object[] {"Währung", records[i].FieldValues[3]});
					}
					else
					{
						// This is the row of the i-th record in the group. With three records,
						// currentRow 12 and i = 2, the result is 12.
						long row = (currentRow - records.Count + i + 1);
						LogEvent(ReportItemType.Error,
						         RM.GetString("RowNumberRecordType", row, "P") +
						         RM.GetString("InvalidDataFieldValue", 4, records[0].FieldValues[3]));
					}
				}
			}

			// Save changes.
			material.Save();
		}

		/// <summary>
		/// All S records of one group are combined into a single supplier list that is set in one
		/// call.
		/// </summary>
		private void ProcessRecordsS(List<DataRecord> records, DataFormat dataFormat)
		{
			// Valid the collection.
			if (records == null || records.Count == 0)
			{
				return;
			}

			// Retrieve the data material.
			IEldaDataMaterial material = currentMaterial;

			// Accumulate data records into one collection.
			List<string> suppliers = new List<string>();
			for (int i = 0; i < records.Count; i++)
			{
				suppliers.Add(records[i].FieldValues[1]);
			}

			// Set the value up and save changes.
			material.SetPropertyValue(records[0].FieldInfos[1].Name, suppliers, dataFormat);
			material.Save();
		}

		/// <summary>
		/// T records are grouped by text kind in field 1. Kinds 0 to 2 are text fragments that are
		/// concatenated. Kinds 3 to 7 are file references. Any other kind is ignored.
		/// </summary>
		private void ProcessRecordsT(List<DataRecord> records, DataFormat dataFormat)
		{
			// Valid the collection.
			if (records == null || records.Count == 0)
			{
				return;
			}

			// Retrieve the data material.
			IEldaDataMaterial material = currentMaterial;

			// Accumulate data records into one collection.
			StringBuilder description = new StringBuilder();
			StringBuilder tender = new StringBuilder();
			StringBuilder marketing = new StringBuilder();

			List<string[]> attachments = new List<string[]>();

			foreach (DataRecord record in records)
			{
				switch (record.FieldValues[1])
				{
					case "0":
						description.Append(record.FieldValues[2]);
						// In field 3, a value of "2" ends the fragment with one line break and "3"
						// with two. Any other value joins it directly to the next fragment.
						if (record.FieldValues[3] == "2")
						{
							description.AppendLine();
						}
						if (record.FieldValues[3] == "3")
						{
							description.AppendLine();
							description.AppendLine();
						}

						break;
					case "1":
						tender.Append(record.FieldValues[2]);
						if (record.FieldValues[3] == "2")
						{
							tender.AppendLine();
						}
						if (record.FieldValues[3] == "3")
						{
							tender.AppendLine();
							tender.AppendLine();
						}

						break;
					case "2":
						marketing.Append(record.FieldValues[2]);
						if (record.FieldValues[3] == "2")
						{
							marketing.AppendLine();
						}
						if (record.FieldValues[3] == "3")
						{
							marketing.AppendLine();
							marketing.AppendLine();
						}

						break;
					case "3":
						attachments.Add(new string[] { "Unspezifiziert", record.FieldValues[2] });
						break;
					case "4":
						attachments.Add(new string[] {"Ausschreibungstext", record.FieldValues[2]});
						break;
					case "5":
						attachments.Add(new string[] {"Marketingtext", record.FieldValues[2]});
						break;
					case "6":
						attachments.Add(new string[] {"Bild", record.FieldValues[2]});
						break;
					case "7":
						attachments.Add(new string[] { "Unspezifiziert", record.FieldValues[2] });
						break;
				}
			}

			// Set the value up and save changes.
			if (description.Length > 0)
			{
				material.SetPropertyValue("Langtext", description.ToString(), dataFormat);
			}

			if (tender.Length > 0)
			{
				material.SetPropertyValue("Langtext", tender.ToString(), dataFormat, new object[] { "Textart", "Ausschreibungstext" });
			}

			if (marketing.Length > 0)
			{
				material.SetPropertyValue("Langtext", marketing.ToString(), dataFormat, new object[] { "Textart", "Marketingtext" });
			}

			foreach (string[] attch in attachments)
			{
				// Empty file references are skipped. Other files are copied from the import
				// directory, and the returned path is stored under the material.
				if (!String.IsNullOrEmpty(attch[1]))
				{
					string dir = CopyFileFromImportDirectory(attch[1], material.MaterialID, attch[0]);

					material.SetPropertyValue("Dateiquerverweis",
					                          dir, dataFormat, new object[] { "Dateiinhalt", attch[0] });
				}
			}

			material.Save();
		}

		private void ProcessRecordU(DataRecord record, DataFormat dataFormat)
		{
			// Retreave the data material.
			IEldaDataMaterial material = currentMaterial;

			// Process U record.

			if (!String.IsNullOrEmpty(record.FieldValues[1]))
			{
				long newContactQuantity;

				if (Int64.TryParse(record.FieldValues[1], out newContactQuantity))
				{
					material.SetPropertyValue(record.FieldInfos[1].Name, newContactQuantity, dataFormat);
				}
				else
				{
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", currentRow, "U") +
					         RM.GetString("InvalidDataFieldValue", 2, record.FieldValues[1]));
				}
			}

			if (!String.IsNullOrEmpty(record.FieldValues[2]))
			{
				long newContactPrice;

				if (Int64.TryParse(record.FieldValues[2], out newContactPrice))
				{
					material.SetPropertyValue(record.FieldInfos[2].Name, newContactPrice, dataFormat);
				}
				else
				{
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", currentRow, "U") +
					         RM.GetString("InvalidDataFieldValue", 2, record.FieldValues[2]));
				}
			}

			if (!String.IsNullOrEmpty(record.FieldValues[3]))
			{
				long contactPriceOnQuantity;

				if (Int64.TryParse(record.FieldValues[3], out contactPriceOnQuantity))
				{
					material.SetPropertyValue(record.FieldInfos[3].Name, contactPriceOnQuantity, dataFormat);
				}
				else
				{
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", currentRow, "U") +
					         RM.GetString("InvalidDataFieldValue", 4, record.FieldValues[3]));
				}
			}

			if (!String.IsNullOrEmpty(record.FieldValues[4]))
			{
				long customsTariffNumber;

				if (Int64.TryParse(record.FieldValues[4], out customsTariffNumber))
				{
					material.SetPropertyValue(record.FieldInfos[4].Name, customsTariffNumber, dataFormat);
				}
				else
				{
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", currentRow, "U") +
					         RM.GetString("InvalidDataFieldValue", 5, record.FieldValues[4]));
				}
			}

			if (!String.IsNullOrEmpty(record.FieldValues[5]))
			{
				long newEANProviderNumber;

				if (Int64.TryParse(record.FieldValues[5], out newEANProviderNumber))
				{
					material.SetPropertyValue(record.FieldInfos[5].Name, newEANProviderNumber, dataFormat);
				}
				else
				{
					LogEvent(ReportItemType.Error,
					         RM.GetString("RowNumberRecordType", currentRow, "U") +
					         RM.GetString("InvalidDataFieldValue", 6, record.FieldValues[5]));
				}
			}

			material.Save();
		}

		#endregion

		#region Export Methods

		/// <summary>
		/// Field 3 lists the record types this export can produce.
		/// </summary>
		private string GenerateRecordV()
		{
			DataRecordV record = new DataRecordV();

			record.SetAlphaValue(3, "HIPSTU    ");
			record.SetAlphaValue(4,
			                     String.Format("{0},{1}{2},{3}{4}", exportSettings.Copyright, RM.GetString("DataCreatorPhone"),
			                                   exportSettings.DataCreatorPhone, RM.GetString("ValidFrom"),
			                                   exportSettings.DataValidFrom.ToShortDateString()));

			record.SetAlphaValue(5, " ");
			record.SetAlphaValue(6, String.Empty);
			record.SetAlphaValue(7, exportSettings.DataCreatorLongName);
			record.SetNumericValue(8, exportSettings.DataCreatorILN);
			record.SetAlphaValue(9, exportSettings.DataRecipientName);
			record.SetNumericValue(10, exportSettings.DataRecipientILN);
			record.SetAlphaValue(11, exportSettings.DataRecipientCustomerID);

			string recordRaw = record.ToString();

			// When replacement is on, every space in the generated line is replaced, including
			// padding.
			if (exportSettings.ReplaceSpaceCharacter)
			{
				recordRaw = recordRaw.Replace(' ', exportSettings.ReplacementCharacter);
			}

			return recordRaw;
		}

		/// <summary>
		/// Fields 2 to 4 are the three lookup numbers that ProcessRecordI searches by on import.
		/// </summary>
		private string GenerateRecordI(IEldaDataMaterial material, DataFormat dataFormat)
		{
			DataRecordI record = new DataRecordI();

			object value = material.GetPropertyValue(record.FieldInfos[2].Name, dataFormat);

			if (value != null)
			{
				record.SetNumericValue(2, value.ToString());
			}

			record.SetAlphaValue(3, (string) material.GetPropertyValue(record.FieldInfos[3].Name, dataFormat));
			record.SetAlphaValue(4, (string) material.GetPropertyValue(record.FieldInfos[4].Name, dataFormat));

			string recordRaw = record.ToString();

			if (exportSettings.ReplaceSpaceCharacter)
			{
				recordRaw = recordRaw.Replace(' ', exportSettings.ReplacementCharacter);
			}

			return recordRaw;
		}

		private string GenerateRecordH(IEldaDataMaterial material, DataFormat dataFormat)
		{
			DataRecordH record = new DataRecordH();

			record.SetAlphaValue(1, (string) material.GetPropertyValue(record.FieldInfos[1].Name, dataFormat));
			record.SetAlphaValue(2, (string) material.GetPropertyValue(record.FieldInfos[2].Name, dataFormat));
			record.SetAlphaValue(3, (string) material.GetPropertyValue(record.FieldInfos[3].Name, dataFormat));
			record.SetAlphaValue(4, (string) material.GetPropertyValue(record.FieldInfos[4].Name, dataFormat));
			record.SetAlphaValue(5, (string) material.GetPropertyValue(record.FieldInfos[5].Name, dataFormat));

			object value = material.GetPropertyValue(record.FieldInfos[6].Name, dataFormat);

			if (value != null)
			{
				record.SetNumericValue(6, value.ToString());
			}

			value = material.GetPropertyValue(record.FieldInfos[7].Name, dataFormat);

			if (value != null)
			{
				record.SetNumericValue(7, value.ToString());
			}

			value = material.GetPropertyValue(record.FieldInfos[8].Name, dataFormat);

			if (value != null)
			{
				record.SetNumericValue(8, ((DateTime) value).ToString("yyyyMMdd"));
			}

			value = material.GetPropertyValue(record.FieldInfos[9].Name, dataFormat);

			if (value != null)
			{
				record.SetNumericValue(9, value.ToString());
			}

			value = material.GetPropertyValue(record.FieldInfos[10].Name, dataFormat);

			if (value != null)
			{
				record.SetNumericValue(10, value.ToString());
			}

			value = material.GetPropertyValue(record.FieldInfos[11].Name, dataFormat);

			if (value != null)
			{
				record.SetNumericValue(11, value.ToString());
			}

			value = material.GetPropertyValue(record.FieldInfos[12].Name, dataFormat);

			if (value != null)
			{
				record.SetNumericValue(12, value.ToString());
			}

			record.SetAlphaValue(13, (string) material.GetPropertyValue(record.FieldInfos[13].Name, dataFormat));
			record.SetAlphaValue(14, (string) material.GetPropertyValue(record.FieldInfos[14].Name, dataFormat));
			record.SetAlphaValue(15, (string) material.GetPropertyValue(record.FieldInfos[15].Name, dataFormat));
			record.SetAlphaValue(16, (string) material.GetPropertyValue(record.FieldInfos[16].Name, dataFormat));

			value = material.GetPropertyValue(record.FieldInfos[17].Name, dataFormat);

			if (value != null)
			{
				record.SetNumericValue(17, value.ToString());
			}

			string recordRaw = record.ToString();

			if (exportSettings.ReplaceSpaceCharacter)
			{
				recordRaw = recordRaw.Replace(' ', exportSettings.ReplacementCharacter);
			}

			return recordRaw;
		}

		private string GenerateRecordsP(IEldaDataMaterial material, DataFormat dataFormat)
		{
			DataRecordP record = new DataRecordP();

			object value = material.GetPropertyValue(record.FieldInfos[1].Name, dataFormat);

			if (value != null)
			{
				record.SetNumericValue(1, value.ToString());
			}

			value = material.GetPropertyValue(record.FieldInfos[2].Name, dataFormat);

			if (value != null)
			{
				record.SetNumericValue(2, value.ToString());
			}

			record.SetAlphaValue(3, (string) material.GetPropertyValue(record.FieldInfos[3].Name, dataFormat));

			value = material.GetPropertyValue(record.FieldInfos[4].Name, dataFormat);

			if (value != null)
			{
				record.SetNumericValue(4, ((DateTime) value).ToString("yyyyMMdd"));
			}

			value = material.GetPropertyValue(record.FieldInfos[5].Name, dataFormat);

			if (value != null)
			{
				record.SetNumericValue(5, value.ToString());
			}

			value = material.GetPropertyValue(record.FieldInfos[6].Name, dataFormat);

			if (value != null)
			{
				record.SetNumericValue(6, value.ToString());
			}

			string recordRaw = record.ToString();

			if (exportSettings.ReplaceSpaceCharacter)
			{
				recordRaw = recordRaw.Replace(' ', exportSettings.ReplacementCharacter);
			}

			return recordRaw;
		}

		private string GenerateRecordsS(IEldaDataMaterial material, DataFormat dataFormat)
		{
			StringBuilder allRecordsRaw = new StringBuilder();

			// Generate records one-by-one.
			DataRecordS dataRecordS = new DataRecordS();
			// One S record is produced for each supplier in the stored list, in list order. A
			// missing list yields no S records.
			List<string> suppliers = material.GetPropertyValue(dataRecordS.FieldInfos[1].Name, dataFormat) as List<string>;

			if (suppliers != null)
			{
				foreach (string s in suppliers)
				{
					DataRecordS record = new DataRecordS();
					record.SetNumericValue(1, s);
					allRecordsRaw.Append(record.ToString());
				}
			}

			if (exportSettings.ReplaceSpaceCharacter)
			{
				allRecordsRaw.Replace(' ', exportSettings.ReplacementCharacter);
			}

			return allRecordsRaw.ToString();
		}

		private string GenerateRecordsT(IEldaDataMaterial material, DataFormat dataFormat)
		{
			StringBuilder allRecordsRaw = new StringBuilder();
			// For each record type try to retrieve the appropriate properties and process them, if needed.

			// Record 0 - use the original description.
			object value = material.GetPropertyValue("Langtext", dataFormat);

			if (!String.IsNullOrEmpty(value as string))
			{
				// Text is split on "\r\n". Every line except the last is marked "2" for one line
				// break, and the last line is marked "0". This mirrors how the T import rebuilds
				// the text with AppendLine.
				string[] lines = value.ToString().Split(new string[] {"\r\n", "\n"}, StringSplitOptions.None);

				for (int i = 0; i < lines.Length; i++)
				{
					DataRecordT record = new DataRecordT();
					record.SetNumericValue(1, "0");
					record.SetAlphaValue(2, lines[i]);
					record.SetNumericValue(3, i < lines.Length - 1 ? "2" : "0");

					allRecordsRaw.Append(record.ToString());
				}
			}


			// Record 1 - use the tendering text.
			value = material.GetPropertyValue("Langtext", dataFormat, new object[]{ "Textart", "Ausschreibungstext" });
			if (!String.IsNullOrEmpty(value as string))
			{
				string[] lines = value.ToString().Split(new string[] {"\r\n", "\n"}, StringSplitOptions.None);

				for (int i = 0; i < lines.Length; i++)
				{
					DataRecordT record = new DataRecordT();
					record.SetNumericValue(1, "1");
					record.SetAlphaValue(2, lines[i]);
					record.SetNumericValue(3, i < lines.Length - 1 ? "2" : "0");

					allRecordsRaw.Append(record.ToString());
				}
			}

			// Record 2 - use the marketing text.
			value = material.GetPropertyValue("Langtext", dataFormat, new object[] { "Textart", "Marketingtext" });

			if (!String.IsNullOrEmpty(value as string))
			{
				string[] lines = value.ToString().Split(new string[] {"\r\n", "\n"}, StringSplitOptions.None);

				for (int i = 0; i < lines.Length; i++)
				{
					DataRecordT record = new DataRecordT();
					record.SetNumericValue(1, "2");
					record.SetAlphaValue(2, lines[i]);
					record.SetNumericValue(3, i < lines.Length - 1 ? "2" : "0");

					allRecordsRaw.Append(record.ToString());
				}
			}

			// Record 3 - use the general file reference.
			value = material.GetPropertyValue("Dateiquerverweis", dataFormat);

			if (!String.IsNullOrEmpty(value as string))
			{
				DataRecordT record = new DataRecordT();
				// The referenced file is copied to the export directory, and the record carries
				// the returned name instead of the stored path.
				string pictureFile = CopyFileToExportDirectory(value.ToString());
				record.SetNumericValue(1, "3");
				record.SetAlphaValue(2, pictureFile);
				record.SetNumericValue(3, "0");

				allRecordsRaw.Append(record.ToString());
			}

			// Record 4 - use a tender document.
			value = (string) material.GetPropertyValue("Dateiquerverweis", dataFormat, new object[] { "Dateiinhalt", "Ausschreibungstext" });

			if (!String.IsNullOrEmpty(value as string))
			{
				DataRecordT record = new DataRecordT();
				string tenderDocFile = CopyFileToExportDirectory(value.ToString());
				record.SetNumericValue(1, "4");
				record.SetAlphaValue(2, tenderDocFile);
				record.SetNumericValue(3, "0");

				allRecordsRaw.Append(record.ToString());
			}

			// Record 5 - use the marketing file reference.
			value = (string)material.GetPropertyValue("Dateiquerverweis", dataFormat, new object[] { "Dateiinhalt", "Marketingtext" });

			if (!String.IsNullOrEmpty(value as string))
			{
				DataRecordT record = new DataRecordT();
				string drawingFile = CopyFileToExportDirectory(value.ToString());
				record.SetNumericValue(1, "5");
				record.SetAlphaValue(2, drawingFile);
				record.SetNumericValue(3, "0");

				allRecordsRaw.Append(record.ToString());
			}

			// Record 6 - use the picture file reference.
			value = (string)material.GetPropertyValue("Dateiquerverweis", dataFormat, new object[] { "Dateiinhalt", "Bild" });

			if (!String.IsNullOrEmpty(value as string))
			{
				DataRecordT record = new DataRecordT();
				string hyperlinkFile = CopyFileToExportDirectory(value.ToString());
				record.SetNumericValue(1, "6");
				record.SetAlphaValue(2, hyperlinkFile);
				record.SetNumericValue(3, "0");

				allRecordsRaw.Append(record.ToString());
			}

			if (exportSettings.ReplaceSpaceCharacter)
			{
				allRecordsRaw.Replace(' ', exportSettings.ReplacementCharacter);
			}

			return allRecordsRaw.ToString();
		}

		/// <summary>
		/// A U record is written only when at least one of its five fields has a value. Otherwise
		/// the empty string tells Export to omit it.
		/// </summary>
		private string GenerateRecordU(IEldaDataMaterial material, DataFormat dataFormat)
		{
			DataRecordU record = new DataRecordU();
			bool addRecord = false;

			object value;

			value = material.GetPropertyValue(record.FieldInfos[1].Name, dataFormat);
			if (value != null)
			{
				record.SetNumericValue(1, value.ToString());
				addRecord = true;
			}

			value = material.GetPropertyValue(record.FieldInfos[2].Name, dataFormat);
			if (value != null)
			{
				record.SetNumericValue(2, value.ToString());
				addRecord = true;
			}
			value = material.GetPropertyValue(record.FieldInfos[3].Name, dataFormat);
			if (value != null)
			{
				record.SetNumericValue(3, value.ToString());
				addRecord = true;
			}
			value = material.GetPropertyValue(record.FieldInfos[4].Name, dataFormat);
			if (value != null)
			{
				record.SetNumericValue(4, value.ToString());
				addRecord = true;
			}
			value = material.GetPropertyValue(record.FieldInfos[5].Name, dataFormat);
			if (value != null)
			{
				record.SetNumericValue(5, value.ToString());
				addRecord = true;
			}

			// addRecord is true as soon as any field above was set.
			if (addRecord)
			{
				string recordRaw = record.ToString();

				if (exportSettings.ReplaceSpaceCharacter)
				{
					recordRaw = recordRaw.Replace(' ', exportSettings.ReplacementCharacter);
				}

				return recordRaw;
			}

			return String.Empty;
		}

		#endregion
	}

	#endregion
}
