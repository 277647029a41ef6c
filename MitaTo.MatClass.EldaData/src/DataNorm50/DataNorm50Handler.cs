/*
 * Imports and exports materials as semicolon-separated text lines whose first field names the
 * record type, mapping record fields onto material properties in a material database. On import,
 * ValidateContent reads the V header line for the currency, then Import parses each later line
 * through CreateDataRecord and dispatches it by type. T and G lines are only buffered in three
 * dictionaries keyed by their IDs, and A lines look those IDs up when they create or update a
 * material, so text and link lines must come before the A line that refers to them. Consecutive D
 * lines for one article become a dimensions text on that material. On export each material yields
 * T, G, A and D lines, with the A line taking the text ID that GenerateRecordsT just assigned,
 * framed by a V header and an E trailer holding the line count; failures are logged per line or
 * per material and processing continues with the next one.
 */
using System;
using System.IO;
using System.Resources;
using System.Collections.Generic;
using System.Globalization;
using MitaTo.MatClass.EldaData;

namespace MitaTo.MatClass.EldaData.DataNorm50
{
    /// <summary>
    /// None of the dictionaries is cleared in this class, so text and link IDs collected earlier in
    /// an import stay resolvable for every later A line handled by the same instance.
    /// </summary>
    public class DataNorm50Handler : DataSetHandler
    {
        /// <summary>
        /// Separates fields within a line; trailing separators are trimmed from each line before it
        /// is split.
        /// </summary>
        const char FieldSeparator = ';';
        /// <summary>
        /// Marks placeholder positions in formatted text blocks, where a run of these characters is
        /// one slot whose width is the run length; it also separates the values in field 6 of an
        /// E-type D line.
        /// </summary>
        const char PlaceHolderChar = '$';
        /// <summary>
        /// Caps the number of T lines written for one long text and the number of D lines written
        /// for one dimensions text; further lines are dropped on export.
        /// </summary>
        const int LongTextRowLimit = 99;
        /// <summary>
        /// Bounds the link index loop in GenerateRecordG, which tries indices 1 up to one less than
        /// this value, so at most 98 G lines are written per material.
        /// </summary>
        const int LinkTextRowLimit = 99;
        /// <summary>
        /// Supplies a fresh text ID for each material's long text on export.
        /// </summary>
        TextIDGenerator idGenerator = new TextIDGenerator();
        /// <summary>
        /// Set by GenerateRecordsT and read by GenerateRecordA for field 23, which ties an exported
        /// A line to its T lines; it is null for a material without long text, and the T lines must
        /// be generated before the A line of the same material.
        /// </summary>
        string currentLongTextID = null;
        /// <summary>
        /// Currency written to every imported material; the default is replaced by field 4 of the V
        /// header when that field is not empty.
        /// </summary>
        string currentCurrency = "EUR";
        /// <summary>
        /// Plain text blocks from T lines with text kind 1, keyed by text ID; GetTextBlock reads
        /// them for the long text of A lines and for T-type D lines.
        /// </summary>
        Dictionary<string, string> textDictionary1 = new Dictionary<string, string>();
        /// <summary>
        /// Text blocks with placeholders from T lines with text kind 2; GetFormattedTextBlock fills
        /// them for E-type D lines.
        /// </summary>
        Dictionary<string, string> textDictionary2 = new Dictionary<string, string>();
        /// <summary>
        /// Link data from G lines keyed by link ID, stored as a flat list of four strings per file:
        /// content kind, format code, file name and description.
        /// </summary>
        Dictionary<string, List<string>> linkDictionary = new Dictionary<string, List<string>>();

        /// <summary>
        /// Maps a record type letter to an empty record of that type. Six letters are handled,
        /// eight more are recognised but unsupported, and any other letter is invalid. Both failure
        /// cases throw InvalidDataRecordException with the type as first argument, which Import
        /// uses to log each type only once.
        /// </summary>
        public override DataRecord CreateDataRecord(char dataRecordType)
        {
            switch (dataRecordType)
            {
                case 'A':
                    return new DataRecordA();
                case 'D':
                    return new DataRecordD();
                case 'E':
                    return new DataRecordE();
                case 'G':
                    return new DataRecordG();
                case 'T':
                    return new DataRecordT();
                case 'V':
                    return new DataRecordV();
                case 'B':
                case 'C':
                case 'J':
                case 'K':
                case 'P':
                case 'R':
                case 'S':
                case 'Z':
                    throw new InvalidDataRecordException(
                        dataRecordType.ToString(),
                        RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedDataRecordType", dataRecordType),
                        RM.GetString("DataRecordProcessingIsSkipped", dataRecordType));
                default:
                    throw new InvalidDataRecordException(
                        dataRecordType.ToString(),
                        RM.GetString("RowNumber", currentRow) + RM.GetString("InvalidDataRecordType", dataRecordType),
                        RM.GetString("DataRecordProcessingIsSkipped", dataRecordType));
            }
        }

        /// <summary>
        /// Builds a record from one line whose trailing separators have been trimmed; the first
        /// field selects the type and the whole split array goes to the record's constructor. The
        /// same letter groups as in the char overload apply.
        /// </summary>
        public override DataRecord CreateDataRecord(string rawData)
        {
            // An empty line is rejected with ArgumentException; in Import that lands in the
            // general catch and is logged as an error rather than as a record type warning.
            if (String.IsNullOrEmpty(rawData))
            {
                throw new ArgumentException("rawData");
            }
            // For example, "T;N;42;1" splits into four values and rawValues[0] is "T".
            string[] rawValues = rawData.Split(FieldSeparator);
            switch (rawValues[0])
            {
                case "A":
                    return new DataRecordA(rawValues);
                case "D":
                    return new DataRecordD(rawValues);
                case "E":
                    return new DataRecordE(rawValues);
                case "G":
                    return new DataRecordG(rawValues);
                case "T":
                    return new DataRecordT(rawValues);
                case "V":
                    return new DataRecordV(rawValues);
                // These letters get the unsupported-type message; a letter outside both lists gets
                // the invalid-type message.
                case "B":
                case "K":
                case "S":
                case "R":
                case "Z":
                case "C":
                case "J":
                case "P":
                    throw new InvalidDataRecordException(
                        rawValues[0],
                        RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedDataRecordType", rawValues[0]),
                        RM.GetString("DataRecordProcessingIsSkipped", rawValues[0]));
                default:
                    throw new InvalidDataRecordException(
                        rawValues[0],
                        RM.GetString("RowNumber", currentRow) + RM.GetString("InvalidDataRecordType", rawValues[0]),
                        RM.GetString("DataRecordProcessingIsSkipped", rawValues[0]));
            }
        }

        /// <summary>
        /// Consumes the first line of the stream as the V header, so it must run before any record
        /// line is read; Import calls it first and then starts at the second line.
        /// </summary>
        public override void ValidateContent(StreamReader reader)
        {
            string rawData = reader.ReadLine();
            // The header is trimmed of trailing separators the same way record lines are.
            string info = rawData.TrimEnd(FieldSeparator);
            if (info != null)
            {
                currentRow++;
            }
            // Field 4 of the header carries the currency; an empty field keeps the previous value,
            // which starts as EUR.
            DataRecordV vRecord = new DataRecordV(info);
            if (!String.IsNullOrEmpty(vRecord.FieldValues[4]))
            {
                currentCurrency = vRecord.FieldValues[4];
            }
            // Starts the progress count with the header's length plus a constant, in the same
            // units the import loop uses.
            totalEntitiesProcessed += (info.Length + 2);
        }

        /// <summary>
        /// Reads the header, then every remaining line until Peek reports the end of the stream.
        /// Each line is trimmed, counted and dispatched by record type; A, E, G and T lines are
        /// handled one at a time, while D lines are gathered into groups first. A V line after the
        /// header is parsed and then ignored. Exceptions are caught per line, so processing
        /// continues with the next line.
        /// </summary>
        public override void Import(StreamReader reader, DataFormat dataFormat)
        {
            ValidateContent(reader);
            long progress = 0;

            while (reader.Peek() >= 0)
            {
                string rawData = reader.ReadLine().TrimEnd(FieldSeparator);
                currentRow++;
                try
                {
                    try
                    {
                        DataRecord record = CreateDataRecord(rawData);
                        if (record is DataRecordA)
                        {
                            ProcessRecordA(record, dataFormat);
                        }
                        else if (record is DataRecordD)
                        {
                            List<DataRecord> rawRecordList = new List<DataRecord>();
                            rawRecordList.Add(record);
                            // Peek returns the next character without consuming it, so the loop
                            // keeps reading as long as the next line starts with D. Each finished
                            // group is processed before a new one starts, and the last group after
                            // the loop. Example: D lines for articles 100, 100, 200 give one call
                            // with two records and one call with one record.
                            while (reader.Peek() == 'D')
                            {
                                rawData = reader.ReadLine().TrimEnd(FieldSeparator);
                                currentRow++;
                                // A D record of another article ends the set of the article before it.
                                DataRecord nextRecord = CreateDataRecord(rawData);
                                if (nextRecord.FieldValues[2] != rawRecordList[0].FieldValues[2])
                                {
                                    ProcessRecordsD(rawRecordList, dataFormat);
                                    rawRecordList = new List<DataRecord>();
                                }
                                rawRecordList.Add(nextRecord);
                                // Extra D lines read in this inner loop are counted here, since
                                // the finally block below only counts the value rawData holds when
                                // the outer iteration ends.
                                totalEntitiesProcessed += (rawData.Length + 3);
                            }
                            ProcessRecordsD(rawRecordList, dataFormat);
                        }
                        else if (record is DataRecordE)
                        {
                            ProcessRecordE(record, dataFormat);
                        }
                        else if (record is DataRecordG)
                        {
                            ProcessRecordG(record, dataFormat);
                        }
                        else if (record is DataRecordT)
                        {
                            ProcessRecordT(record, dataFormat);
                        }
                    }
                    catch (Exception ex)
                    {
                        if (ex is InvalidDataRecordException)
                        {
                            InvalidDataRecordException ide = (InvalidDataRecordException)ex;
                            // A record type starting with the ASCII SUB control character (0x1A)
                            // is skipped without any log entry.
                            if (ide.RecordType.Length > 0 && ide.RecordType[0] == '\x1A')
                            {
                                continue;
                            }
                            // Each invalid or unsupported type is logged once; later lines of the
                            // same type are skipped silently through continue, which still runs
                            // the finally block.
                            if (loggedInvalidRecordTypes.Contains(ide.RecordType))
                            {
                                continue;
                            }
                            else
                            {
                                loggedInvalidRecordTypes.Add(ide.RecordType);
                            }
                            LogEvent(ReportItemType.Warning, ide.Message, ide.Details);
                        }
                        else
                        {
                            // Any other exception, such as the ArgumentException for an empty line
                            // or a failure inside a Process method, is logged as an error with its
                            // message only.
                            LogEvent(ReportItemType.Error, ex.Message);
                        }
                    }
                }
                finally
                {
                    // Runs for every line, including skipped ones, so the progress count advances
                    // by the trimmed line length plus a constant.
                    totalEntitiesProcessed += (rawData.Length + 3);
                }
                // A progress event is raised only after more than 1000 units have accumulated
                // since the last one, which limits how often listeners are called.
                if ((totalEntitiesProcessed - progress) > 1000)
                {
                    progress = totalEntitiesProcessed;
                    OnProgressChanged(ProcessedEntitiesPercentage);
                }
            }
        }

        /// <summary>
        /// Writes the V header, a block of lines per material from materialList, then an E trailer.
        /// The loop starts at totalEntitiesProcessed, the number of materials already handled, and
        /// when FileRollover is set it stops once the written size reaches the limit; a later call
        /// with the counter kept then continues at the next material with a new writer.
        /// </summary>
        public override void Export(StreamWriter writer, DataFormat dataFormat)
        {
            try
            {
                // fileSize counts characters of the written strings, not bytes, and is compared
                // against FileSizeLimit.
                long fileSize = 0;
                long progress = 0;
                // Each generator increments recordCounter once per line it builds, so the trailer
                // can carry the total line count.
                long recordCounter = 0;

                string strV = GenerateRecordV(ref recordCounter);
                writer.Write(strV);
                fileSize += strV.Length;

                for (int i = (int)totalEntitiesProcessed; i < materialList.Count; i++)
                {
                    try
                    {
                        // The T lines must be generated before the A line because GenerateRecordsT
                        // sets currentLongTextID, which GenerateRecordA writes into field 23. All
                        // four strings are built before anything is written, so an exception in
                        // any generator leaves no lines of this material in the output.
                        string strT = GenerateRecordsT(materialList[i], dataFormat, ref recordCounter);
                        string strG = GenerateRecordG(materialList[i], dataFormat, ref recordCounter);
                        string strA = GenerateRecordA(materialList[i], dataFormat, ref recordCounter);
                        string strD = GenerateRecordsD(materialList[i], dataFormat, ref recordCounter);

                        if (strT != String.Empty)
                        {
                            writer.Write(strT);
                        }

                        if (strG != String.Empty)
                        {
                            writer.Write(strG);
                        }

                        // The A line is written unconditionally since GenerateRecordA always
                        // returns a record; the other three may be empty strings.
                        writer.Write(strA);

                        if (strD != String.Empty)
                        {
                            writer.Write(strD);
                        }

                        fileSize += (strT.Length + strG.Length + strA.Length + strD.Length);
                    }
                    catch (Exception ex)
                    {
                        // A failing material is logged as a warning and still counted below, so
                        // the loop moves on and the progress count stays in step with the index.
                        LogEvent(ReportItemType.Warning, RM.GetString("MaterialExportFailed", materialList[i].MaterialID), ex.Message);
                    }

                    totalEntitiesProcessed++;

                    // The size check follows the counter increment, so the material just written
                    // counts as processed and the next call resumes after it. Because the check
                    // runs only after a whole material, a file can exceed the limit by one
                    // material's lines.
                    if (exportSettings.FileRollover && fileSize >= exportSettings.FileSizeLimit)
                    {
                        break;
                    }

                    // Flushes after every tenth material, at indices 9, 19, 29 and so on, to push
                    // output to the stream during long runs.
                    if (i % 10 == 9)
                    {
                        writer.Flush();
                    }

                    if ((totalEntitiesProcessed - progress) > 10)
                    {
                        progress = totalEntitiesProcessed;
                        OnProgressChanged(ProcessedEntitiesPercentage);
                    }
                }
                // The trailer is written after a normal end of the loop and after a rollover break
                // alike. Example: a header, two T lines, one A line and three D lines make
                // recordCounter 7, and the trailer writes 8 because it counts itself.
                string strE = GenerateRecordE(ref recordCounter);
                writer.Write(strE);
            }
            catch (Exception ex)
            {
                // An exception outside the per-material handler ends the export with an error; the
                // trailer is then not written, and the finally block still flushes what was
                // written.
                LogEvent(ReportItemType.Error, RM.GetString("MaterialExportFailed"), ex.Message);
            }
            finally
            {
                writer.Flush();
            }
        }

        /// <summary>
        /// Creates or updates the material named by field 2 from one A line. Field 1 selects the
        /// processing type: N requires that the material does not exist and that creation is
        /// allowed, A requires that it exists and that updates are allowed, and anything else is
        /// logged and skipped. Non-empty fields are then copied to properties named by the record's
        /// field infos, numeric fields are parsed first, and the material is saved once at the end.
        /// </summary>
        void ProcessRecordA(DataRecord record, DataFormat dataFormat)
        {
            // currentMaterial is set from the lookup even when the line is rejected below, and
            // ProcessRecordsD uses it for the following D lines when the article number matches.
            newMaterialCreated = false;
            IEldaDataMaterial material = currentMaterial = materialDatabase.FindMaterial(record.FieldInfos[2].Name, record.FieldValues[2]);
            switch (record.FieldValues[1])
            {
                case "N":
                    if (material != null)
                    {
                        LogEvent(ReportItemType.Warning, RM.GetString("MaterialAlreadyExist", record.FieldValues[2]), "");
                        return;
                    }
                    else
                    {
                        if (!importSettings.AllowMaterialCreation)
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("MaterialCreationNotSelected"), RM.GetString("MaterialNumber") + ": " + record.FieldValues[2]);
                            return;
                        }
                        currentMaterial = material = materialDatabase.CreateMaterial();
                        newMaterialCreated = true;
                    }
                    break;
                case "A":
                    if (material != null)
                    {
                        if (!importSettings.AllowMaterialUpdate)
                        {
                            LogEvent(ReportItemType.Error, RM.GetString("MaterialUpdateNotSelected"), RM.GetString("MaterialNumber") + ": " + record.FieldValues[2]);
                            return;
                        }
                    }
                    else
                    {
                        LogEvent(ReportItemType.Warning, RM.GetString("MaterialNotFound", record.FieldValues[2]));
                        return;
                    }
                    break;
                default:
                    LogEvent(
                        ReportItemType.Warning,
                        RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedProcessingType"),
                        String.Format("{0}: {1}, {2}: {3}.", RM.GetString("MaterialNumber"), record.FieldValues[2], RM.GetString("ProcessingType"), record.FieldValues[1]));
                    return;
            }

            material.SetPropertyValue(record.FieldInfos[2].Name, record.FieldValues[2], dataFormat);
            // Every imported material gets the currency taken from the V header, or the default
            // when the header had none.
            material.SetPropertyValue("Währung", currentCurrency, dataFormat);

            if (!String.IsNullOrEmpty(record.FieldValues[3]))
            {
                material.SetPropertyValue(record.FieldInfos[3].Name, record.FieldValues[3], dataFormat);
            }

            if (!String.IsNullOrEmpty(record.FieldValues[4]))
            {
                material.SetPropertyValue(record.FieldInfos[4].Name, record.FieldValues[4], dataFormat);
            }

            if (!String.IsNullOrEmpty(record.FieldValues[5]))
            {
                material.SetPropertyValue(record.FieldInfos[5].Name, record.FieldValues[5], dataFormat);
            }

            // Integer fields are parsed with long.TryParse; an unparsable value is logged with the
            // 1-based field number, index plus one, and the property is not set. Here
            // FieldValues[6] is reported as field 7.
            if (!String.IsNullOrEmpty(record.FieldValues[6]))
            {
                long intValue = 0;
                if (long.TryParse(record.FieldValues[6], out intValue))
                {
                    material.SetPropertyValue(record.FieldInfos[6].Name, intValue, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Warning,
                        RM.GetString("RowNumberRecordType", currentRow, "A") + RM.GetString("InvalidDataFieldValue", 7, record.FieldValues[6]));
                }
            }

            if (!String.IsNullOrEmpty(record.FieldValues[7]))
            {
                long intValue = 0;
                if (long.TryParse(record.FieldValues[7], out intValue))
                {
                    material.SetPropertyValue(record.FieldInfos[7].Name, intValue, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Warning,
                        RM.GetString("RowNumberRecordType", currentRow, "A") + RM.GetString("InvalidDataFieldValue", 8, record.FieldValues[7]));
                }
            }

            // ConvertToDecimalValue receives the raw value and the field's declared decimal
            // places, and its result is parsed with the de-DE culture, so a comma is read as the
            // decimal separator and a dot as a group separator.
            if (!String.IsNullOrEmpty(record.FieldValues[8]))
            {
                string strValue = ConvertToDecimalValue(record.FieldValues[8], record.FieldInfos[8].DecimalPlaces);
                float floatValue = 0;
                if (Single.TryParse(strValue, NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out floatValue))
                {
                    material.SetPropertyValue(record.FieldInfos[8].Name, floatValue, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Warning,
                        RM.GetString("RowNumberRecordType", currentRow, "A") + RM.GetString("InvalidDataFieldValue", 9, record.FieldValues[8]));
                }
            }

            if (!String.IsNullOrEmpty(record.FieldValues[9]))
            {
                material.SetPropertyValue(record.FieldInfos[9].Name, record.FieldValues[9], dataFormat);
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
                material.SetPropertyValue(record.FieldInfos[12].Name, record.FieldValues[12], dataFormat);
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
                material.SetPropertyValue(record.FieldInfos[17].Name, record.FieldValues[17], dataFormat);
            }

            if (!String.IsNullOrEmpty(record.FieldValues[18]))
            {
                material.SetPropertyValue(record.FieldInfos[18].Name, record.FieldValues[18], dataFormat);
            }

            // Field 19 holds a link ID. Besides storing the ID, the files that earlier G lines
            // registered under it become indexed file cross-reference properties, so those G lines
            // must precede this A line.
            if (!String.IsNullOrEmpty(record.FieldValues[19]))
            {
                material.SetPropertyValue(record.FieldInfos[19].Name, record.FieldValues[19], dataFormat);

                List<string> linkText = GetLinkText(record.FieldValues[19]);
                if (linkText != null)
                {
                    // linkText is a flat list of four entries per file in the order ProcessRecordG
                    // added them; i walks it in steps of four and j is the 1-based file index.
                    // Example: two G lines under one ID give eight entries, and the loop runs with
                    // i at 0 and 4, giving indices 1 and 2.
                    int i = 0, j = 1;
                    while (i < linkText.Count)
                    {
                        string linkContent = linkText[i++];
                        string linkContentID = linkText[i++];
                        string linkReference = linkText[i++];
                        string linkDescription = linkText[i];

                        // The file is copied from the import directory and the returned reference
                        // is stored, with index, content kind, format code and description as
                        // qualifiers of the property.
                        string fileReference = CopyFileFromImportDirectory(linkReference, material.MaterialID, linkContent);
                        material.SetPropertyValue("Dateiquerverweis", fileReference, dataFormat,
                            new object[]
                            {
                                new object[] { "Dateiindex", (long)j },
                                new object[] { "Dateiinhalt", linkContent },
                                new object[] { "Dateiinhalt-Code", linkContentID },
                                new object[] { "Dateikurzbeschreibung", linkDescription },
                            });
                        // i points at the description here, so one more step reaches the start of
                        // the next group of four.
                        i++; j++;
                    }
                }
            }

            if (!String.IsNullOrEmpty(record.FieldValues[20]))
            {
                long intValue = 0;
                if (long.TryParse(record.FieldValues[20], out intValue))
                {
                    material.SetPropertyValue(record.FieldInfos[20].Name, intValue, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Warning,
                        RM.GetString("RowNumberRecordType", currentRow, "A") + RM.GetString("InvalidDataFieldValue", 21, record.FieldValues[20]));
                }
            }

            if (!String.IsNullOrEmpty(record.FieldValues[21]))
            {
                material.SetPropertyValue(record.FieldInfos[21].Name, record.FieldValues[21], dataFormat);
            }

            if (!String.IsNullOrEmpty(record.FieldValues[22]))
            {
                long intValue = 0;
                if (long.TryParse(record.FieldValues[22], out intValue))
                {
                    material.SetPropertyValue(record.FieldInfos[22].Name, intValue, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Warning,
                        RM.GetString("RowNumberRecordType", currentRow, "A") + RM.GetString("InvalidDataFieldValue", 23, record.FieldValues[22]));
                }
            }

            // Field 23 holds a text ID; the long text is looked up among plain text blocks from
            // earlier T lines, and an unknown ID stores an empty string.
            if (!String.IsNullOrEmpty(record.FieldValues[23]))
            {
                material.SetPropertyValue("Langtext", GetTextBlock(record.FieldValues[23]), dataFormat);
            }

            if (!String.IsNullOrEmpty(record.FieldValues[24]))
            {
                long intValue = 0;
                if (long.TryParse(record.FieldValues[24], out intValue))
                {
                    material.SetPropertyValue(record.FieldInfos[24].Name, intValue, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Warning,
                        RM.GetString("RowNumberRecordType", currentRow, "A") + RM.GetString("InvalidDataFieldValue", 25, record.FieldValues[24]));
                }
            }

            if (!String.IsNullOrEmpty(record.FieldValues[25]))
            {
                long intValue = 0;
                if (long.TryParse(record.FieldValues[25], out intValue))
                {
                    material.SetPropertyValue(record.FieldInfos[25].Name, intValue, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Warning,
                        RM.GetString("RowNumberRecordType", currentRow, "A") + RM.GetString("InvalidDataFieldValue", 26, record.FieldValues[25]));
                }
            }

            if (!String.IsNullOrEmpty(record.FieldValues[26]))
            {
                material.SetPropertyValue(record.FieldInfos[26].Name, record.FieldValues[26], dataFormat);
            }

            if (!String.IsNullOrEmpty(record.FieldValues[27]))
            {
                material.SetPropertyValue(record.FieldInfos[27].Name, record.FieldValues[27], dataFormat);
            }

            if (!String.IsNullOrEmpty(record.FieldValues[28]))
            {
                long intValue = 0;
                if (long.TryParse(record.FieldValues[28], out intValue))
                {
                    material.SetPropertyValue(record.FieldInfos[28].Name, intValue, dataFormat);
                }
                else
                {
                    LogEvent(ReportItemType.Warning,
                        RM.GetString("RowNumberRecordType", currentRow, "A") + RM.GetString("InvalidDataFieldValue", 29, record.FieldValues[28]));
                }
            }
            // Saved once after all fields, then counted as created or updated depending on which
            // branch chose the material.
            material.Save();
            if (newMaterialCreated)
            {
                IncrementMaterialCreatedCount();
                LogEvent(ReportItemType.Info, RM.GetString("NewMaterialCreated", material.MaterialID));
            }
            else
            {
                IncrementMaterialUpdatedCount();
                LogEvent(ReportItemType.Info, RM.GetString("MaterialUpdated", material.MaterialID));
            }
        }

        /// <summary>
        /// Builds the dimensions text of one article from a group of consecutive D lines sharing
        /// field 2. The processing type of the first line applies to the whole group, and the
        /// material must already exist, since N here only checks that creation is allowed and
        /// creates nothing.
        /// </summary>
        void ProcessRecordsD(List<DataRecord> records, DataFormat dataFormat)
        {
            IEldaDataMaterial material;
            // Reuses the material chosen by the preceding A line when its number matches, which
            // avoids a second database lookup.
            if (currentMaterial != null && ((string)currentMaterial.GetPropertyValue(records[0].FieldInfos[2].Name, dataFormat) == records[0].FieldValues[2]))
            {
                material = currentMaterial;
            }
            else
            {
                material = materialDatabase.FindMaterial(records[0].FieldInfos[2].Name, records[0].FieldValues[2]);
            }
            if (material == null)
            {
                LogEvent(ReportItemType.Warning, RM.GetString("MaterialNotFound", records[0].FieldValues[2]));
                return;
            }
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
                    LogEvent(
                        ReportItemType.Warning,
                        RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedProcessingType"),
                        String.Format("{0}: {1}, {2}: {3},{4}: {5}.",
                                RM.GetString("MaterialNumber"), records[0].FieldValues[2],
                                RM.GetString("DataRecordType"), records[0].FieldValues[0],
                                RM.GetString("ProcessingType"), records[0].FieldValues[1]));
                    return;
            }

            System.Text.StringBuilder dimensionsText = new System.Text.StringBuilder();

            // Field 4 selects how field 5 is read: F appends it as literal text, T treats it as
            // the ID of a plain text block, and E treats it as the ID of a formatted block whose
            // placeholders are filled from field 6. Other values add nothing, and each part ends
            // with a line break.
            foreach (DataRecord record in records)
            {
                switch (record.FieldValues[4])
                {
                    case "F":
                        dimensionsText.AppendLine(record.FieldValues[5]);
                        break;
                    case "T":
                        dimensionsText.AppendLine(GetTextBlock(record.FieldValues[5]));
                        break;
                    case "E":
                        // Field 6 holds the placeholder values separated by the placeholder
                        // character; a trailing one is trimmed first, so "12$5$" yields the values
                        // "12" and "5".
                        string[] placeHolderValues = record.FieldValues[6].TrimEnd(PlaceHolderChar).Split(PlaceHolderChar);
                        dimensionsText.AppendLine(GetFormattedTextBlock(record.FieldValues[5], placeHolderValues, PlaceHolderChar));
                        break;
                    default:
                        break;
                }
            }
            // The property is only overwritten when at least one line produced text; an empty
            // result keeps the existing dimensions text, but the material is saved either way.
            if (dimensionsText.Length > 0)
            {
                material.SetPropertyValue("Dimensionstext", dimensionsText.ToString(), dataFormat);
            }
            material.Save();
        }

        /// <summary>
        /// Logs the count from the trailer's field 1; any exception while building the message is
        /// swallowed, so a malformed trailer produces no error entry.
        /// </summary>
        void ProcessRecordE(DataRecord record, DataFormat dataFormat)
        {
            try
            {
                LogEvent(ReportItemType.Info, RM.GetString("NRecordsHasBeenProcessed", record.FieldValues[1]));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Registers one file link from a G line under the link ID in field 2 for a later A line.
        /// Only processing types N and A are accepted, and a line with an empty link ID is ignored
        /// without a log entry.
        /// </summary>
        void ProcessRecordG(DataRecord record, DataFormat dataFormat)
        {
            switch (record.FieldValues[1])
            {
                case "N":
                case "A":
                    if (record.FieldValues[2].Length > 0)
                    {
                        // The first character of the format field picks the content kind: 1 to 4
                        // map to the labels for picture, CAD drawing, video sequence and audio
                        // sequence, and anything else, including an empty field, keeps the
                        // unspecified label.
                        string fileContent = "Unspezifiziert";
                        string fileFormat = record.FieldValues[4];
                        string fileName = record.FieldValues[5];
                        if (!String.IsNullOrEmpty(fileFormat))
                        {
                            switch (fileFormat[0])
                            {
                                case '1':
                                    fileContent = "Bild";
                                    break;
                                case '2':
                                    fileContent = "CAD-Zeichnung";
                                    break;
                                case '3':
                                    fileContent = "Video-Sequenz";
                                    break;
                                case '4':
                                    fileContent = "Audio-Sequenz";
                                    break;
                            }
                        }

                        // Field 6 is appended as the extension, so a name "plan" with extension
                        // "pdf" becomes "plan.pdf".
                        if ((fileName != null) && (record.FieldValues[6] != null))
                        {
                            fileName = fileName + "." + record.FieldValues[6];
                        }

                        // The four entries must keep this order, because ProcessRecordA reads them
                        // back by position as content kind, format code, file name and
                        // description.
                        AddLinkText(record.FieldValues[2], new List<string>(new string[]
                            {
                                fileContent,
                                fileFormat,
                                fileName,
                                record.FieldValues[7]
                            })
                        );
                        return;
                    }
                    break;
                default:
                    LogEvent(
                        ReportItemType.Warning,
                        RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedProcessingType"),
                        String.Format("{0}: {1}, {2}: {3}.",
                                RM.GetString("DataRecordType"), record.FieldValues[0],
                                RM.GetString("ProcessingType"), record.FieldValues[1]));
                    break;
            }
        }

        /// <summary>
        /// Collects one line of a text block from a T line: field 3 selects kind 1 for plain blocks
        /// or kind 2 for placeholder blocks, field 2 is the ID and field 5 the text. Other kinds,
        /// and lines with an empty ID, are ignored without a log entry.
        /// </summary>
        void ProcessRecordT(DataRecord record, DataFormat dataFormat)
        {
            switch (record.FieldValues[1])
            {
                case "N":
                case "A":
                    if (record.FieldValues[2].Length > 0)
                    {
                        switch (record.FieldValues[3])
                        {
                            case "1":
                                AddTextBlock(record.FieldValues[2], record.FieldValues[5]);
                                return;
                            case "2":
                                AddFormattedTextBlock(record.FieldValues[2], record.FieldValues[5]);
                                return;
                            default:
                                break;
                        }
                    }
                    break;
                default:
                    LogEvent(
                        ReportItemType.Warning,
                        RM.GetString("RowNumber", currentRow) + RM.GetString("UnsupportedProcessingType"),
                        String.Format("{0}: {1}, {2}: {3}.",
                                RM.GetString("DataRecordType"), record.FieldValues[0],
                                RM.GetString("ProcessingType"), record.FieldValues[1]));
                    break;
            }
        }

        /// <summary>
        /// Builds the A line for one material by reading back the properties that ProcessRecordA
        /// writes, using the same field infos for names. String fields are cast and set directly,
        /// numeric properties are written only when present, and field 8 goes through
        /// ConvertToRawDecimalValue with the field's decimal places.
        /// </summary>
        string GenerateRecordA(IEldaDataMaterial material, DataFormat dataFormat, ref long recordCounter)
        {
            DataRecordA record = new DataRecordA();

            record.SetAlphaValue(2, (string)material.GetPropertyValue(record.FieldInfos[2].Name, dataFormat));
            record.SetAlphaValue(3, (string)material.GetPropertyValue(record.FieldInfos[3].Name, dataFormat));
            record.SetAlphaValue(4, (string)material.GetPropertyValue(record.FieldInfos[4].Name, dataFormat));
            record.SetAlphaValue(5, (string)material.GetPropertyValue(record.FieldInfos[5].Name, dataFormat));

            object property = material.GetPropertyValue(record.FieldInfos[6].Name, dataFormat);
            if (property != null)
            {
                record.SetNumericValue(6, property.ToString());
            }

            property = material.GetPropertyValue(record.FieldInfos[7].Name, dataFormat);
            if (property != null)
            {
                record.SetNumericValue(7, property.ToString());
            }

            property = material.GetPropertyValue(record.FieldInfos[8].Name, dataFormat);
            if (property != null)
            {
                record.SetNumericValue(8, ConvertToRawDecimalValue(property, record.FieldInfos[8].DecimalPlaces));
            }

            record.SetAlphaValue(9, (string)material.GetPropertyValue(record.FieldInfos[9].Name, dataFormat));
            record.SetAlphaValue(10, (string)material.GetPropertyValue(record.FieldInfos[10].Name, dataFormat));
            record.SetAlphaValue(11, (string)material.GetPropertyValue(record.FieldInfos[11].Name, dataFormat));
            record.SetAlphaValue(12, (string)material.GetPropertyValue(record.FieldInfos[12].Name, dataFormat));
            record.SetAlphaValue(13, (string)material.GetPropertyValue(record.FieldInfos[13].Name, dataFormat));
            record.SetAlphaValue(14, (string)material.GetPropertyValue(record.FieldInfos[14].Name, dataFormat));
            record.SetAlphaValue(15, (string)material.GetPropertyValue(record.FieldInfos[15].Name, dataFormat));
            record.SetAlphaValue(16, (string)material.GetPropertyValue(record.FieldInfos[16].Name, dataFormat));
            record.SetAlphaValue(17, (string)material.GetPropertyValue(record.FieldInfos[17].Name, dataFormat));
            record.SetAlphaValue(18, (string)material.GetPropertyValue(record.FieldInfos[18].Name, dataFormat));
            record.SetAlphaValue(19, (string)material.GetPropertyValue(record.FieldInfos[19].Name, dataFormat));

            property = material.GetPropertyValue(record.FieldInfos[20].Name, dataFormat);
            if (property != null)
            {
                record.SetNumericValue(20, property.ToString());
            }

            record.SetAlphaValue(21, (string)material.GetPropertyValue(record.FieldInfos[21].Name, dataFormat));

            property = material.GetPropertyValue(record.FieldInfos[22].Name, dataFormat);
            if (property != null)
            {
                record.SetNumericValue(22, property.ToString());
            }

            // Field 23 gets the ID that GenerateRecordsT assigned to this material's long text
            // just before, or null when the material has none.
            record.SetAlphaValue(23, currentLongTextID);

            property = material.GetPropertyValue(record.FieldInfos[24].Name, dataFormat);
            if (property != null)
            {
                record.SetNumericValue(24, property.ToString());
            }

            property = material.GetPropertyValue(record.FieldInfos[25].Name, dataFormat);
            if (property != null)
            {
                record.SetNumericValue(25, property.ToString());
            }

            record.SetAlphaValue(26, (string)material.GetPropertyValue(record.FieldInfos[26].Name, dataFormat));
            record.SetAlphaValue(27, (string)material.GetPropertyValue(record.FieldInfos[27].Name, dataFormat));

            property = material.GetPropertyValue(record.FieldInfos[28].Name, dataFormat);
            if (property != null)
            {
                record.SetNumericValue(28, property.ToString());
            }

            recordCounter++;
            string textResult = record.ToString();
            // When enabled, every space in the finished line is replaced, whatever field it came
            // from.
            if (exportSettings.ReplaceSpaceCharacter)
            {
                textResult = textResult.Replace(' ', exportSettings.ReplacementCharacter);
            }

            return textResult;
        }

        /// <summary>
        /// Writes the dimensions text as D lines of kind F, one per text line, numbered from 1 and
        /// capped at the row limit; text that came from T or E lines on import is therefore
        /// exported as resolved literal lines.
        /// </summary>
        string GenerateRecordsD(IEldaDataMaterial material, DataFormat dataFormat, ref long recordCounter)
        {
            string dimensionsText = (string)material.GetPropertyValue("Dimensionstext", dataFormat);
            string materialNumber = null;

            if (!String.IsNullOrEmpty(dimensionsText))
            {
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                // Trailing line breaks are removed first so the text does not end in an empty D
                // line; both CRLF and LF count as breaks. Example: "A\r\nB\r\n" becomes two lines,
                // numbered 1 and 2.
                string[] dimensionsTextLines = dimensionsText.TrimEnd('\r', '\n').Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                int n = (dimensionsTextLines.Length < LongTextRowLimit) ? dimensionsTextLines.Length : LongTextRowLimit;

                for (int i = 0; i < n; i++)
                {
                    DataRecordD record = new DataRecordD();
                    if (String.IsNullOrEmpty(materialNumber))
                    {
                        // The material number is read once, on the first line, and reused for the
                        // rest.
                        materialNumber = (string)material.GetPropertyValue(record.FieldInfos[2].Name, dataFormat);
                    }
                    record.SetAlphaValue(2, materialNumber);
                    record.SetNumericValuePadded(3, (i + 1).ToString());
                    record.SetAlphaValue(4, "F");
                    record.SetAlphaValue(5, dimensionsTextLines[i]);

                    builder.Append(record.ToString());
                    recordCounter++;
                }
                if (exportSettings.ReplaceSpaceCharacter)
                {
                    builder = builder.Replace(' ', exportSettings.ReplacementCharacter);
                }
                return builder.ToString();
            }
            return String.Empty;
        }

        /// <summary>
        /// Builds the trailer whose field 1 is the total line count; the pre-increment includes the
        /// trailer itself.
        /// </summary>
        string GenerateRecordE(ref long recordCounter)
        {
            DataRecordE record = new DataRecordE();
            record.SetNumericValue(1, (++recordCounter).ToString());
            string textResult = record.ToString();
            if (exportSettings.ReplaceSpaceCharacter)
            {
                textResult = textResult.Replace(' ', exportSettings.ReplacementCharacter);
            }
            return textResult;
        }

        /// <summary>
        /// Writes one G line per file cross-reference, asking for indices 1, 2, 3 and so on until
        /// one is missing or the row limit is reached. Each referenced file is copied into the
        /// export directory and the copy's name is split into name and extension fields.
        /// </summary>
        string GenerateRecordG(IEldaDataMaterial material, DataFormat dataFormat, ref long recordCounter)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            string materialNumber = null;
            for (int i = 1; i < LinkTextRowLimit; i++)
            {
                string linkReference = (string)material.GetPropertyValue("Dateiquerverweis", dataFormat,
                    new object[] { new object[] { "Dateiindex", i.ToString() } });
                if (linkReference == null)
                {
                    break;
                }

                DataRecordG record = new DataRecordG();
                if (String.IsNullOrEmpty(materialNumber))
                {
                    materialNumber = (string)material.GetPropertyValue(record.FieldInfos[2].Name, dataFormat);
                }

                string fileName = CopyFileToExportDirectory(linkReference);

                record.SetAlphaValue(2, materialNumber);
                record.SetNumericValuePadded(3, i.ToString());
                // The format field is written as blanks and the description as empty, so the
                // content kind and description from import are not carried over.
                record.SetAlphaValue(4, "  ");
                record.SetAlphaValue(5, Path.GetFileNameWithoutExtension(fileName));
                record.SetAlphaValue(6, Path.GetExtension(fileName));
                record.SetAlphaValue(7, "");
                builder.Append(record.ToString());
                recordCounter++;
            }
            if (exportSettings.ReplaceSpaceCharacter)
            {
                builder = builder.Replace(' ', exportSettings.ReplacementCharacter);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Splits the long text into T lines of plain kind 1 under a fresh ID, numbered from 1 and
        /// capped at the row limit. It clears currentLongTextID first, so a material without long
        /// text does not reuse the previous material's ID in its A line.
        /// </summary>
        string GenerateRecordsT(IEldaDataMaterial material, DataFormat dataFormat, ref long recordCounter)
        {
            string longText = (string)material.GetPropertyValue("Langtext", dataFormat);
            currentLongTextID = null;

            if (!String.IsNullOrEmpty(longText))
            {
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                // Only CRLF counts as a line break here, the same separator AddTextBlock inserts
                // when it joins imported lines.
                string[] longTextLines = longText.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                int n = (longTextLines.Length < LongTextRowLimit) ? longTextLines.Length : LongTextRowLimit;

                currentLongTextID = idGenerator.GetNewID();

                for (int i = 0; i < n; i++)
                {
                    DataRecordT record = new DataRecordT();
                    record.SetAlphaValue(2, currentLongTextID);
                    record.SetNumericValue(3, "1");
                    record.SetNumericValuePadded(4, (i + 1).ToString());
                    record.SetAlphaValue(5, longTextLines[i]);

                    builder.Append(record.ToString());
                    recordCounter++;
                }
                if (exportSettings.ReplaceSpaceCharacter)
                {
                    builder = builder.Replace(' ', exportSettings.ReplacementCharacter);
                }
                return builder.ToString();
            }
            return String.Empty;
        }

        /// <summary>
        /// Builds the header from export settings; fields 5, 9 and 10 get a localized label before
        /// the value, and the validity date uses the current culture's short date format.
        /// </summary>
        string GenerateRecordV(ref long recordCounter)
        {
            DataRecordV record = new DataRecordV();
            record.SetAlphaValue(5, String.Format("{0}{1}", RM.GetString("ValidFrom"), exportSettings.DataValidFrom.ToShortDateString()));
            record.SetAlphaValue(6, exportSettings.Copyright);
            record.SetAlphaValue(7, exportSettings.DataCreatorShortName);
            record.SetAlphaValue(8, exportSettings.DataCreatorLongName);
            record.SetAlphaValue(9, String.Format("{0}{1}", RM.GetString("DataCreatorILN"), exportSettings.DataCreatorILN));
            record.SetAlphaValue(10, String.Format("{0}{1}", RM.GetString("DataCreatorPhone"), exportSettings.DataCreatorPhone));
            recordCounter++;
            string textResult = record.ToString();
            if (exportSettings.ReplaceSpaceCharacter)
            {
                textResult = textResult.Replace(' ', exportSettings.ReplacementCharacter);
            }
            return textResult;
        }

        /// <summary>
        /// Appends one line to the plain text block with this ID, separated by CRLF unless the
        /// stored text already ends with one; Remove followed by Add replaces the stored value.
        /// Example: "Line one" then "Line two" gives "Line one\r\nLine two".
        /// </summary>
        void AddTextBlock(string textBlockID, string textBlock)
        {
            string existingText;
            if (textDictionary1.TryGetValue(textBlockID, out existingText))
            {
                if (!existingText.EndsWith("\r\n"))
                {
                    existingText = existingText + "\r\n";
                }
                textDictionary1.Remove(textBlockID);
                textDictionary1.Add(textBlockID, existingText + textBlock);
            }
            else
            {
                textDictionary1.Add(textBlockID, textBlock);
            }
        }

        /// <summary>
        /// Same joining rule as AddTextBlock, but for the placeholder blocks that
        /// GetFormattedTextBlock reads.
        /// </summary>
        void AddFormattedTextBlock(string textBlockID, string textBlock)
        {
            string existingText;
            if (textDictionary2.TryGetValue(textBlockID, out existingText))
            {
                if (!existingText.EndsWith("\r\n"))
                {
                    existingText = existingText + "\r\n";
                }
                textDictionary2.Remove(textBlockID);
                textDictionary2.Add(textBlockID, existingText + textBlock);
            }
            else
            {
                textDictionary2.Add(textBlockID, textBlock);
            }
        }

        /// <summary>
        /// Appends a link's four entries to the list already stored for this ID, or stores the
        /// given list as the first, so several G lines with the same ID accumulate in file order.
        /// </summary>
        void AddLinkText(string linkID, List<string> linkText)
        {
            List<string> existingLinks;
            if (linkDictionary.TryGetValue(linkID, out existingLinks))
            {
                existingLinks.AddRange(linkText);
            }
            else
            {
                linkDictionary.Add(linkID, linkText);
            }
        }

        /// <summary>
        /// Returns the plain text block for an ID, or an empty string when the ID is null, empty or
        /// unknown, so callers can store the result without a check.
        /// </summary>
        string GetTextBlock(string textBlockID)
        {
            string result;
            if (!String.IsNullOrEmpty(textBlockID))
            {
                if (textDictionary1.TryGetValue(textBlockID, out result))
                {
                    return result;
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Fills the placeholder runs of a stored block from left to right with the given values.
        /// Each run of consecutive placeholder characters is one slot; a longer value is cut to the
        /// slot width and a shorter one is padded with spaces on the right. Every replacement has
        /// exactly the slot's width, so positions in the builder stay equal to positions in the
        /// original string, which is why k can be found in result and used in resultBuilder.
        /// </summary>
        string GetFormattedTextBlock(string textBlockID, string[] placeHolderValues, char placeHolderChar)
        {
            string result;
            if (!String.IsNullOrEmpty(textBlockID))
            {
                if (textDictionary2.TryGetValue(textBlockID, out result))
                {
                    System.Text.StringBuilder resultBuilder = new System.Text.StringBuilder(result);
                    int k = -1;
                    for (int i = 0; i < placeHolderValues.Length; i++)
                    {
                        // Finds the next slot after the previous one; with fewer slots than values
                        // the extra values are ignored, and slots beyond the last value stay as
                        // they are.
                        k = result.IndexOf(placeHolderChar, k + 1);
                        if (k < 0)
                        {
                            break;
                        }

                        int count = 1;
                        for (int j = k + 1; j < result.Length; j++)
                        {
                            if (result[j] == placeHolderChar)
                            {
                                count++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        resultBuilder.Remove(k, count);

                        // Examples for a slot of width 3: value "12" becomes "12 ", value "1234"
                        // becomes "123", and value "123" is inserted as is.
                        if (count == placeHolderValues[i].Length)
                        {
                            resultBuilder.Insert(k, placeHolderValues[i]);
                        }
                        else if (count < placeHolderValues[i].Length)
                        {
                            resultBuilder.Insert(k, placeHolderValues[i].Substring(0, count));
                        }
                        else
                        {
                            resultBuilder.Insert(k, placeHolderValues[i]);
                            resultBuilder.Insert(k + placeHolderValues[i].Length, new string(' ', count - placeHolderValues[i].Length));
                        }
                        // Moves k to the last character of this run, so the next search starts
                        // right after it.
                        k += count - 1;
                    }
                    return resultBuilder.ToString();
                }

            }
            return String.Empty;
        }

        /// <summary>
        /// Returns the link list for an ID, or null when the ID is null, empty or unknown;
        /// ProcessRecordA checks for null before walking it.
        /// </summary>
        List<string> GetLinkText(string linkID)
        {
            List<string> result;
            if (!String.IsNullOrEmpty(linkID))
            {
                if (linkDictionary.TryGetValue(linkID, out result))
                {
                    return result;
                }
            }
            return null;
        }
    }
}
