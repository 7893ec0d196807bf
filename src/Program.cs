using System;

using SELLELOR.Applications.DistributionHistory.GUI;

namespace SELLELOR.Applications.DistributionHistory
{
    /// <summary>
    /// Start of the Distribution History program.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Runs the Distribution History dialog. It is shown modally, since its Close button and
        /// Esc only set DialogResult, which closes a modal form alone.
        /// </summary>
        [STAThread]
        static void Main()
        {
            new DistributionHistoryDlg().ShowDialog();
        }
    }
}
