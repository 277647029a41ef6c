/*
 * Reads and writes a semicolon-separated record format, one record per line, mapping its records
 * onto materials in a database. On import, the first line is read as a V record to pick up the
 * currency. Each later line is dispatched on its first field. T and E records fill two text-block
 * stores keyed by text ID. A records create or change a material and may pull a long text from
 * those stores. B records add further data to the material. Runs of D lines for one article are
 * joined into its "Dimensionstext". State shared across lines is currentMaterial (set by A and
 * reused by B and D), currentCurrency, both text stores, and the currentRow and
 * totalEntitiesProcessed counters. On export a V record is written first, then for each material
 * its T, A, B and D records, and a file-size break lets the next call resume at the next material.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.IO;
using MitaTo.MainServices;

namespace MitaTo.MatClass.EldaData.DataNorm40
{
    /// <summary>
    /// Class for validating, importing and exporting of data in DataNorm 4.0 format
    /// </summary>
    public class DataNorm40Handler : DataSetHandler
    {
        #region Public methods

        /// <summary>
        /// Creates a new instance of a DataRecord
        /// </summary>
        /// <param name="dataRecordType">the type of the DataRecord to be created</param>
        /// <returns>instance of a DataRecord</returns>
        public override DataRecord CreateDataRecord(char dataRecordType)
        {
            // Builds an empty record of the requested type, seeded only with its type letter as
            // field 0. Six letters are accepted; C, J, K, P, R, S and Z are rejected as
            // unsupported, and any other letter is rejected as invalid. Both rejections throw
            // InvalidDataRecordException carrying the letter as its record type, which Import uses
            // to report each type only once.
            switch (dataRecordType)
            {
                case 'A':
                    return new DataRecordA(new string[1] { dataRecordType.ToString() });
                case 'B':
                    return new DataRecordB(new string[1] { dataRecordType.ToString() });
                case 'D':
                    return new DataRecordD(new string[1] { dataRecordType.ToString() });
                case 'E':
                    return new DataRecordE(new string[1] { dataRecordType.ToString() });
                case 'T':
                    return new DataRecordT(new string[1] { dataRecordType.ToString() });
                case 'V':
                    return new DataRecordV(new string[1] { dataRecordType.ToString() });
                case 'C':   // Invalid / Unsupported in this revision
                case 'J':   // Invalid / Unsupported in this revision
                case 'K':   // Invalid / Unsupported in this revision
                case 'P':   // Invalid / Unsupported in this revision
                case 'R':   // Invalid / Unsupported in this revision
                case 'S':   // Invalid / Unsupported in this revision
                case 'Z':   // Invalid / Unsupported in this revision
                    // The message joins the current row number with the reason, and the details
                    // say the record is skipped; currentRow is read as it stands, so it names the
                    // last line counted.
                    throw new InvalidDataRecordException(((char)dataRecordType).ToString(), RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedDataRecordType", dataRecordType), RM.GetString("DataRecordProcessingIsSkipped", dataRecordType));
                default:
                    throw new InvalidDataRecordException(((char)dataRecordType).ToString(), RM.GetString("RowNumber", currentRow) + RM.GetString("InvalidDataRecordType", dataRecordType), RM.GetString("DataRecordProcessingIsSkipped", dataRecordType));
            }
        }

        /// <summary>
        /// Parses the raw data string and creates a new DataRecord
        /// </summary>
        /// <param name="rawData">the raw data string of a DataRecord</param>
        /// <returns>instance of a DataRecord</returns>
        public override DataRecord CreateDataRecord(string rawData)
        {
            // A null or empty line has no type field to split off, so it is refused with
            // ArgumentException. In Import this happens for a line made only of separators,
            // because trailing ';' are trimmed before the call, and the catch there logs it as an
            // error.
            if (String.IsNullOrEmpty(rawData))
            {
                throw new ArgumentException("rawData");
            }

            // Splitting on ';' keeps empty fields, so "B;A;4711;;x" gives five values with an
            // empty fourth one; field 0 always exists and holds the record type.
            string[] rawFieldValues = rawData.Split(FieldSeparator);

            // Dispatch compares the whole first field, so a type with extra characters or in lower
            // case falls to default. The end-of-file marker line also lands in default, and its
            // record type is what Import checks to skip it quietly.
            switch (rawFieldValues[0])
            {
                case "A":
                    return new DataRecordA(rawFieldValues);
                case "B":
                    return new DataRecordB(rawFieldValues);
                case "D":
                    return new DataRecordD(rawFieldValues);
                case "E":
                    return new DataRecordE(rawFieldValues);
                case "T":
                    return new DataRecordT(rawFieldValues);
                case "V":
                    return new DataRecordV(rawFieldValues);
                case "K":   // Invalid / Unsupported in this revision
                case "S":   // Invalid / Unsupported in this revision
                case "R":   // Invalid / Unsupported in this revision
                case "Z":   // Invalid / Unsupported in this revision
                case "C":   // Invalid / Unsupported in this revision
                case "J":   // Invalid / Unsupported in this revision
                case "P":   // Invalid / Unsupported in this revision
                    throw new InvalidDataRecordException(rawFieldValues[0], RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedDataRecordType", rawFieldValues[0]), RM.GetString("DataRecordProcessingIsSkipped", rawFieldValues[0]));
                default:
                    throw new InvalidDataRecordException(rawFieldValues[0], RM.GetString("RowNumber", currentRow) + RM.GetString("InvalidDataRecordType", rawFieldValues[0]), RM.GetString("DataRecordProcessingIsSkipped", rawFieldValues[0]));
            }
        }

        /// <summary>
        /// Validates the content of the DataNorm file
        /// </summary>
        /// <param name="reader">the StreamReader object initialized with the DataNorm file to be processed</param>
        public override void ValidateContent(StreamReader reader)
        {
            // Only the first line is read, and it is handed straight to DataRecordV without
            // looking at its type field; Import calls this before its loop, so that line never
            // reaches the record dispatch.
            string rawData = reader.ReadLine();

            if (rawData != null)
            {
                // currentRow counts lines read, so the first body line processed by Import becomes
                // row 2.
                currentRow++;
            }

            DataRecordV record = new DataRecordV(rawData);

            // Field 7 of the V record overrides the currency; when it is empty the previous value,
            // "EUR" on a new handler, stays and is later written into every A record.
            if (!String.IsNullOrEmpty(record.FieldValues[7]))
            {
                currentCurrency = record.FieldValues[7];
            }

            // On import the progress counter is measured in characters; the extra 2 stands for the
            // line break that ReadLine removes.
            totalEntitiesProcessed += rawData.Length + 2;
        }

        /// <summary>
        /// Imports the data as records into the database from the DataNorm file
        /// </summary>
        /// <param name="reader">the StreamReader object initialized with the DataNorm file to be processed</param>
        /// <param name="dataFormat">the format of the data to be imported</param>
        public override void Import(StreamReader reader, DataFormat dataFormat)
        {
            // Validation must run first: it consumes the V line and sets the currency that
            // ProcessRecordA stores on each material.
            ValidateContent(reader);

            // Counter value at the last progress report, used to throttle reports to one per more
            // than 1000 characters.
            long prevProcessedEntitiesCount = 0;

            // Peek returns -1 at the end of the stream, so the loop runs once per remaining line,
            // or once per D run.
            while (reader.Peek() >= 0)
            {
                // Trailing separators are cut before parsing, so "T;N;12;;" is parsed as three
                // fields.
                string rawData = reader.ReadLine().TrimEnd(FieldSeparator);
                currentRow++;

                try
                {
                    DataRecord dataRecord = CreateDataRecord(rawData);

                    // Dispatch is by record class; a V record in the body matches no branch and is
                    // read without effect.
                    if (dataRecord is DataRecordA)
                    {
                        ProcessRecordA(dataRecord, dataFormat);
                    }
                    else if (dataRecord is DataRecordB)
                    {
                        ProcessRecordB(dataRecord, dataFormat);
                    }
                    else if (dataRecord is DataRecordD)
                    {
                        // D records of one article sit on consecutive lines and must be joined
                        // into one text, so this branch reads ahead while the next line starts
                        // with 'D' and collects them before processing.
                        List<DataRecord> dataRecordSet = new List<DataRecord>();
                        dataRecordSet.Add(dataRecord);

                        // Peek looks at the next character without consuming it, so a line of
                        // another type stays in the reader for the outer loop. Example: lines
                        // D(4711), D(4711), D(4712), A give a set of two, then a set of one, and
                        // then the A line is read by the outer loop.
                        while (reader.Peek() == 'D')
                        {
                            rawData = reader.ReadLine().TrimEnd(FieldSeparator);
                            currentRow++;

                            // A D record of another article ends the set of the article before it.
                            DataRecord nextRecord = CreateDataRecord(rawData);
                            if (nextRecord.FieldValues[2] != dataRecordSet[0].FieldValues[2])
                            {
                                // The finished set is processed before the new record is added, so
                                // each call sees records of a single article in field 2.
                                ProcessRecordsD(dataRecordSet, dataFormat);
                                dataRecordSet = new List<DataRecord>();
                            }
                            dataRecordSet.Add(nextRecord);
                            totalEntitiesProcessed += rawData.Length + 3;
                        }

                        // The last collected set is processed once no further D line follows.
                        ProcessRecordsD(dataRecordSet, dataFormat);
                    }
                    else if (dataRecord is DataRecordE)
                    {
                        ProcessRecordE(dataRecord, dataFormat);
                    }
                    else if (dataRecord is DataRecordT)
                    {
                        ProcessRecordT(dataRecord, dataFormat);
                    }
                }
                catch (Exception e)
                {
                    // Invalid-record exceptions come from CreateDataRecord and are reported as
                    // warnings. Every other exception is logged as an error, including
                    // ArgumentException for an empty line and failures inside the Process methods.
                    // In both cases the loop moves on to the next line.
                    if (e is InvalidDataRecordException)
                    {
                        InvalidDataRecordException rexc = (InvalidDataRecordException)e;

                        // The length test comes before indexing, so an empty record type cannot
                        // throw here.
                        if (rexc.RecordType.Length > 0 && rexc.RecordType[0] == (char)0x1a)
                        {
                            // The end of file marker is skipped silently
                            continue;
                        }
                        else if (loggedInvalidRecordTypes.Contains(rexc.RecordType))
                        {
                            // Logging this way is to prevent repeated messages for the same record type
                            continue;
                        }
                        else
                        {
                            // The type is stored before logging, so each invalid or unsupported
                            // type is reported once per handler, however many lines carry it.
                            loggedInvalidRecordTypes.Add(rexc.RecordType);
                            LogEvent(ReportItemType.Warning, rexc.Message, rexc.Details);
                        }
                    }
                    else
                    {
                        LogEvent(ReportItemType.Error, e.Message);
                    }
                }
                finally
                {
                    // The finally block also runs when the catch uses continue, so skipped lines
                    // still advance the counter; body lines add 3 here, against 2 for the V line.
                    totalEntitiesProcessed += rawData.Length + 3;
                }
                
                // A line that left through continue skips this check and can only trigger a report
                // through a later line. Example: after a report at 0 the counter must pass 1000,
                // say 1003, before OnProgressChanged fires, and after that more than 2003 is
                // needed.
                if (totalEntitiesProcessed - prevProcessedEntitiesCount > 1000)
                {
                    prevProcessedEntitiesCount = totalEntitiesProcessed;
                    OnProgressChanged(ProcessedEntitiesPercentage);
                }
                

            }
        }

        /// <summary>
        /// Writes the data to the DataNorm file in records
        /// </summary>
        /// <param name="writer">the StreamWriter object initialized with the file that will be used to store the exported data</param>
        /// <param name="dataFormat">the format of the data to be exported</param>
        public override void Export(StreamWriter writer, DataFormat dataFormat)
        {
            try
            {
                // The V record opens every output file, including a file that continues after a
                // size break.
                string dndRecordV = GenerateRecordV();
                // Counts characters written to this file, not bytes; it is compared with the
                // rollover limit.
                long starting = 0;
                long prevTotalEntities = 0;

                writer.Write(dndRecordV);
                starting += dndRecordV.Length;

                // In export the counter counts materials and doubles as the start index, so a call
                // after a size break resumes at the first material not yet written. Example: if
                // the first file stops after index 249, the counter is 250 and the next call
                // begins there.
                for (int i = (int)totalEntitiesProcessed; i < materialList.Count; i++)
                {
                    try
                    {
                        // T records are generated first because GenerateRecordsT sets
                        // currentLongTextID, which GenerateRecordA writes into its field 12. All
                        // four strings are built before anything is written, so a failure while
                        // generating leaves no part of that material in the file.
                        string dndRecordsT = GenerateRecordsT(materialList[i], dataFormat);
                        string dndRecordA = GenerateRecordA(materialList[i], dataFormat);
                        string dndRecordB = GenerateRecordB(materialList[i], dataFormat);
                        string dndRecordsD = GenerateRecordsD(materialList[i], dataFormat);

                        // T, B and D output is optional and written only when not empty, while
                        // every material that reaches this point gets an A line.
                        if (dndRecordsT != String.Empty)
                        {
                            writer.Write(dndRecordsT);
                        }
                        writer.Write(dndRecordA);
                        if (dndRecordB != String.Empty)
                        {
                            writer.Write(dndRecordB);
                        }
                        if (dndRecordsD != String.Empty)
                        {
                            writer.Write(dndRecordsD);
                        }

                        starting += dndRecordsT.Length + dndRecordA.Length + dndRecordB.Length + dndRecordsD.Length;
                    }
                    catch (Exception exc)
                    {
                        // A failed material is logged with its ID and skipped; the counter below
                        // still advances, so neither this loop nor a resumed call retries it.
                        LogEvent(ReportItemType.Error, RM.GetString("MaterialExportFailed", materialList[i].MaterialID), exc.Message);
                    }

                    totalEntitiesProcessed++;
                    // The limit is checked only after whole materials, so a file can exceed
                    // FileSizeLimit by the records of its last material; the break leaves the rest
                    // for the next call.
                    if (exportSettings.FileRollover && starting >= exportSettings.FileSizeLimit)
                    {
                        break;
                    }
                    // Flushes after the materials at indices 9, 19, 29 and so on, whatever index
                    // the call started at.
                    if (i % 10 == 9)
                    {
                        writer.Flush();
                    }

                    // Progress is reported once more than 10 materials have passed since the last
                    // report; on a resumed call the counter already starts above 0, so the first
                    // check can fire at once.
                    if ((totalEntitiesProcessed - prevTotalEntities) > 10)
                    {
                        prevTotalEntities = totalEntitiesProcessed;
                        OnProgressChanged(ProcessedEntitiesPercentage);
                    }
                }
            }
            catch (Exception exc2)
            {
                // Failures outside the per-material handling, such as one while writing the V
                // record, end this call and are logged without a material ID.
                LogEvent(ReportItemType.Error, RM.GetString("MaterialExportFailed"), exc2.Message);
            }
            finally
            {
                // Writes out buffered records also when the loop ended by break or by exception.
                writer.Flush();
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Processes the data contained in a type A record and creates/updates a Material in the database based on it.
        /// </summary>
        /// <param name="record">the DataRecordA object</param>
        /// <param name="dataFormat">the format of the data to be imported</param>
        private void ProcessRecordA(DataRecord record, DataFormat dataFormat)
        {
            // Reset so that an earlier record's creation does not make this one count as created.
            newMaterialCreated = false;

            // The lookup uses the property name of field 2 and the record's value. The result also
            // becomes currentMaterial, which later B and D records of the same article reuse; a
            // failed lookup sets it to null.
            IEldaDataMaterial material = currentMaterial = materialDatabase.FindMaterial(record.FieldInfos[2].Name, record.FieldValues[2]);

            // Field 1 is the processing type: "N" creates a material, "A" changes an existing one,
            // and anything else is logged.
            switch (record.FieldValues[1])
            {
                // A new-record leaves a field out when it holds the empty marker, "0" for numeric
                // fields and " " for alpha fields, so the material keeps whatever it was created
                // with.
                case "N":
                    if (material != null)
                    {
                        // Creation never overwrites: an existing article number is reported and
                        // none of the record's fields are applied.
                        LogEvent(ReportItemType.Error, RM.GetString("MaterialAlreadyExist", record.FieldValues[2]));
                        break;
                    }

                    if (!importSettings.AllowMaterialCreation)
                    {
                        LogEvent(ReportItemType.Error, RM.GetString("MaterialCreationNotSelected"), RM.GetString("MaterialNumber") + ": " + record.FieldValues[2]);
                        break;
                    }

                    // The key from field 2 is set first so the new material carries its article
                    // number, and "Währung" receives the currency taken from the V line.
                    currentMaterial = material = materialDatabase.CreateMaterial();
                    newMaterialCreated = true;

                    material.SetPropertyValue(record.FieldInfos[2].Name, record.FieldValues[2], dataFormat);
                    material.SetPropertyValue("Währung", currentCurrency, dataFormat);

                    if (record.FieldValues[3] != "0")
                    {
                        long longNumberValue;
                        // Field 3 must parse as a whole number. On failure the message names field
                        // 4, because the messages count fields from 1 while FieldValues is indexed
                        // from 0.
                        if (Int64.TryParse(record.FieldValues[3], out longNumberValue))
                        {
                            material.SetPropertyValue(record.FieldInfos[3].Name, longNumberValue, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "A") + RM.GetString("InvalidDataFieldValue", 4, record.FieldValues[3]));
                        }
                    }
                    if (record.FieldValues[4] != "0")
                    {
                        material.SetPropertyValue(record.FieldInfos[4].Name, record.FieldValues[4], dataFormat);
                    }
                    if (record.FieldValues[5] != "0")
                    {
                        material.SetPropertyValue(record.FieldInfos[5].Name, record.FieldValues[5], dataFormat);
                    }
                    if (record.FieldValues[6] != "0")
                    {
                        material.SetPropertyValue(record.FieldInfos[6].Name, record.FieldValues[6], dataFormat);
                    }
                    if (record.FieldValues[7] != "0")
                    {
                        long longNumberValue;
                        if (Int64.TryParse(record.FieldValues[7], out longNumberValue))
                        {
                            material.SetPropertyValue(record.FieldInfos[7].Name, longNumberValue, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "A") + RM.GetString("InvalidDataFieldValue", 8, record.FieldValues[7]));
                        }
                    }
                    if (record.FieldValues[8] != " ")
                    {
                        material.SetPropertyValue(record.FieldInfos[8].Name, record.FieldValues[8], dataFormat);
                    }
                    if (record.FieldValues[9] != "0")
                    {
                        // Field 9 is converted according to its DecimalPlaces and parsed with
                        // German culture, where ',' is the decimal separator. NumberStyles.Float
                        // allows no group separators, so "12,50" gives 12.5 while "1.234,50" fails
                        // and is logged as field 10.
                        string rawFloatValue = ConvertToDecimalValue(record.FieldValues[9], record.FieldInfos[9].DecimalPlaces);
                        float floatNumberValue;
                        if (Single.TryParse(rawFloatValue, NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out floatNumberValue))
                        {
                            material.SetPropertyValue(record.FieldInfos[9].Name, floatNumberValue, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "A") + RM.GetString("InvalidDataFieldValue", 10, record.FieldValues[9]));
                        }
                    }
                    if (record.FieldValues[10] != " ")
                    {
                        material.SetPropertyValue(record.FieldInfos[10].Name, record.FieldValues[10], dataFormat);
                    }
                    if (record.FieldValues[11] != " ")
                    {
                        material.SetPropertyValue(record.FieldInfos[11].Name, record.FieldValues[11], dataFormat);
                    }
                    if (record.FieldValues[12] != " ")
                    {
                        // Field 12 holds a text ID, and the long text is read from blocks that T
                        // records stored earlier. T records must therefore come before this A
                        // record in the file; an unknown ID stores an empty string.
                        material.SetPropertyValue("Langtext", GetTextBlock(record.FieldValues[12]), dataFormat);
                    }
                    break;

                // In a change record an empty or missing field means "leave unchanged". Unlike
                // "N", a "0" or " " here is written through, which lets a change clear a value.
                // Fields 4 and 5 skip "0" as well as an empty field.
                case "A":
                    // A change record needs an existing material; a missing one is logged and
                    // nothing is saved.
                    if (material == null)
                    {
                        LogEvent(ReportItemType.Error, RM.GetString("MaterialNotFound", record.FieldValues[2]));
                        break;
                    }

                    if (!importSettings.AllowMaterialUpdate)
                    {
                        LogEvent(ReportItemType.Error, RM.GetString("MaterialUpdateNotSelected"), RM.GetString("MaterialNumber") + ": " + record.FieldValues[2]);
                        break;
                    }

                    // The currency of the current file is written on every change, even when no
                    // other field changes.
                    material.SetPropertyValue("Währung", currentCurrency, dataFormat);

                    if (!String.IsNullOrEmpty(record.FieldValues[3]))
                    {
                        long longValue;
                        if (Int64.TryParse(record.FieldValues[3], out longValue))
                        {
                            material.SetPropertyValue(record.FieldInfos[3].Name, longValue, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "A") + RM.GetString("InvalidDataFieldValue", 4, record.FieldValues[3]));
                        }
                    }
                    if (!String.IsNullOrEmpty(record.FieldValues[4]) && record.FieldValues[4] != "0")
                    {
                        material.SetPropertyValue(record.FieldInfos[4].Name, record.FieldValues[4], dataFormat);
                    }
                    if (!String.IsNullOrEmpty(record.FieldValues[5]) && record.FieldValues[5] != "0")
                    {
                        material.SetPropertyValue(record.FieldInfos[5].Name, record.FieldValues[5], dataFormat);
                    }
                    if (!String.IsNullOrEmpty(record.FieldValues[6]))
                    {
                        material.SetPropertyValue(record.FieldInfos[6].Name, record.FieldValues[6], dataFormat);
                    }
                    if (!String.IsNullOrEmpty(record.FieldValues[7]))
                    {
                        long longValue;
                        if (Int64.TryParse(record.FieldValues[7], out longValue))
                        {
                            material.SetPropertyValue(record.FieldInfos[7].Name, longValue, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "A") + RM.GetString("InvalidDataFieldValue", 8, record.FieldValues[7]));
                        }
                    }
                    if (!String.IsNullOrEmpty(record.FieldValues[8]))
                    {
                        material.SetPropertyValue(record.FieldInfos[8].Name, record.FieldValues[8], dataFormat);
                    }
                    if (!String.IsNullOrEmpty(record.FieldValues[9]))
                    {
                        string rawFloatValue = ConvertToDecimalValue(record.FieldValues[9], record.FieldInfos[9].DecimalPlaces);
                        float floatNumberValue;
                        if (Single.TryParse(rawFloatValue, NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out floatNumberValue))
                        {
                            material.SetPropertyValue(record.FieldInfos[9].Name, floatNumberValue, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "A") + RM.GetString("InvalidDataFieldValue", 10, record.FieldValues[9]));
                        }
                    }
                    if (!String.IsNullOrEmpty(record.FieldValues[10]))
                    {
                        material.SetPropertyValue(record.FieldInfos[10].Name, record.FieldValues[10], dataFormat);
                    }
                    if (!String.IsNullOrEmpty(record.FieldValues[11]))
                    {
                        material.SetPropertyValue(record.FieldInfos[11].Name, record.FieldValues[11], dataFormat);
                    }
                    if (!String.IsNullOrEmpty(record.FieldValues[12]))
                    {
                        material.SetPropertyValue("Langtext", GetTextBlock(record.FieldValues[12]), dataFormat);
                    }
                    break;

                default:
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedProcessingType"), RM.GetString("MaterialNumber") + ": " + record.FieldValues[2] + ", " + RM.GetString("ProcessingType") + ": " + record.FieldValues[1] + ".");
                    break;
            }

            // A null material means nothing was found or created, and nothing is saved or counted.
            if (material == null)
            {
                return;
            }

            // Every other path reaches Save, whichever branch the switch took.
            material.Save();

            // Counters and the info entry use the flag set in the "N" branch to tell creation from
            // change; every other saved material counts as updated.
            if (newMaterialCreated)
            {
                IncrementMaterialCreatedCount();
            }
            else
            {
                IncrementMaterialUpdatedCount();
            }

            LogEvent(ReportItemType.Info, newMaterialCreated ? RM.GetString("NewMaterialCreated", material.MaterialID) : RM.GetString("MaterialUpdated", material.MaterialID));
        }

        /// <summary>
        /// Processes the data contained in a type B record and updates an already existing Material in the database based on it.
        /// </summary>
        /// <param name="record">the DataRecordB object</param>
        /// <param name="dataFormat">the format of the data to be imported</param>
        private void ProcessRecordB(DataRecord record, DataFormat dataFormat)
        {
            IEldaDataMaterial material;

            // Reusing currentMaterial avoids a database lookup when the B record follows the A
            // record of the same article. The key property is cast to string and compared with
            // field 2.
            if (currentMaterial != null && (string)currentMaterial.GetPropertyValue(record.FieldInfos[2].Name, dataFormat) == record.FieldValues[2])
            {
                // The material has already been created during import processing by the ProcessRecordA() method
                material = currentMaterial;
            }
            else
            {
                material = materialDatabase.FindMaterial(record.FieldInfos[2].Name, record.FieldValues[2]);
            }

            // B records never create a material, so a B record without a matching material is
            // logged and dropped.
            if (material == null)
            {
                LogEvent(ReportItemType.Error, RM.GetString("MaterialNotFound", record.FieldValues[2]), "");
                return;
            }

            switch (record.FieldValues[1])
            {
                case "N":
                    // Even though B only adds to a material that already exists, an "N" record
                    // still requires AllowMaterialCreation.
                    if (!importSettings.AllowMaterialCreation)
                    {
                        LogEvent(ReportItemType.Error, RM.GetString("MaterialCreationNotSelected"), RM.GetString("MaterialNumber") + ": " + record.FieldValues[2]);
                        break;
                    }

                    // As in the A record, " " in alpha fields and "0" in numeric fields mean empty
                    // and are not written. Fields 6, 7, 12 and 13 are parsed as whole numbers and
                    // field 8 as a decimal.
                    if (record.FieldValues[3] != " ")
                    {
                        material.SetPropertyValue(record.FieldInfos[3].Name, record.FieldValues[3], dataFormat);
                    }
                    if (record.FieldValues[4] != " ")
                    {
                        material.SetPropertyValue(record.FieldInfos[4].Name, record.FieldValues[4], dataFormat);
                    }
                    if (record.FieldValues[5] != " ")
                    {
                        material.SetPropertyValue(record.FieldInfos[5].Name, record.FieldValues[5], dataFormat);
                    }
                    if (record.FieldValues[6] != "0")
                    {
                        long longNumber;
                        if (Int64.TryParse(record.FieldValues[6], out longNumber))
                        {
                            material.SetPropertyValue(record.FieldInfos[6].Name, longNumber, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 7, record.FieldValues[6]));
                        }
                    }
                    if (record.FieldValues[7] != "0")
                    {
                        long longNumber;
                        if (Int64.TryParse(record.FieldValues[7], out longNumber))
                        {
                            material.SetPropertyValue(record.FieldInfos[7].Name, longNumber, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 8, record.FieldValues[7]));
                        }
                    }
                    if (record.FieldValues[8] != "0")
                    {
                        string rawFloatValue = ConvertToDecimalValue(record.FieldValues[8], record.FieldInfos[8].DecimalPlaces);
                        float floatValue;
                        // The message numbers fields from 1, so a bad field 8 is reported as field
                        // 9.
                        if (Single.TryParse(rawFloatValue, NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out floatValue))
                        {
                            material.SetPropertyValue(record.FieldInfos[8].Name, floatValue, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 9, record.FieldValues[8]));
                        }
                    }
                    if (record.FieldValues[9] != " ")
                    {
                        material.SetPropertyValue(record.FieldInfos[9].Name, record.FieldValues[9], dataFormat);
                    }
                    if (record.FieldValues[10] != " ")
                    {
                        material.SetPropertyValue(record.FieldInfos[10].Name, record.FieldValues[10], dataFormat);
                    }
                    if (record.FieldValues[11] != " ")
                    {
                        material.SetPropertyValue(record.FieldInfos[11].Name, record.FieldValues[11], dataFormat);
                    }
                    if (record.FieldValues[12] != "0")
                    {
                        long longNumberValue;
                        if (Int64.TryParse(record.FieldValues[12], out longNumberValue))
                        {
                            material.SetPropertyValue(record.FieldInfos[12].Name, longNumberValue, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 13, record.FieldValues[12]));
                        }
                    }
                    if (record.FieldValues[13] != "0")
                    {
                        long longNumberValue;
                        if (Int64.TryParse(record.FieldValues[13], out longNumberValue))
                        {
                            material.SetPropertyValue(record.FieldInfos[13].Name, longNumberValue, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 14, record.FieldValues[13]));
                        }
                    }
                    if (record.FieldValues[14] != " ")
                    {
                        material.SetPropertyValue(record.FieldInfos[14].Name, record.FieldValues[14], dataFormat);
                    }
                    if (record.FieldValues[15] != " ")
                    {
                        material.SetPropertyValue(record.FieldInfos[15].Name, record.FieldValues[15], dataFormat);
                    }
                    break;

                case "A":
                    if (!this.ImportSettings.AllowMaterialUpdate)
                    {
                        LogEvent(ReportItemType.Error, RM.GetString("MaterialUpdateNotSelected"), RM.GetString("MaterialNumber") + ": " + record.FieldValues[2]);
                        break;
                    }

                    // In a change record only a truly empty field means no change; " " or "0" are
                    // written through, so they can clear a stored value.
                    if (record.FieldValues[3] != "")
                    {
                        material.SetPropertyValue(record.FieldInfos[3].Name, record.FieldValues[3], dataFormat);
                    }
                    if (record.FieldValues[4] != "")
                    {
                        material.SetPropertyValue(record.FieldInfos[4].Name, record.FieldValues[4], dataFormat);
                    }
                    if (record.FieldValues[5] != "")
                    {
                        material.SetPropertyValue(record.FieldInfos[5].Name, record.FieldValues[5], dataFormat);
                    }
                    if (record.FieldValues[6] != "")
                    {
                        long longNumber;
                        if (Int64.TryParse(record.FieldValues[6], out longNumber))
                        {
                            material.SetPropertyValue(record.FieldInfos[6].Name, longNumber, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 7, record.FieldValues[6]));
                        }
                    }
                    if (record.FieldValues[7] != "")
                    {
                        long longNumber;
                        if (Int64.TryParse(record.FieldValues[7], out longNumber))
                        {
                            material.SetPropertyValue(record.FieldInfos[7].Name, longNumber, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 8, record.FieldValues[7]));
                        }
                    }
                    if (record.FieldValues[8] != "")
                    {
                        string rawFloatValue = ConvertToDecimalValue(record.FieldValues[8], record.FieldInfos[8].DecimalPlaces);
                        float floatValue;
                        if (Single.TryParse(rawFloatValue, NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out floatValue))
                        {
                            material.SetPropertyValue(record.FieldInfos[8].Name, floatValue, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 9, record.FieldValues[8]));
                        }
                    }
                    if (record.FieldValues[9] != "")
                    {
                        material.SetPropertyValue(record.FieldInfos[9].Name, record.FieldValues[9], dataFormat);
                    }
                    if (record.FieldValues[10] != "")
                    {
                        material.SetPropertyValue(record.FieldInfos[10].Name, record.FieldValues[10], dataFormat);
                    }
                    if (record.FieldValues[11] != "")
                    {
                        material.SetPropertyValue(record.FieldInfos[11].Name, record.FieldValues[11], dataFormat);
                    }
                    if (record.FieldValues[12] != "")
                    {
                        long longNumberValue;
                        if (Int64.TryParse(record.FieldValues[12], out longNumberValue))
                        {
                            material.SetPropertyValue(record.FieldInfos[12].Name, longNumberValue, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 13, record.FieldValues[12]));
                        }
                    }
                    if (record.FieldValues[13] != "")
                    {
                        long longNumberValue;
                        if (Int64.TryParse(record.FieldValues[13], out longNumberValue))
                        {
                            material.SetPropertyValue(record.FieldInfos[13].Name, longNumberValue, dataFormat);
                        }
                        else
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 14, record.FieldValues[13]));
                        }
                    }
                    if (record.FieldValues[14] != "")
                    {
                        material.SetPropertyValue(record.FieldInfos[14].Name, record.FieldValues[14], dataFormat);
                    }
                    if (record.FieldValues[15] != "")
                    {
                        material.SetPropertyValue(record.FieldInfos[15].Name, record.FieldValues[15], dataFormat);
                    }
                    break;

                default:
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedProcessingType"), RM.GetString("MaterialNumber") + ": " + record.FieldValues[2] + ", " + RM.GetString("ProcessingType") + ": " + record.FieldValues[1] + ".");
                    break;
            }

            // Save runs for each found material, whichever branch the switch took.
            material.Save();
        }

        /// <summary>
        /// Processes the data contained in a set of type D records and creates/updates a Material in the database based on it.
        /// </summary>
        /// <param name="record">List of DataRecordD object</param>
        /// <param name="dataFormat">the format of the data to be imported</param>
        private void ProcessRecordsD(List<DataRecord> records, DataFormat dataFormat)
        {
            IEldaDataMaterial material;
            // Collects the lines of all records in the set, one AppendLine per text part, and is
            // stored as "Dimensionstext" at the end.
            StringBuilder longText = new StringBuilder();

            // The first record stands for the whole set: Import groups D records by field 2, so
            // the set shares its article number, and only this record's processing type is
            // checked.
            if (currentMaterial != null && (string)currentMaterial.GetPropertyValue(records[0].FieldInfos[2].Name, dataFormat) == records[0].FieldValues[2])
            {
                // The material has already been created during import processing by the ProcessRecordA() method
                material = currentMaterial;
            }
            else
            {
                material = materialDatabase.FindMaterial(records[0].FieldInfos[2].Name, records[0].FieldValues[2]);
            }

            if (material == null)
            {
                LogEvent(ReportItemType.Error, RM.GetString("MaterialNotFound", records[0].FieldValues[2]));
                return;
            }

            // A missing permission returns before any text is built, whereas an unknown processing
            // type is logged and the text is still built and saved.
            switch (records[0].FieldValues[1])
            {
                case "N":
                    if (!importSettings.AllowMaterialCreation)
                    {
                        LogEvent(ReportItemType.Error, RM.GetString("MaterialCreationNotSelected"), RM.GetString("MaterialNumber") + ": " + records[0].FieldValues[2]);
                        return;
                    }
                    break;
                case "A":
                    if (!importSettings.AllowMaterialUpdate)
                    {
                        LogEvent(ReportItemType.Error, RM.GetString("MaterialUpdateNotSelected"), RM.GetString("MaterialNumber") + ": " + records[0].FieldValues[2]);
                        return;
                    }
                    break;
                 default:
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedProcessingType"), RM.GetString("MaterialNumber") + ": " + records[0].FieldValues[2] + ", " + RM.GetString("DataRecordType") + ": " + records[0].FieldValues[0] + "," + RM.GetString("ProcessingType") + ": " + records[0].FieldValues[1] + ".");
                    break;
            }

            foreach (DataRecord record in records)
            {
                // Each D record carries up to two text parts: fields 4 to 6 hold the first part's
                // kind, text ID and text, and fields 8 to 10 the second's. The kind letter selects
                // plain text, a stored text block, or a stored template filled with values.
                switch (record.FieldValues[4])
                {
                    case "F":   //  Short text
                        longText.AppendLine(record.FieldValues[6]);
                        break;
                    case "T":   // Long text, text ID based
                        longText.AppendLine(GetTextBlock(record.FieldValues[5]));
                        break;
                    case "E":   // Long text with value template, text ID based
                        // Values in field 6 are separated by '$', and a trailing '$' is trimmed so
                        // it yields no empty last value. Example: "120$45$" gives "120" and "45",
                        // which fill the first two '$' runs of the template stored under the ID in
                        // field 5. An unknown ID adds an empty line.
                        string[] placeHolders = record.FieldValues[6].TrimEnd(PlaceHolderChar).Split(PlaceHolderChar);
                        longText.AppendLine(GetFormattedTextBlock(record.FieldValues[5], placeHolders, PlaceHolderChar));
                        break;
                    // Any other kind letter adds nothing, not even an empty line.
                    default:
                        break;
                }

                // Field 7 is empty when the record holds only one part, so the second part is read
                // only when present.
                if (record.FieldValues[7] != "")
                {
                    switch (record.FieldValues[8])
                    {
                        case "F":   //  Short text
                            longText.AppendLine(record.FieldValues[10]);
                            break;
                        case "T":   // Long text, text ID based
                            longText.AppendLine(GetTextBlock(record.FieldValues[9]));
                            break;
                        case "E":   // Long text with value template, text ID based
                            string[] placeHolders = record.FieldValues[10].TrimEnd(PlaceHolderChar).Split(PlaceHolderChar);
                            longText.AppendLine(GetFormattedTextBlock(record.FieldValues[9], placeHolders, PlaceHolderChar));
                            break;
                        default:
                            break;
                    }
                }
            }

            // An empty result leaves the stored "Dimensionstext" as it was instead of clearing it.
            if (longText.Length > 0)
            {
                material.SetPropertyValue("Dimensionstext", longText.ToString(), dataFormat);
            }

            // Save runs even when no text was set.
            material.Save();
        }

        /// <summary>
        /// Processes the data contained in a type E record
        /// </summary>
        /// <param name="record">the DataRecordE object</param>
        /// <param name="dataFormat">the format of the data to be imported</param>
        private void ProcessRecordE(DataRecord record, DataFormat dataFormat)
        {
            // E records only fill the template store used by kind "E" parts of D records, so they
            // must come before those D records in the file.
            switch (record.FieldValues[1])
            {
                case "N":
                case "A":
                    if (record.FieldValues[2].Length > 0)
                    {
                        // Field 6 is the first text line and field 9 an optional second one; with
                        // both present the stored text is field 6, "\r\n", then field 9. A record
                        // without a text ID in field 2 is ignored.
                        AddFormattedTextBlock(record.FieldValues[2], record.FieldValues[9] == String.Empty ? record.FieldValues[6] : record.FieldValues[6] + "\r\n" + record.FieldValues[9]);
                    }
                    break;
                default:
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedProcessingType"), RM.GetString("DataRecordType") + ": " + record.FieldValues[0] + ", " + RM.GetString("ProcessingType") + ": " + record.FieldValues[1] + ".");
                    break;
            }
        }

        /// <summary>
        /// Processes the data contained in a type T record
        /// </summary>
        /// <param name="record">the DataRecordT object</param>
        /// <param name="dataFormat">the format of the data to be imported</param>
        private void ProcessRecordT(DataRecord record, DataFormat dataFormat)
        {
            // T records fill the plain text store, which A records read through field 12 and D
            // records through parts of kind "T".
            switch (record.FieldValues[1])
            {
                case "N":
                case "A":
                    if (record.FieldValues[2].Length > 0)
                    {
                        // Repeated T records with one ID extend the same block, so a long text can
                        // span several records.
                        AddTextBlock(record.FieldValues[2], record.FieldValues[9] == String.Empty ? record.FieldValues[6] : record.FieldValues[6] + "\r\n" + record.FieldValues[9]);
                    }
                    break;
                default:
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedProcessingType"), RM.GetString("DataRecordType") + ": " + record.FieldValues[0] + ", " + RM.GetString("ProcessingType") + ": " + record.FieldValues[1] + ".");
                    break;
            }
        }

        /// <summary>
        /// Generates a type A record based on the Material object specified
        /// </summary>
        /// <param name="material">an object of type IEldaDataMaterial that could be used to extract the raw data of the record</param>
        /// <param name="dataFormat">the format of the data to be exported</param>
        /// <returns>a string containing the raw data in a type A record</returns>
        private string GenerateRecordA(IEldaDataMaterial material, DataFormat dataFormat)
        {
            // A fresh record per material, so no field value carries over from the material
            // before.
            DataRecordA record = new DataRecordA();

            // Alpha fields get the space replacement applied one by one. Numeric fields use
            // ToString, and null is passed on when the material has no value.
            record.SetAlphaValue(2, ReplaceSpaceCharacter((string)material.GetPropertyValue(record.FieldInfos[2].Name, dataFormat)));

            object dataValue = material.GetPropertyValue(record.FieldInfos[3].Name, dataFormat);
            record.SetNumericValue(3, dataValue != null ? dataValue.ToString() : null);

            record.SetAlphaValue(4, ReplaceSpaceCharacter((string)material.GetPropertyValue(record.FieldInfos[4].Name, dataFormat)));
            record.SetAlphaValue(5, ReplaceSpaceCharacter((string)material.GetPropertyValue(record.FieldInfos[5].Name, dataFormat)));

            dataValue = material.GetPropertyValue(record.FieldInfos[6].Name, dataFormat);
            record.SetNumericValue(6, dataValue != null ? dataValue.ToString() : null);
            dataValue = material.GetPropertyValue(record.FieldInfos[7].Name, dataFormat);
            record.SetNumericValue(7, dataValue != null ? dataValue.ToString() : null);

            record.SetAlphaValue(8, ReplaceSpaceCharacter((string)material.GetPropertyValue(record.FieldInfos[8].Name, dataFormat)));

            dataValue = material.GetPropertyValue(record.FieldInfos[9].Name, dataFormat);
            // Field 9 goes back to raw form using the field's DecimalPlaces, the same setting
            // import passes to ConvertToDecimalValue.
            record.SetNumericValue(9, dataValue != null ? ConvertToRawDecimalValue(dataValue, record.FieldInfos[9].DecimalPlaces) : null);

            record.SetAlphaValue(10, ReplaceSpaceCharacter((string)material.GetPropertyValue(record.FieldInfos[10].Name, dataFormat)));
            record.SetAlphaValue(11, ReplaceSpaceCharacter((string)material.GetPropertyValue(record.FieldInfos[11].Name, dataFormat)));

            // Takes the text ID that GenerateRecordsT just produced for this material, or null
            // when the material has no "Langtext".
            record.SetAlphaValue(12, currentLongTextID);

            string rawData = record.ToString();

            // With the setting on, every space in the serialized line is replaced, not only spaces
            // inside property values.
            if (exportSettings.ReplaceSpaceCharacter)
            {
                rawData = rawData.Replace(' ', exportSettings.ReplacementCharacter);
            }
           
            return rawData;
        }

        /// <summary>
        /// Generates a type B record based on the Material object specified
        /// </summary>
        /// <param name="material">an object of type IEldaDataMaterial that could be used to extract the raw data of the record</param>
        /// <param name="dataFormat">the format of the data to be exported</param>
        /// <returns>a string containing the raw data in a type B record</returns>
        private string GenerateRecordB(IEldaDataMaterial material, DataFormat dataFormat)
        {
            DataRecordB record = new DataRecordB();

            record.SetAlphaValue(2, ReplaceSpaceCharacter((string)material.GetPropertyValue(record.FieldInfos[2].Name, dataFormat)));
            record.SetAlphaValue(3, ReplaceSpaceCharacter((string)material.GetPropertyValue(record.FieldInfos[3].Name, dataFormat)));
            record.SetAlphaValue(4, ReplaceSpaceCharacter((string)material.GetPropertyValue(record.FieldInfos[4].Name, dataFormat)));
            record.SetAlphaValue(5, ReplaceSpaceCharacter((string)material.GetPropertyValue(record.FieldInfos[5].Name, dataFormat)));

            object dataValue = material.GetPropertyValue(record.FieldInfos[6].Name, dataFormat);
            record.SetNumericValue(6, dataValue != null ? dataValue.ToString() : null);

            dataValue = material.GetPropertyValue(record.FieldInfos[7].Name, dataFormat);
            record.SetNumericValue(7, dataValue != null ? dataValue.ToString() : null);

            dataValue = material.GetPropertyValue(record.FieldInfos[8].Name, dataFormat);
            record.SetNumericValue(8, dataValue != null ? ConvertToRawDecimalValue(dataValue, record.FieldInfos[8].DecimalPlaces) : null);

            record.SetAlphaValue(9, ReplaceSpaceCharacter((string)material.GetPropertyValue(record.FieldInfos[9].Name, dataFormat)));
            record.SetAlphaValue(10, ReplaceSpaceCharacter((string)material.GetPropertyValue(record.FieldInfos[10].Name, dataFormat)));
            record.SetAlphaValue(11, ReplaceSpaceCharacter((string)material.GetPropertyValue(record.FieldInfos[11].Name, dataFormat)));

            dataValue = material.GetPropertyValue(record.FieldInfos[12].Name, dataFormat);
            // Field 12 uses the one-argument ConvertToRawDecimalValue on the value's string form,
            // while field 8 also passes DecimalPlaces.
            record.SetNumericValue(12, dataValue != null ? ConvertToRawDecimalValue(dataValue.ToString()) : null);

            dataValue = material.GetPropertyValue(record.FieldInfos[13].Name, dataFormat);
            record.SetNumericValue(13, dataValue != null ? dataValue.ToString() : null);

            record.SetAlphaValue(14, ReplaceSpaceCharacter((string)material.GetPropertyValue(record.FieldInfos[14].Name, dataFormat)));
            record.SetAlphaValue(15, ReplaceSpaceCharacter((string)material.GetPropertyValue(record.FieldInfos[15].Name, dataFormat)));

            // A B line is returned only when at least one tested field differs from its empty
            // marker. Fields 3 to 6 and 9 to 15 are tested, so a material with none of them set
            // gets no B line.
            if (record.FieldValues[3] != " " || record.FieldValues[4] != " " || record.FieldValues[5] != " " || record.FieldValues[6] != "0" ||
                record.FieldValues[9] != " " || record.FieldValues[10] != " " || record.FieldValues[11] != " " || record.FieldValues[12] != "0" ||
                record.FieldValues[13] != "0" || record.FieldValues[14] != " " || record.FieldValues[15] != " ")
            {
                return record.ToString();
            }
            else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Generates a list of D records based on the Material object specified
        /// </summary>
        /// <param name="material">an object of type IEldaDataMaterial that could be used to extract the raw data of the record</param>
        /// <param name="dataFormat">the format of the data to be exported</param>
        /// <returns>a string containing the raw data in a D record</returns>
        private string GenerateRecordsD(IEldaDataMaterial material, DataFormat dataFormat)
        {
            // D lines are rebuilt from the material's "Dimensionstext"; an empty or missing text
            // gives no D records.
            string dimensionText = (string)material.GetPropertyValue("Dimensionstext", dataFormat);

            if (!string.IsNullOrEmpty(dimensionText))
            {
                StringBuilder dndRecordsD = new StringBuilder();
                // Trailing line breaks are cut so they create no empty rows, and both "\r\n" and
                // "\n" end a row.
                string[] rows = dimensionText.TrimEnd('\r', '\n').Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                // Rows after the 99th are dropped.
                int rowLimit = rows.Length < LongTextRowLimit ? rows.Length : LongTextRowLimit;     // Max 99 rows within 1 text block

                for (int i = 0; i < rowLimit; i++)
                {
                    DataRecordD record = new DataRecordD();
                    // Field 2 of each D record is the material's key value, the same field Import
                    // uses to group D records.
                    string currentLongTextVariableText = (string)material.GetPropertyValue(record.FieldInfos[2].Name, dataFormat);

                    record.SetAlphaValue(2, currentLongTextVariableText);
                    record.SetNumericValue(3, (i + 1).ToString());
                    record.SetAlphaValue(4, "F");
                    record.SetAlphaValue(6, ReplaceSpaceCharacter(rows[i]));

                    // The loop counter is advanced inside the body, so one record takes two rows,
                    // with 1-based row numbers in fields 3 and 7. Example: 5 rows give records
                    // holding rows 1 and 2, 3 and 4, and row 5 alone; with 99 rows the last record
                    // holds row 99 alone.
                    if ((i = i + 1) < rowLimit)
                    {
                        record.SetNumericValue(7, (i + 1).ToString());
                        record.SetAlphaValue(8, "F");
                        record.SetAlphaValue(10, ReplaceSpaceCharacter(rows[i]));
                    }

                    dndRecordsD.Append(record.ToString());
                }

                return dndRecordsD.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Generates a list of T records based on the Material object specified
        /// </summary>
        /// <param name="material">an object of type IEldaDataMaterial that could be used to extract the raw data of the record</param>
        /// <param name="dataFormat">the format of the data to be exported</param>
        /// <returns>a string containing the raw data in a T record</returns>
        private string GenerateRecordsT(IEldaDataMaterial material, DataFormat dataFormat)
        {
            string longText = (string)material.GetPropertyValue("Langtext", dataFormat);
            // Reset first so a material without "Langtext" does not carry the previous material's
            // ID into its A record.
            currentLongTextID = null;

            if (!string.IsNullOrEmpty(longText))
            {
            StringBuilder dndRecordsT = new StringBuilder();
                // Rows are split on "\r\n" only, and a trailing break is not trimmed here, so
                // "a\r\nb\r\n" yields a third, empty row.
                string[] rows = longText.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            int rowLimit = rows.Length < LongTextRowLimit ? rows.Length : LongTextRowLimit;     // Max 99 rows within 1 text block

            // One new ID per material; each T record of this material carries it in field 2.
            currentLongTextID = idGenerator.GetNewID();
            for (int i = 0; i < rowLimit; i++)
            {
                DataRecordT record = new DataRecordT();

                record.SetAlphaValue(2, currentLongTextID);
                record.SetNumericValue(4, (i + 1).ToString());
                record.SetAlphaValue(6, ReplaceSpaceCharacter(rows[i]));

                // As with D records, one T record takes two rows, with row numbers in fields 4 and
                // 7 and texts in fields 6 and 9.
                if ((i = i + 1) < rowLimit)
                {
                    record.SetNumericValue(7, (i + 1).ToString());
                    record.SetAlphaValue(9, ReplaceSpaceCharacter(rows[i]));
                }

                dndRecordsT.Append(record.ToString());
            }

            return dndRecordsT.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Generates a V record for storing meta-data of the current DataNorm file
        /// </summary>
        /// <returns>a string containing the raw data in a V record</returns>
        private string GenerateRecordV()
        {
            DataRecordV record = new DataRecordV();

            record.SetAlphaValuePadded(3, ReplaceSpaceCharacter(String.Format("{0},{1}", exportSettings.DataCreatorLongName, exportSettings.DataCreatorILN)));
            record.SetAlphaValuePadded(4, ReplaceSpaceCharacter(String.Format("{0},{1}{2}", exportSettings.DataCreatorPhone,RM.GetString("ValidFrom"), exportSettings.DataValidFrom.ToShortDateString())));
            record.SetAlphaValuePadded(5, ReplaceSpaceCharacter(exportSettings.Copyright));

            return record.ToString();
        }

        /// <summary>
        /// Adds a text block to the internal store
        /// </summary>
        /// <param name="textBlockID">the ID of the text block</param>
        /// <param name="textBlock">the text block returned as a string</param>
        private void AddTextBlock(string textBlockID, string textBlock)
        {
            string currentText;
            // A record whose ID is already stored extends that block instead of replacing it,
            // adding a line break only when the stored text lacks one. Example: "a" then "b" gives
            // "a\r\nb".
            if (textDictionary1.TryGetValue(textBlockID, out currentText))
            {
                if (!currentText.EndsWith("\r\n"))
                {
                    currentText = currentText + "\r\n";
                }
                // Remove and Add together replace the entry; Add alone would throw because the key
                // already exists.
                textDictionary1.Remove(textBlockID);
                textDictionary1.Add(textBlockID, currentText + textBlock);
            }
            else
            {
                textDictionary1.Add(textBlockID, textBlock);
            }
        }

        /// <summary>
        /// Adds a formatted text block to the internal store
        /// </summary>
        /// <param name="textBlockID">the ID of the text block</param>
        /// <param name="textBlock">the text block returned as a string</param>
        private void AddFormattedTextBlock(string textBlockID, string textBlock)
        {
            string currentText;
            // Same appending rule as AddTextBlock, applied to the template store.
            if (textDictionary2.TryGetValue(textBlockID, out currentText))
            {
                if (!currentText.EndsWith("\r\n"))
                {
                    currentText = currentText + "\r\n";
                }
                textDictionary2.Remove(textBlockID);
                textDictionary2.Add(textBlockID, currentText + textBlock);
            }
            else
            {
                textDictionary2.Add(textBlockID, textBlock);
            }
        }

        /// <summary>
        /// Returns the specified text block
        /// </summary>
        /// <param name="textBlockID">the ID of the text block</param>
        /// <returns>the text block returned as a string</returns>
        private string GetTextBlock(string textBlockID)
        {
            string text;

            // A null, empty or unknown ID yields String.Empty, so callers store or append empty
            // text instead of failing.
            if (!string.IsNullOrEmpty(textBlockID) && textDictionary1.TryGetValue(textBlockID, out text))
            {
                return text;
            }
            else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Returns the specified formatted text block
        /// </summary>
        /// <param name="textBlockID">the ID of the text block</param>
        /// <returns>the text block returned as a string</returns>
        private string GetFormattedTextBlock(string textBlockID, string[] placeHolderValues, char placeHolderChar)
        {
            string text;

            // Each run of consecutive '$' in the template is one slot whose width is the run
            // length; values fill the slots from left to right.
            if (!string.IsNullOrEmpty(textBlockID) && textDictionary2.TryGetValue(textBlockID, out text))
            {
                // Every replacement has exactly the width of its slot, so positions found in the
                // original text stay valid in formattedText.
                StringBuilder formattedText = new StringBuilder(text);
                int placeHolderIndex = -1;
                int placeHolderSize;

                for (int i = 0; i < placeHolderValues.Length; i++)
                {
                    placeHolderIndex = text.IndexOf(placeHolderChar, placeHolderIndex + 1);

                    // With more values than slots the extra values are ignored; with fewer, the
                    // remaining slots keep their '$' characters.
                    if (placeHolderIndex < 0)
                    {
                        break;
                    }

                    placeHolderSize = 1;

                    for (int j = placeHolderIndex + 1; j < text.Length; j++)
                    {
                        if (text[j] != placeHolderChar)
                        {
                            break;
                        }

                        placeHolderSize++;
                    }

                    formattedText.Remove(placeHolderIndex, placeHolderSize);

                    // A value of slot width goes in as it is, a longer one is cut to the slot
                    // width, and a shorter one is padded with spaces. Example: template "L=$$$ mm"
                    // with "12" gives "L=12  mm", with "1234" gives "L=123 mm", and an empty value
                    // gives three spaces.
                    if (placeHolderSize == placeHolderValues[i].Length)
                    {
                        formattedText.Insert(placeHolderIndex, placeHolderValues[i]);
                    }
                    else if (placeHolderSize < placeHolderValues[i].Length)
                    {
                        formattedText.Insert(placeHolderIndex, placeHolderValues[i].Substring(0, placeHolderSize));
                    }
                    else
                    {
                        formattedText.Insert(placeHolderIndex, placeHolderValues[i]);
                        formattedText.Insert(placeHolderIndex + placeHolderValues[i].Length, new string(' ', placeHolderSize - placeHolderValues[i].Length));
                    }

                    // Moves to the last character of the slot, so the next IndexOf starts right
                    // after it.
                    placeHolderIndex += placeHolderSize - 1;
                }

                return formattedText.ToString();
            }
            else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Returns the value with all space characters replaced by the replacement character
        /// </summary>
        /// <param name="value">the string to process</param>
        /// <returns>string that was worked on</returns>
        private string ReplaceSpaceCharacter(string value)
        {
            // Null passes through, so callers can hand a missing property value straight to
            // SetAlphaValue.
            if (value != null && exportSettings.ReplaceSpaceCharacter)
            {
                return value.Replace(' ', exportSettings.ReplacementCharacter);
            }

            return value;
        }
        #endregion


        #region Fields

        /// <summary>
        /// Separator used to split import lines and to trim their trailing empty fields.
        /// </summary>
        private const char FieldSeparator = ';';
        /// <summary>
        /// Marks template slots and separates the values of kind "E" parts in D records.
        /// </summary>
        private const char PlaceHolderChar = '$';
        /// <summary>
        /// Empty markers for alpha, numeric and no-update fields; the processing methods compare
        /// with the same literals.
        /// </summary>
        private const string EmptyAlphaField = " ";
        private const string EmptyNumericField = "0";
        private const string NoUpdateFieldContent = "";
        /// <summary>
        /// Cap on rows written for one text block on export.
        /// </summary>
        private const int LongTextRowLimit = 99;

        /// <summary>
        /// Supplies the text IDs of exported T records.
        /// </summary>
        TextIDGenerator idGenerator = new TextIDGenerator();

        /// <summary>
        /// Both stores live as long as the handler, so blocks read from earlier lines stay
        /// available to later A and D records; an entry is only replaced when a record extends it.
        /// </summary>
        private Dictionary<string, string> textDictionary1 = new Dictionary<string, string>();              // Used for popoulating the text of long text fields
        private Dictionary<string, string> textDictionary2 = new Dictionary<string, string>();              // Used for popoulating the text of formatted text fields

        /// <summary>
        /// Set by GenerateRecordsT and read by GenerateRecordA for the same material.
        /// </summary>
        private string currentLongTextID;
        /// <summary>
        /// Currency used until a V line supplies field 7.
        /// </summary>
        private string currentCurrency = "EUR";

        #endregion
    }
}
