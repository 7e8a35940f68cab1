/*
 * Collects an email address, first name and last name, checks each against a regular expression,
 * and registers the user through the BELRELIOInteractions service. btnRegister_Click runs the
 * checks and calls registerUser. registerUser generates a random password and starts
 * DOFRegDeleagateExecutor through a delegate's BeginInvoke, pumping window messages until it
 * finishes. The executor starts the service call, waits for its completed event, and returns the
 * service's reply through a ref string. The user sees the outcome only in a message box, and
 * closing the form clears the parent's reference to it.
 */
namespace DOFWindows.DOFMasterDetailFroms
{
    using DOFWindows;
    using DOFWindows.BELRELIOInteractions;
    using DOFWindows.Code;
    using DOFWindows.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Security.Cryptography;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class frmRegistration : Form, ChildFormsInterFace
    {
        /// <summary>
        /// The MDI parent that hosts this form; FormClosing sets its RegistrationForm back to null.
        /// </summary>
        private frmParent _ParentContainerForm;
        private Button btnRegister;
        private IContainer components = null;
        /// <summary>
        /// The message is passed by ref so that BeginInvoke/EndInvoke can carry the executor's
        /// result back to the caller.
        /// </summary>
        public delegate void DOFRegDeleagate(string firstName, string lastName, string password, string email, ref string message);
        private System.Windows.Forms.Label label2;
        private Label label1;
        private Label lblEmailError;
        private Label lblFirstName;
        private Label lblFirstNameError;
        private Label lblLastName;
        private Label lblLastNameError;
        private Panel pnlMain;
        private System.Windows.Forms.TextBox txtEmailAddress;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.Label blbEmail;
        private Button button1;

        /// <summary>
        /// This constructor leaves _ParentContainerForm null, so the form gets no MdiParent, and
        /// the reference release on closing throws and is swallowed.
        /// </summary>
        private frmRegistration()
        {
            this.InitializeComponent();
            // User painting with double buffering reduces flicker when the stretched background
            // images repaint.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
        public frmRegistration(frmParent parentContainerForm)
        {
            this.InitializeComponent();
            this._ParentContainerForm = parentContainerForm;
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Hosts the form as an MDI child inside the parent; this has to be set before the form
            // is shown.
            this.MdiParent = this._ParentContainerForm;
        }

        /// <summary>
        /// Blocks until the service raises its completed event. The message starts as "successfull"
        /// and becomes "failure" if the call throws. Whenever a completed event arrived, the
        /// service's Result replaces it.
        /// </summary>
        public void DOFRegDeleagateExecutor(string firstName, string lastName, string password, string email, ref string message)
        {
            DOFWindows.BELRELIOInteractions.BELRELIOInteractions interactions;
            // Null means the service has not completed yet; the wait loop below polls this
            // captured local.
            RegisterUserAndSendEmailForDomainOnFireResellerCompletedEventArgs completedArgs = null;
            message = "successfull";
            try
            {
                interactions = new DOFWindows.BELRELIOInteractions.BELRELIOInteractions();
                // The timeout is in milliseconds: 360000 ms is 6 minutes.
                interactions.Timeout = 360000;
                // The handler is attached before the async call starts, so a completion that
                // arrives quickly is not missed.
                interactions.RegisterUserAndSendEmailForDomainOnFireResellerCompleted += delegate(object sender, RegisterUserAndSendEmailForDomainOnFireResellerCompletedEventArgs e)
                {
                    completedArgs = e;
                };
                // Returns at once; the reply arrives only through the handler above.
                interactions.RegisterUserAndSendEmailForDomainOnFireResellerAsync(email, firstName, lastName, password, 72, "DOFRegApp", "DOFRegApp");
                // Pumps window messages while waiting, so the form stays responsive until the
                // completed handler sets completedArgs.
                while (completedArgs == null)
                {
                    Application.DoEvents();
                }
            }
            catch (Exception)
            {
                message = "failure";
            }
            finally
            {
                // This runs even after an exception, so a completed result still overrides
                // "failure".
                if (completedArgs != null)
                {
                    message = completedArgs.Result;
                }
            }
        }

        /// <summary>
        /// Releases the parent's reference to this form so it can be opened again. Any exception
        /// while doing so is ignored, so closing always proceeds.
        /// </summary>
        private void frmRegistration_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this._ParentContainerForm.RegistrationForm = null;
            }
            catch (Exception)
            {
            }
        }

        private void frmRegistration_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validates the three fields, then registers; a thrown exception shows a generic error
        /// box.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset only after validation, registration and any message box
            // have finished.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Checks run in order (email, first name, last name) on trimmed text. The first
                // failure shows its marker and message and stops the remaining checks.
                if (this.ValidateEmail(this.txtEmailAddress.Text.Trim()))
                {
                    this.lblEmailError.Visible = false;
                    if (this.ValidateFirstName(this.txtFirstName.Text.Trim()))
                    {
                        this.lblFirstNameError.Visible = false;
                        if (this.ValidateLastName(this.txtLastName.Text.Trim()))
                        {
                            this.lblLastNameError.Visible = false;
                            // The returned message is ignored here, because registerUser has
                            // already shown the user the outcome.
                            this.registerUser(this.txtFirstName.Text.Trim(), this.txtLastName.Text.Trim(), this.txtEmailAddress.Text.Trim());
                        }
                        else
                        {
                            this.lblLastNameError.Visible = true;
                            MessageBox.Show(this, "Invalid last name. Last name must only contain alphabets and spaces.", "Invalid last name", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    else
                    {
                        this.lblFirstNameError.Visible = true;
                        MessageBox.Show(this, "Invalid first name. First name must only contain alphabets and spaces.", "Invalid first name", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    this.lblEmailError.Visible = true;
                    MessageBox.Show(this, "Invalid email address. Email address must be in format email@domain.com.", "Invalid email address", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "An unexpected exception has occurred. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // This line sits after the try/catch rather than in a finally, so it runs after the
            // catch handles any exception.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// InitializeComponent never assigns components, so only base.Dispose does work here and
        /// releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places every control on pnlMain, with layout suspended until the end so that it is
        /// computed once. The red "*" markers start hidden until validation fails. button1 starts
        /// hidden and has no click handler. The form has no control, minimise or maximise boxes,
        /// and btnRegister is its only wired button.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRegistration));
            this.pnlMain = new Panel();
            this.button1 = new Button();
            this.lblLastNameError = new Label();
            this.lblFirstNameError = new Label();
            this.lblEmailError = new Label();
            this.label1 = new Label();
            this.btnRegister = new Button();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.lblLastName = new Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.txtEmailAddress = new System.Windows.Forms.TextBox();
            this.lblFirstName = new Label();
            this.blbEmail = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            base.SuspendLayout();
            this.pnlMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnlMain.BackColor = Color.Transparent;
            this.pnlMain.BackgroundImage = Properties.Resources.login_top;
            this.pnlMain.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlMain.Controls.Add(this.button1);
            this.pnlMain.Controls.Add(this.lblLastNameError);
            this.pnlMain.Controls.Add(this.lblFirstNameError);
            this.pnlMain.Controls.Add(this.lblEmailError);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.btnRegister);
            this.pnlMain.Controls.Add(this.txtLastName);
            this.pnlMain.Controls.Add(this.lblLastName);
            this.pnlMain.Controls.Add(this.txtFirstName);
            this.pnlMain.Controls.Add(this.txtEmailAddress);
            this.pnlMain.Controls.Add(this.lblFirstName);
            this.pnlMain.Controls.Add(this.blbEmail);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Location = new Point(-2, -1);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(632, 399);
            this.pnlMain.TabIndex = 8;
            this.button1.BackColor = Color.FromArgb(215, 227, 239);
            this.button1.FlatAppearance.BorderColor = Color.FromArgb(204, 223, 238);
            this.button1.FlatStyle = FlatStyle.Popup;
            this.button1.Font = new Font("Verdana", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button1.ForeColor = Color.FromArgb(0, 43, 94);
            this.button1.Location = new Point(259, 291);
            this.button1.Name = "button1";
            this.button1.Size = new Size(123, 45);
            this.button1.TabIndex = 12;
            this.button1.Text = "Go to site";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.lblLastNameError.AutoSize = true;
            this.lblLastNameError.BackColor = Color.Transparent;
            this.lblLastNameError.Font = new Font("Verdana", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblLastNameError.ForeColor = Color.Red;
            this.lblLastNameError.Location = new Point(388, 261);
            this.lblLastNameError.Name = "lblLastNameError";
            this.lblLastNameError.Size = new Size(18, 18);
            this.lblLastNameError.TabIndex = 11;
            this.lblLastNameError.Text = "*";
            this.lblLastNameError.Visible = false;
            this.lblFirstNameError.AutoSize = true;
            this.lblFirstNameError.BackColor = Color.Transparent;
            this.lblFirstNameError.Font = new Font("Verdana", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFirstNameError.ForeColor = Color.Red;
            this.lblFirstNameError.Location = new Point(388, 196);
            this.lblFirstNameError.Name = "lblFirstNameError";
            this.lblFirstNameError.Size = new Size(18, 18);
            this.lblFirstNameError.TabIndex = 10;
            this.lblFirstNameError.Text = "*";
            this.lblFirstNameError.Visible = false;
            this.lblEmailError.AutoSize = true;
            this.lblEmailError.BackColor = Color.Transparent;
            this.lblEmailError.Font = new Font("Verdana", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblEmailError.ForeColor = Color.Red;
            this.lblEmailError.Location = new Point(388, 131);
            this.lblEmailError.Name = "lblEmailError";
            this.lblEmailError.Size = new Size(18, 18);
            this.lblEmailError.TabIndex = 9;
            this.lblEmailError.Text = "*";
            this.lblEmailError.Visible = false;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(0, 43, 94);
            this.label1.Location = new Point(27, 366);
            this.label1.Name = "label1";
            this.label1.Size = new Size(274, 19);
            this.label1.TabIndex = 7;
            this.label1.Text = "Copyright © 2013 All Rights Reserved By";
            this.btnRegister.BackColor = Color.FromArgb(215, 227, 239);
            this.btnRegister.FlatAppearance.BorderColor = Color.FromArgb(204, 223, 238);
            this.btnRegister.FlatStyle = FlatStyle.Popup;
            this.btnRegister.Font = new Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnRegister.ForeColor = Color.FromArgb(0, 43, 94);
            this.btnRegister.Location = new Point(31, 291);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new Size(123, 45);
            this.btnRegister.TabIndex = 6;
            this.btnRegister.Text = "Register";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            this.txtLastName.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtLastName.Location = new Point(31, 255);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new Size(351, 26);
            this.txtLastName.TabIndex = 5;
            this.lblLastName.AutoSize = true;
            this.lblLastName.BackColor = Color.Transparent;
            this.lblLastName.Font = new Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblLastName.ForeColor = Color.FromArgb(0, 43, 94);
            this.lblLastName.Location = new Point(31, 234);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new Size(82, 19);
            this.lblLastName.TabIndex = 4;
            this.lblLastName.Text = "Last Name:";
            this.txtFirstName.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFirstName.Location = new Point(31, 190);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new Size(351, 26);
            this.txtFirstName.TabIndex = 3;
            this.txtEmailAddress.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtEmailAddress.Location = new Point(31, 125);
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new Size(351, 26);
            this.txtEmailAddress.TabIndex = 2;
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.BackColor = Color.Transparent;
            this.lblFirstName.Font = new Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFirstName.ForeColor = Color.FromArgb(0, 43, 94);
            this.lblFirstName.Location = new Point(32, 170);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new Size(83, 19);
            this.lblFirstName.TabIndex = 1;
            this.lblFirstName.Text = "First Name:";
            this.blbEmail.AutoSize = true;
            this.blbEmail.BackColor = Color.Transparent;
            this.blbEmail.Font = new Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.blbEmail.ForeColor = Color.FromArgb(0, 43, 94);
            this.blbEmail.Location = new Point(32, 103);
            this.blbEmail.Name = "blbEmail";
            this.blbEmail.Size = new Size(49, 19);
            this.blbEmail.TabIndex = 0;
            this.blbEmail.Text = "Email:";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Calibri", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.FromArgb(0, 43, 94);
            this.label2.Location = new Point(298, 366);
            this.label2.Name = "label2";
            this.label2.Size = new Size(249, 19);
            this.label2.TabIndex = 8;
            this.label2.Text = "Example Software Ltd";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.top;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(627, 395);
            base.ControlBox = false;
            base.Controls.Add(this.pnlMain);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmRegistration";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Domains on Fire Registration Form";
            base.FormClosing += new FormClosingEventHandler(this.frmRegistration_FormClosing);
            base.Load += new EventHandler(this.frmRegistration_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Builds a password of 16 random letters and digits, which gives 80 random bits.
        /// </summary>
        private static string CreatePassword()
        {
            // 32 characters, so each random byte picks one of them evenly; l, o, 0 and 1 are left
            // out as easily misread.
            const string characters = "abcdefghijkmnpqrstuvwxyz23456789";
            byte[] randomBytes = new byte[16];
            // The provider is disposed as soon as the 16 bytes are filled.
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(randomBytes);
            }
            char[] password = new char[randomBytes.Length];
            for (int i = 0; i < randomBytes.Length; i++)
            {
                // Each byte is reduced modulo 32 to pick a character; for example, byte 200 gives
                // 200 % 32 = 8, which is 'i', and byte 37 gives 5, which is 'f'.
                password[i] = characters[randomBytes[i] % characters.Length];
            }
            return new string(password);
        }

        /// <summary>
        /// Returns "successfull" or "failure". Any reply from the service other than "successfull"
        /// (compared case-insensitively) is reported to the user as an error.
        /// </summary>
        private string registerUser(string firstName, string lastName, string emailAddress)
        {
            // Starts as "successfull", so the caller sees "failure" only if a later step sets it.
            string message = "successfull";
            try
            {
                DOFRegDeleagate dele = new DOFRegDeleagate(this.DOFRegDeleagateExecutor);
                // The button stays disabled while the loop below pumps messages, so a second click
                // cannot send the same registration again.
                this.btnRegister.Enabled = false;
                // The delegate itself is passed as the async state. The password is generated here
                // and is never shown on this form.
                IAsyncResult result = dele.BeginInvoke(firstName, lastName, CreatePassword(), emailAddress, ref message, null, dele);
                // Pumps messages until the background invocation completes.
                while (!result.IsCompleted)
                {
                    Application.DoEvents();
                }
                // The wait cursor is cleared before any message box appears.
                this.Cursor = Cursors.Default;
                // EndInvoke writes the executor's final message into the local variable.
                dele.EndInvoke(ref message, result);
                // This literal must match the spelling set by the executor and returned by the
                // service.
                if (message.ToLower() == "successfull")
                {
                    MessageBox.Show(this, "Registration successful. A welcome email has been sent to you containing your credentials and login URL for domains on fire. ", "Registration successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(this, "An unexpected exception has occurred. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Any other reply from the service is collapsed to "failure", so the caller
                    // sees only the two values.
                    message = "failure";
                }
            }
            catch (Exception)
            {
                // The cursor is reset here as well, before the error box is shown.
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "An unexpected exception has occurred. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                message = "failure";
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // Re-enabling the button in finally makes it clickable again after success, a
                // rejected reply or an exception.
                this.btnRegister.Enabled = true;
            }
            return message;
        }

        private bool ValidateEmail(string emailAddress)
        {
            Regex regex = new Regex(@"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*");
            return regex.IsMatch(emailAddress);
        }

        private bool ValidateFirstName(string firstName)
        {
            // The whole name must be letters and spaces; the trimmed empty string fails.
            Regex regex = new Regex(@"^(\p{L}|\s){1,}$");
            // \p{L} accepts letters from any script and \s accepts any whitespace, so "José Luis"
            // passes while "Anne-Marie" and "O'Brien" fail.
            return regex.IsMatch(firstName);
        }

        private bool ValidateLastName(string lastName)
        {
            // This uses the same rule as the first name check.
            Regex regex = new Regex(@"^(\p{L}|\s){1,}$");
            // A last name containing a digit, such as "Smith2", fails here even though the email
            // and first name passed.
            return regex.IsMatch(lastName);
        }

        /// <summary>
        /// The setter only replaces the stored reference; it does not change MdiParent.
        /// </summary>
        public frmParent ParentContainerForm
        {
            get
            {
                return this._ParentContainerForm;
            }
            set
            {
                this._ParentContainerForm = value;
            }
        }
    }
}
