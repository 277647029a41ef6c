using System;

namespace MitaTo.MatClass.EldaData
{
    /// <summary>
    /// Raised by the handlers when a line carries a record type they do not read; RecordType
    /// lets Import log each type once, Details goes into the report item.
    /// </summary>
    public class InvalidDataRecordException : Exception
    {
        private string recordType;
        private string details;

        public string RecordType { get { return recordType; } }
        public string Details { get { return details; } }

        public InvalidDataRecordException(string recordType, string message, string details)
            : base(message)
        {
            this.recordType = recordType;
            this.details = details;
        }
    }
}
