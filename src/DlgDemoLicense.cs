/*
 * Shows the demo-mode notice with two actions: a button that opens DlgApplyLicense modally, and a
 * link that opens the pricing page in the default browser. Failures in either action are logged
 * and reported in a message box.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace draranor {
    public partial class DlgDemoLicense : BaseForm {
        public DlgDemoLicense() {
            InitializeComponent();

            // Each control is centered as (client width - control width) / 2. This runs after
            // InitializeComponent, which creates and sizes the controls.
            this.wndLabel.Left = (this.ClientSize.Width - this.wndLabel.Width) / 2;
            this.wndLinkLicense.Left = (this.ClientSize.Width - this.wndLinkLicense.Width) / 2;
            this.wndButtonLicense.Left = (this.ClientSize.Width - this.wndButtonLicense.Width) / 2;
        }

        private void OnButtonLicense_Click(object sender, EventArgs e) {
            DlgApplyLicense dal = null;

            try {
                dal = new DlgApplyLicense();
                // Modal and owned by this form; ShowDialog does not dispose the form, so the
                // finally block does.
                dal.ShowDialog(this);
            }
            catch (Exception ex) {
                this.log.ErrorException("cannot open license", ex);
                MessageBox.Show("Error occured!\n\nCannot open license.", DEFS.APP_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                if (dal != null) dal.Dispose();
            }
        }

        private void OnLinkLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                // Passing a URL to Process.Start relies on the shell to open the default browser.
                Process.Start("http://shop.example#pricing");
            }
            catch (Exception ex) {
                this.log.ErrorException("cannot browse to shop.example#pricing", ex);
                MessageBox.Show("Error occured!\n\nCannot browse to shop.example#pricing", DEFS.APP_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Private Members
        private NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
        #endregion
    }
}
