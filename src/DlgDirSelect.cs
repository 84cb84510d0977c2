/*
 * Edits a semicolon-separated list of folder paths and two flags, which callers set and read
 * through the Dlg* properties. Browse appends each chosen folder to the text. UpdateControlsState
 * runs on load, on text changes and on checkbox changes. It keeps OK usable only for non-blank
 * text and the empty-folders option usable only when subfolders are included.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace draranor {
    public partial class DlgDirSelect : BaseForm {
        private void OnButtonBrowse_Click(object sender, EventArgs e) {
            FolderBrowserDialog fbd = null;

            try {
                fbd = new FolderBrowserDialog();
                fbd.Description = "Select folder path:";
                fbd.ShowNewFolderButton = false;
                if (fbd.ShowDialog(this) != DialogResult.OK) return;

                string trim_text = this.wndTextPath.Text.Trim();

                // A separator is inserted only if the text doesn't already end in ';'. For
                // example, "C:\a" becomes "C:\a; C:\b; ", while "C:\a; " (trimmed to "C:\a;") just
                // gets "C:\b; ".
                if (trim_text.Length != 0 && trim_text[trim_text.Length - 1] != ';')
                    this.wndTextPath.Text += "; ";

                this.wndTextPath.Text += fbd.SelectedPath + "; ";
            }
            catch (Exception ex) {
                this.log.ErrorException("cannot browse for folder", ex);
                MessageBox.Show("Error occured!\n\nCannot browse for folder.", DEFS.APP_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                if (fbd != null) fbd.Dispose();
            }
        }

        private void UpdateControlsState(object sender, EventArgs e) {
            // Whitespace-only text counts as empty.
            bool path_ok = (this.wndTextPath.Text.Trim().Length != 0);
            bool recur = this.wndCheckRecur.Checked;

            this.wndButtonOK.Enabled = path_ok;
            // Disabling the checkbox does not clear it, so DlgDeleteEmptyFolders can still return
            // true while subfolders are off.
            this.wndCheckboxEmptyFolders.Enabled = recur;
            this.AllowCloseOK = path_ok;
        }

        #region Public Members
        public string DlgFoldersPaths {
            get {
                // Trimmed, so a trailing "; " comes back as ";".
                return this.wndTextPath.Text.Trim();
            }
            set {
                // A null value throws at Trim.
                this.wndTextPath.Text = value.Trim();
            }
        }

        public bool DlgIncludeSubFolders {
            get {
                return this.wndCheckRecur.Checked;
            }
            set {
                this.wndCheckRecur.Checked = value;
            }
        }

        public bool DlgDeleteEmptyFolders {
            get {
                return this.wndCheckboxEmptyFolders.Checked;
            }
            set {
                this.wndCheckboxEmptyFolders.Checked = value;
            }
        }
        #endregion

        #region Overidables
        private void DlgDirSelect_Load(object sender, EventArgs e) {
            // Sets the initial state even when no property setter raised a change event, for
            // example empty text with recursion off.
            UpdateControlsState(sender, e);
        }
        #endregion
    }
}
