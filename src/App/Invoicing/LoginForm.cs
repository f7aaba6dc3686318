/*
 * Asks for a username and password. Empty fields are refused with a message before any query. The
 * user is looked up through the user list's own queries: the list query with its search fragment
 * for the username, then each listed user read again by Id and matched exactly on Username and
 * Password. On a match the form hides itself, first lets a user who must change the password edit
 * their own record, and shows the main window; a wrong pair is refused with a message. Closing it
 * without signing in ends the program, whether it is the first window, the one logout shows, or a
 * modal one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dapper;
using GarraBex.Models;
using Localization;

namespace App.Invoicing
{
    public class LoginForm : Form
    {
        private Label titleLabel;
        private Label usernameLabel;
        private TextBox usernameTextBox;
        private Label passwordLabel;
        private TextBox passwordTextBox;
        private Button loginButton;
        private bool signedIn;

        public LoginForm()
        {
            InitializeComponent();
            Text = AppStrings.cz() + Application.ProductVersion;
            titleLabel.Text = Bootstrap.Translate(AppStrings.LoginTitle, AppStrings.LoginTitleEn);
            usernameLabel.Text = Bootstrap.Translate(AppStrings.LoginUsername, AppStrings.LoginUsernameEn);
            passwordLabel.Text = Bootstrap.Translate(AppStrings.LoginPassword, AppStrings.LoginPasswordEn);
            loginButton.Text = Bootstrap.Translate(AppStrings.LoginButton, AppStrings.LoginButtonEn);
            titleLabel.ForeColor = Palette.PrimaryColor;
            loginButton.BackColor = Palette.PrimaryColor;
            loginButton.ForeColor = Palette.BackgroundColor;
            loginButton.FlatAppearance.MouseOverBackColor = Palette.HoverColor;
        }

        private void LoginButton_Click(object sender, EventArgs e)
        {
            string username = usernameTextBox.Text.Trim();
            string password = passwordTextBox.Text;
            if (username.Length == 0 || password.Length == 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.LoginEmptyFields, AppStrings.LoginEmptyFieldsEn), Bootstrap.Translate(AppStrings.Uyari, AppStrings.WarningEn), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            User user;
            try
            {
                user = FindUser(username, password);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.VeritabanisiSorgusuSirasindaHataOlustu, AppStrings.DatabaseQueryErrorEn) + ex.Message, Bootstrap.Translate(AppStrings.Hata, AppStrings.ErrorEn), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (user == null)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.LoginWrongPair, AppStrings.LoginWrongPairEn), Bootstrap.Translate(AppStrings.Hata, AppStrings.ErrorEn), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            signedIn = true;
            MainForm.LogoutRequested = false;
            Hide();
            if (user.IsPasswordChangeRequired == 1)
            {
                using (UserEditForm passwordForm = new UserEditForm(user, user))
                {
                    passwordForm.ShowDialog();
                }
            }
            new MainForm(user).Show();
        }

        private static User FindUser(string username, string password)
        {
            using (var connection = DatabaseBootstrap.OpenConnection())
            {
                var searchParameters = new DynamicParameters();
                searchParameters.Add(AppStrings.hT(), AppStrings.dH() + username + AppStrings.dH());
                foreach (IDictionary<string, object> row in connection.Query(AppStrings.yh() + AppStrings.yi(), searchParameters))
                {
                    var idParameters = new DynamicParameters();
                    idParameters.Add(AppStrings.aH(), Convert.ToInt32(row[AppStrings.a()]));
                    User user = connection.QueryFirstOrDefault<User>(AppStrings.yw(), idParameters);
                    if (user != null && user.Username == username && user.Password == password)
                    {
                        return user;
                    }
                }
            }
            return null;
        }

        private void LoginForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!signedIn)
            {
                Application.Exit();
            }
        }

        private void InitializeComponent()
        {
            titleLabel = new Label();
            usernameLabel = new Label();
            usernameTextBox = new TextBox();
            passwordLabel = new Label();
            passwordTextBox = new TextBox();
            loginButton = new Button();
            SuspendLayout();
            titleLabel.Font = new Font(AppStrings.bI(), 12f, FontStyle.Bold);
            titleLabel.Location = new Point(20, 20);
            titleLabel.Size = new Size(340, 30);
            titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            usernameLabel.Location = new Point(40, 65);
            usernameLabel.Size = new Size(300, 20);
            usernameTextBox.Location = new Point(40, 88);
            usernameTextBox.Size = new Size(300, 23);
            usernameTextBox.TabIndex = 0;
            passwordLabel.Location = new Point(40, 120);
            passwordLabel.Size = new Size(300, 20);
            passwordTextBox.Location = new Point(40, 143);
            passwordTextBox.Size = new Size(300, 23);
            passwordTextBox.TabIndex = 1;
            passwordTextBox.UseSystemPasswordChar = true;
            loginButton.Cursor = Cursors.Hand;
            loginButton.FlatStyle = FlatStyle.Flat;
            loginButton.FlatAppearance.BorderSize = 0;
            loginButton.Font = new Font(AppStrings.bI(), 9.75f, FontStyle.Bold);
            loginButton.Location = new Point(130, 185);
            loginButton.Size = new Size(120, 40);
            loginButton.TabIndex = 2;
            loginButton.Click += LoginButton_Click;
            AcceptButton = loginButton;
            BackColor = Color.White;
            ClientSize = new Size(380, 250);
            Controls.Add(titleLabel);
            Controls.Add(usernameLabel);
            Controls.Add(usernameTextBox);
            Controls.Add(passwordLabel);
            Controls.Add(passwordTextBox);
            Controls.Add(loginButton);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosed += LoginForm_FormClosed;
            ResumeLayout(false);
        }
    }
}
