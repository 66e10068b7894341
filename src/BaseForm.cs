/*
 * Base window that applies the system message-box font at load and turns two keys into closing the
 * dialog: Escape cancels, Alt+Enter confirms. Subclasses switch these keys through the two virtual
 * properties, and each form gets its own PersistsWindowState built around it.
 */
using System;
using System.Windows.Forms;

namespace draranor
{
    public class BaseForm : Form
    {
        #region Properties

        protected PersistsWindowState Persist { get; private set; }

        public BaseForm()
        {
            Persist = new PersistsWindowState(this);
            // Alt+Enter does nothing until a subclass sets AllowCloseOK.
            AllowCloseOK = false;
        }

        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
           
            var font = System.Drawing.SystemFonts.MessageBoxFont;

            // Only direct children get the font here; nested controls get it only by inheriting
            // from their parent.
            foreach (Control control in this.Controls)
            {
                control.Font = font;
            }

            this.Font = font;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape && !PreventCloseOnEscape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                // Returning true marks the key as handled, so it is not processed further.
                return true;
            }

            if (keyData == (Keys.Alt|Keys.Enter) && AllowCloseOK)
            {
                DialogResult = DialogResult.OK;
                Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #endregion

        #region Implementation

        /// <summary>
        /// A subclass overrides this to true to keep Escape from closing the form.
        /// </summary>
        protected virtual bool PreventCloseOnEscape => false;

        protected virtual bool AllowCloseOK { get; set; }

        #endregion
    }
}
