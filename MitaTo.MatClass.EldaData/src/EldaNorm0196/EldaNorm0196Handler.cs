/*
 * Reads and writes material data files made of lines whose first letter gives the record type, and
 * maps them onto materials in a material database. On import, ValidateContent checks the first
 * line, then each further line becomes a record object through CreateDataRecord and is dispatched
 * by type. K stores sender and recipient values that later A records copy onto their materials,
 * and T collects text blocks in textDictionary for later D records to look up. A finds or creates
 * a material and makes it the shared currentMaterial, and B and D add properties to that material.
 * On export, V and K headers come first, then T records for every long text, which fill
 * idDictionary so that the D record written with each material's A and B records can refer to its
 * text. longTextCounter, longTextExported and totalEntitiesProcessed keep their values between
 * Export calls, so a file size limit can split the output over several calls that each resume
 * where the last one stopped.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Globalization;
using MitaTo.MatClass.EldaData;

namespace MitaTo.MatClass.EldaData.EldaNorm0196
{
    #region class EldaNorm0196Handler

    /// <summary>
    /// Import state (currentRow, currentMaterial, text blocks, sender values) and export state
    /// (text IDs, resume counters) live in instance fields. This class fills textDictionary,
    /// idDictionary and the resume counters but never clears them, so their contents carry over
    /// from one call to the next on the same instance.
    /// </summary>
    public class EldaNorm0196Handler : DataSetHandler
    {
        #region public methods

        /// <summary>
        /// Creates an empty record for a type letter, which the Generate methods can fill and
        /// format. P, R, S and Z are known letters that are not supported and produce the
        /// UnsupportedDataRecordType message; every other unknown letter produces
        /// InvalidDataRecordType. Both exceptions carry the letter as their record type, which
        /// Import uses to warn once per type, and the message begins with the current row number.
        /// </summary>
        public override DataRecord CreateDataRecord(char dataRecordType)
        {
            switch (dataRecordType)
            {
                case 'A':
                    return new DataRecordA();
                case 'B':
                    return new DataRecordB();
                case 'D':
                    return new DataRecordD();
                case 'K':
                    return new DataRecordK();
                case 'T':
                    return new DataRecordT();
                case 'V':
                    return new DataRecordV();
                case 'P':
                case 'R':
                case 'S':
                case 'Z':
                    throw new InvalidDataRecordException(dataRecordType.ToString(), RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedDataRecordType", dataRecordType), RM.GetString("DataRecordProcessingIsSkipped", dataRecordType));
                default:
                    throw new InvalidDataRecordException(dataRecordType.ToString(), RM.GetString("RowNumber", currentRow) + RM.GetString("InvalidDataRecordType", dataRecordType), RM.GetString("DataRecordProcessingIsSkipped", dataRecordType));
            }
        }

        /// <summary>
        /// Same mapping as the char overload, but it is chosen by the first character of a raw line
        /// and passes the whole line to the record's constructor.
        /// </summary>
        public override DataRecord CreateDataRecord(string rawData)
        {
            // An empty line has no type letter. Import also reads empty lines, and this
            // ArgumentException then reaches Import's general catch, where it is logged as an
            // error with the exception message.
            if (string.IsNullOrEmpty(rawData)) throw new ArgumentException("rawData");

            switch (rawData[0])
            {
                case 'A':
                    return new DataRecordA(rawData);
                case 'B':
                    return new DataRecordB(rawData);
                case 'D':
                    return new DataRecordD(rawData);
                case 'K':
                    return new DataRecordK(rawData);
                case 'T':
                    return new DataRecordT(rawData);
                case 'V':
                    return new DataRecordV(rawData);
                case 'P':
                case 'R':
                case 'S':
                case 'Z':
                    // These types are raised as InvalidDataRecordException rather than as a plain
                    // exception, so Import logs them as a warning once per letter and goes on with
                    // the next line instead of reporting an error for every row.
                    throw new InvalidDataRecordException(rawData[0].ToString(), RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedDataRecordType", rawData[0]), RM.GetString("DataRecordProcessingIsSkipped", rawData[0]));
                default:
                    // A line that starts with the end-of-file character 0x1A also ends up here.
                    // Import checks for that record type first and drops the line without any
                    // message.
                    throw new InvalidDataRecordException(rawData[0].ToString(), RM.GetString("RowNumber", currentRow) + RM.GetString("InvalidDataRecordType", rawData[0]), RM.GetString("DataRecordProcessingIsSkipped", rawData[0]));
            }
        }

        /// <summary>
        /// Reads only the first line and constructs a V record from it. The object is thrown away,
        /// so only its construction matters. Import calls this outside its loop and outside the
        /// loop's try, so an exception raised here ends Import before any data line is read. The
        /// line length plus two is added to the progress count, the same way the loop counts each
        /// line.
        /// </summary>
        public override void ValidateContent(StreamReader reader)
        {
            string rawData = reader.ReadLine();
            // currentRow goes up only when a line was actually read, so the first line is row 1 in
            // later messages.
            if (rawData != null) currentRow++;

            new DataRecordV(rawData);
            totalEntitiesProcessed += rawData.Length + 2;
        }

        /// <summary>
        /// Reads line by line until Peek returns -1 at the end of the stream. Each line is parsed,
        /// dispatched on its record type and counted in totalEntitiesProcessed. V records read
        /// after the first line, and any other type without a branch here, are parsed but otherwise
        /// ignored. A failure is logged and the loop goes on with the next line, except that a
        /// failed A record also skips the B and D lines that directly follow it.
        /// </summary>
        public override void Import(StreamReader reader, DataFormat dataFormat)
        {
            // Must run before the loop, so the first line is consumed as the V header and never
            // reaches CreateDataRecord.
            ValidateContent(reader);
            long lastPercentageReported = 0;

            while (reader.Peek() >= 0)
            {
                string rawData = reader.ReadLine();
                // Counted before parsing, so every message raised while this line is processed
                // names its own row.
                currentRow++;

                try
                {
                    DataRecord record = CreateDataRecord(rawData);

                    // ProcessRecordA logs its own error before it throws
                    // InvalidOperationException. The inner catch therefore only skips lines and
                    // does not log again, and no other exception type is caught here.
                    if (record is DataRecordA)
                    {
                        try
                        {
                            ProcessRecordA(record, dataFormat);
                        }
                        catch (InvalidOperationException)
                        {
                            // if processing of DataRecordA fails, associated B and D records are skipped,
                            // they are considered to be errors by default. previous version did not have
                            // this problem because records were sorted first

                            while ((reader.Peek() == 'B' || reader.Peek() == 'D') && !reader.EndOfStream)
                            {
                                // Each skipped line is read and counted directly, so currentRow
                                // and the progress count advance, but no record object is made.
                                // For example, if an A fails and is followed by B, D and A, the B
                                // and D are consumed here and the loop resumes with that A.
                                rawData = reader.ReadLine();
                                currentRow++;
                                totalEntitiesProcessed += rawData.Length + 2;
                            }
                        }
                    }
                    else if (record is DataRecordB)
                        ProcessRecordB(record, dataFormat);
                    else if (record is DataRecordD)
                        ProcessRecordD(record, dataFormat);
                    else if (record is DataRecordK)
                        ProcessRecordK(record, dataFormat);
                    else if (record is DataRecordT)
                        ProcessRecordT(record, dataFormat);
                }
                catch (Exception ex)
                {
                    // Record-type problems become warnings with the message and details embedded
                    // in the exception. Every other exception, whether from a record parser, a
                    // ProcessRecord method or the database, is logged as an error with its message
                    // only.
                    InvalidDataRecordException invalidDataRecordEx = ex as InvalidDataRecordException;
                    if (invalidDataRecordEx != null)
                    {
                        // EOF records are simply ignored

                        if (invalidDataRecordEx.RecordType[0] == (char)0x1a)
                            continue;

                        // skip reporting the error if it has already been reported once

                        if (loggedInvalidRecordTypes.Contains(invalidDataRecordEx.RecordType))
                            continue;

                        // The type is stored before the warning is logged, so later lines of the
                        // same type hit the Contains check and are passed over without another
                        // warning.
                        loggedInvalidRecordTypes.Add(invalidDataRecordEx.RecordType);

                        // log event with embedded information

                        LogEvent(ReportItemType.Warning, invalidDataRecordEx.Message, invalidDataRecordEx.Details);
                    }
                    else
                    {
                        // log event with exception message only

                        LogEvent(ReportItemType.Error, ex.Message);
                    }
                }
                finally
                {
                    // The finally block also runs after each continue, so dropped and
                    // already-reported lines still count towards progress. The added 2 stands for
                    // the line break that ReadLine strips, counted as a two-character CR LF
                    // ending.
                    totalEntitiesProcessed += rawData.Length + 2;
                }

                // Progress is reported only after more than 1000 counted characters since the last
                // report. For example, with 132-character lines each line adds 134, and the eighth
                // line brings the count to 1072, which triggers a report.
                if (totalEntitiesProcessed - lastPercentageReported > 1000)
                {
                    lastPercentageReported = totalEntitiesProcessed;
                    OnProgressChanged(ProcessedEntitiesPercentage);
                }
            }
        }

        /// <summary>
        /// Writes one file part. The local entitiesProcessed counts the characters written in this
        /// call and is compared with the file size limit. totalEntitiesProcessed counts materials
        /// across calls and is used as the index to resume at. Each call writes V and K, then any
        /// long texts not yet written, then materials until the limit or the end of the list, and
        /// closes with the end-of-file character. Exceptions are logged instead of thrown, and the
        /// writer is flushed in every case.
        /// </summary>
        public override void Export(StreamWriter writer, DataFormat dataFormat)
        {
            long entitiesProcessed = 0;
            long lastPercentageReported = 0;

            try
            {
                string rawData;

                // data record of type V
                rawData = GenerateRecordV();
                // V and K are written at the start of every call, so each part of a split export
                // begins with both headers, and both count towards that part's size.
                writer.Write(rawData);
                // Lengths count characters, not bytes, so FileSizeLimit is compared with
                // characters. With an encoding that uses several bytes for characters such as
                // umlauts, the file in bytes can be larger than this count.
                entitiesProcessed += rawData.Length;

                // data record of type K
                rawData = GenerateRecordK();
                writer.Write(rawData);
                entitiesProcessed += rawData.Length;

                // long texts should be exported as a whole in order not to break
                // references and regardless of the file size limit

                if (!longTextExported)
                {
                    // Resumes at longTextCounter. All T records are written before any A record
                    // because GenerateRecordsT fills idDictionary, and GenerateRecordD writes a D
                    // record only for a material that already has an entry there.
                    for (int i = longTextCounter; i < materialList.Count; i++)
                    {
                        try
                        {
                            // data record of type T (dimension text)

                            string recordT = GenerateRecordsT(materialList[i], dataFormat);
                            // An empty result means the material has no long text, so nothing is
                            // written and nothing is counted.
                            if (recordT != string.Empty)
                            {
                                writer.Write(recordT);
                                entitiesProcessed += recordT.Length;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure is logged with the material's ID, and the loop goes on
                            // with the next material.
                            LogEvent(ReportItemType.Error, RM.GetString("MaterialExportFailed", materialList[i].MaterialID), ex.Message);
                        }

                        // as soon as the file size limit is reached, flush buffers and return

                        if (exportSettings.FileRollover && entitiesProcessed >= exportSettings.FileSizeLimit)
                        {
                            // When the limit is reached during the texts, the part is closed with
                            // the end-of-file character and the next material index is saved.
                            // longTextExported stays false, so the next call resumes the texts
                            // there. The limit is checked only after writing, so a part can exceed
                            // FileSizeLimit by up to one material's text. The return still passes
                            // through the finally flush.
                            writer.Write((char)0x1A);
                            longTextCounter = i + 1;
                            return;
                        }
                        else if (i % 10 == 9) writer.Flush();
                    }

                    // Set only after the loop has passed every material, so later calls skip
                    // straight to the A, B and D records.
                    longTextExported = true;
                }

                // totalEntitiesProcessed holds the number of materials handled in earlier calls
                // and serves as the start index. It is incremented for failed materials too, so a
                // failed material is not tried again. For example, a first part that ends after
                // material 41 leaves the count at 42, and the next call starts with material 42.
                for (int i = (int)totalEntitiesProcessed; i < materialList.Count; i++)
                {
                    try
                    {
                        // mandatory data record of type A

                        string recordA = GenerateRecordA(materialList[i], dataFormat);

                        // optional data record of type B

                        string recordB = GenerateRecordB(materialList[i], dataFormat);

                        // optional data record of type D

                        string recordD = GenerateRecordD(materialList[i], dataFormat);

                        // A, B and D are all generated before any of them is written, so a
                        // material whose B or D generation throws writes none of its records, and
                        // the characters are counted only after all three succeed.
                        writer.Write(recordA);
                        // B and D are optional: an empty string means there is nothing to write
                        // for that record.
                        if (recordB != string.Empty) writer.Write(recordB);
                        if (recordD != string.Empty) writer.Write(recordD);

                        entitiesProcessed += recordA.Length + recordB.Length + recordD.Length;
                    }
                    catch (Exception ex)
                    {
                        LogEvent(ReportItemType.Error, RM.GetString("MaterialExportFailed", materialList[i].MaterialID), ex.Message);
                    }
                    totalEntitiesProcessed++;

                    // as soon as the file size limit is reached, exit from the loop

                    if (exportSettings.FileRollover && entitiesProcessed >= exportSettings.FileSizeLimit)
                        break;
                    else if (i % 10 == 9) writer.Flush();

                    // Progress is reported after more than 10 materials since the last report, for
                    // example at 11 and again at 22 when counting starts from zero.
                    if (totalEntitiesProcessed - lastPercentageReported > 10)
                    {
                        lastPercentageReported = totalEntitiesProcessed;
                        OnProgressChanged(ProcessedEntitiesPercentage);
                    }
                }

                // if the end of the materials' list is reached, write the end of file sign

                writer.Write((char)0x1A);
            }
            catch (Exception ex)
            {
                // Any exception outside the per-material catches, such as one raised while writing
                // the V or K header, ends this part before the closing end-of-file character is
                // written.
                LogEvent(ReportItemType.Error, RM.GetString("MaterialExportFailed"), ex.Message);
            }
            finally
            {
                // Runs after the early return in the text loop as well, so buffered text is always
                // pushed to the stream.
                writer.Flush();
            }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Turns a digit string with implied decimals into a number with a decimal comma. The comma
        /// goes before the last decimalPlaces digits, leading zeros are removed, and a zero is put
        /// back in front of a bare comma. For example, "012345" with 2 gives "0123,45" and then
        /// "123,45"; "000045" with 2 gives ",45" and then "0,45". A null, empty or too short value
        /// throws InvalidDataException, which ends ProcessRecordB before the material is saved.
        /// </summary>
        protected override string ConvertToDecimalValue(string rawValue, int decimalPlaces)
        {
            if (string.IsNullOrEmpty(rawValue) || rawValue.Length < decimalPlaces)
                throw new InvalidDataException("rawValue");

            string convertedValue = rawValue.Insert(rawValue.Length - decimalPlaces, ",").TrimStart('0');

            if (convertedValue.StartsWith(","))
                convertedValue = "0" + convertedValue;

            return convertedValue;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Looks up the material by field 3, then field 2, then field 4, trying each non-empty
        /// field until a search finds a match, with the field's name as the property to search.
        /// Field 1 is the processing type and must be "1". Whether the material is then created,
        /// updated or refused depends on the import settings. The material found or created is also
        /// stored in base.currentMaterial, which GetCurrentMaterial reuses for the following B and
        /// D records.
        /// </summary>
        private void ProcessRecordA(DataRecord record, DataFormat dataFormat)
        {
            // find the material that should be updated in case of update

            IEldaDataMaterial currentMaterial = null;
            string materialNumber = record.FieldValues[3].Trim();
            if (materialNumber != string.Empty)
            {
                // Assigned to both the local and the shared field, so later B and D records can
                // find this material without a database search.
                currentMaterial = base.currentMaterial = materialDatabase.FindMaterial(record.FieldInfos[3].Name, materialNumber);
            }
            if (currentMaterial == null)
            {
                // materialNumber is overwritten by each field that is tried, so later messages
                // show the value of the last lookup, which is empty if field 4 was blank.
                materialNumber = record.FieldValues[2].Trim();
                if (materialNumber != string.Empty)
                {
                    currentMaterial = base.currentMaterial = materialDatabase.FindMaterial(record.FieldInfos[2].Name, materialNumber);
                }
            }
            if (currentMaterial == null)
            {
                materialNumber = record.FieldValues[4].Trim();
                if (materialNumber != string.Empty)
                {
                    currentMaterial = base.currentMaterial = materialDatabase.FindMaterial(record.FieldInfos[4].Name, materialNumber);
                }
            }

            // check if a new material need to be created

            newMaterialCreated = false;
            // With creation allowed, an existing material is an error and a missing one is
            // created. With only update allowed, a missing material is an error and a found one
            // falls through to the update below. With neither allowed, the error names whether
            // creation or update would have been needed.
            switch (record.FieldValues[1])
            {
                case "1":
                    if (importSettings.AllowMaterialCreation)
                    {
                        if (currentMaterial != null)
                        {
                            string exceptionMessage = RM.GetString("MaterialAlreadyExist", materialNumber);
                            LogEvent(ReportItemType.Error, exceptionMessage);
                            throw new InvalidOperationException(exceptionMessage);
                        }

                        // newMaterialCreated decides both the statistics counter and the message
                        // logged at the end.
                        currentMaterial = base.currentMaterial = materialDatabase.CreateMaterial();
                        newMaterialCreated = true;
                    }
                    else if (importSettings.AllowMaterialUpdate && currentMaterial == null)
                    {
                        // Thrown after logging, so Import's inner catch skips the B and D lines of
                        // a material that was not found.
                        string exceptionMessage = RM.GetString("MaterialNotFound", materialNumber);
                        LogEvent(ReportItemType.Error, exceptionMessage);
                        throw new InvalidOperationException(exceptionMessage);
                    }
                    else if (!importSettings.AllowMaterialUpdate)
                    {
                        // Neither creation nor update is selected: the material is left as it is.
                        string exceptionMessage = RM.GetString(currentMaterial == null ? "MaterialCreationNotSelected" : "MaterialUpdateNotSelected");
                        LogEvent(ReportItemType.Error, exceptionMessage, RM.GetString("MaterialNumber") + ": " + materialNumber);
                        throw new InvalidOperationException(exceptionMessage);
                    }
                    break;
                default:
                    // Any processing type other than "1" is refused, with the material number and
                    // the type in the details.
                    string wrongProcessingTypeMessage = RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedProcessingType");
                    LogEvent(ReportItemType.Error, wrongProcessingTypeMessage, string.Format("{0}: {1}, {2}: {3}.", RM.GetString("MaterialNumber"), materialNumber, RM.GetString("ProcessingType"), record.FieldValues[1]));
                    throw new InvalidOperationException(wrongProcessingTypeMessage);
            }

            // update material

            currentMaterial.SetPropertyValue(record.FieldInfos[2].Name, record.FieldValues[2].Trim(), dataFormat);
            // Fields 2 to 8 are trimmed and copied onto properties of the same names, which
            // overwrites values on update and writes the lookup keys back as well.
            currentMaterial.SetPropertyValue(record.FieldInfos[3].Name, record.FieldValues[3].Trim(), dataFormat);
            currentMaterial.SetPropertyValue(record.FieldInfos[4].Name, record.FieldValues[4].Trim(), dataFormat);
            currentMaterial.SetPropertyValue(record.FieldInfos[5].Name, record.FieldValues[5].Trim(), dataFormat);
            currentMaterial.SetPropertyValue(record.FieldInfos[6].Name, record.FieldValues[6].Trim(), dataFormat);
            currentMaterial.SetPropertyValue(record.FieldInfos[7].Name, record.FieldValues[7].Trim(), dataFormat);
            currentMaterial.SetPropertyValue(record.FieldInfos[8].Name, record.FieldValues[8].Trim(), dataFormat);

            // These values come from the latest K record handled by ProcessRecordK. An A record
            // read before any K record gets none of them, and an empty value leaves the existing
            // property as it is.
            if (!string.IsNullOrEmpty(dataCreatorILN))
                currentMaterial.SetPropertyValue("Datenersteller-ILN", dataCreatorILN, dataFormat);

            if (!string.IsNullOrEmpty(dataCreatorName))
                currentMaterial.SetPropertyValue("Datenersteller-Name", dataCreatorName, dataFormat);

            if (!string.IsNullOrEmpty(dataRecipientILN))
                currentMaterial.SetPropertyValue("Datenempfänger-ILN", dataRecipientILN, dataFormat);

            if (!string.IsNullOrEmpty(dataRecipientName))
                currentMaterial.SetPropertyValue("Datenempfänger-Name", dataRecipientName, dataFormat);

            if (!string.IsNullOrEmpty(dataRecipientID))
                currentMaterial.SetPropertyValue("Datenempfänger-Kundennummer", dataRecipientID, dataFormat);

            // Save runs before the statistics and the info message, so a failing Save leaves the
            // counts unchanged. Its exception reaches Import's general catch unless it is an
            // InvalidOperationException, so the following B and D lines are still processed.
            currentMaterial.Save();

            // statistics

            if (newMaterialCreated)
                IncrementMaterialCreatedCount();
            else
                IncrementMaterialUpdatedCount();
            LogEvent(ReportItemType.Info, RM.GetString(newMaterialCreated ? "NewMaterialCreated" : "MaterialUpdated", currentMaterial.MaterialID));
        }

        /// <summary>
        /// Finds the material from the number type in field 2 and the number in field 3. Text
        /// fields are set trimmed. Integer fields are set only when they are non-empty and parse as
        /// long. Decimal fields are converted with the field's DecimalPlaces and parsed as float in
        /// German culture. A bad value is logged with its row and its field number counted from 1,
        /// and that field is skipped while the others are still set. The material is saved at the
        /// end.
        /// </summary>
        private void ProcessRecordB(DataRecord record, DataFormat dataFormat)
        {
            IEldaDataMaterial material = GetCurrentMaterial(record.FieldValues[2], record.FieldValues[3].Trim(), dataFormat);
            if (material == null)
            {
                // If no material is found, the record is dropped with an error and nothing is
                // saved.
                LogEvent(ReportItemType.Error, RM.GetString("MaterialNotFound", record.FieldValues[3]));
                return;
            }

            material.SetPropertyValue(record.FieldInfos[4].Name, record.FieldValues[4].Trim(), dataFormat);

            if (!string.IsNullOrEmpty(record.FieldValues[5]))
            {
                long value;
                // long.TryParse uses the current culture and accepts surrounding whitespace and a
                // leading sign. On failure the message names field 6, the 1-based position of
                // FieldValues[5].
                if (long.TryParse(record.FieldValues[5], out value))
                {
                    material.SetPropertyValue(record.FieldInfos[5].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 6, record.FieldValues[5]));
                }
            }
            if (!string.IsNullOrEmpty(record.FieldValues[6]))
            {
                long value;
                if (long.TryParse(record.FieldValues[6], out value))
                {
                    material.SetPropertyValue(record.FieldInfos[6].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 7, record.FieldValues[6]));
                }
            }
            if (!string.IsNullOrEmpty(record.FieldValues[7]))
            {
                long value;
                if (long.TryParse(record.FieldValues[7], out value))
                {
                    material.SetPropertyValue(record.FieldInfos[7].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 8, record.FieldValues[7]));
                }
            }
            material.SetPropertyValue(record.FieldInfos[8].Name, record.FieldValues[8].Trim(), dataFormat);
            material.SetPropertyValue(record.FieldInfos[9].Name, record.FieldValues[9].Trim(), dataFormat);
            material.SetPropertyValue(record.FieldInfos[10].Name, record.FieldValues[10].Trim(), dataFormat);
            if (!string.IsNullOrEmpty(record.FieldValues[11]))
            {
                long value;
                if (long.TryParse(record.FieldValues[11], out value))
                {
                    material.SetPropertyValue(record.FieldInfos[11].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 12, record.FieldValues[11]));
                }
            }
            if (!string.IsNullOrEmpty(record.FieldValues[12]))
            {
                long value;
                if (long.TryParse(record.FieldValues[12], out value))
                {
                    material.SetPropertyValue(record.FieldInfos[12].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 13, record.FieldValues[12]));
                }
            }
            if (!string.IsNullOrEmpty(record.FieldValues[13]))
            {
                long value;
                if (long.TryParse(record.FieldValues[13], out value))
                {
                    material.SetPropertyValue(record.FieldInfos[13].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 14, record.FieldValues[13]));
                }
            }
            if (!string.IsNullOrEmpty(record.FieldValues[14]))
            {
                long value;
                if (long.TryParse(record.FieldValues[14], out value))
                {
                    material.SetPropertyValue(record.FieldInfos[14].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 15, record.FieldValues[14]));
                }
            }
            if (!string.IsNullOrEmpty(record.FieldValues[15]))
            {
                long value;
                if (long.TryParse(record.FieldValues[15], out value))
                {
                    material.SetPropertyValue(record.FieldInfos[15].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 16, record.FieldValues[15]));
                }
            }
            if (!string.IsNullOrEmpty(record.FieldValues[16]))
            {
                // determine how many decimal places were embedded in the number and convert for display

                string convertedValue = ConvertToDecimalValue(record.FieldValues[16], record.FieldInfos[16].DecimalPlaces);
                // For example, with 2 decimal places "001250" becomes "12,50" and parses to 12.5.
                // A value shorter than its decimal places throws from ConvertToDecimalValue
                // instead of being logged as a bad field.
                float value;
                // The value uses a comma as its decimal separator, so it is read with the German
                // culture whatever the current culture is.
                if (float.TryParse(convertedValue, NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out value))
                {
                    material.SetPropertyValue(record.FieldInfos[16].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 17, record.FieldValues[16]));
                }
            }
            if (!string.IsNullOrEmpty(record.FieldValues[17]))
            {
                long value;
                if (long.TryParse(record.FieldValues[17], out value))
                {
                    material.SetPropertyValue(record.FieldInfos[17].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 18, record.FieldValues[17]));
                }
            }
            if (!string.IsNullOrEmpty(record.FieldValues[18]))
            {
                long value;
                if (long.TryParse(record.FieldValues[18], out value))
                {
                    material.SetPropertyValue(record.FieldInfos[18].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 19, record.FieldValues[18]));
                }
            }
            if (!string.IsNullOrEmpty(record.FieldValues[19]))
            {
                long value;
                if (long.TryParse(record.FieldValues[19], out value))
                {
                    material.SetPropertyValue(record.FieldInfos[19].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 20, record.FieldValues[19]));
                }
            }
            if (!string.IsNullOrEmpty(record.FieldValues[20]))
            {
                // determine how many decimal places were embedded in the number and convert for display

                string convertedValue = ConvertToDecimalValue(record.FieldValues[20], record.FieldInfos[20].DecimalPlaces);
                float value;
                if (float.TryParse(convertedValue, NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out value))
                {
                    material.SetPropertyValue(record.FieldInfos[20].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 21, record.FieldValues[20]));
                }
            }
            material.SetPropertyValue(record.FieldInfos[21].Name, record.FieldValues[21], dataFormat);
            // Unlike the other fields, the date is skipped when blank, not only when empty. It
            // must be exactly eight digits, day then month then four-digit year, read with the
            // invariant culture. Any parse failure is caught and logged.
            if (!string.IsNullOrWhiteSpace(record.FieldValues[22]))
            {
                try
                {
                    // alternative solution: use Convert.ToDateTime(record.FieldValues[22]) method);
                    // however it seems to be less effective and have problems with regional settings

                    string stringValue = record.FieldValues[22];
                    IFormatProvider provider = CultureInfo.InvariantCulture;
                    DateTime dateValue = DateTime.ParseExact(stringValue, "ddMMyyyy", provider);
                    material.SetPropertyValue(record.FieldInfos[22].Name, dateValue, dataFormat);
                }
                catch
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 23, record.FieldValues[22]));
                }
            }
            material.SetPropertyValue(record.FieldInfos[23].Name, record.FieldValues[23].Trim(), dataFormat);
            material.SetPropertyValue(record.FieldInfos[24].Name, record.FieldValues[24].Trim(), dataFormat);
            if (!string.IsNullOrEmpty(record.FieldValues[25]))
            {
                // determine how many decimal places were embedded in the number and convert for display

                string convertedValue = ConvertToDecimalValue(record.FieldValues[25], record.FieldInfos[25].DecimalPlaces);
                float value;
                if (float.TryParse(convertedValue, NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out value))
                {
                    material.SetPropertyValue(record.FieldInfos[25].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 26, record.FieldValues[25]));
                }
            }

            // Three pairs follow the same pattern: a code field (26, 28 or 30) decides how many
            // implied decimals the price field after it (27, 29 or 31) has. Any positive code
            // other than 2, not just 1, uses 3 decimals. An empty, zero or unparsable code leaves
            // the price unread. For example, "0012345" becomes "1,2345" with code 2 and "12,345"
            // with code 1.
            long decimalPlacesCode = 0L;
            if (!string.IsNullOrEmpty(record.FieldValues[26]))
            {
                if (long.TryParse(record.FieldValues[26], out decimalPlacesCode))
                {
                    // The code is stored as a long, which GenerateRecordB later compares with 2L
                    // to choose the decimals for export.
                    material.SetPropertyValue(record.FieldInfos[26].Name, decimalPlacesCode, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 27, record.FieldValues[26]));
                }
            }
            if (decimalPlacesCode > 0L && !string.IsNullOrEmpty(record.FieldValues[27]))
            {
                string convertedValue;
                if (decimalPlacesCode == 2)
                {
                    // prices are specified with 3 decimal places for prices in combination with code 1; 
                    // in combination with code 2 prices are specified with 4 decimal places

                    convertedValue = ConvertToDecimalValue(record.FieldValues[27], 4);
                }
                else
                {
                    convertedValue = ConvertToDecimalValue(record.FieldValues[27], 3);
                }

                float value;
                if (float.TryParse(convertedValue, NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out value))
                {
                    material.SetPropertyValue(record.FieldInfos[27].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 28, record.FieldValues[27]));
                }
            }

            // Reset before each pair because an empty code field skips TryParse; without the
            // reset, the previous pair's code would decide this price's decimals.
            decimalPlacesCode = 0;
            if (!string.IsNullOrEmpty(record.FieldValues[28]))
            {
                if (long.TryParse(record.FieldValues[28], out decimalPlacesCode))
                {
                    material.SetPropertyValue(record.FieldInfos[28].Name, decimalPlacesCode, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 29, record.FieldValues[28]));
                }
            }
            if (decimalPlacesCode > 0L && !string.IsNullOrEmpty(record.FieldValues[29]))
            {
                string convertedValue;
                if (decimalPlacesCode == 2)
                {
                    convertedValue = ConvertToDecimalValue(record.FieldValues[29], 4);
                }
                else
                {
                    convertedValue = ConvertToDecimalValue(record.FieldValues[29], 3);
                }

                float value;
                if (float.TryParse(convertedValue, NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out value))
                {
                    material.SetPropertyValue(record.FieldInfos[29].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 30, record.FieldValues[29]));
                }
            }

            decimalPlacesCode = 0L;
            if (!string.IsNullOrEmpty(record.FieldValues[30]))
            {
                if (long.TryParse(record.FieldValues[30], out decimalPlacesCode))
                {
                    material.SetPropertyValue(record.FieldInfos[30].Name, decimalPlacesCode, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 31, record.FieldValues[30]));
                }
            }
            if (decimalPlacesCode > 0L && !string.IsNullOrEmpty(record.FieldValues[31]))
            {
                string convertedValue;
                if (decimalPlacesCode == 2)
                {
                    convertedValue = ConvertToDecimalValue(record.FieldValues[31], 4);
                }
                else
                {
                    convertedValue = ConvertToDecimalValue(record.FieldValues[31], 3);
                }

                float value;
                if (float.TryParse(convertedValue, NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out value))
                {
                    material.SetPropertyValue(record.FieldInfos[31].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 32, record.FieldValues[31]));
                }
            }
            if (!string.IsNullOrEmpty(record.FieldValues[32]))
            {
                long value;
                if (long.TryParse(record.FieldValues[32], out value))
                {
                    material.SetPropertyValue(record.FieldInfos[32].Name, value, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumberRecordType", currentRow, "B") + RM.GetString("InvalidDataFieldValue", 33, record.FieldValues[32]));
                }
            }
            // Field 33 is the last field set, and the Save below is reached only if no conversion
            // threw first.
            material.SetPropertyValue(record.FieldInfos[33].Name, record.FieldValues[33].Trim(), dataFormat);

            // save changes to material

            material.Save();
        }

        /// <summary>
        /// Attaches text or files to a material. The material lookup runs before the
        /// processing-type check, so an unknown material is reported even when the type is
        /// unsupported. Field 4 selects the kind: 1 builds lines of text plus a stored text block,
        /// 2 fills the placeholders of a stored block, and 3 to 5 copy a file. Any other kind
        /// changes nothing, but the material is still saved. The blocks come from T records handled
        /// earlier, so T lines must come before the D lines that use them.
        /// </summary>
        private void ProcessRecordD(DataRecord record, DataFormat dataFormat)
        {
            string materialNumberType = record.FieldValues[2];
            string materialNumber = record.FieldValues[3].Trim();
            IEldaDataMaterial material = GetCurrentMaterial(materialNumberType, materialNumber, dataFormat);
            if (material == null)
            {
                LogEvent(ReportItemType.Error, RM.GetString("MaterialNotFound", materialNumber));
                return;
            }

            // Any processing type other than "1" is logged with the record type and the material
            // is not saved.
            if (record.FieldValues[1] != "1")
            {
                LogEvent(ReportItemType.Error, RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedProcessingType"), string.Format("{0}: {1}, {2}: {3},{4}: {5}.", RM.GetString("MaterialNumber"), materialNumber, RM.GetString("DataRecordType"), record.FieldValues[0], RM.GetString("ProcessingType"), record.FieldValues[1]));
                return;
            }

            // AppendLine adds Environment.NewLine after each part.
            StringBuilder textBlock = new StringBuilder();
            string textBlockID;
            switch (record.FieldValues[4])
            {
                // Fields 7 and 9 and the block named in field 5 become separate lines of
                // "Dimensionstext". An unknown block ID adds only a line break, which still makes
                // the text non-empty. Nothing is set when all three are empty.
                case "1":
                    string issueValue = record.FieldValues[7].Trim();
                    if (issueValue.Length > 0)
                        textBlock.AppendLine(issueValue);

                    issueValue = record.FieldValues[9].Trim();
                    if (issueValue.Length > 0)
                        textBlock.AppendLine(issueValue);

                    textBlockID = record.FieldValues[5].Trim();
                    if (textBlockID.Length > 0)
                        textBlock.AppendLine(GetTextBlock(textBlockID));

                    if (textBlock.Length > 0)
                        material.SetPropertyValue("Dimensionstext", textBlock.ToString(), dataFormat);
                    break;

                // text block with placeholders to be filled in

                case "2":
                    textBlockID = record.FieldValues[5].Trim();
                    if (textBlockID.Length > 0)
                    {
                        // Field 7 as it stands and field 9 trimmed are joined, trailing
                        // placeholder characters are removed, and the result is split into values.
                        // For example, "12$AB" plus "$$" gives "12$AB" and the values "12" and
                        // "AB". A doubled separator inside the text gives an empty value.
                        string placeHolderText = (record.FieldValues[7] + record.FieldValues[9].Trim()).TrimEnd(PlaceHolderChar);
                        string[] placeHolderValues = placeHolderText.Split(PlaceHolderChar);
                        // If field 5 names no stored block, the result is empty and only a line
                        // break is set.
                        textBlock.AppendLine(GetFormattedTextBlock(textBlockID, placeHolderValues, PlaceHolderChar));
                        material.SetPropertyValue("Dimensionstext", textBlock.ToString(), dataFormat);
                    }
                    break;

                // text and picture files

                case "3":
                case "4":
                case "5":
                    string sourceFileName = record.FieldValues[5].Trim();
                    if (sourceFileName.Length > 0)
                    {
                        // Field 5 holds the file name with a three-character extension and no dot,
                        // so a dot is inserted: "PIC001JPG" becomes "PIC001.JPG". Names of three
                        // characters or fewer are used unchanged.
                        if (sourceFileName.Length > 3)
                            sourceFileName = sourceFileName.Insert(sourceFileName.Length - 3, ".");

                        string filePurpose;
                        if (record.FieldValues[4] == "3")
                            filePurpose = "Ausschreibungstext";
                        else if (record.FieldValues[4] == "4")
                            filePurpose = "Bild";
                        else
                            filePurpose = "Unspezifiziert";

                        // CopyFileFromImportDirectory receives the material ID and purpose. The
                        // name it returns is stored as the file reference, with an extra name and
                        // value pair that records the purpose as the content kind.
                        string destinationFileName = CopyFileFromImportDirectory(sourceFileName, material.MaterialID, filePurpose);
                        material.SetPropertyValue("Dateiquerverweis", destinationFileName, dataFormat, new object[] { new object[] { "Dateiinhalt", filePurpose } });
                    }
                    break;
                default:
                    break;
            }

            // save changes to material

            material.Save();
        }

        /// <summary>
        /// Stores sender and recipient values from a K record for ProcessRecordA to copy onto each
        /// following material. A later K record replaces them. The ILN fields lose their leading
        /// zeros, so "000123" becomes "123", and the names and ID are trimmed. This method writes
        /// nothing to the database itself.
        /// </summary>
        private void ProcessRecordK(DataRecord record, DataFormat dataFormat)
        {
            dataCreatorILN = record.FieldValues[1].TrimStart('0');
            dataCreatorName = record.FieldValues[2].Trim();
            dataRecipientILN = record.FieldValues[3].TrimStart('0');
            dataRecipientName = record.FieldValues[4].Trim();
            dataRecipientID = record.FieldValues[5].Trim();
        }

        /// <summary>
        /// With processing type 1, text is added to the block whose ID is in field 3: field 5 every
        /// time, and field 8 only when it is not empty after trimming. AddTextBlock joins records
        /// with the same ID into one block. Other processing types are logged and otherwise
        /// ignored.
        /// </summary>
        private void ProcessRecordT(DataRecord record, DataFormat dataFormat)
        {
            switch (record.FieldValues[1])
            {
                case "1":
                    string textBlockID = record.FieldValues[3].Trim();
                    string textBlock = record.FieldValues[5].Trim();
                    // Field 5 is added even when empty, so a T record with no first text still
                    // registers its block ID.
                    AddTextBlock(textBlockID, textBlock);
                    textBlock = record.FieldValues[8].Trim();
                    if (textBlock.Length > 0)
                        AddTextBlock(textBlockID, textBlock);
                    break;
                default:
                    LogEvent(ReportItemType.Error, RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedProcessingType"), string.Format("{0}: {1}, {2}: {3}.", RM.GetString("DataRecordType"), record.FieldValues[0], RM.GetString("ProcessingType"), record.FieldValues[1]));
                    break;
            }
        }

        /// <summary>
        /// Fills fields 2 to 8, the same fields ProcessRecordA reads, from the material's
        /// properties of the same names. The cast requires each property to be a string or null;
        /// any other type throws InvalidCastException, which Export's per-material catch logs.
        /// </summary>
        private string GenerateRecordA(IEldaDataMaterial material, DataFormat dataFormat)
        {
            DataRecordA recordA = new DataRecordA();
            recordA.SetAlphaValue(2, ReplaceSpaceCharacter((string)material.GetPropertyValue(recordA.FieldInfos[2].Name, dataFormat)));
            recordA.SetAlphaValue(3, ReplaceSpaceCharacter((string)material.GetPropertyValue(recordA.FieldInfos[3].Name, dataFormat)));
            recordA.SetAlphaValue(4, ReplaceSpaceCharacter((string)material.GetPropertyValue(recordA.FieldInfos[4].Name, dataFormat)));
            recordA.SetAlphaValue(5, ReplaceSpaceCharacter((string)material.GetPropertyValue(recordA.FieldInfos[5].Name, dataFormat)));
            recordA.SetAlphaValue(6, ReplaceSpaceCharacter((string)material.GetPropertyValue(recordA.FieldInfos[6].Name, dataFormat)));
            recordA.SetAlphaValue(7, ReplaceSpaceCharacter((string)material.GetPropertyValue(recordA.FieldInfos[7].Name, dataFormat)));
            recordA.SetAlphaValue(8, ReplaceSpaceCharacter((string)material.GetPropertyValue(recordA.FieldInfos[8].Name, dataFormat)));

            return recordA.ToString();
        }

        /// <summary>
        /// Mirrors ProcessRecordB. Integer values are written with ToString, decimal fields go
        /// through ConvertToRawDecimalValue with the field's decimal places, and the date is
        /// written as ddMMyyyy. A property that returns null leaves its field as the new record has
        /// it.
        /// </summary>
        private string GenerateRecordB(IEldaDataMaterial material, DataFormat dataFormat)
        {
            DataRecordB recordB = new DataRecordB();
            object value;

            // This uses the same EAN, manufacturer and wholesaler priority as the D record.
            string materialNumber = (string)material.GetPropertyValue("EAN", dataFormat);
            // An empty or missing EAN falls through to the manufacturer number and then to the
            // wholesaler number. The code for field 2 is found by comparing the chosen number with
            // EAN first, so when EAN and manufacturer number are equal the code is 1. For example,
            // with an empty EAN and a manufacturer number "4711", the code is 2.
            if (string.IsNullOrEmpty(materialNumber))
                materialNumber = (string)material.GetPropertyValue("Hersteller-Artikelnummer", dataFormat);
            if (string.IsNullOrEmpty(materialNumber))
                materialNumber = (string)material.GetPropertyValue("Großhändler-Artikelnummer", dataFormat);


            // Field 2 names the kind of that number with the codes GetCurrentMaterial reads.
            recordB.SetNumericValue(2, materialNumber == (string)material.GetPropertyValue("EAN", dataFormat) ? "1" : materialNumber == (string)material.GetPropertyValue("Hersteller-Artikelnummer", dataFormat) ? "2" : "3");
            recordB.SetAlphaValue(3, ReplaceSpaceCharacter(materialNumber));
            recordB.SetAlphaValue(4, ReplaceSpaceCharacter((string)material.GetPropertyValue(recordB.FieldInfos[4].Name, dataFormat)));
            value = material.GetPropertyValue(recordB.FieldInfos[5].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(5, value.ToString());
            value = material.GetPropertyValue(recordB.FieldInfos[6].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(6, value.ToString());
            value = material.GetPropertyValue(recordB.FieldInfos[7].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(7, value.ToString());
            recordB.SetAlphaValue(8, ReplaceSpaceCharacter((string)material.GetPropertyValue(recordB.FieldInfos[8].Name, dataFormat)));
            recordB.SetAlphaValue(9, ReplaceSpaceCharacter((string)material.GetPropertyValue(recordB.FieldInfos[9].Name, dataFormat)));
            recordB.SetAlphaValue(10, ReplaceSpaceCharacter((string)material.GetPropertyValue(recordB.FieldInfos[10].Name, dataFormat)));
            value = material.GetPropertyValue(recordB.FieldInfos[11].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(11, value.ToString());
            value = material.GetPropertyValue(recordB.FieldInfos[12].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(12, value.ToString());
            value = material.GetPropertyValue(recordB.FieldInfos[13].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(13, value.ToString());
            value = material.GetPropertyValue(recordB.FieldInfos[14].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(14, value.ToString());
            value = material.GetPropertyValue(recordB.FieldInfos[15].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(15, value.ToString());
            value = material.GetPropertyValue(recordB.FieldInfos[16].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(16, ConvertToRawDecimalValue(value, recordB.FieldInfos[16].DecimalPlaces));
            value = material.GetPropertyValue(recordB.FieldInfos[17].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(17, value.ToString());
            value = material.GetPropertyValue(recordB.FieldInfos[18].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(18, value.ToString());
            value = material.GetPropertyValue(recordB.FieldInfos[19].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(19, value.ToString());
            value = material.GetPropertyValue(recordB.FieldInfos[20].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(20, ConvertToRawDecimalValue(value, recordB.FieldInfos[20].DecimalPlaces));
            recordB.SetAlphaValue(21, ReplaceSpaceCharacter((string)material.GetPropertyValue(recordB.FieldInfos[21].Name, dataFormat)));
            value = material.GetPropertyValue(recordB.FieldInfos[22].Name, dataFormat);
            // The date property must hold a DateTime, because the cast throws for any other type.
            if (value != null) recordB.SetNumericValue(22, ((DateTime)value).ToString("ddMMyyyy"));
            recordB.SetAlphaValue(23, ReplaceSpaceCharacter((string)material.GetPropertyValue(recordB.FieldInfos[23].Name, dataFormat)));
            recordB.SetAlphaValue(24, ReplaceSpaceCharacter((string)material.GetPropertyValue(recordB.FieldInfos[24].Name, dataFormat)));
            value = material.GetPropertyValue(recordB.FieldInfos[25].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(25, ConvertToRawDecimalValue(value, recordB.FieldInfos[25].DecimalPlaces));
            value = material.GetPropertyValue(recordB.FieldInfos[26].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(26, value.ToString());
            value = material.GetPropertyValue(recordB.FieldInfos[27].Name, dataFormat);
            // As on import, the price has 4 decimals when the stored code equals the long 2 and 3
            // otherwise. The comparison is with a boxed long, which matches the long values
            // ProcessRecordB stores; a code held as another integer type selects 3.
            if (value != null) recordB.SetNumericValue(27, ConvertToRawDecimalValue(value, Equals(material.GetPropertyValue(recordB.FieldInfos[26].Name, dataFormat), 2L) ? 4 : 3));
            value = material.GetPropertyValue(recordB.FieldInfos[28].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(28, value.ToString());
            value = material.GetPropertyValue(recordB.FieldInfos[29].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(29, ConvertToRawDecimalValue(value, Equals(material.GetPropertyValue(recordB.FieldInfos[28].Name, dataFormat), 2L) ? 4 : 3));
            value = material.GetPropertyValue(recordB.FieldInfos[30].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(30, value.ToString());
            value = material.GetPropertyValue(recordB.FieldInfos[31].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(31, ConvertToRawDecimalValue(value, Equals(material.GetPropertyValue(recordB.FieldInfos[30].Name, dataFormat), 2L) ? 4 : 3));
            value = material.GetPropertyValue(recordB.FieldInfos[32].Name, dataFormat);
            if (value != null) recordB.SetNumericValue(32, value.ToString());
            recordB.SetAlphaValue(33, ReplaceSpaceCharacter((string)material.GetPropertyValue(recordB.FieldInfos[33].Name, dataFormat)));

            string rawData = recordB.ToString();
            // This replacement covers the whole formatted line, not only the values already passed
            // through ReplaceSpaceCharacter.
            if (exportSettings.ReplaceSpaceCharacter) rawData = rawData.Replace(' ', exportSettings.ReplacementCharacter);

            return rawData;
        }

        /// <summary>
        /// method for data records of type D that provides a reference to the textual description of the material
        /// reference value will be generated only if long text description was added to the dictionary
        /// </summary>
        private string GenerateRecordD(IEldaDataMaterial material, DataFormat dataFormat)
        {
            string materialLongTextID = null;
            // GenerateRecordsT must already have run for this material, which is why Export writes
            // every T record first. The number type codes 1 to 3 in field 2 are the ones
            // GetCurrentMaterial reads. Field 4 set to "1" with the text ID in field 5 is the kind
            // that ProcessRecordD resolves through textDictionary, so a re-import finds the text
            // from the matching T records.
            if (idDictionary.TryGetValue(material, out materialLongTextID))
            {
                string materialNumber;
                string materialNumberType;

                materialNumber = (string)material.GetPropertyValue("EAN", dataFormat);
                materialNumberType = "1";
                if (string.IsNullOrEmpty(materialNumber))
                {
                    materialNumber = (string)material.GetPropertyValue("Hersteller-Artikelnummer", dataFormat);
                    materialNumberType = "2";
                }
                if (string.IsNullOrEmpty(materialNumber))
                {
                    materialNumber = (string)material.GetPropertyValue("Großhändler-Artikelnummer", dataFormat);
                    materialNumberType = "3";
                }

                DataRecordD recordD = new DataRecordD();
                recordD.SetNumericValue(2, materialNumberType);
                recordD.SetAlphaValue(3, materialNumber);
                recordD.SetNumericValue(4, "1");
                recordD.SetAlphaValue(5, materialLongTextID);
                recordD.SetNumericValue(6, "001");

                return recordD.ToString();
            }

            return string.Empty;
        }

        private string GenerateRecordK()
        {
            // The K header comes from the export settings rather than from any material. The ILNs
            // go into numeric fields, and the names and customer ID go through
            // ReplaceSpaceCharacter.
            DataRecordK recordK = new DataRecordK();
            recordK.SetNumericValue(1, exportSettings.DataCreatorILN);
            recordK.SetAlphaValue(2, ReplaceSpaceCharacter(exportSettings.DataCreatorLongName));
            recordK.SetNumericValue(3, exportSettings.DataRecipientILN);
            recordK.SetAlphaValue(4, ReplaceSpaceCharacter(exportSettings.DataRecipientName));
            recordK.SetAlphaValue(5, ReplaceSpaceCharacter(exportSettings.DataRecipientCustomerID));

            return recordK.ToString();
        }

        /// <summary>
        /// Splits the material's "Dimensionstext" into lines and writes two lines per T record: a
        /// line number in field 4 and its text in field 5, and the next line's number and text in
        /// fields 7 and 8, which are the fields ProcessRecordT reads back. A new ID from
        /// idGenerator goes into field 3 of each record and into idDictionary. A material without
        /// text gets no ID and no records.
        /// </summary>
        private string GenerateRecordsT(IEldaDataMaterial material, DataFormat dataFormat)
        {
            string materialLongTextValue = (string)material.GetPropertyValue("Dimensionstext", dataFormat);
            if (!string.IsNullOrEmpty(materialLongTextValue))
            {
                StringBuilder rawData = new StringBuilder();
                // Trailing line breaks are removed first so that no empty last line is written.
                // Both CRLF and LF separators are accepted, and empty lines inside the text are
                // kept. At most 999 lines are written and the rest are dropped.
                string[] lines = materialLongTextValue.TrimEnd('\r', '\n').Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                int linesCount = lines.Length < 999 ? lines.Length : 999;

                // assign a new identifier for the long text, add it to the dictionary

                string materialTextID = idGenerator.GetNewID();
                // Dictionary.Add throws if this material already has an ID, and Export's catch
                // then logs the material as failed. Export reaches each material here once because
                // longTextCounter moves past it.
                idDictionary.Add(material, materialTextID);

                // loop

                for (int i = 0; i < linesCount; i++)
                {
                    DataRecordT recordT = new DataRecordT();
                    recordT.SetAlphaValue(3, materialTextID);
                    recordT.SetNumericValue(4, (i + 1).ToString());
                    recordT.SetAlphaValue(5, ReplaceSpaceCharacter(lines[i]));

                    // increment and check inside as well

                    if (++i < linesCount)
                    {
                        recordT.SetNumericValue(7, (i + 1).ToString());
                        recordT.SetAlphaValue(8, ReplaceSpaceCharacter(lines[i]));
                    }

                    rawData.Append(recordT.ToString());
                }

                return rawData.ToString();
            }

            return string.Empty;
        }

        private string GenerateRecordV()
        {
            DataRecordV recordV = new DataRecordV();
            recordV.SetAlphaValue(2, ReplaceSpaceCharacter(exportSettings.DataCreatorLongName));
            // Field 3 combines the DataCreatorPhone message text with the phone number from the
            // settings. Fields 5 to 12 get fixed values on every export.
            recordV.SetAlphaValue(3, ReplaceSpaceCharacter(string.Format("{0}{1}", RM.GetString("DataCreatorPhone"), exportSettings.DataCreatorPhone)));
            recordV.SetNumericValue(5, "1");
            recordV.SetNumericValue(6, "1");
            recordV.SetNumericValue(7, "1");
            recordV.SetNumericValue(8, "0");
            recordV.SetNumericValue(9, "0");
            recordV.SetNumericValue(10, "0");
            recordV.SetNumericValue(11, "1");
            recordV.SetNumericValue(12, "0");

            string rawData = recordV.ToString();
            if (exportSettings.ReplaceSpaceCharacter) rawData = rawData.Replace(' ', exportSettings.ReplacementCharacter);

            return rawData;
        }

        /// <summary>
        /// Codes 1, 2 and 3 select EAN, manufacturer number and wholesaler number. The material
        /// from the last A record is reused when its value matches exactly, using the
        /// case-sensitive string ==, which saves a database search for the B and D lines that
        /// follow their A line. Any other code returns null, which the callers report as
        /// MaterialNotFound.
        /// </summary>
        private IEldaDataMaterial GetCurrentMaterial(string materialNumberType, string materialNumber, DataFormat dataFormat)
        {
            // if the digital identifier of the material cannot be found in the current material
            // the database will be searched for the material

            IEldaDataMaterial material = null;

            switch (materialNumberType)
            {
                case "1":
                    if (currentMaterial != null && (string)currentMaterial.GetPropertyValue("EAN", dataFormat) == materialNumber)
                        material = currentMaterial;
                    else
                        material = materialDatabase.FindMaterial("EAN", materialNumber);
                    break;
                case "2":
                    if (currentMaterial != null && (string)currentMaterial.GetPropertyValue("Hersteller-Artikelnummer", dataFormat) == materialNumber)
                        material = currentMaterial;
                    else
                        material = materialDatabase.FindMaterial("Hersteller-Artikelnummer", materialNumber);
                    break;
                case "3":
                    if (currentMaterial != null && (string)currentMaterial.GetPropertyValue("Großhändler-Artikelnummer", dataFormat) == materialNumber)
                        material = currentMaterial;
                    else
                        material = materialDatabase.FindMaterial("Großhändler-Artikelnummer", materialNumber);
                    break;
                default:
                    break;
            }

            return material;
        }

        /// <summary>
        /// For example, "Line A" followed by "Line B" under the same ID gives "Line A\r\nLine B",
        /// and a block that already ends with CRLF gets no extra break. The Remove before Add is
        /// needed because Add throws on a key that already exists.
        /// </summary>
        private void AddTextBlock(string textBlockID, string textBlock)
        {
            string prevTextBlock;
            if (textDictionary.TryGetValue(textBlockID, out prevTextBlock))
            {
                // consequent records with the same text block identifiers are clued into one long text block;
                // line break symbol is added at the end of the text block if necessary

                if (!prevTextBlock.EndsWith("\r\n"))
                    prevTextBlock += "\r\n";
                textDictionary.Remove(textBlockID);
                textDictionary.Add(textBlockID, prevTextBlock + textBlock);
            }
            else
            {
                textDictionary.Add(textBlockID, textBlock);
            }
        }

        /// <summary>
        /// Returns an empty string, never null, for a null or empty ID and for an ID that no T
        /// record has stored.
        /// </summary>
        private string GetTextBlock(string textBlockID)
        {
            string textBlock;
            return (!string.IsNullOrEmpty(textBlockID) ? textDictionary.TryGetValue(textBlockID, out textBlock) ? textBlock : string.Empty : string.Empty);
        }

        /// <summary>
        /// Replaces each run of consecutive placeholder characters in the stored block, in order,
        /// with the next value, fitted to the run's length: a longer value is cut and a shorter one
        /// is padded with spaces. Because every replacement keeps the run's length, positions found
        /// in the original textBlock stay valid in the builder. Extra values are ignored, extra
        /// runs stay as they are, and an unknown block ID returns an empty string.
        /// </summary>
        private string GetFormattedTextBlock(string textBlockID, string[] placeHolderValues, char placeHolderChar)
        {
            string textBlock;
            if (!string.IsNullOrEmpty(textBlockID) && textDictionary.TryGetValue(textBlockID, out textBlock))
            {
                StringBuilder formattedTextBlock = new StringBuilder(textBlock);

                int index = -1;
                for (int valuesCounter = 0; valuesCounter < placeHolderValues.Length; valuesCounter++)
                {
                    // For example, the block "Size $$$ x $$ mm" with the values "12" and "345"
                    // works like this. The first run at 5 has length 3 and gets "12" plus one
                    // space, and index moves to 7. The next search from 8 finds a run at 11 of
                    // length 2, which gets "34", so the result is "Size 12  x 34 mm".
                    index = textBlock.IndexOf(placeHolderChar, index + 1);
                    if (index < 0)
                        break;

                    int symbolsCounter = 1;
                    for (int j = index + 1; j < textBlock.Length; j++)
                    {
                        if (textBlock[j] != placeHolderChar)
                            break;
                        symbolsCounter++;
                    }

                    formattedTextBlock.Remove(index, symbolsCounter);
                    if (symbolsCounter == placeHolderValues[valuesCounter].Length)
                    {
                        formattedTextBlock.Insert(index, placeHolderValues[valuesCounter]);
                    }
                    else if (symbolsCounter < placeHolderValues[valuesCounter].Length)
                    {
                        formattedTextBlock.Insert(index, placeHolderValues[valuesCounter].Substring(0, symbolsCounter));
                    }
                    else
                    {
                        formattedTextBlock.Insert(index, placeHolderValues[valuesCounter]);
                        formattedTextBlock.Insert(index + placeHolderValues[valuesCounter].Length, new string(' ', symbolsCounter - placeHolderValues[valuesCounter].Length));
                    }

                    // Moves index to the last character of the run, so the next IndexOf starts
                    // just after it and cannot find the same run again.
                    index += symbolsCounter - 1;
                }

                return formattedTextBlock.ToString();
            }
            return string.Empty;
        }

        private string ReplaceSpaceCharacter(string value)
        {
            // null passes through unchanged, and the value is left as it is when the replacement
            // setting is off.
            return (value != null && exportSettings.ReplaceSpaceCharacter) ? value.Replace(' ', exportSettings.ReplacementCharacter) : value;
        }

        #endregion

        #region private fields

        /// <summary>
        /// Separates the placeholder values in D records and marks the runs to fill in stored text
        /// blocks.
        /// </summary>
        private const char PlaceHolderChar = '$';
        private const char EndOfFileChar = (char)0x1a;

        /// <summary>
        /// Supplies the text ID for each exported long text, one new ID per material that has text.
        /// </summary>
        private TextIDGenerator idGenerator = new TextIDGenerator();
        /// <summary>
        /// Used on import only: maps a block ID to its joined text. T records fill it and D records
        /// read it, and keys compare ordinally and case-sensitively.
        /// </summary>
        private Dictionary<string, string> textDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Used on export only: maps a material to the text ID written in its T records, so
        /// GenerateRecordD can refer to it. Keys use the material object's own equality.
        /// </summary>
        private Dictionary<IEldaDataMaterial, string> idDictionary = new Dictionary<IEldaDataMaterial, string>();

        private const string EmptyAlphaField = " ";
        private const string EmptyNumericField = "0";
        private const int LongTextRowLimit = 999;

        /// <summary>
        /// Filled by ProcessRecordK and copied onto materials by ProcessRecordA. They stay null
        /// until the first K record.
        /// </summary>
        private string dataCreatorILN;
        private string dataCreatorName;
        private string dataRecipientName;
        private string dataRecipientILN;
        private string dataRecipientID;

        /// <summary>
        /// Index of the next material whose long text has not been written; it lets a split export
        /// resume inside the text section. longTextExported is set once every text has been
        /// written.
        /// </summary>
        private int longTextCounter;
        private bool longTextExported;

        #endregion
    }

    #endregion
}
