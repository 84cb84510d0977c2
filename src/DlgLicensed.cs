/*
 * Shows the name a license is registered to, or a red "NOT VALID" notice, and lets the user delete
 * the installed license.key after confirming. The license passed in is used only for display;
 * removal works on the file path alone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace draranor {
    public partial class DlgLicensed : BaseForm {
        public DlgLicensed(draranor.desc.LicenseDesc license) {
            this.license = license;
            // Label texts are set after this call because the controls are created inside it.
            InitializeComponent();

            if (license.IsValid)
                this.wndLabelLicenseOwner.Text = this.license.RegisteredBy;
            else {
                this.wndLabelLicensed.Text = "License is:";
                this.wndLabelLicenseOwner.Text = "NOT VALID";
                this.wndLabelLicenseOwner.ForeColor = Color.Red;
            }

            // Centering comes after the texts are set because the AutoSize labels take their
            // widths from their text.
            this.wndLabelLicensed.Left = (this.ClientSize.Width - this.wndLabelLicensed.Width) / 2;
            this.wndButtonLicense.Left = (this.ClientSize.Width - this.wndButtonLicense.Width) / 2;
            this.wndLabelLicenseOwner.Left = (this.ClientSize.Width - this.wndLabelLicenseOwner.Width) / 2;
        }

        private void OnButtonLicense_Click(object sender, EventArgs e) {
            try {
                // Any answer but Yes leaves the file untouched.
                if (MessageBox.Show("Are you sure you want to remove license? This operation is irreversible!", DEFS.APP_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                string dir_app = DEFS.GetApplicationDirectoryPath();
                string license_path = Path.Combine(dir_app, "license.key");

                // If no license file exists, the method returns without any message.
                if (!File.Exists(license_path)) return;
                File.Delete(license_path);
                // The license already shown stays in memory; the message asks the user to restart.
                MessageBox.Show("Please restart application to apply changes.", DEFS.APP_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) {
                this.log.ErrorException("cannot remove license key", ex);
                MessageBox.Show("Error occured!\n\nCannot remove license key.", DEFS.APP_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Private Members
        private NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
        private draranor.desc.LicenseDesc license;
        #endregion

        #region Overidables
        protected override void OnLoad(EventArgs e) {
            try {
                base.OnLoad(e);
                // Gives the owner label the form's font family at 18 pt bold, with the same
                // charset value the designer uses. Exceptions here and from base.OnLoad are logged
                // only, and the form still opens.
                this.wndLabelLicenseOwner.Font = new Font(this.Font.FontFamily, 18, FontStyle.Bold, GraphicsUnit.Point, 238);
            }
            catch (Exception ex) {
                this.log.ErrorException("OnLoad", ex);
            }
        }
        #endregion
    }
}
