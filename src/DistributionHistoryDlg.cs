/*
 * Shows the stored distribution history in a grid with per-result counters, and lets the user
 * delete all history or save a copy of the history file. On Load, the list from
 * m_distributionHistoryData is turned into localized rows of the typed DataTable1, which the
 * designer binds to the grid through dataTable1BindingSource, while the success, failed, deleted
 * and total counts go to the labels in groupBox_detail. Both delete handlers ask for confirmation
 * and delete all history; on success they clear DataTable1 and re-run the Load handler, so rows,
 * counters and button states are rebuilt from the store. The backup and export handlers decrypt
 * the encrypted data file to a plaintext XML next to it, copy that to the chosen path, then
 * re-encrypt and remove the plaintext. Help opens from the button, F1 or the title-bar help
 * button, and bformClosing, set once the form starts closing, stops a pending delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using SELLELOR.Controller.EncryptFile;
using SELLELOR.Data.DistributionHistoryData;
using SELLELOR.Data.DistributionHistoryData.ValueObject;
using SELLELOR.Applications.MainDialog;
using System.Resources;
using System.Reflection;
using System.IO;

using log4net;
using log4net.Config;

namespace SELLELOR.Applications.DistributionHistory.GUI
{ 
    /// <summary>
    /// DistributionHistoryDialog
    /// </summary>
    public partial class DistributionHistoryDlg : Form
    {
        /// <summary>
        /// Class for log
        /// </summary>
        internal static readonly log4net.ILog logger = log4net.LogManager.GetLogger("SELLELOR.log");

        /// <summary>
        /// Attribute : defValue
        /// </summary>   
        private const int defValue = default(int);

        /// <summary>
        /// Attribute : m_distributionHistoryData
        /// </summary>
        private SELLELOR.Data.DistributionHistoryData.DistributionHistoryData m_distributionHistoryData = new DistributionHistoryData();

        /// <summary>
        /// Attribute : sFileName
        /// </summary>
        string sFileName = AppDomain.CurrentDomain.BaseDirectory + "Data\\DistributionHistoryData.xml";

        /// <summary>
        /// Attribute : sEncFileName
        /// </summary>
        string sEncFileName = AppDomain.CurrentDomain.BaseDirectory + "Data\\DistributionHistoryData";

        /// <summary>
        /// The string resource manager.
        /// </summary>
        public static ResourceManager resmgr = new ResourceManager("SELLELOR.Applications.DistributionHistory.Resources.StringResources", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Flag to indicate if the form closed or not
        /// </summary>
        private bool bformClosing;       

        /// <summary>
        /// Constructor for DistributionHistoryDialog.
        /// </summary>
        public DistributionHistoryDlg()
        {
            // Resource is applied.
            InitializeComponent();
        }

        #region DistributionHistory Event

        /// <summary>
        /// DistributionHistoryDialog's Function.
        /// is called in <b>DistributionHistoryDialog</b>Load Function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DistributionHistoryDlg_Load(object sender, EventArgs e)
        {
            // Rows are appended to DataTable1 without clearing it first, so any caller that
            // reloads must clear the table beforehand, as both delete handlers do. Any exception
            // is logged and reported with a generic message, and rows already added before the
            // failure stay in the table.
            try
            {      
                logger.Debug("DistributionHistoryDlg : DistributionHistoryDlg_Load() was called...");   
                // Get distribution history list
                List<DistributionHistoryDataValue> historyList = m_distributionHistoryData.GetDistributionHistoryList();

                // These hold the display strings for one row. Every pass of the loop reassigns
                // each of them through complete switch or if/else branches, so no value carries
                // over from the previous row.
                string result = null;
                string strReason = null;
                string destination = null;
                string infoFile = null;
                string condiID = null;

                // Sets history results
                int success = 0;
                int failed = 0;
                int deleted = 0;
                // total counts every row, including results that match no case. The total can
                // therefore exceed success + failed + deleted. Example: 3 success, 1 failed, 1
                // RemoteDeleted, 1 PrinterDeleted gives a total of 6.
                int total = 0;

                // Resize the grid to the original size - Workaround for remove row selection
                dataGrid_DistributionHistory.Size = new Size(700, 200);

                // A null list is treated like an empty one: no rows are added, and the check after
                // the loop resets the counters to 0 and disables delete and export.
                if (historyList != null)
                {
                    foreach (DistributionHistoryDataValue historyInfo in historyList)
                    {
                        //get the execute result
                        switch (historyInfo.Result)
                        {
                            // Each result is mapped to its localized text and bumps one counter.
                            // RemoteDeleted and PrinterDeleted both count as deleted. Any other
                            // value gets a null result text and bumps no counter, but its row is
                            // still added and counted in total.
                            case DistributionHistoryDataValue.SendingResult.Success:
                            {
                                result = resmgr.GetString("IDS_REASON_SUCCESS");
                                ++success;
                                break;
                            }
                            case DistributionHistoryDataValue.SendingResult.Failed:
                            {
                                result = resmgr.GetString("IDS_REASON_FAILED");
                                ++failed;
                                break;
                            }
                            case DistributionHistoryDataValue.SendingResult.RemoteDeleted:
                            case DistributionHistoryDataValue.SendingResult.PrinterDeleted:
                            {
                                result = resmgr.GetString("IDS_REASON_DELETED");
                                ++deleted;
                                break;
                            }
                            default:
                                result = null;
                                break;
                        }//switch-end

                        // Only successful rows show an information file: its name when
                        // InformationFile is true, otherwise the localized none text. Rows with
                        // any other result get an empty cell.
                        if (historyInfo.Result == DistributionHistoryDataValue.SendingResult.Success)
                        {
                            if (historyInfo.InformationFile == true)
                            {
                                infoFile = historyInfo.InformationFileName;
                            }
                            else
                            {
                                infoFile = resmgr.GetString("IDS_NONE");
                            }
                        }
                        else
                        {
                            infoFile = string.Empty;
                        }

                        // Both deleted results show the localized deleted-folder text instead of a
                        // destination, and failed rows show nothing. Success and any unmatched
                        // result show the stored Destination.
                        if (historyInfo.Result == DistributionHistoryDataValue.SendingResult.RemoteDeleted ||
                            historyInfo.Result == DistributionHistoryDataValue.SendingResult.PrinterDeleted)
                        {
                            destination = resmgr.GetString("IDS_DELETED_FOLDER");
                        }
                        else if (historyInfo.Result == DistributionHistoryDataValue.SendingResult.Failed)
                        {
                            destination = string.Empty;
                        }
                        else
                        {
                            destination = historyInfo.Destination;
                        }

                        // defValue is 0, so only positive condition IDs are shown. Example: ID 7
                        // becomes "7", while ID 0 or -1 leaves the cell empty.
                        if (historyInfo.DistributionConditionID > defValue)
                        {
                            condiID = historyInfo.DistributionConditionID.ToString();
                        }
                        else
                        {
                            condiID = string.Empty;
                        }

                        // Only the exact, case-sensitive reason "Filtering" is replaced by
                        // localized text. Any other reason, including null, passes through
                        // unchanged.
                        if (historyInfo.Reason == "Filtering")
                        {
                            strReason = resmgr.GetString("IDS_RESULT_FILTER");
                        }
                        else
                        {
                            strReason = historyInfo.Reason;
                        }

                        //update total
                        ++total;

                        //add the history data to the table
                        distributionHistoryDataSet.DataTable1.AddDataTable1Row
                            (result, 
                             strReason, 
                             historyInfo.MonitoringFolderID, 
                             historyInfo.DistributionDate, 
                             historyInfo.FileName, 
                             historyInfo.UserName, 
                             historyInfo.SourceMFP, 
                             condiID, 
                             destination, 
                             infoFile);

                        //display resource file
                        label_deleted.Text = resmgr.GetString("IDS_REASON_DELETED");
                        // These heading labels, like label_deleted above, get their resource text
                        // only inside the loop. With no rows they keep the text applied from the
                        // designer resources.
                        label_failed.Text = resmgr.GetString("IDS_REASON_FAILED");
                        label_success.Text = resmgr.GetString("IDS_REASON_SUCCESS");
                        label_total.Text = resmgr.GetString("IDS_REASON_TOTAL");

                        //display execute result at log group box
                        label_logDeleted.Text = deleted.ToString();
                        // The count labels are rewritten after every row, so after the last row
                        // they hold the final counts. Example: rows Success, Failed, Success leave
                        // deleted 0, failed 1, success 2 and total 3.
                        label_logFailed.Text = failed.ToString();
                        label_LogSuccess.Text = success.ToString();
                        label_logTotal.Text = total.ToString();
                    }//foreach-end
                }//if-end

                // Count here covers every row in DataTable1, including any left over from before
                // if the caller did not clear it. With no rows, delete and export are disabled and
                // the counters show defValue as "0". btn_clearHistory is not touched here; the
                // delete handlers set it after the reload.
                if (distributionHistoryDataSet.DataTable1.Count <= 0)
                {
                    btn_delete.Enabled = btn_export.Enabled = false;
                    //clear display log
                    label_logDeleted.Text = defValue.ToString();
                    label_logFailed.Text = defValue.ToString();
                    label_LogSuccess.Text = defValue.ToString();
                    label_logTotal.Text = defValue.ToString();
                }//if-end
                else
                {
                    // To become button valid
                    btn_delete.Enabled = btn_export.Enabled = true;
                }//else-end
            }//try-end
            catch(Exception ex)
            {
                logger.Error("DistributionHistoryDlg : DistributionHistoryDlg_Load(): ex = " + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//catch-end          
        }//DistributionHistoryDialog_Load-end

        /// <summary>
        /// This function is Event when cell of DataGrid is formatted.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_DistributionHistory_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 0 (DistributeNo) has no DataPropertyName, so its value is supplied here at
            // display time as the 1-based row position: row index 0 shows 1, and index 4 shows 5.
            // Nothing is stored in DataTable1 for this column.
            if (e.ColumnIndex == 0)
            {
                e.Value = e.RowIndex + 1;
            }
        }

        /// <summary>
        /// DistributionHistoryDialog's Function.
        /// is called in <b>DistributionHistoryDialog</b>ToolStripButton_Delete_Click Function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_Delete_Click(object sender, EventArgs e)
        {
            // The designer wires this handler to btn_clearHistory. It uses an OK/Cancel
            // information prompt, and its flow matches button_delete_Click except that it has no
            // bformClosing check.
            try
            {
                logger.Debug("DistributionHistoryDlg : toolStripButton_Delete_Click() was called...");

                // Only Cancel aborts. Dismissing the box with its close button also returns
                // Cancel.
                if (MessageBox.Show(this, resmgr.GetString("IDS_REMOVE_ALL"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                {
                    return;
                }

                // Remove all data in database 
                if (m_distributionHistoryData.DeleteAllDistributionHistoryData() == false)
                {
                    // On failure the table, counters and buttons are left as they were, so the
                    // grid still shows the old rows.
                    logger.Error("DistributionHistoryDlg : toolStripButton_Delete_Click(): Failed to remove history data.");
                    MessageBox.Show(this, resmgr.GetString("exc_failed_historydata"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }//if-end
                else
                {
                    // The table must be cleared before re-running Load because Load only appends;
                    // without this, old rows would appear twice. Load then rebuilds the counters
                    // and the delete and export states from the store.
                    distributionHistoryDataSet.DataTable1.Clear();
                    DistributionHistoryDlg_Load(sender, e);
                }//else-end     
           
                // btn_clearHistory follows the row count after the reload. If deletion failed, the table
                // was not cleared and the button stays enabled.
                if(distributionHistoryDataSet.DataTable1.Count <= 0)
                {
                    btn_clearHistory.Enabled = false;
                }//if-end
                else
                {
                    btn_clearHistory.Enabled = true ;
                }//else-end
            }//try-end
            catch (Exception ex)
            {
                logger.Error("DistributionHistoryDlg : toolStripButton_Delete_Click(): ex = " + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//catch-end  
        }//ToolStripButton_Delete-end

        /// <summary>
        /// DistributionHistoryDialog's Function.
        /// is called in <b>DistributionHistoryDialog</b>ToolStripButton_BackUp_Click Function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_BackUp_Click(object sender, EventArgs e)
        {
            // The backup runs in this order: ask for a target path, decrypt sEncFileName to the
            // plaintext sFileName, copy the plaintext over the target, then re-encrypt it and
            // delete the plaintext.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = resmgr.GetString("XML_FILTER");
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.CheckPathExists = true;
            saveFileDialog.AddExtension = true;
            
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                logger.Debug("DistributionHistoryDlg : toolStripButton_BackUp_Click(): CurrentPath = " + Directory.GetCurrentDirectory());

                EncryptFile encFile = new EncryptFile();

                //if the file does not exist, failed to decrypt.
                if (encFile.DecryptDataFile(sEncFileName, sFileName) == false)
                {
                    // A failed decrypt is only logged before returning. The user sees no message,
                    // and no file is written to the chosen path.
                    logger.Error("EnvironmentData AddDistributionHistory(): failed DecryptDataFile():");
                    return;
                }

                try
                {
                    // The target is overwritten without a further check because the save dialog
                    // already asked through OverwritePrompt.
                    File.Copy(sFileName, saveFileDialog.FileName, true);
                }//try-end
                catch (Exception ex)
                {
                    // The catch does not return, so the re-encrypt step below still runs after a
                    // failed copy.
                    logger.Error("DistributionHistoryDlg : toolStripButton_BackUp_Click(): ex = " + ex.Message);
                    MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }//catch-end

                //if plaintext file exist, encrypt and delete this file.
                if (File.Exists(sFileName) == true)
                {
                    // The plaintext is deleted only when re-encryption reports success. Otherwise
                    // it stays at sFileName.
                    if (encFile.EncryptDataFile(sFileName, sEncFileName) == true)
                    {
                        File.Delete(sFileName);
                    }
                }
            }//if-end     
        }//ToolStripButton_BackUp-end
        #endregion - Event

        /// <summary>
        /// DistributionHistoryDialog's Function.
        /// is called in <b>DistributionHistoryDialog</b>Button_Help_Click Function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Help_Click(object sender, EventArgs e)
        {
            showHELP();
        }

        /// <summary>
        /// This function is Event when key is down.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DistributionHistoryDlg_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so F1 reaches this form-level handler even while the
            // grid or a button has focus.
            if (e.KeyCode == Keys.F1)
            {
                showHELP();
            }
        }

        /// <summary>
        /// show Help
        /// </summary>
        private void showHELP()
        {
            try
            {
                //Show Help
                string sPath = AppDomain.CurrentDomain.BaseDirectory + resmgr.GetString("help_path");
                // The help file path is the application base directory plus the help_path resource
                // string. A new Form instance, not this dialog, is passed to Help.ShowHelp as the
                // parent for opening the fixed topic page.
                Form newForm = new Form();
                Help.ShowHelp(newForm, sPath, HelpNavigator.Topic, @"108019.html");
            }//try-end
            catch (Exception ex)
            {
                // Failures are only logged, and the user gets no message.
                DistributionHistoryDlg.logger.Error("MainList: button_Help_Click : ex = " + ex.Message);
            }//catch-end
        }

        /// <summary>
        /// DistributionHistoryDialog's Function.
        /// is called in <b>DistributionHistoryDialog</b>Button_About_Click Function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_About_Click(object sender, EventArgs e)
        {
            // The About dialog is shown modally with this dialog as owner, so the history dialog
            // is blocked until it closes.
            AboutSELLELOR frmAbout = new AboutSELLELOR();
            frmAbout.ShowDialog(this);
        }

        /// <summary>
        /// DistributionHistoryDialog's Function.
        /// is called in <b>DistributionHistoryDialog</b>Button_Delete_Click Function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_delete_Click(object sender, EventArgs e)
        {
            // This handler follows the same flow as the clear-history handler, but it uses a
            // Yes/No warning prompt and checks bformClosing before deleting.
            try
            {
                logger.Debug("DistributionHistoryDlg : toolStripButton_Delete_Click() was called...");

                // Only No aborts.
                if (MessageBox.Show(this, resmgr.GetString("IDS_REMOVE_ALL"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }

                // The flag is read after the prompt returns. If FormClosing ran while the message
                // box was open, nothing is deleted and the button states are left as they were.
                if (bformClosing == true)
                    return;

                // Remove all data in database 
                if (m_distributionHistoryData.DeleteAllDistributionHistoryData() == false)
                {
                    logger.Error("DistributionHistoryDlg : toolStripButton_Delete_Click(): Failed to remove history data.");
                    MessageBox.Show(this, resmgr.GetString("exc_failed_historydata"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }//if-end
                else
                {
                    // As in the clear-history handler, clearing first keeps the Load re-run from
                    // adding rows a second time.
                    distributionHistoryDataSet.DataTable1.Clear();
                    DistributionHistoryDlg_Load(sender, e);
                }//else-end     

                if (distributionHistoryDataSet.DataTable1.Count <= 0)
                {
                    // btn_clearHistory mirrors the delete and export buttons: it is enabled only while the
                    // table has rows.
                    btn_clearHistory.Enabled = false;
                }//if-end
                else
                {
                    btn_clearHistory.Enabled = true;
                }//else-end
            }//try-end
            catch (Exception ex)
            {
                logger.Error("DistributionHistoryDlg : toolStripButton_Delete_Click(): ex = " + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//catch-end  
        }
        
        /// <summary>
        /// DistributionHistoryDialog's Function.
        /// is called in <b>DistributionHistoryDialog</b>Button_Export_Click Function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_export_Click(object sender, EventArgs e)
        {
            // Export repeats the backup steps exactly, and only the log text differs. Both leave a
            // plaintext copy of the history at the chosen path.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = resmgr.GetString("XML_FILTER");
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.CheckPathExists = true;
            saveFileDialog.AddExtension = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                logger.Debug("DistributionHistoryDlg : toolStripButton_BackUp_Click(): CurrentPath = " + Directory.GetCurrentDirectory());

                EncryptFile encFile = new EncryptFile();

                //if the file does not exist, failed to decrypt.
                if (encFile.DecryptDataFile(sEncFileName, sFileName) == false)
                {
                    logger.Error("EnvironmentData AddDistributionHistory(): failed DecryptDataFile():");
                    return;
                }

                try
                {
                    // The copy overwrites an existing target, which the save dialog has already
                    // confirmed.
                    File.Copy(sFileName, saveFileDialog.FileName, true);
                }//try-end
                catch (Exception ex)
                {
                    logger.Error("DistributionHistoryDlg : button_export_Click(): ex = " + ex.Message);
                    MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }//catch-end

                //if plaintext file exist, encrypt and delete this file.
                if (File.Exists(sFileName) == true)
                {
                    // If re-encryption fails, the plaintext file stays next to the encrypted one.
                    if (encFile.EncryptDataFile(sFileName, sEncFileName) == true)
                    {
                        File.Delete(sFileName);
                    }
                }
            }//if-end     
        }

        /// <summary>
        /// DistributionHistoryDialog's Function.
        /// is called in <b>DistributionHistoryDialog</b>HelpButtonClicked Event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void helpButton_Click(object sender, CancelEventArgs e)
        {
            // e.Cancel is left false, so the form's default help-button handling still proceeds
            // after the help file opens.
            showHELP();
        }

        /// <summary>
        /// Event DistributionHistoryDlg_FormClosing
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">FormClosingEventArgs</param>
        private void DistributionHistoryDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is never cancelled. The flag stays true for the rest of the form's life
            // and is read only by button_delete_Click.
            bformClosing = true;
        }
    }
}
