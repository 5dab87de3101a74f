using System;
using System.Data;

namespace PELDERIX.Business
{
    /// <summary>A voucher's business object: reads headers and lines by the filters below and saves changes.</summary>
    public abstract class BusinessTier
    {
        protected BusinessTier()
        {
            First = -1;
        }

        public string PhWhere { get; set; }
        public string PhOrder { get; set; }
        public string PhGroup { get; set; }
        public string CtWhere { get; set; }
        public string CtOrder { get; set; }
        public string CtGroup { get; set; }
        /// <summary>The most headers to read; -1 reads all.</summary>
        public int First { get; set; }
        public Exception Exception { get; set; }
        public int AffectedRecords { get; set; }

        public abstract DataSet ReadData();
        public abstract void SaveData(DataSet dsDataSet);
    }
}
