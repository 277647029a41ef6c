/*
 * A DevExpress XPO object that persists the start time, end time, three counters and a collection
 * of items for one import or export run. BeginDataCollection sets the start once, the increment
 * methods count materials while the run lasts, and EndDataCollection stamps the end once. The
 * counters change only through these methods.
 */
using System;

using DevExpress.Xpo;

namespace MitaTo.MatClass.EldaData
{
    public class DataReport : XPObject, IEldaDataReport
    {
        private DateTime startTime;
        private DateTime endTime;
        private int materialCount;
        private int materialCreatedCount;
        private int materialUpdatedCount;

        [Persistent]
        public DateTime StartTime { get { return startTime; } }

        [Persistent]
        public DateTime EndTime { get { return endTime; } }

        [Persistent]
        public int MaterialCount { get { return materialCount; } }

        [Persistent]
        public int MaterialCreatedCount { get { return materialCreatedCount; } }

        [Persistent]
        public int MaterialUpdatedCount { get { return materialUpdatedCount; } }

        /// <summary>
        /// During a run, EldaData adds Info and Error items here. The completion handlers scan
        /// these items to choose between the success message and the error message.
        /// </summary>
        [Association("Report-Items", typeof(DataReportItem))]
        [Aggregated]
        public XPCollection ReportItems
        {
            get { return GetCollection("ReportItems"); }
        }

        public DataReport(Session session) : base(session) { }

        /// <summary>
        /// Only the first call on a report starts it; each run gets a new report, so a later call
        /// on the same report keeps its start time and counters and returns false.
        /// </summary>
        public bool BeginDataCollection()
        {
            if (startTime == DateTime.MinValue)
            {
                startTime = DateTime.Now;
                // Setting endTime equal to startTime marks the report as started but not yet
                // ended. EndDataCollection tests this equality so that it stamps the end time only
                // once.
                endTime = startTime;
                materialCount = 0;
                materialCreatedCount = 0;
                materialUpdatedCount = 0;
                return true;
            }
            return false;
        }

        public bool EndDataCollection()
        {
            // A second call finds endTime already past startTime and returns false. For example,
            // the export worker and its completion handler both call this method, but only the
            // first call sets the time.
            if (endTime == startTime)
            {
                endTime = DateTime.Now;
                return true;
            }
            return false;
        }

        public int IncrementMaterialCreatedCount()
        {
            // Each create or update also raises MaterialCount, so MaterialCount equals created
            // plus updated; for example, 3 creates and 2 updates give 5. The method returns the
            // new created count.
            materialCount++;
            return ++materialCreatedCount;
        }

        public int IncrementMaterialUpdatedCount()
        {
            materialCount++;
            return ++materialUpdatedCount;
        }
    }
}
