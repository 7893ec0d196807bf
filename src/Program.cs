using System;
using System.Windows.Forms;

using SELLELOR.Applications.DistributionHistory.GUI;

namespace SELLELOR.Applications.DistributionHistory
{
    /// <summary>
    /// Start of the Distribution History program.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Runs the Distribution History dialog.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new DistributionHistoryDlg());
        }
    }
}
