using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using SELLELOR.Controller.EncryptFile;
using SELLELOR.Data.DistributionHistoryData.ValueObject;

using log4net;

namespace SELLELOR.Data.DistributionHistoryData
{
    /// <summary>
    /// The distribution history store: the encrypted file Data\DistributionHistoryData in the
    /// program's folder. Its plaintext, Data\DistributionHistoryData.xml, is the XML of a
    /// List of DistributionHistoryDataValue, and exists only while the store is read.
    /// </summary>
    public class DistributionHistoryData
    {
        /// <summary>
        /// Class for log
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger("SELLELOR.log");

        /// <summary>
        /// Attribute : m_fileName, the plaintext of the store
        /// </summary>
        private string m_fileName = AppDomain.CurrentDomain.BaseDirectory + "Data\\DistributionHistoryData.xml";

        /// <summary>
        /// Attribute : m_encFileName, the encrypted store
        /// </summary>
        private string m_encFileName = AppDomain.CurrentDomain.BaseDirectory + "Data\\DistributionHistoryData";

        /// <summary>
        /// Reads every row of the store.
        /// </summary>
        /// <returns>the rows; an empty list when there is no store yet</returns>
        public List<DistributionHistoryDataValue> GetDistributionHistoryList()
        {
            logger.Debug("DistributionHistoryData : GetDistributionHistoryList() was called...");

            // No store yet means no history.
            if (File.Exists(m_encFileName) == false)
            {
                return new List<DistributionHistoryDataValue>();
            }//if-end

            try
            {
                if (new EncryptFile().DecryptDataFile(m_encFileName, m_fileName) == false)
                {
                    throw new IOException("failed DecryptDataFile()");
                }//if-end

                using (FileStream stream = File.OpenRead(m_fileName))
                {
                    return (List<DistributionHistoryDataValue>)new XmlSerializer(typeof(List<DistributionHistoryDataValue>)).Deserialize(stream);
                }
            }//try-end
            catch (Exception ex)
            {
                logger.Error("DistributionHistoryData : GetDistributionHistoryList(): ex = " + ex.Message);
                throw;
            }//catch-end
            finally
            {
                // The plaintext exists only while the store is read.
                File.Delete(m_fileName);
            }//finally-end
        }

        /// <summary>
        /// Deletes the whole history.
        /// </summary>
        /// <returns>true when the store is empty afterwards, false when it could not be deleted</returns>
        public bool DeleteAllDistributionHistoryData()
        {
            try
            {
                logger.Debug("DistributionHistoryData : DeleteAllDistributionHistoryData() was called...");
                // No store yet means nothing to delete.
                if (File.Exists(m_encFileName) == true)
                {
                    File.Delete(m_encFileName);
                }//if-end
                return true;
            }//try-end
            catch (Exception ex)
            {
                logger.Error("DistributionHistoryData : DeleteAllDistributionHistoryData(): ex = " + ex.Message);
                return false;
            }//catch-end
        }
    }
}
