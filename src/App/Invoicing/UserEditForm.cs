/*
 * Edits an existing application user or creates a new one through a Windows Forms dialog, saving
 * through Dapper. The constructor builds the controls and fills them with translated labels and
 * starting texts. When a user to edit is passed, it then overwrites those texts with the user's
 * stored values; a null user means a new record. SaveButton_Click validates the username and
 * password boxes, checks the username is not taken, then runs an update keyed by the user's Id or
 * an insert, and closes the dialog only on success. Focus handlers swap placeholder texts in and
 * out, Enter in any box is routed to the save button, and FitButtonFont shrinks the save button's
 * text to fit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Localization;

namespace App.Invoicing {
    public class UserEditForm : System.Windows.Forms.Form {
        /// <summary>
        /// When null, saving inserts a new user; otherwise its Id keys the update and its Username
        /// drives the duplicate check.
        /// </summary>
        private GarraBex.Models.User editedUser; // Mevcut
        /// <summary>
        /// Only tested for null, in the constructor.
        /// </summary>
        private GarraBex.Models.User currentUser; // Giriş Yapan
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel passwordTable;
        private System.Windows.Forms.PictureBox passwordIcon;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.TableLayoutPanel usernameTable;
        private System.Windows.Forms.PictureBox usernameIcon;
        private System.Windows.Forms.TextBox usernameTextBox;
        private System.Windows.Forms.CheckBox requirePasswordChangeCheckBox;
        private System.Windows.Forms.Label warningLabel;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.TableLayoutPanel nameTable;
        private System.Windows.Forms.PictureBox nameIcon;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label usernameLabel;
        private System.Windows.Forms.Label passwordLabel;
        /// <summary>
        /// Order matters: InitializeComponent must create the controls before ApplyThemeAndTexts
        /// writes to them. The edit branch runs after it, so stored values replace the starting
        /// texts and the default warning text. ShowDialog blocks, so when the current user is null
        /// the login dialog is shown before the rest of this constructor runs.
        /// </summary>
        public UserEditForm(GarraBex.Models.User editedUser, GarraBex.Models.User currentUser) {
            InitializeComponent();
            this.editedUser = editedUser;
            this.currentUser = currentUser;
            ApplyThemeAndTexts();
            if (currentUser == null) {
                LoginForm loginForm = new LoginForm();
                loginForm.ShowDialog();
            }
            if (editedUser != null) {
                Text = AppStrings.cz() + Application.ProductVersion + AppStrings.DA() + Bootstrap.Translate(AppStrings.Ko(), AppStrings.KP());
                warningLabel.Text = Bootstrap.Translate(AppStrings.Kp(), AppStrings.KQ());
                nameTextBox.Text = editedUser.NameSurname;
                usernameTextBox.Text = editedUser.Username;
                passwordTextBox.Text = editedUser.Password;
                // The stored flag is an integer; only exactly 1 ticks the box, and any other value
                // leaves it clear.
                requirePasswordChangeCheckBox.Checked = editedUser.IsPasswordChangeRequired == 1;
                // When the stored username, lowercased, equals AppStrings.Kq(), the username box
                // is disabled; SaveButton_Click also skips the duplicate check for this user.
                if (editedUser.Username.ToLower() == AppStrings.Kq()) {
                    usernameTextBox.Enabled = false;
                }
            } else {
                Text = AppStrings.cz() + Application.ProductVersion + AppStrings.DA() + Bootstrap.Translate(AppStrings.KR(), AppStrings.Kr());
                warningLabel.Text = Bootstrap.Translate(AppStrings.KS(), AppStrings.Ks());
            }
            // Lets the form's KeyDown handler see Enter before the focused control does, so Enter
            // in any box triggers save.
            KeyPreview = true;
        }
        private void UserEditForm_Load(object sender, EventArgs e) {
            // Makes the title label the active control at load, instead of a text box whose Enter
            // handler would clear its placeholder.
            ActiveControl = titleLabel;
        }
        private void SaveButton_Click(object sender, EventArgs e) {
            // A box still showing the text its Leave handler restores counts as empty, just like
            // whitespace. The name box is not checked here, because an untouched name is stored as
            // AppStrings.aD() instead.
            if (string.IsNullOrWhiteSpace(usernameTextBox.Text) || string.IsNullOrWhiteSpace(passwordTextBox.Text) || usernameTextBox.Text == Bootstrap.Translate(AppStrings.KT(), AppStrings.Kt()) || passwordTextBox.Text == Bootstrap.Translate(AppStrings.KU(), AppStrings.Ku())) {
                MessageBox.Show(Bootstrap.Translate(AppStrings.KV(), AppStrings.Kv()), Bootstrap.Translate(AppStrings.KW(), AppStrings.dL()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try {
                if (editedUser != null) {
                    // Each save opens its own connection, and the using block disposes it on every
                    // exit, including the early return for a taken username.
                    using (var connection = DatabaseBootstrap.OpenConnection()) {
                        // The check runs only when the typed username differs from the stored one,
                        // so an unchanged name does not match the user's own row. It never runs
                        // for the AppStrings.Kq() user. Any count above zero from the scalar query
                        // blocks the save and leaves the form open.
                        if (editedUser.Username != usernameTextBox.Text && editedUser.Username.ToLower() != AppStrings.Kq()) {
                            string existsSql = AppStrings.Kw();
                            Dapper.DynamicParameters existsParameters = new Dapper.DynamicParameters();
                            existsParameters.Add(AppStrings.KX(), usernameTextBox.Text);
                            if (Dapper.SqlMapper.ExecuteScalar<int>(connection, existsSql, existsParameters) > 0) {
                                MessageBox.Show(Bootstrap.Translate(AppStrings.Kx(), AppStrings.KY()), Bootstrap.Translate(AppStrings.Ky(), AppStrings.KZ()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                        string updateSql = AppStrings.Kz();
                        Dapper.DynamicParameters updateParameters = new Dapper.DynamicParameters();
                        updateParameters.Add(AppStrings.KX(), usernameTextBox.Text.Trim());
                        // An untouched name placeholder is saved as AppStrings.aD(), the same
                        // value the Enter handlers put into a cleared box.
                        updateParameters.Add(AppStrings.kA(), nameTextBox.Text.Trim() == Bootstrap.Translate(AppStrings.ka(), AppStrings.kB()) ? AppStrings.aD() : nameTextBox.Text.Trim());
                        updateParameters.Add(AppStrings.kb(), passwordTextBox.Text.Trim());
                        // Written as 1 or 0, matching the integer the constructor reads back.
                        updateParameters.Add(AppStrings.kC(), requirePasswordChangeCheckBox.Checked ? 1 : 0);
                        updateParameters.Add(AppStrings.kc(), editedUser.Id);
                        Dapper.SqlMapper.Execute(connection, updateSql, updateParameters);
                        MessageBox.Show(Bootstrap.Translate(AppStrings.kD(), AppStrings.kd()), Bootstrap.Translate(AppStrings.kE(), AppStrings.v()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Reached only after the update succeeded and the confirmation was shown.
                        Close();
                    }
                } else {
                    // With no stored user there is no exemption, so every new username is checked
                    // before the insert.
                    using (var connection = DatabaseBootstrap.OpenConnection()) {
                        string existsSql = AppStrings.Kw();
                        Dapper.DynamicParameters existsParameters = new Dapper.DynamicParameters();
                        existsParameters.Add(AppStrings.KX(), usernameTextBox.Text);
                        if (Dapper.SqlMapper.ExecuteScalar<int>(connection, existsSql, existsParameters) > 0) {
                            MessageBox.Show(Bootstrap.Translate(AppStrings.ke(), AppStrings.KY()), Bootstrap.Translate(AppStrings.kF(), AppStrings.KZ()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        string insertSql = AppStrings.kf();
                        Dapper.DynamicParameters insertParameters = new Dapper.DynamicParameters();
                        insertParameters.Add(AppStrings.KX(), usernameTextBox.Text.Trim());
                        insertParameters.Add(AppStrings.kA(), nameTextBox.Text.Trim() == Bootstrap.Translate(AppStrings.ka(), AppStrings.kB()) ? AppStrings.aD() : nameTextBox.Text.Trim());
                        insertParameters.Add(AppStrings.kb(), passwordTextBox.Text.Trim());
                        insertParameters.Add(AppStrings.kC(), requirePasswordChangeCheckBox.Checked ? 1 : 0);
                        Dapper.SqlMapper.Execute(connection, insertSql, insertParameters);
                        MessageBox.Show(Bootstrap.Translate(AppStrings.kG(), AppStrings.kg()), Bootstrap.Translate(AppStrings.kH(), AppStrings.v()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Close();
                    }
                }
            } catch (Exception ex) {
                // Failures while opening the connection or running either query land here. The
                // exception message is appended to the translated prefix, and the dialog stays
                // open for another attempt.
                MessageBox.Show(Bootstrap.Translate(AppStrings.kh(), AppStrings.kI()) + ex.Message, Bootstrap.Translate(AppStrings.ki(), AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Colours come from Palette. Every label and text box gets translated text, with each text
        /// box starting on the same string as its label. The null test guards only the colour
        /// block.
        /// </summary>
        private void ApplyThemeAndTexts() {
            if (saveButton != null) {
                saveButton.BackColor = Palette.PrimaryColor;
                saveButton.ForeColor = Palette.BackgroundColor;
                saveButton.FlatAppearance.MouseOverBackColor = Palette.HoverColor;
                saveButton.FlatAppearance.MouseDownBackColor = Palette.PrimaryColor;
            }
            nameLabel.ForeColor = Palette.PrimaryColor;
            passwordLabel.ForeColor = Palette.PrimaryColor;
            usernameLabel.ForeColor = Palette.PrimaryColor;
            titleLabel.Text = Bootstrap.Translate(AppStrings.kJ(), AppStrings.aO());
            warningLabel.Text = Bootstrap.Translate(AppStrings.kj(), AppStrings.Ks());
            nameLabel.Text = Bootstrap.Translate(AppStrings.kK(), AppStrings.kB());
            nameTextBox.Text = Bootstrap.Translate(AppStrings.kK(), AppStrings.kB());
            usernameLabel.Text = Bootstrap.Translate(AppStrings.kk(), AppStrings.Kt());
            usernameTextBox.Text = Bootstrap.Translate(AppStrings.kk(), AppStrings.Kt());
            passwordLabel.Text = Bootstrap.Translate(AppStrings.kL(), AppStrings.Ku());
            passwordTextBox.Text = Bootstrap.Translate(AppStrings.kL(), AppStrings.Ku());
            requirePasswordChangeCheckBox.Text = Bootstrap.Translate(AppStrings.kl(), AppStrings.kM());
            saveButton.Text = Bootstrap.Translate(AppStrings.km(), AppStrings.aL());
            // Runs after the text is assigned, because FitButtonFont measures button.Text.
            FitButtonFont(saveButton);
        }
        /// <summary>
        /// The text boxes have no border of their own, so each table paints a 2-pixel frame in the
        /// primary colour. Width - 1 and Height - 1 keep the right and bottom edges inside the
        /// drawn area. The two handlers below do the same for their tables.
        /// </summary>
        private void UsernameTable_Paint(object sender, PaintEventArgs e) {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2)) e.Graphics.DrawRectangle(pen, 0, 0, usernameTable.Width - 1, usernameTable.Height - 1);
        }
        private void PasswordTable_Paint(object sender, PaintEventArgs e) {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2)) e.Graphics.DrawRectangle(pen, 0, 0, passwordTable.Width - 1, passwordTable.Height - 1);
        }
        private void NameTable_Paint(object sender, PaintEventArgs e) {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2)) e.Graphics.DrawRectangle(pen, 0, 0, nameTable.Width - 1, nameTable.Height - 1);
        }
        private void CenterMainPanel() {
            // For example, a 909 by 496 client area and a 533 by 476 panel give x = 188 and y =
            // 10; integer division drops any odd half pixel.
            int x = (ClientSize.Width - mainPanel.Width) / 2;
            int y = (ClientSize.Height - mainPanel.Height) / 2;
            mainPanel.Location = new System.Drawing.Point(x, y);
        }
        private void UserEditForm_Resize(object sender, EventArgs e) { CenterMainPanel(); }
        private void UsernameTextBox_Enter(object sender, EventArgs e) {
            // Clears the box only when it still holds the placeholder, so typed text is kept when
            // focus returns.
            if (usernameTextBox.Text == Bootstrap.Translate(AppStrings.KT(), AppStrings.Kt())) {
                usernameTextBox.Text = AppStrings.aD();
                usernameTextBox.ForeColor = System.Drawing.Color.Black;
            }
        }
        private void UsernameTextBox_Leave(object sender, EventArgs e) {
            // A blank box gets its placeholder back in grey, which is the value SaveButton_Click
            // rejects as empty.
            if (string.IsNullOrWhiteSpace(usernameTextBox.Text)) {
                usernameTextBox.Text = Bootstrap.Translate(AppStrings.KT(), AppStrings.Kt());
                usernameTextBox.ForeColor = System.Drawing.Color.Gray;
            }
        }
        private void PasswordTextBox_Enter(object sender, EventArgs e) {
            if (passwordTextBox.Text == Bootstrap.Translate(AppStrings.KU(), AppStrings.Ku())) {
                passwordTextBox.Text = AppStrings.aD();
                passwordTextBox.ForeColor = System.Drawing.Color.Black;
            }
        }
        private void PasswordTextBox_Leave(object sender, EventArgs e) {
            if (string.IsNullOrWhiteSpace(passwordTextBox.Text)) {
                passwordTextBox.Text = Bootstrap.Translate(AppStrings.KU(), AppStrings.Ku());
                passwordTextBox.ForeColor = System.Drawing.Color.Gray;
            }
        }
        private void NameTextBox_Enter(object sender, EventArgs e) {
            if (nameTextBox.Text == Bootstrap.Translate(AppStrings.ka(), AppStrings.kB())) {
                nameTextBox.Text = AppStrings.aD();
                nameTextBox.ForeColor = System.Drawing.Color.Black;
            }
        }
        private void NameTextBox_Leave(object sender, EventArgs e) {
            if (string.IsNullOrWhiteSpace(nameTextBox.Text)) {
                nameTextBox.Text = Bootstrap.Translate(AppStrings.ka(), AppStrings.kB());
                nameTextBox.ForeColor = System.Drawing.Color.Gray;
            }
        }
        /// <summary>
        /// The text boxes are multiline, so Enter would otherwise insert a line break; marking it
        /// handled keeps each field on one line while the form's KeyDown does the save.
        /// </summary>
        private void NameTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == (char)Keys.Enter) e.Handled = true;
        }
        private void UsernameTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == (char)Keys.Enter) e.Handled = true;
        }
        private void PasswordTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == (char)Keys.Enter) e.Handled = true;
        }
        private void UserEditForm_KeyDown(object sender, KeyEventArgs e) {
            // Because KeyPreview is on, this runs before the focused control. SuppressKeyPress
            // also stops the matching KeyPress from reaching the box.
            if (e.KeyCode == Keys.Return) {
                saveButton.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Shrinks the font in half-point steps until TextRenderer reports that the text fits in
        /// the width left after padding, an 8-pixel allowance and any image. Family and style are
        /// kept. The loop stops once the size is no longer above 6: starting at 9.75 it can go
        /// 9.25, 8.75 … 6.25, 5.75, then stop even if the text is still too wide. Each rejected
        /// trial font is disposed before the next one is made.
        /// </summary>
        public void FitButtonFont(Button button) {
            int reserved = button.Padding.Horizontal + 8;
            // A directly set Image takes precedence; the ImageList width is counted only when
            // there is no Image and a valid index is set.
            if (button.Image != null) reserved += button.Image.Width;
            else if (button.ImageList != null && button.ImageIndex >= 0) reserved += button.ImageList.ImageSize.Width;
            int availableWidth = button.Width - reserved;
            var originalFont = button.Font;
            float size = originalFont.Size;
            var fittedFont = new System.Drawing.Font(originalFont.Name, size, originalFont.Style);
            while (TextRenderer.MeasureText(button.Text, fittedFont).Width > availableWidth && size > 6f) {
                size -= 0.5f;
                fittedFont.Dispose();
                fittedFont = new System.Drawing.Font(originalFont.Name, size, originalFont.Style);
            }
            if (!ReferenceEquals(button.Font, originalFont))
                button.Font.Dispose();
            button.Font = fittedFont;
        }

        protected override void Dispose(bool disposing) {
            // The component container is disposed only on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. Each of the three input rows is a two-column table,
        /// with a 53-pixel icon column and a text box filling the rest. The form is fixed at 927 by
        /// 543 because its minimum and maximum sizes are equal. Text boxes start with AppStrings
        /// values that ApplyThemeAndTexts replaces. Every Paint, Enter, Leave, KeyPress, Load,
        /// KeyDown and Resize handler above is wired here.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserEditForm));
            passwordTable = new System.Windows.Forms.TableLayoutPanel();
            passwordIcon = new System.Windows.Forms.PictureBox();
            passwordTextBox = new System.Windows.Forms.TextBox();
            usernameTable = new System.Windows.Forms.TableLayoutPanel();
            usernameIcon = new System.Windows.Forms.PictureBox();
            usernameTextBox = new System.Windows.Forms.TextBox();
            requirePasswordChangeCheckBox = new System.Windows.Forms.CheckBox();
            warningLabel = new System.Windows.Forms.Label();
            titleLabel = new System.Windows.Forms.Label();
            nameTable = new System.Windows.Forms.TableLayoutPanel();
            nameIcon = new System.Windows.Forms.PictureBox();
            nameTextBox = new System.Windows.Forms.TextBox();
            mainPanel = new System.Windows.Forms.Panel();
            passwordLabel = new System.Windows.Forms.Label();
            usernameLabel = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            saveButton = new System.Windows.Forms.Button();
            passwordTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(passwordIcon)).BeginInit();
            usernameTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(usernameIcon)).BeginInit();
            nameTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nameIcon)).BeginInit();
            mainPanel.SuspendLayout();
            this.SuspendLayout();
            passwordTable.Anchor = System.Windows.Forms.AnchorStyles.Top;
            passwordTable.ColumnCount = 2;
            passwordTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            passwordTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            passwordTable.Controls.Add(passwordIcon, 0, 0);
            passwordTable.Controls.Add(passwordTextBox, 1, 0);
            passwordTable.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            passwordTable.Location = new System.Drawing.Point(64, 255);
            passwordTable.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            passwordTable.Name = AppStrings.bV();
            passwordTable.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            passwordTable.RowCount = 1;
            passwordTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            passwordTable.Size = new System.Drawing.Size(400, 49);
            passwordTable.TabIndex = 4;
            passwordTable.Paint += new System.Windows.Forms.PaintEventHandler(this.PasswordTable_Paint);
            passwordIcon.Dock = System.Windows.Forms.DockStyle.Left;
            passwordIcon.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap13()));
            passwordIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            passwordIcon.Location = new System.Drawing.Point(7, 6);
            passwordIcon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            passwordIcon.Name = AppStrings.bs();
            passwordIcon.Size = new System.Drawing.Size(43, 37);
            passwordIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            passwordIcon.TabIndex = 0;
            passwordIcon.TabStop = false;
            passwordTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            passwordTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            passwordTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            passwordTextBox.Location = new System.Drawing.Point(60, 6);
            passwordTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            passwordTextBox.Multiline = true;
            passwordTextBox.Name = AppStrings.kN();
            passwordTextBox.Size = new System.Drawing.Size(333, 37);
            passwordTextBox.TabIndex = 1;
            passwordTextBox.Text = AppStrings.Ku();
            passwordTextBox.Enter += new System.EventHandler(this.PasswordTextBox_Enter);
            passwordTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PasswordTextBox_KeyPress);
            passwordTextBox.Leave += new System.EventHandler(this.PasswordTextBox_Leave);
            usernameTable.Anchor = System.Windows.Forms.AnchorStyles.Top;
            usernameTable.ColumnCount = 2;
            usernameTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            usernameTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            usernameTable.Controls.Add(usernameIcon, 0, 0);
            usernameTable.Controls.Add(usernameTextBox, 1, 0);
            usernameTable.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            usernameTable.Location = new System.Drawing.Point(64, 177);
            usernameTable.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            usernameTable.Name = AppStrings.bt();
            usernameTable.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            usernameTable.RowCount = 1;
            usernameTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            usernameTable.Size = new System.Drawing.Size(400, 49);
            usernameTable.TabIndex = 3;
            usernameTable.Paint += new System.Windows.Forms.PaintEventHandler(this.UsernameTable_Paint);
            usernameIcon.Dock = System.Windows.Forms.DockStyle.Left;
            usernameIcon.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap07()));
            usernameIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            usernameIcon.Location = new System.Drawing.Point(7, 6);
            usernameIcon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            usernameIcon.Name = AppStrings.bv();
            usernameIcon.Size = new System.Drawing.Size(43, 37);
            usernameIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            usernameIcon.TabIndex = 0;
            usernameIcon.TabStop = false;
            usernameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            usernameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            usernameTextBox.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            usernameTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            usernameTextBox.Location = new System.Drawing.Point(61, 7);
            usernameTextBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            usernameTextBox.Multiline = true;
            usernameTextBox.Name = AppStrings.kn();
            usernameTextBox.Size = new System.Drawing.Size(331, 35);
            usernameTextBox.TabIndex = 1;
            usernameTextBox.Text = AppStrings.Kt();
            usernameTextBox.Enter += new System.EventHandler(this.UsernameTextBox_Enter);
            usernameTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UsernameTextBox_KeyPress);
            usernameTextBox.Leave += new System.EventHandler(this.UsernameTextBox_Leave);
            requirePasswordChangeCheckBox.AutoSize = true;
            requirePasswordChangeCheckBox.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            requirePasswordChangeCheckBox.Location = new System.Drawing.Point(124, 311);
            requirePasswordChangeCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            requirePasswordChangeCheckBox.Name = AppStrings.kO();
            requirePasswordChangeCheckBox.Size = new System.Drawing.Size(247, 32);
            requirePasswordChangeCheckBox.TabIndex = 9;
            requirePasswordChangeCheckBox.Text = AppStrings.kM();
            requirePasswordChangeCheckBox.UseVisualStyleBackColor = true;
            warningLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            warningLabel.Font = new System.Drawing.Font(AppStrings.bc(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            warningLabel.Location = new System.Drawing.Point(0, 26);
            warningLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            warningLabel.Name = AppStrings.bw();
            warningLabel.Size = new System.Drawing.Size(533, 21);
            warningLabel.TabIndex = 1;
            warningLabel.Text = AppStrings.Ks();
            warningLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            titleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            titleLabel.Font = new System.Drawing.Font(AppStrings.bI(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            titleLabel.Location = new System.Drawing.Point(0, 0);
            titleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            titleLabel.Name = AppStrings.bX();
            titleLabel.Size = new System.Drawing.Size(533, 26);
            titleLabel.TabIndex = 0;
            titleLabel.Text = AppStrings.aO();
            titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            nameTable.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nameTable.ColumnCount = 2;
            nameTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            nameTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            nameTable.Controls.Add(nameIcon, 0, 0);
            nameTable.Controls.Add(nameTextBox, 1, 0);
            nameTable.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            nameTable.Location = new System.Drawing.Point(64, 100);
            nameTable.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            nameTable.Name = AppStrings.bM();
            nameTable.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nameTable.RowCount = 1;
            nameTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            nameTable.Size = new System.Drawing.Size(400, 49);
            nameTable.TabIndex = 2;
            nameTable.Paint += new System.Windows.Forms.PaintEventHandler(this.NameTable_Paint);
            nameIcon.Dock = System.Windows.Forms.DockStyle.Left;
            nameIcon.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap24()));
            nameIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            nameIcon.Location = new System.Drawing.Point(7, 6);
            nameIcon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            nameIcon.Name = AppStrings.bm();
            nameIcon.Size = new System.Drawing.Size(43, 37);
            nameIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            nameIcon.TabIndex = 0;
            nameIcon.TabStop = false;
            nameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            nameTextBox.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            nameTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            nameTextBox.Location = new System.Drawing.Point(61, 7);
            nameTextBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            nameTextBox.Multiline = true;
            nameTextBox.Name = AppStrings.ko();
            nameTextBox.Size = new System.Drawing.Size(331, 35);
            nameTextBox.TabIndex = 1;
            nameTextBox.Text = AppStrings.kB();
            nameTextBox.Enter += new System.EventHandler(this.NameTextBox_Enter);
            nameTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NameTextBox_KeyPress);
            nameTextBox.Leave += new System.EventHandler(this.NameTextBox_Leave);
            mainPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            mainPanel.Controls.Add(passwordLabel);
            mainPanel.Controls.Add(usernameLabel);
            mainPanel.Controls.Add(nameLabel);
            mainPanel.Controls.Add(nameTable);
            mainPanel.Controls.Add(titleLabel);
            mainPanel.Controls.Add(saveButton);
            mainPanel.Controls.Add(warningLabel);
            mainPanel.Controls.Add(requirePasswordChangeCheckBox);
            mainPanel.Controls.Add(usernameTable);
            mainPanel.Controls.Add(passwordTable);
            mainPanel.Location = new System.Drawing.Point(176, 15);
            mainPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            mainPanel.Name = AppStrings.Cb();
            mainPanel.Size = new System.Drawing.Size(533, 476);
            mainPanel.TabIndex = 13;
            passwordLabel.AutoSize = true;
            passwordLabel.Font = new System.Drawing.Font(AppStrings.bc(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            passwordLabel.Location = new System.Drawing.Point(60, 230);
            passwordLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            passwordLabel.Name = AppStrings.kP();
            passwordLabel.Size = new System.Drawing.Size(44, 23);
            passwordLabel.TabIndex = 13;
            passwordLabel.Text = AppStrings.Ku();
            usernameLabel.AutoSize = true;
            usernameLabel.Font = new System.Drawing.Font(AppStrings.bc(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            usernameLabel.Location = new System.Drawing.Point(60, 153);
            usernameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            usernameLabel.Name = AppStrings.kp();
            usernameLabel.Size = new System.Drawing.Size(103, 23);
            usernameLabel.TabIndex = 12;
            usernameLabel.Text = AppStrings.Kt();
            nameLabel.AutoSize = true;
            nameLabel.Font = new System.Drawing.Font(AppStrings.bc(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            nameLabel.Location = new System.Drawing.Point(60, 75);
            nameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            nameLabel.Name = AppStrings.kQ();
            nameLabel.Size = new System.Drawing.Size(104, 23);
            nameLabel.TabIndex = 11;
            nameLabel.Text = AppStrings.kB();
            saveButton.Cursor = System.Windows.Forms.Cursors.Hand;
            saveButton.FlatAppearance.BorderSize = 0;
            saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            saveButton.Font = new System.Drawing.Font(AppStrings.bI(), 9.75F, System.Drawing.FontStyle.Bold);
            saveButton.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap06()));
            saveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            saveButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            saveButton.Location = new System.Drawing.Point(184, 351);
            saveButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            saveButton.Name = AppStrings.Fo();
            saveButton.Size = new System.Drawing.Size(156, 57);
            saveButton.TabIndex = 10;
            saveButton.Text = AppStrings.aL();
            saveButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            saveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            saveButton.UseVisualStyleBackColor = true;
            saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(909, 496);
            this.Controls.Add(mainPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(AppStrings.DI())));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(927, 543);
            this.MinimumSize = new System.Drawing.Size(927, 543);
            this.Name = AppStrings.kq();
            this.Text = AppStrings.Kr();
            this.Load += new System.EventHandler(this.UserEditForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserEditForm_KeyDown);
            this.Resize += new System.EventHandler(this.UserEditForm_Resize);
            passwordTable.ResumeLayout(false);
            passwordTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(passwordIcon)).EndInit();
            usernameTable.ResumeLayout(false);
            usernameTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(usernameIcon)).EndInit();
            nameTable.ResumeLayout(false);
            nameTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nameIcon)).EndInit();
            mainPanel.ResumeLayout(false);
            mainPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
