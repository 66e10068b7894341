/*
 * Saves a form's normal-state size in the current user's registry when it closes and restores it
 * the next time it is shown. Load reads the stored width and height, and Shown applies them.
 * Resize keeps them current, and FormClosing writes them back under names built from the form's
 * type name.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using System.ComponentModel;
using System.Drawing;


namespace draranor
{
       
    public class PersistsWindowState
    {
        private Form Form { get; set; }
        private int Width { get; set; }
        private int Height { get; set; }

        public PersistsWindowState(Form form)
        {
            this.Form = form;
            form.FormClosing += new FormClosingEventHandler(parent_FormClosing);
            form.Load += new System.EventHandler(parent_Load);
            form.Resize += new System.EventHandler(parent_Resize);
            form.Shown += new System.EventHandler(parent_Shown);
        }

        private void parent_Shown(object sender, System.EventArgs e)
        {
            this.Form.Size = new Size(Width, Height);
        }

        /// <summary>
        /// Set after a successful load, so the next Resize is ignored and cannot replace the loaded
        /// size before Shown applies it.
        /// </summary>
        private bool lockApiCall;
        private void parent_Resize(object sender, System.EventArgs e)
        {
            if (lockApiCall)
            {
                lockApiCall = false;
                return;
            }
            // Only the normal state is tracked, so closing while maximized or minimized saves the
            // last normal size.
            if (this.Form.WindowState == FormWindowState.Normal)
            {
                Width = this.Form.Size.Width;
                Height = this.Form.Size.Height;
            }
        }

        private void parent_Load(object sender, System.EventArgs e)
        {
            //dont load reg while in design time
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\ZENVIVO Software\\ZENVIVO DFOT"))
            {
                if (key == null) return;
                string base_key = this.Form.GetType().Name;
                // With no stored width nothing is loaded, and lockApiCall stays false.
                if (key.GetValue(base_key + "_width") == null) return;
                // The values are cast to int because Store writes them as int, which the registry
                // keeps as DWORD values.
                Width = (int)key.GetValue(base_key + "_width", Form.Size.Width);
                Height = (int)key.GetValue(base_key + "_height", Form.Size.Height);
            }

            lockApiCall = true;
        }

        private void parent_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            // The form's type name prefixes both values, so each form type keeps its own size.
            string base_key = this.Form.GetType().Name;
            Store(base_key + "_width", Width);
            Store(base_key + "_height", Height);
        }

        public void Store(string key, object value)
        {
            using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey("Software\\ZENVIVO Software\\ZENVIVO DFOT"))
                regKey.SetValue(key, value);
        }
        public object Load(string key, object def)
        {
            // CreateSubKey opens the key and creates it if absent, so Load never receives a null
            // key.
            using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey("Software\\ZENVIVO Software\\ZENVIVO DFOT"))
                return regKey.GetValue(key, def);
        }
    }
}
