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

            // The trailing separator is kept in the shown text and in the path that is opened.
            wndTextLogsPath.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                DEFS.APP_NAME) + Path.DirectorySeparatorChar;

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
                // Mono's shell execute does not hand a folder to the desktop, so xdg-open is started.
                if (Type.GetType("Mono.Runtime") != null)
                    Process.Start(new ProcessStartInfo("xdg-open", "\"" + wndTextLogsPath.Text + "\"") { UseShellExecute = false });
                else
                    Process.Start(wndTextLogsPath.Text);
            }
            catch (Exception ex)
            {
                log.ErrorException("OnButtonDiagOpen_Click", ex);
            }
        }
    }
}
