using System;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using System.Drawing;

namespace draranor
{
    /// <summary>
    /// persists windows state and dimentions
    /// </summary>
    public class PersistsWindowState
    {
        /// <summary>
        /// form to manage
        /// </summary>
        Form Form { get; set; }
        /// <summary>
        /// form width
        /// </summary>
        int Width { get; set;}
        /// <summary>
        /// form height
        /// </summary>
        int Height { get; set; }

        /// <summary>
        /// on resize event calls two times
        /// </summary>
        bool lockApiCall = false;

        /// <summary>
        /// persists state ctor
        /// </summary>
        /// <param name="form"></param>
        public PersistsWindowState(Form form)
        {
            // The form's handlers hold this instance, so it lives as long as the form.
            Form = form;
            
            form.FormClosing += new FormClosingEventHandler(parent_FormClosing);
            form.Load += new EventHandler(parent_Load);
            form.Resize += new EventHandler(parent_Resize);
            form.Shown += new EventHandler(parent_Shown);
        }

        /// <summary>
        /// on form shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void parent_Shown(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// on resize event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void parent_Resize(object sender, EventArgs e)
        {
            // Setting Size in parent_Load raises Resize; the flag skips that one event, since
            // Width and Height were already taken from the registry.
            if(lockApiCall) 
            {
                lockApiCall = false;
                return;
            }

            // Only normal-state sizes are recorded, so maximizing or minimizing keeps the last
            // restored size for saving.
            if (Form.WindowState == FormWindowState.Normal) 
            {
                // record normal dimentions

                Width = Form.Size.Width;
                Height = Form.Size.Height;
            }
        }

        /// <summary>
        /// on form load event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void parent_Load(object sender, EventArgs e)
        {
            // The designer never reads or writes the registry.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\ZENVIVO Software\\ZENVIVO DFOT");
            // With no saved key the form keeps its designed size.
            if (key == null)
                return;

            // Values are keyed by the form's type name, so forms of the same type share one saved
            // size.
            string formName = Form.GetType().Name;

            // The cast expects an int (DWORD), which Store writes for int values.
            Width = (int) key.GetValue(formName + "_width", Form.Size.Width);
            Height = (int) key.GetValue(formName + "_height", Form.Size.Height);
            key.Close();

            // The flag is set before Size so the Resize it raises is skipped.
            lockApiCall = true;
            Form.Size = new Size(Width, Height);
        }

        /// <summary>
        /// on form closing event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void parent_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            string formName = Form.GetType().Name;

            Store(formName + "_width", Width);
            Store(formName + "_height", Height);
        }

        /// <summary>
        /// stores some object related with current form
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void Store(string key, object value)
        {
            // CreateSubKey opens the key, or creates it when absent.
            using (RegistryKey rkey = Registry.CurrentUser.CreateSubKey("Software\\ZENVIVO Software\\ZENVIVO DFOT"))
                rkey.SetValue(key, value);
        }
        /// <summary>
        /// load some object
        /// </summary>
        /// <param name="key"></param>
        /// <param name="def"></param>
        /// <returns></returns>
        public object Load(string key, object def)
        {
            // This also creates the key when absent, so reading never gets a null key.
            using (RegistryKey rkey = Registry.CurrentUser.CreateSubKey("Software\\ZENVIVO Software\\ZENVIVO DFOT"))
                return rkey.GetValue(key, def);
        }
    }
}
