/*
 * Lets the user install a license key, either by picking a file named license.key in an open-file
 * dialog or by dropping exactly one such file on the panel. Both paths end in CopyFile, which
 * copies the file into the per-user application data folder from DEFS.GetApplicationDirectoryPath
 * and asks for a restart, and then the dialog closes. Errors in each handler are logged and shown
 * in a message box, and the dialog stays open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace draranor {
    public partial class DlgApplyLicense : BaseForm {
        public DlgApplyLicense() {
            InitializeComponent();

            // Centers the drop label in the client area; with the designer sizes of 473 and 200
            // this gives (473 - 200) / 2 = 136.
            this.wndLabelDrop.Left = (this.ClientSize.Width - this.wndLabelDrop.Width) / 2;
        }

        private void OnButtonBrowse_Click(object sender, EventArgs e) {
            OpenFileDialog ofd = null;

            try {
                ofd = new OpenFileDialog();
                ofd.Multiselect = false;
                // The filter pattern is the full file name, so only files named license.key are
                // listed.
                ofd.Filter = "License key|license.key";

                // On cancel the method returns here, and the finally block still disposes the
                // dialog.
                if (ofd.ShowDialog(this) != DialogResult.OK) return;

                CopyFile(ofd.FileName);
                this.Close();
            }
            catch (Exception ex) {
                this.log.ErrorException("cannot browse for file", ex);
                MessageBox.Show("Error occured!\n\nCannot browse for file.", DEFS.APP_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                if (ofd != null) ofd.Dispose();
            }
        }

        /// <summary>
        /// Creates the application folder if it is missing, so the copy has a target on first use.
        /// Nothing here reloads the key; the message only asks the user to restart.
        /// </summary>
        private void CopyFile(string sourcePath) {
            string app_dir = DEFS.GetApplicationDirectoryPath();

            if (!Directory.Exists(app_dir))
                Directory.CreateDirectory(app_dir);

            string license_path = Path.Combine(app_dir, "license.key");

            // Overwrite is true, so an existing license.key is replaced without asking.
            File.Copy(sourcePath, license_path, true);
            MessageBox.Show("Please restart application to apply license.", DEFS.APP_NAME,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void OnPanelLicenseDrop_DragDrop(object sender, DragEventArgs e) {
            try {
                // The file name is not checked again here, because DragEnter sets the Copy effect
                // only for a single license.key. A drop with any other effect is refused before
                // this handler runs.
                string[] files_list = (string[])e.Data.GetData(DataFormats.FileDrop);
                // A drop of several files is ignored without a message.
                if (files_list.Length != 1) return;
                string file_path = files_list[0];

                CopyFile(file_path);
                this.Close();
            }
            catch (Exception ex) {
                this.log.ErrorException("cannot operate on license key", ex);
                MessageBox.Show("Error occured!\n\nCannot operate on license key.", DEFS.APP_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnPanelLicenseDrop_DragEnter(object sender, DragEventArgs e) {
            try {
                // Effect stays None unless every check passes, so other data or other files show
                // the no-drop cursor.
                if (!e.Data.GetDataPresent(DataFormats.FileDrop)) return;
                string[] files_list = (string[])e.Data.GetData(DataFormats.FileDrop);

                if (files_list.Length != 1) return;
                string file_path = files_list[0];

                // The comparison is case-sensitive, so "License.key" is rejected.
                if (!Path.GetFileName(file_path).Equals("license.key")) return;
                e.Effect = DragDropEffects.Copy;
            }
            catch (Exception ex) {
                this.log.ErrorException("cannot operate on license key", ex);
                MessageBox.Show("Error occured!\n\nCannot operate on license key.", DEFS.APP_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Private Members
        private NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
        #endregion
    }
}
