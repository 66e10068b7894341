using NLog;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Logger = NLog.Logger;

namespace draranor
{
    public partial class DlgDiagnosticLogging : BaseForm
    {
        private readonly Logger log = LogManager.GetCurrentClassLogger();

        public DlgDiagnosticLogging()
        {
            InitializeComponent();

            // The trailing backslash is kept in the shown text and in the path passed to
            // Process.Start.
            wndTextLogsPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\MSH Delete Files Older Than\";

            // Checked once at construction; if the folder appears later, the button stays disabled
            // until the dialog is reopened.
            if (!Directory.Exists(wndTextLogsPath.Text))
            {
                wndButtonDiagOpen.Enabled = false;
                wndLabelInfo.Visible = true;
            }
        }

        private void OnButtonDiagOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Failures are only logged, so the user sees no message when the folder cannot be
                // opened.
                Process.Start(wndTextLogsPath.Text);
            }
            catch (Exception ex)
            {
                log.ErrorException("OnButtonDiagOpen_Click", ex);
            }
        }
    }
}
