using System;
using System.Data;

namespace SELLELOR.Applications.DistributionHistory.GUI
{
    /// <summary>
    /// Typed DataSet behind the history grid: the table DataTable1, one row a distribution.
    /// </summary>
    public class DistributionHistoryDataSet : DataSet
    {
        /// <summary>
        /// Attribute : m_dataTable1
        /// </summary>
        private DataTable1DataTable m_dataTable1 = new DataTable1DataTable();

        /// <summary>
        /// Constructor for DistributionHistoryDataSet.
        /// </summary>
        public DistributionHistoryDataSet()
        {
            Tables.Add(m_dataTable1);
        }

        /// <summary>
        /// Property : DataTable1
        /// </summary>
        public DataTable1DataTable DataTable1
        {
            get { return m_dataTable1; }
        }

        /// <summary>
        /// The rows that the grid shows, with the columns that it binds.
        /// </summary>
        public class DataTable1DataTable : DataTable
        {
            /// <summary>
            /// Constructor for DataTable1DataTable.
            /// </summary>
            public DataTable1DataTable() : base("DataTable1")
            {
                Columns.Add("Result", typeof(string));
                Columns.Add("Reason", typeof(string));
                Columns.Add("MonitoringFolder", typeof(string));
                Columns.Add("Date", typeof(DateTime));
                Columns.Add("FileName", typeof(string));
                Columns.Add("UserID", typeof(string));
                Columns.Add("DeviceName", typeof(string));
                Columns.Add("DistributionCondition", typeof(string));
                Columns.Add("Destination", typeof(string));
                Columns.Add("InformationFile", typeof(string));
            }

            /// <summary>
            /// Property : Count, the number of rows
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Adds a row, the values in the order of the columns.
            /// </summary>
            /// <returns>the added row</returns>
            public DataRow AddDataTable1Row(string result, string reason, string monitoringFolder, DateTime date, string fileName,
                string userID, string deviceName, string distributionCondition, string destination, string informationFile)
            {
                return Rows.Add(result, reason, monitoringFolder, date, fileName, userID, deviceName, distributionCondition, destination, informationFile);
            }
        }
    }
}
