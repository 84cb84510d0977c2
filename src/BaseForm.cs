using System.Windows.Forms;

namespace draranor
{
    /// <summary>
    /// base of the program's windows: Escape and Enter keys, persisted window state
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// Enter closes the dialog with OK only while true
        /// </summary>
        public bool AllowCloseOK { get; set; }

        /// <summary>
        /// true when Escape must not close the window
        /// </summary>
        protected virtual bool PreventCloseOnEscape
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// stores and loads the window's layout
        /// </summary>
        protected PersistsWindowState Persist { get; private set; }

        public BaseForm()
        {
            Persist = new PersistsWindowState(this);
        }

        /// <summary>
        /// Escape cancels unless a subclass forbids it. Enter confirms only when AllowCloseOK is
        /// set and focus is not on a button, so a focused button handles Enter itself. Returning
        /// true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape && !PreventCloseOnEscape)
            {
                DialogResult = DialogResult.Cancel;
                return true;
            }
            if (keyData == Keys.Enter && AllowCloseOK && !(ActiveControl is Button))
            {
                DialogResult = DialogResult.OK;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
