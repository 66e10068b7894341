/*
 * Holds the whole folder selection in the dialog's own controls: the three properties read and
 * write the path box and the two check boxes directly, so a caller sets them before showing the
 * dialog and reads them back after it closes with OK. The Browse button adds a picked folder to
 * the ';'-separated text instead of replacing what was typed.
 */
using NLog;
using System;
using System.Windows.Forms;
using Logger = NLog.Logger;

namespace draranor
{
    /// <summary>
    /// Asks for one or more folder paths (joined by ';') and their subfolder and empty-folder
    /// options.
    /// </summary>
    public partial class DlgDirSelect : BaseForm
    {
        private readonly Logger log = LogManager.GetCurrentClassLogger();

        public DlgDirSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the raw box text without splitting it, for example "C:\a;D:\b".
        /// </summary>
        public string DlgFoldersPaths
        {
            get { return wndTextPaths.Text; }
            set { wndTextPaths.Text = value; }
        }

        public bool DlgIncludeSubFolders
        {
            get { return wndCheckSubFolders.Checked; }
            set { wndCheckSubFolders.Checked = value; }
        }

        public bool DlgDeleteEmptyFolders
        {
            get { return wndCheckDeleteEmpty.Checked; }
            set { wndCheckDeleteEmpty.Checked = value; }
        }

        private void OnButtonBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                {
                    dlg.Description = "Select folder path:";
                    // Cancelling leaves the text unchanged. Otherwise a blank box receives just
                    // the chosen path, while text such as "C:\a; " loses its trailing ';' and
                    // spaces before a single ';' joins the new folder, giving "C:\a;D:\b".
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                        return;

                    // A browsed folder is appended to the paths already typed.
                    DlgFoldersPaths = DlgFoldersPaths.Trim().Length == 0
                        ? dlg.SelectedPath
                        : DlgFoldersPaths.TrimEnd(';', ' ') + ";" + dlg.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere in browsing is logged and swallowed, so the dialog stays
                // open.
                log.ErrorException("OnButtonBrowse_Click", ex);
            }
        }
    }
}
