/*
 * Writes an engineering element tree to a fixed-width ASCII text file of semicolon-separated
 * records: one "C" header line, then "D" pack lines and "P" part lines. Save opens the file and
 * writes the header, then SaveSections walks from project to distribution boards to sections, and
 * SaveElement writes each element's parts. The fields lineNumber and partNumber are counters
 * shared by all the writers. Filename and Element must be set before Save is called.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;

namespace Configurator.Business
{
    [LicenseProvider(typeof(MitaTo.LicenseManager.LicenseProviderDongle))]
    public class ExportSAPASCII
    {
        int lineNumber;
        int partNumber;
        string filename;
        EngineeringElement element;

        public ExportSAPASCII()
        {
            // LicenseManager.Validate throws when no valid license is granted, so construction
            // fails before any export can run.
            LicenseManager.Validate(typeof(ExportSAPASCII));
            Validations.ValidationManager.OnAssemblyLoading();
        }

        public string Filename
        {
            get { return filename; }
            set { filename = value; }
        }

        public EngineeringElement Element
        {
            get { return element; }
            set { element = value; }
        }

        /// <summary>
        /// Returns false when Element is null or when any exception is thrown while opening or
        /// writing; FileMode.Create truncates an existing file first.
        /// </summary>
        public bool Save()
        {
            if (Element == null)
                return false;

            FileStream fileStream = null;
            StreamWriter streamWriter = null;

            // The header is written while this is 0 but does not print it, so the first D or P
            // line is numbered 00001.
            lineNumber = 0;
            try
            {
                fileStream = new FileStream(Filename, FileMode.Create, FileAccess.Write);
                streamWriter = new StreamWriter(fileStream, Encoding.ASCII);
                streamWriter.BaseStream.Seek(0, SeekOrigin.Begin);

                SaveHead(streamWriter);
                SaveSections(streamWriter, Element);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                // Closing the writer flushes its buffered text to the stream.
                if (streamWriter != null) streamWriter.Close();
                if (fileStream != null) fileStream.Close();
            }
        }

        void SaveHead(StreamWriter streamWriter)
        {
            // Fills in the year, then the month and day zero-padded to two digits, giving eight
            // date digits.
            string text = "C;{0}{1}{2};6708;;;;;FIX;;;";

            text = string.Format(text,
                DateTime.Today.Year.ToString(),
                DateTime.Today.Month.ToString().PadLeft(2, '0'),
                DateTime.Today.Day.ToString().PadLeft(2, '0'));

            streamWriter.WriteLine(text);
            lineNumber += 1;
        }

        void SaveSections(StreamWriter streamWriter, EngineeringElement element)
        {
            // Each recognised type is handled by its own branch: a project recurses into its
            // boards and a board recurses into its sections.
            if (element is EngineeringProject)
            {
                EngineeringProject project = element as EngineeringProject;
                SaveElement(streamWriter, project);
                foreach (EngineeringDistributionBoard db in project.DistributionBoards)
                    SaveSections(streamWriter, db);
            }

            if (element is EngineeringDistributionBoard)
            {
                EngineeringDistributionBoard db = element as EngineeringDistributionBoard;
                SaveElement(streamWriter, db);

                foreach (EngineeringSection section in db.AllSections)
                    SaveSections(streamWriter, section);
            }

            if (element is EngineeringSection)
                SaveSection(streamWriter, element as EngineeringSection);
        }

        void SaveSection(StreamWriter streamWriter, EngineeringSection section)
        {
            SavePack(streamWriter, section.Name, section.LocationDescription);

            // partNumber is only reset here, so parts of a project or board continue from its last
            // value.
            partNumber = 20;
            SaveElement(streamWriter, section);

            foreach (EngineeringElement module in section.Modules)
                SaveElement(streamWriter, module);
        }

        void SaveElement(StreamWriter streamWriter, EngineeringElement element)
        {
            element.UpdateParts();

            // Projects and boards get a pack line only when they have parts, while SaveSection
            // always writes one for a section.
            if (element.Parts.Count > 0)
                if (element is EngineeringProject || element is EngineeringDistributionBoard)
                    SavePack(streamWriter, element.Name, element.Description);

            foreach (IPart part in element.Parts.Values)
                if (part.PartMaterial != null)
                {
                    string text = "P;{0}000{1}{2}S000000000000000000{3}{4}{5};";

                    // An IdentReference of "123" becomes fifteen zeros followed by "123"; values
                    // longer than 18 characters keep only their first 18.
                    string no = part.PartMaterial.IdentReference.PadLeft(18, '0').Substring(0, 18);
                    string matno = part.PartMaterial.TypeReference.PadRight(40, ' ').Substring(0, 40);
                    // A quantity of 5 becomes "0000000005,000".
                    string menge = part.Quantity.ToString().PadLeft(10, '0').Substring(0, 10) + ",000";
                    // A ListPrice of 12.5 becomes 1250 and then "000000000001250".
                    string preis = Convert.ToInt32(part.PartMaterial.ListPrice * 100).ToString().PadLeft(15, '0').Substring(0, 15);

                    text = string.Format(text,
                        LineNumberText,
                        PartNumberText,
                        no, matno, menge, preis);

                    streamWriter.WriteLine(text);
                    lineNumber += 1;
                    // Parts within one section are numbered 00020, 00040, 00060 and so on.
                    partNumber += 20;
                }
        }

        string LineNumberText
        {
            // Above 99999 only the first five digits are kept.
            get { return lineNumber.ToString().PadLeft(5, '0').Substring(0, 5); }
        }

        string PartNumberText
        {
            get { return partNumber.ToString().PadLeft(5, '0').Substring(0, 5); }
        }

        void SavePack(StreamWriter streamWriter, string name, string description)
        {
            string text = "D;{0}00099{1}";

            // The text "description,name" is cut to 40 characters and then padded with spaces to
            // exactly 40.
            string menge = string.Format("{0},{1}", description, name);
            if (menge.Length > 40) menge = menge.Substring(0, 40);

            text = string.Format(text,
                LineNumberText,
                menge.PadRight(40, ' ').Substring(0, 40));

            streamWriter.WriteLine(text);
            lineNumber += 1;
        }

    }
}
