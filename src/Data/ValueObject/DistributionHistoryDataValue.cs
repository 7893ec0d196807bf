using System;

namespace SELLELOR.Data.DistributionHistoryData.ValueObject
{
    /// <summary>
    /// One row of the distribution history store.
    /// </summary>
    public class DistributionHistoryDataValue
    {
        /// <summary>
        /// Result of one distribution.
        /// </summary>
        public enum SendingResult
        {
            /// <summary>The file was distributed.</summary>
            Success,
            /// <summary>The file could not be distributed.</summary>
            Failed,
            /// <summary>The remote folder was deleted.</summary>
            RemoteDeleted,
            /// <summary>The printer was deleted.</summary>
            PrinterDeleted
        }

        /// <summary>
        /// Property : Result
        /// </summary>
        public SendingResult Result { get; set; }

        /// <summary>
        /// Property : Reason
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Property : MonitoringFolderID
        /// </summary>
        public string MonitoringFolderID { get; set; }

        /// <summary>
        /// Property : DistributionDate
        /// </summary>
        public DateTime DistributionDate { get; set; }

        /// <summary>
        /// Property : FileName
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Property : UserName
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Property : SourceMFP
        /// </summary>
        public string SourceMFP { get; set; }

        /// <summary>
        /// Property : DistributionConditionID
        /// </summary>
        public int DistributionConditionID { get; set; }

        /// <summary>
        /// Property : Destination
        /// </summary>
        public string Destination { get; set; }

        /// <summary>
        /// Property : InformationFile
        /// </summary>
        public bool InformationFile { get; set; }

        /// <summary>
        /// Property : InformationFileName
        /// </summary>
        public string InformationFileName { get; set; }
    }
}
