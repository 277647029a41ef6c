// Stand-in for the MatSelect Business Server (a COM host program), written for this project: the server object
// behind the coclass MatDatabaseClass (same CLSID). It opens, creates and closes the database file it is given
// and raises the database events; it keeps no records, so the record and filter calls are not supported.
using System;
using System.IO;
using System.Runtime.InteropServices;
using MatSelectBusinessServer;

namespace MatSelectServer
{
    [Guid("A0192DB3-D55B-406C-A258-1596F523163C")]
    public class MatDatabase : ServerObject, MatSelectBusinessServer.MatDatabase
    {
        private readonly string fileName;
        private TErrorInformation error;

        public MatDatabase(string fileName) : base(typeof(IMatDatabaseEvents))
        {
            this.fileName = fileName;
        }

        public bool Open()
        {
            if (!File.Exists(fileName))
            {
                error = new TErrorInformation { ProcessType = TProcessType.ptOpen, ErrorClass = TErrorClass.eclFileOpenError, ErrorCode = TErrorCode.ecFileNotFound, ErrorString = fileName };
                Raise<IMatDatabaseEvents>(sink => sink.OnError());
                return false;
            }
            error = new TErrorInformation();
            Raise<IMatDatabaseEvents>(sink => sink.AfterOpen());
            return true;
        }

        public void Create()
        {
            using (new FileStream(fileName, FileMode.CreateNew))
            {
            }
            Raise<IMatDatabaseEvents>(sink => sink.OnCreate());
        }

        public void Close()
        {
            Raise<IMatDatabaseEvents>(sink => sink.OnClose());
        }

        public void GetErrorInformation(out TProcessType ProcessType, out TErrorClass ErrorClass, out TErrorCode ErrorCode, out string ErrorString)
        {
            ProcessType = error.ProcessType;
            ErrorClass = error.ErrorClass;
            ErrorCode = error.ErrorCode;
            ErrorString = error.ErrorString;
        }

        public void Insert() { throw NotSupported(); }
        public void First() { throw NotSupported(); }
        public void Next() { throw NotSupported(); }
        public bool FindByOID(int Value) { throw NotSupported(); }
        public void Delete() { throw NotSupported(); }
        public void Drop() { throw NotSupported(); }
        public void Clear() { throw NotSupported(); }
        public void CreateMAT33() { throw NotSupported(); }
        public void Compact() { throw NotSupported(); }
        public void FilterAttributesFirst() { throw NotSupported(); }
        public void FilterAttributesNext() { throw NotSupported(); }
        public void FilterAttributesPrior() { throw NotSupported(); }
        public void FilterAttributesLast() { throw NotSupported(); }
        public string GetProductImageFilename(int OID) { throw NotSupported(); }

        private static Exception NotSupported()
        {
            return new NotSupportedException("The MatSelect server stand-in keeps no database records.");
        }

        event IMatDatabaseEvents_OnErrorEventHandler IMatDatabaseEvents_Event.OnError
        {
            add { Events<IMatDatabaseEvents_Event>().OnError += value; }
            remove { Events<IMatDatabaseEvents_Event>().OnError -= value; }
        }

        event IMatDatabaseEvents_OnCreateEventHandler IMatDatabaseEvents_Event.OnCreate
        {
            add { Events<IMatDatabaseEvents_Event>().OnCreate += value; }
            remove { Events<IMatDatabaseEvents_Event>().OnCreate -= value; }
        }

        event IMatDatabaseEvents_OnCloseEventHandler IMatDatabaseEvents_Event.OnClose
        {
            add { Events<IMatDatabaseEvents_Event>().OnClose += value; }
            remove { Events<IMatDatabaseEvents_Event>().OnClose -= value; }
        }

        event IMatDatabaseEvents_AfterOpenEventHandler IMatDatabaseEvents_Event.AfterOpen
        {
            add { Events<IMatDatabaseEvents_Event>().AfterOpen += value; }
            remove { Events<IMatDatabaseEvents_Event>().AfterOpen -= value; }
        }
    }
}
