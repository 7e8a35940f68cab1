using System;
using System.Drawing;
using System.Windows.Forms;

namespace DOFWindows.DOFMasterDetailFroms
{
    /// <summary>
    /// The main window: an MDI container that opens the registration form, one at a time, and the
    /// domain-name search filters.
    /// </summary>
    public class frmParent : Form
    {
        /// <summary>
        /// Sent to the DofService version check at start.
        /// </summary>
        public const string VersionNumber = "1.0.0";

        /// <summary>
        /// The open registration form; frmRegistration clears it when it closes.
        /// </summary>
        public frmRegistration RegistrationForm = null;

        public frmParent()
        {
            MenuStrip mnuMain = new MenuStrip();
            mnuMain.Items.Add("Register", null, new EventHandler(this.mnuRegister_Click));
            mnuMain.Items.Add("Domain search filters", null, new EventHandler(this.mnuFilters_Click));
            this.Controls.Add(mnuMain);
            this.MainMenuStrip = mnuMain;
            this.IsMdiContainer = true;
            this.Text = "Domains on Fire";
            this.ClientSize = new Size(1180, 680);
            this.WindowState = FormWindowState.Maximized;
        }

        private void mnuRegister_Click(object sender, EventArgs e)
        {
            if (this.RegistrationForm == null)
            {
                this.RegistrationForm = new frmRegistration(this);
            }
            this.RegistrationForm.Show();
            this.RegistrationForm.Activate();
        }

        private void mnuFilters_Click(object sender, EventArgs e)
        {
            frmDOFFilters filters = new frmDOFFilters();
            filters.MdiParent = this;
            filters.Show();
        }
    }
}
