using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

using SELLELOR.Applications.DistributionHistory.GUI;
using SELLELOR.Applications.MainDialog;
using SELLELOR.Controller.EncryptFile;
using SELLELOR.Data.DistributionHistoryData.ValueObject;
using Xunit;

using SendingResult = SELLELOR.Data.DistributionHistoryData.ValueObject.DistributionHistoryDataValue.SendingResult;

namespace SELLELOR.Applications.DistributionHistory.Tests
{
    /// <summary>
    /// The jobs of the Distribution History dialog, on the store in the test's Data folder.
    /// One class, so that the tests, which share that store, run one after another.
    /// </summary>
    public class DistributionHistoryDlgTests : IDisposable
    {
        /// <summary>
        /// The encrypted store, at the path that the dialog and the store use.
        /// </summary>
        private static readonly string m_store = AppDomain.CurrentDomain.BaseDirectory + "Data\\DistributionHistoryData";

        /// <summary>
        /// Each test starts with no store.
        /// </summary>
        public DistributionHistoryDlgTests()
        {
            Dispose();
        }

        /// <summary>
        /// Deletes the store and its plaintext.
        /// </summary>
        public void Dispose()
        {
            File.Delete(m_store);
            File.Delete(m_store + ".xml");
        }

        /// <summary>
        /// Writes the store as the distributing part of the program does: the XML, encrypted.
        /// </summary>
        private static void WriteStore(params DistributionHistoryDataValue[] rows)
        {
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Data");
            using (FileStream stream = File.Create(m_store + ".xml"))
            {
                new XmlSerializer(typeof(List<DistributionHistoryDataValue>)).Serialize(stream, rows.ToList());
            }
            Assert.True(new EncryptFile().EncryptDataFile(m_store + ".xml", m_store));
            File.Delete(m_store + ".xml");
        }

        /// <summary>
        /// A row of the store.
        /// </summary>
        private static DistributionHistoryDataValue Row(SendingResult result, string fileName = "scan.pdf", string reason = "Timeout",
            int conditionID = 0, bool informationFile = false)
        {
            return new DistributionHistoryDataValue
            {
                Result = result, Reason = reason, MonitoringFolderID = "Folder", DistributionDate = new DateTime(2026, 12, 1, 10, 30, 0),
                FileName = fileName, UserName = "user", SourceMFP = "MFP", DistributionConditionID = conditionID,
                Destination = @"\\server\share", InformationFile = informationFile, InformationFileName = "info.xml"
            };
        }

        /// <summary>
        /// The dialog as Program creates it, shown.
        /// </summary>
        private static DistributionHistoryDlg Open()
        {
            DistributionHistoryDlg dlg = new DistributionHistoryDlg();
            dlg.Show();
            return dlg;
        }

        /// <summary>
        /// The text of a control of the dialog.
        /// </summary>
        private static string Text(Form dlg, string name)
        {
            return dlg.Controls.Find(name, true)[0].Text;
        }

        /// <summary>
        /// The texts that the grid shows, a row an array.
        /// </summary>
        private static string[][] Grid(Form dlg)
        {
            DataGridView grid = (DataGridView)dlg.Controls.Find("dataGrid_DistributionHistory", true)[0];
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.FormattedValue)).ToArray())
                .ToArray();
        }

        /// <summary>
        /// Clicks the button of the form with that name or text.
        /// </summary>
        private static void Press(Form form, string nameOrText)
        {
            form.Controls.OfType<Button>().First(button => button.Name == nameOrText || button.Text == nameOrText).PerformClick();
        }

        /// <summary>
        /// Answers the next modal form, a message box or a save dialog, from a timer.
        /// </summary>
        private static void Answer(Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal);
                if (modal != null)
                {
                    timer.Dispose();
                    answer(modal);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Clicks the export button, saves to that file and answers the form that follows, if given.
        /// </summary>
        private static void SaveAs(Form dlg, string button, string fileName, Action<Form> then = null)
        {
            Answer(form =>
            {
                form.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                Press(form, "Save");
                if (then != null)
                {
                    Answer(then);
                }
            });
            Press(dlg, button);
        }

        /// <summary>
        /// The localized text of a resource key.
        /// </summary>
        private static string Res(string key)
        {
            return DistributionHistoryDlg.resmgr.GetString(key);
        }

        /// <summary>
        /// Open: a row each, with its number and result text, and the four counts.
        /// </summary>
        [Fact]
        public void OpenShowsEveryRowAndTheCounts()
        {
            WriteStore(Row(SendingResult.Success, "a.pdf"), Row(SendingResult.Failed, "b.pdf"),
                Row(SendingResult.RemoteDeleted, "c.pdf"), Row(SendingResult.PrinterDeleted, "d.pdf"));
            using (DistributionHistoryDlg dlg = Open())
            {
                string[][] grid = Grid(dlg);
                Assert.Equal(new[] { "1", "2", "3", "4" }, grid.Select(row => row[0]));
                Assert.Equal(new[] { Res("IDS_REASON_SUCCESS"), Res("IDS_REASON_FAILED"), Res("IDS_REASON_DELETED"), Res("IDS_REASON_DELETED") },
                    grid.Select(row => row[1]));
                Assert.Equal(new[] { "a.pdf", "b.pdf", "c.pdf", "d.pdf" }, grid.Select(row => row[4]));
                Assert.Equal(new[] { "Folder", "user", "MFP" }, new[] { grid[0][5], grid[0][7], grid[0][8] });
                // Both deleted kinds count as deleted.
                Assert.Equal(new[] { "1", "1", "2", "4" },
                    new[] { Text(dlg, "label_LogSuccess"), Text(dlg, "label_logFailed"), Text(dlg, "label_logDeleted"), Text(dlg, "label_logTotal") });
                Assert.True(dlg.Controls.Find("btn_delete", true)[0].Enabled && dlg.Controls.Find("btn_export", true)[0].Enabled);
            }
        }

        /// <summary>
        /// Open's rules for the reason, destination, condition and information file columns.
        /// </summary>
        [Fact]
        public void OpenFillsTheColumnsByResult()
        {
            WriteStore(Row(SendingResult.Success, reason: "Filtering", conditionID: 0, informationFile: true),
                Row(SendingResult.Success, reason: "Timeout", conditionID: 3),
                Row(SendingResult.Failed, informationFile: true),
                Row(SendingResult.RemoteDeleted, informationFile: true),
                Row(SendingResult.PrinterDeleted));
            using (DistributionHistoryDlg dlg = Open())
            {
                string[][] grid = Grid(dlg);
                // Reason: only Filtering is replaced.
                Assert.Equal(new[] { Res("IDS_RESULT_FILTER"), "Timeout" }, new[] { grid[0][2], grid[1][2] });
                // Condition: 0 is blank.
                Assert.Equal(new[] { "", "3" }, new[] { grid[0][9], grid[1][9] });
                // Information file: the name or None for success, else empty.
                Assert.Equal(new[] { "info.xml", Res("IDS_NONE"), "", "", "" }, grid.Select(row => row[10]));
                // Destination: as stored for success, empty for failed, the deleted-folder text for both deleted kinds.
                Assert.Equal(new[] { @"\\server\share", @"\\server\share", "", Res("IDS_DELETED_FOLDER"), Res("IDS_DELETED_FOLDER") },
                    grid.Select(row => row[6]));
            }
        }

        /// <summary>
        /// Delete all history: declining keeps everything, confirming empties the store, the grid and the counts.
        /// </summary>
        [Theory]
        [InlineData("btn_delete", "No", "Yes")]
        [InlineData("btn_clearHistory", "Cancel", "OK")]
        public void DeleteAllAsksThenEmptiesTheHistory(string button, string decline, string confirm)
        {
            WriteStore(Row(SendingResult.Success), Row(SendingResult.Failed));
            using (DistributionHistoryDlg dlg = Open())
            {
                Answer(form => Press(form, decline));
                Press(dlg, button);
                Assert.True(File.Exists(m_store));
                Assert.Equal(2, Grid(dlg).Length);

                Answer(form => Press(form, confirm));
                Press(dlg, button);
                Assert.False(File.Exists(m_store));
                Assert.Empty(Grid(dlg));
                Assert.Equal(new[] { "0", "0", "0", "0" },
                    new[] { Text(dlg, "label_LogSuccess"), Text(dlg, "label_logFailed"), Text(dlg, "label_logDeleted"), Text(dlg, "label_logTotal") });
                Assert.False(dlg.Controls.Find("btn_delete", true)[0].Enabled || dlg.Controls.Find("btn_export", true)[0].Enabled);
            }
        }

        /// <summary>
        /// Export: the chosen file holds the history as plaintext XML, the store stays encrypted,
        /// no plaintext is left in Data, also when the file can't be written; with no store, nothing is written.
        /// </summary>
        [Theory]
        [InlineData("btn_export")]
        [InlineData("btn_backUp")]
        public void ExportSavesTheHistoryAsXml(string button)
        {
            WriteStore(Row(SendingResult.Success, "a.pdf"), Row(SendingResult.Failed, "b.pdf"));
            string target = Path.Combine(Path.GetTempPath(), button + ".xml");
            File.Delete(target);
            using (DistributionHistoryDlg dlg = Open())
            {
                SaveAs(dlg, button, target);
                using (FileStream stream = File.OpenRead(target))
                {
                    List<DistributionHistoryDataValue> exported = (List<DistributionHistoryDataValue>)new XmlSerializer(typeof(List<DistributionHistoryDataValue>)).Deserialize(stream);
                    Assert.Equal(new[] { "a.pdf", "b.pdf" }, exported.Select(row => row.FileName));
                }
                Assert.DoesNotContain("a.pdf", File.ReadAllText(m_store));
                Assert.False(File.Exists(m_store + ".xml"));

                // A target that can't be written: the error box shows, the store stays encrypted.
                SaveAs(dlg, button, "/proc/" + button + ".xml", box => Press(box, "OK"));
                Assert.DoesNotContain("a.pdf", File.ReadAllText(m_store));
                Assert.False(File.Exists(m_store + ".xml"));

                File.Delete(m_store);
                File.Delete(target);
                SaveAs(dlg, button, target);
                Assert.False(File.Exists(target));
            }
        }

        /// <summary>
        /// About: the About box opens owned by the dialog and closes with OK.
        /// </summary>
        [Fact]
        public void AboutOpensOverTheDialogAndClosesWithOk()
        {
            using (DistributionHistoryDlg dlg = Open())
            {
                Form about = null;
                Form owner = null;
                Answer(form =>
                {
                    about = form;
                    owner = form.Owner;
                    Press(form, "OK");
                });
                Press(dlg, "button_About");
                Assert.IsType<AboutSELLELOR>(about);
                Assert.Same(dlg, owner);
                Assert.False(about.Visible);
            }
        }

        /// <summary>
        /// Close: the Close button closes the dialog as Program shows it.
        /// </summary>
        [Fact]
        public void CloseButtonClosesTheDialog()
        {
            using (DistributionHistoryDlg dlg = new DistributionHistoryDlg())
            {
                Answer(form => Press(form, "btn_Close"));
                Assert.Equal(DialogResult.Cancel, dlg.ShowDialog());
            }
        }

        /// <summary>
        /// EncryptFile: a file comes back equal and the encrypted file hides it; a missing file does not decrypt.
        /// </summary>
        [Fact]
        public void EncryptFileRoundTripsAndFailsOnAMissingFile()
        {
            string plain = Path.GetTempFileName();
            File.WriteAllText(plain, "<history>secret plaintext</history>");
            EncryptFile encryptFile = new EncryptFile();

            Assert.True(encryptFile.EncryptDataFile(plain, plain + ".enc"));
            Assert.DoesNotContain("secret plaintext", File.ReadAllText(plain + ".enc"));
            Assert.True(encryptFile.DecryptDataFile(plain + ".enc", plain + ".back"));
            Assert.Equal(File.ReadAllBytes(plain), File.ReadAllBytes(plain + ".back"));

            Assert.False(encryptFile.DecryptDataFile(plain + ".missing", plain + ".back"));
        }
    }
}
