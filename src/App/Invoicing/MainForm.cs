/*
 * Main window that shows one section at a time in contentPanel, chosen by buttons in sidebarPanel.
 * With a null user, the constructor shows a LoginForm modally and closes itself once it is shown.
 * Otherwise settingauto colours and translates the sidebar. The user whose Username matches
 * AppStrings.Kq() is then limited to the user list and company settings, while every other user
 * loses those two entries and starts on the customer list. Each button builds a new control and
 * swaps it in through ShowSection. The static LogoutRequested flag stops FormClosed from exiting the
 * application, and FormClosing runs backups on every close.
 */
using Localization;
using GarraBex.Models;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Invoicing
{
    public class MainForm : Form
    {
        public MainForm(GarraBex.Models.User user)
        {

            // InitializeComponent must run first because both branches below set properties on
            // controls that it creates.
            InitializeComponent();

            currentUser = user;
            // Closing waits for the Shown event, so whoever shows this form sees it close as soon
            // as it appears; nothing after this return runs.
            if (user == null)
            {
                LoginForm loginForm = new LoginForm();
                loginForm.ShowDialog();
                Shown += CloseOnShown;
                return;
            }



            userNameLabel.Text = user.NameSurname;
            // settingauto runs before the role split, so both layouts get the palette colours and
            // the translated, refitted button text.
            settingauto();
            // Only this one username gets the administrator layout; every other user gets the
            // standard layout.
            if (user.Username == AppStrings.Kq())
            {
                UserListControl mainControl = new UserListControl(user);
                ShowSection(mainControl);
                accountsButton.Enabled = false;
                recordsButton.Enabled = false;
                customersButton.Enabled = false;
                invoices2Button.Enabled = false;
                orderListButton.Enabled = false;
                invoicesButton.Enabled = false;
                ordersButton.Enabled = false;
                reportsButton.Enabled = false;
                productsButton.Enabled = false;
                // Only these two buttons have Visible set here; the disabled section buttons above
                // stay visible.
                usersButton.Enabled = true;
                usersButton.Visible = true;
                companySettingsButton.Enabled = true;
                companySettingsButton.Visible = true;
                // The administrator title adds a translated suffix after the product version.
                Text = AppStrings.cz() + Application.ProductVersion + AppStrings.DA() + Bootstrap.Translate(AppStrings.oC(), AppStrings.oc())
                ;

            }
            else
            {
                // These buttons are hidden as well as disabled, so ordinary users do not see the
                // entries at all.
                usersButton.Enabled = false;
                usersButton.Visible = false;
                companySettingsButton.Enabled = false;
                companySettingsButton.Visible = false;
                CustomerListControl mainControl = new CustomerListControl(user);
                ShowSection(mainControl);
                this.Text = AppStrings.cz() + Application.ProductVersion;
                



            }


            
        }

        

        private void customersButton_Click(object sender, EventArgs e)
        {
            
            tabheckle();
            
            
        }

        /// <summary>
        /// Swaps in a new customer list without going through ShowSection; the previous view is only
        /// removed with Controls.Clear.
        /// </summary>
        private void tabheckle()
        {
            contentPanel.Controls.Clear();
            CustomerListControl customersControl = new CustomerListControl(currentUser);
            customersControl.Dock = DockStyle.Fill;
            contentPanel.Controls.Add(customersControl);
        }

        private void sidebarPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Form4_Load(object sender, EventArgs e)
        {
            this.ActiveControl = userNameLabel;
        }

        private void userNameLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// LogoutRequested is set before Close so that Form4_FormClosed skips Application.Exit
        /// while the new LoginForm is open.
        /// </summary>
        private void logoutButton_Click(object sender, EventArgs e)
        {
            LogoutRequested = true;
            // contentPanel holds a single section, so index 0 is the one on screen.
            if (contentPanel.Controls.Count > 0)
            {
                Control current = contentPanel.Controls[0];
                // The whole process restarts instead of returning to a login form only when
                // RestartOnLogout is set and the admin-only user list or company settings view is
                // showing.
                if ((current is CompanySettingsPanel || current is UserListControl) && RestartOnLogout)
                {
                    Application.Restart();
                    return;
                }
            }

            // The login form is shown non-modally before this form closes.
            LoginForm loginForm = new LoginForm();
            loginForm.Show();
            Close();
        }

        private void invoices2Button_Click(object sender, EventArgs e)
        {
            InvoiceListControl2 invoicesControl = new InvoiceListControl2(currentUser);
            ShowSection(invoicesControl);
        }

        private void usersButton_Click(object sender, EventArgs e)
        {
            UserListControl usersControl = new UserListControl(currentUser);
            ShowSection(usersControl);
           
        }

        private void companySettingsButton_Click(object sender, EventArgs e)
        {
            CompanySettingsPanel settingsPanel = new CompanySettingsPanel(currentUser);
            ShowSection(settingsPanel);
        }

        private void accountsButton_Click(object sender, EventArgs e)
        {
            AccountListControl accountsControl = new AccountListControl(currentUser);
            ShowSection(accountsControl);
        }

        private void reportsButton_Click(object sender, EventArgs e)
        {
            ReportPanel reportPanel = new ReportPanel(currentUser);
            ShowSection(reportPanel);
        }

        private void Form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs for every close, including logout and the self-close when no user was
            // passed.
            BackupManager.CreateBackups();
        }

        private void ordersButton_Click(object sender, EventArgs e)
        {
            OrdersControl ordersControl = new OrdersControl(currentUser);
            ShowSection(ordersControl);
        }

        private void Form4_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The flag is static, so a value set by an earlier logout in the same process still
            // applies here.
            if (!LogoutRequested)
            {
                Application.Exit();
            }
        }

        private void recordsButton_Click(object sender, EventArgs e)
        {
            // RecordListControl is the only section that is built without the current user.
            RecordListControl recordsControl = new RecordListControl();
            ShowSection(recordsControl);
        }

        private void headerLayout_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Reduces the button font until TextRenderer's measured text width fits what is left after
        /// the horizontal padding, 8 extra pixels and the image width. The image comes from Image,
        /// or from ImageList when ImageIndex is 0 or more. For example, a 200-wide button with
        /// Padding 4 (Horizontal 8) and a 32-wide image leaves 200 - (8 + 8 + 32) = 152 pixels for
        /// the text.
        /// </summary>
        public void FitButtonText(Button button)
        {
            int elemanlarGenislik = button.Padding.Horizontal + 8; // ikon + boşluk

            if (button.Image != null)
            {
                elemanlarGenislik += button.Image.Width;
            }
            else if (button.ImageList != null && button.ImageIndex >= 0)
            {
                elemanlarGenislik += button.ImageList.ImageSize.Width;
            }

            int kullanılabilirGenislik = button.Width - elemanlarGenislik;

            // Fontu ayarlama
            Font mevcutFont = button.Font;
            float mevcutFontBoyutu = mevcutFont.Size;

            // A new Font is created even when no shrinking is needed, so button.Font is always
            // replaced by a new object.
            Font yeniFont = new Font(mevcutFont.Name, mevcutFontBoyutu, mevcutFont.Style);

            // Font küçültme (en fazla 6pt’ye kadar)
            while (TextRenderer.MeasureText(button.Text, yeniFont).Width > kullanılabilirGenislik && mevcutFontBoyutu > 6f)
            {
                // Steps are 0.5 pt and the loop stops once the size is 6 or less. A 12 pt font can
                // reach exactly 6, but the 14.25 pt logout font steps 6.25 to 5.75. Text that
                // still does not fit keeps that smallest size.
                mevcutFontBoyutu -= 0.5f;
                yeniFont.Dispose(); // eski font nesnesini temizle
                yeniFont = new Font(mevcutFont.Name, mevcutFontBoyutu, mevcutFont.Style);
            }

            // Önce eski fontu Dispose edip sonra set ediyoruz
            if (button.Font != mevcutFont)
                button.Font.Dispose();

            // The fitted font stays only as long as the text and width stay the same; changing
            // either later needs another call.
            button.Font = yeniFont;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            sidebarPanel = new Panel();
            recordsButton = new Button();
            companySettingsButton = new Button();
            accountsButton = new Button();
            invoices2Button = new Button();
            ordersButton = new Button();
            invoicesButton = new Button();
            usersButton = new Button();
            logoutButton = new Button();
            headerLayout = new TableLayoutPanel();
            userNameLabel = new Label();
            reportsButton = new Button();
            orderListButton = new Button();
            productsButton = new Button();
            customersButton = new Button();
            contentPanel = new Panel();
            sidebarPanel.SuspendLayout();
            headerLayout.SuspendLayout();
            this.SuspendLayout();
            sidebarPanel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            sidebarPanel.Controls.Add(recordsButton);
            sidebarPanel.Controls.Add(companySettingsButton);
            sidebarPanel.Controls.Add(accountsButton);
            sidebarPanel.Controls.Add(invoices2Button);
            sidebarPanel.Controls.Add(ordersButton);
            sidebarPanel.Controls.Add(invoicesButton);
            sidebarPanel.Controls.Add(usersButton);
            sidebarPanel.Controls.Add(logoutButton);
            sidebarPanel.Controls.Add(headerLayout);
            sidebarPanel.Controls.Add(reportsButton);
            sidebarPanel.Controls.Add(orderListButton);
            sidebarPanel.Controls.Add(productsButton);
            sidebarPanel.Controls.Add(customersButton);
            sidebarPanel.Dock = DockStyle.Left;
            sidebarPanel.Location = new System.Drawing.Point(0, 0);
            sidebarPanel.Name = AppStrings.oP();
            sidebarPanel.Size = new System.Drawing.Size(200, 729);
            sidebarPanel.TabIndex = 0;
            sidebarPanel.Paint += sidebarPanel_Paint;
            recordsButton.FlatAppearance.BorderSize = 0;
            recordsButton.FlatStyle = FlatStyle.Flat;
            recordsButton.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            recordsButton.Image = ImageResources.LoadBitmap58();
            recordsButton.ImageAlign = ContentAlignment.MiddleLeft;
            recordsButton.Location = new System.Drawing.Point(0, 440);
            recordsButton.Name = AppStrings.op();
            recordsButton.Padding = new System.Windows.Forms.Padding(4);
            recordsButton.Size = new System.Drawing.Size(200, 45);
            recordsButton.TabIndex = 12;
            recordsButton.Text = AppStrings.ok();
            recordsButton.TextAlign = ContentAlignment.MiddleLeft;
            recordsButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            recordsButton.UseVisualStyleBackColor = true;
            recordsButton.Click += recordsButton_Click;
            companySettingsButton.FlatAppearance.BorderSize = 0;
            companySettingsButton.FlatStyle = FlatStyle.Flat;
            companySettingsButton.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            companySettingsButton.Image = ImageResources.LoadBitmap56();
            companySettingsButton.ImageAlign = ContentAlignment.MiddleLeft;
            companySettingsButton.Location = new System.Drawing.Point(0, 593);
            companySettingsButton.Name = AppStrings.oQ();
            companySettingsButton.Padding = new System.Windows.Forms.Padding(4);
            companySettingsButton.Size = new System.Drawing.Size(200, 45);
            companySettingsButton.TabIndex = 11;
            companySettingsButton.Text = AppStrings.on();
            companySettingsButton.TextAlign = ContentAlignment.MiddleLeft;
            companySettingsButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            companySettingsButton.UseVisualStyleBackColor = true;
            companySettingsButton.Click += companySettingsButton_Click;
            accountsButton.FlatAppearance.BorderSize = 0;
            accountsButton.FlatStyle = FlatStyle.Flat;
            accountsButton.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            accountsButton.Image = ImageResources.LoadBitmap60();
            accountsButton.ImageAlign = ContentAlignment.MiddleLeft;
            accountsButton.Location = new System.Drawing.Point(0, 389);
            accountsButton.Name = AppStrings.oq();
            accountsButton.Padding = new System.Windows.Forms.Padding(4);
            accountsButton.Size = new System.Drawing.Size(200, 45);
            accountsButton.TabIndex = 7;
            accountsButton.Text = AppStrings.oj();
            accountsButton.TextAlign = ContentAlignment.MiddleLeft;
            accountsButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            accountsButton.UseVisualStyleBackColor = true;
            accountsButton.Click += accountsButton_Click;
            invoices2Button.FlatAppearance.BorderSize = 0;
            invoices2Button.FlatStyle = FlatStyle.Flat;
            invoices2Button.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            invoices2Button.Image = ImageResources.LoadBitmap64();
            invoices2Button.ImageAlign = ContentAlignment.MiddleLeft;
            invoices2Button.Location = new System.Drawing.Point(0, 287);
            invoices2Button.Name = AppStrings.oR();
            invoices2Button.Padding = new System.Windows.Forms.Padding(4);
            invoices2Button.Size = new System.Drawing.Size(200, 45);
            invoices2Button.TabIndex = 5;
            invoices2Button.Text = AppStrings.oh();
            invoices2Button.TextAlign = ContentAlignment.MiddleLeft;
            invoices2Button.TextImageRelation = TextImageRelation.ImageBeforeText;
            invoices2Button.UseVisualStyleBackColor = true;
            invoices2Button.Click += invoices2Button_Click;
            ordersButton.FlatAppearance.BorderSize = 0;
            ordersButton.FlatStyle = FlatStyle.Flat;
            ordersButton.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            ordersButton.Image = ImageResources.LoadBitmap42();
            ordersButton.ImageAlign = ContentAlignment.MiddleLeft;
            ordersButton.Location = new System.Drawing.Point(0, 236);
            ordersButton.Name = AppStrings.@or();
            ordersButton.Padding = new System.Windows.Forms.Padding(4);
            ordersButton.Size = new System.Drawing.Size(200, 45);
            ordersButton.TabIndex = 4;
            ordersButton.Text = AppStrings.og();
            ordersButton.TextAlign = ContentAlignment.MiddleLeft;
            ordersButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            ordersButton.UseVisualStyleBackColor = true;
            ordersButton.Click += ordersButton_Click;
            invoicesButton.FlatAppearance.BorderSize = 0;
            invoicesButton.FlatStyle = FlatStyle.Flat;
            invoicesButton.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            invoicesButton.Image = ImageResources.LoadBitmap63();
            invoicesButton.ImageAlign = ContentAlignment.MiddleLeft;
            invoicesButton.Location = new System.Drawing.Point(0, 338);
            invoicesButton.Name = AppStrings.oS();
            invoicesButton.Padding = new System.Windows.Forms.Padding(4);
            invoicesButton.Size = new System.Drawing.Size(200, 45);
            invoicesButton.TabIndex = 6;
            invoicesButton.Text = AppStrings.oi();
            invoicesButton.TextAlign = ContentAlignment.MiddleLeft;
            invoicesButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            invoicesButton.UseVisualStyleBackColor = true;
            invoicesButton.Click += invoicesButton_Click;
            usersButton.FlatAppearance.BorderSize = 0;
            usersButton.FlatStyle = FlatStyle.Flat;
            usersButton.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            usersButton.Image = ImageResources.LoadBitmap66();
            usersButton.ImageAlign = ContentAlignment.MiddleLeft;
            usersButton.Location = new System.Drawing.Point(0, 542);
            usersButton.Name = AppStrings.os();
            usersButton.Padding = new System.Windows.Forms.Padding(4);
            usersButton.Size = new System.Drawing.Size(200, 45);
            usersButton.TabIndex = 9;
            usersButton.Text = AppStrings.om();
            usersButton.TextAlign = ContentAlignment.MiddleLeft;
            usersButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            usersButton.UseVisualStyleBackColor = true;
            usersButton.Click += usersButton_Click;
            logoutButton.Cursor = Cursors.Hand;
            logoutButton.Dock = DockStyle.Bottom;
            logoutButton.FlatAppearance.BorderSize = 0;
            logoutButton.FlatStyle = FlatStyle.Flat;
            logoutButton.Font = new Font(AppStrings.bI(), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            logoutButton.Image = ImageResources.LoadBitmap53();
            logoutButton.ImageAlign = ContentAlignment.MiddleLeft;
            logoutButton.Location = new System.Drawing.Point(0, 684);
            logoutButton.Name = AppStrings.oT();
            logoutButton.Padding = new System.Windows.Forms.Padding(4);
            logoutButton.Size = new System.Drawing.Size(200, 45);
            logoutButton.TabIndex = 10;
            logoutButton.Text = AppStrings.oo();
            logoutButton.TextAlign = ContentAlignment.MiddleLeft;
            logoutButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            logoutButton.UseVisualStyleBackColor = true;
            logoutButton.Click += logoutButton_Click;
            headerLayout.BackColor = System.Drawing.Color.Transparent;
            headerLayout.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(AppStrings.ot())));
            headerLayout.ColumnCount = 2;
            headerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            headerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            headerLayout.Controls.Add(userNameLabel, 1, 0);
            headerLayout.Dock = DockStyle.Top;
            headerLayout.Location = new System.Drawing.Point(0, 0);
            headerLayout.Name = AppStrings.oU();
            headerLayout.RowCount = 1;
            headerLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            headerLayout.Size = new System.Drawing.Size(200, 80);
            headerLayout.TabIndex = 4;
            headerLayout.Paint += headerLayout_Paint;
            userNameLabel.AutoSize = true;
            userNameLabel.Dock = DockStyle.Fill;
            userNameLabel.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            userNameLabel.ForeColor = System.Drawing.Color.White;
            userNameLabel.Location = new System.Drawing.Point(73, 0);
            userNameLabel.Name = AppStrings.ou();
            userNameLabel.Size = new System.Drawing.Size(124, 80);
            userNameLabel.TabIndex = 0;
            userNameLabel.Text = AppStrings.oV();
            userNameLabel.TextAlign = ContentAlignment.MiddleLeft;
            userNameLabel.Click += userNameLabel_Click;
            reportsButton.FlatAppearance.BorderSize = 0;
            reportsButton.FlatStyle = FlatStyle.Flat;
            reportsButton.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            reportsButton.Image = ImageResources.LoadBitmap62();
            reportsButton.ImageAlign = ContentAlignment.MiddleLeft;
            reportsButton.Location = new System.Drawing.Point(0, 491);
            reportsButton.Name = AppStrings.ov();
            reportsButton.Padding = new System.Windows.Forms.Padding(4);
            reportsButton.Size = new System.Drawing.Size(200, 45);
            reportsButton.TabIndex = 8;
            reportsButton.Text = AppStrings.ol();
            reportsButton.TextAlign = ContentAlignment.MiddleLeft;
            reportsButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            reportsButton.UseVisualStyleBackColor = true;
            reportsButton.Click += reportsButton_Click;
            orderListButton.FlatAppearance.BorderSize = 0;
            orderListButton.FlatStyle = FlatStyle.Flat;
            orderListButton.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            orderListButton.Image = ImageResources.LoadBitmap57();
            orderListButton.ImageAlign = ContentAlignment.MiddleLeft;
            orderListButton.Location = new System.Drawing.Point(0, 185);
            orderListButton.Name = AppStrings.oW();
            orderListButton.Padding = new System.Windows.Forms.Padding(4);
            orderListButton.Size = new System.Drawing.Size(200, 45);
            orderListButton.TabIndex = 3;
            orderListButton.Text = AppStrings.of();
            orderListButton.TextAlign = ContentAlignment.MiddleLeft;
            orderListButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            orderListButton.UseVisualStyleBackColor = true;
            orderListButton.Click += orderListButton_Click;
            productsButton.FlatAppearance.BorderSize = 0;
            productsButton.FlatStyle = FlatStyle.Flat;
            productsButton.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            productsButton.Image = ImageResources.LoadBitmap91();
            productsButton.ImageAlign = ContentAlignment.MiddleLeft;
            productsButton.Location = new System.Drawing.Point(0, 134);
            productsButton.Name = AppStrings.ow();
            productsButton.Padding = new System.Windows.Forms.Padding(4);
            productsButton.Size = new System.Drawing.Size(200, 45);
            productsButton.TabIndex = 2;
            productsButton.Text = AppStrings.oe();
            productsButton.TextAlign = ContentAlignment.MiddleLeft;
            productsButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            productsButton.UseVisualStyleBackColor = true;
            productsButton.Click += productsButton_Click;
            customersButton.FlatAppearance.BorderSize = 0;
            customersButton.FlatStyle = FlatStyle.Flat;
            customersButton.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            customersButton.Image = ImageResources.LoadBitmap52();
            customersButton.ImageAlign = ContentAlignment.MiddleLeft;
            customersButton.Location = new System.Drawing.Point(0, 83);
            customersButton.Name = AppStrings.oX();
            customersButton.Padding = new System.Windows.Forms.Padding(4);
            customersButton.Size = new System.Drawing.Size(200, 45);
            customersButton.TabIndex = 1;
            customersButton.Text = AppStrings.od();
            customersButton.TextAlign = ContentAlignment.MiddleLeft;
            customersButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            customersButton.UseVisualStyleBackColor = true;
            customersButton.Click += customersButton_Click;
            contentPanel.Dock = DockStyle.Fill;
            contentPanel.Location = new System.Drawing.Point(200, 0);
            contentPanel.Name = AppStrings.ox();
            contentPanel.Size = new System.Drawing.Size(1150, 729);
            contentPanel.TabIndex = 1;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1350, 729);
            Controls.Add(contentPanel);
            Controls.Add(sidebarPanel);
            Icon = ((Icon)(resources.GetObject(AppStrings.DI())));
            MinimumSize = new System.Drawing.Size(1366, 768);
            Name = AppStrings.oY();
            Text = AppStrings.oy();
            FormClosing += Form4_FormClosing;
            FormClosed += Form4_FormClosed;
            Load += Form4_Load;
            sidebarPanel.ResumeLayout(false);
            headerLayout.ResumeLayout(false);
            headerLayout.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Panel sidebarPanel;
        private Panel contentPanel;
        private Button customersButton;
        private Button orderListButton;
        private Button productsButton;
        private Button reportsButton;
        private TableLayoutPanel headerLayout;
        private Label userNameLabel;
        private Button logoutButton;
        private Button usersButton;
        private Button invoicesButton;
        private Button ordersButton;
        private Button invoices2Button;
        private Button accountsButton;
        private Button companySettingsButton;
        private Button recordsButton;

        /// <summary>
        /// This user is passed to every section control when it is created; it is null only on the
        /// path that closes at once.
        /// </summary>
        private User currentUser;

        /// <summary>
        /// Both flags are static, so they are shared by every MainForm in the process.
        /// RestartOnLogout is only read in this class.
        /// </summary>
        public static bool LogoutRequested;
        public static bool RestartOnLogout;

        /// <summary>
        /// Disposes whatever section is showing, clears the panel and docks the new control to fill
        /// it, so contentPanel holds exactly one section at a time.
        /// </summary>
        private void ShowSection(UserControl control)
        {
            foreach (Control ctrl in contentPanel.Controls)
            {
                ctrl.Dispose();
            }

            contentPanel.Controls.Clear();
            control.Dock = DockStyle.Fill;
            contentPanel.Controls.Add(control);
        }

        private void orderListButton_Click(object sender, EventArgs e)
        {
            OrderListControl orderListControl = new OrderListControl(currentUser);
            ShowSection(orderListControl);
        }

        /// <summary>
        /// Applies Palette colours and then replaces each button's designer text with
        /// Bootstrap.Translate. The second argument is the same string the designer set, so it
        /// serves as a fallback. Fitting runs last because FitButtonText measures the current Text
        /// and font.
        /// </summary>
        private void settingauto()
        {
            this.sidebarPanel.BackColor = Palette.BorderColor;
            this.logoutButton.BackColor = Palette.LinkColor;
            this.logoutButton.ForeColor = Palette.BackgroundColor;
            this.logoutButton.FlatStyle = FlatStyle.Flat;
            this.customersButton.BackColor = Palette.PrimaryColor;
            this.customersButton.ForeColor = Palette.BackgroundColor;
            this.customersButton.FlatStyle = FlatStyle.Flat;
            this.productsButton.BackColor = Palette.PrimaryColor;
            this.productsButton.ForeColor = Palette.BackgroundColor;
            this.productsButton.FlatStyle = FlatStyle.Flat;
            this.orderListButton.BackColor = Palette.PrimaryColor;
            this.orderListButton.ForeColor = Palette.BackgroundColor;
            this.orderListButton.FlatStyle = FlatStyle.Flat;
            this.invoices2Button.BackColor = Palette.PrimaryColor;
            this.invoices2Button.ForeColor = Palette.BackgroundColor;
            this.invoices2Button.FlatStyle = FlatStyle.Flat;
            this.reportsButton.BackColor = Palette.PrimaryColor;
            this.reportsButton.ForeColor = Palette.BackgroundColor;
            this.reportsButton.FlatStyle = FlatStyle.Flat;
            this.usersButton.BackColor = Palette.PrimaryColor;
            this.usersButton.ForeColor = Palette.BackgroundColor;
            this.usersButton.FlatStyle = FlatStyle.Flat;
            this.ordersButton.BackColor = Palette.PrimaryColor;
            this.ordersButton.ForeColor = Palette.BackgroundColor;
            this.ordersButton.FlatStyle = FlatStyle.Flat;
            this.invoicesButton.BackColor = Palette.PrimaryColor;
            this.invoicesButton.ForeColor = Palette.BackgroundColor;
            this.invoicesButton.FlatStyle = FlatStyle.Flat;
            this.accountsButton.BackColor = Palette.PrimaryColor;
            this.accountsButton.ForeColor = Palette.BackgroundColor;
            this.accountsButton.FlatStyle = FlatStyle.Flat;
            this.recordsButton.BackColor = Palette.PrimaryColor;
            this.recordsButton.ForeColor = Palette.BackgroundColor;
            this.recordsButton.FlatStyle = FlatStyle.Flat;
            this.companySettingsButton.BackColor = Palette.PrimaryColor;
            this.companySettingsButton.ForeColor = Palette.BackgroundColor;
            this.companySettingsButton.FlatStyle = FlatStyle.Flat;
            this.headerLayout.BackColor = Palette.SubtleColor;
            // Each key and fallback pair matches its button; when adding a button, pair a new key
            // with its designer text the same way.
            customersButton.Text = Bootstrap.Translate(AppStrings.oD(), AppStrings.od());
            productsButton.Text = Bootstrap.Translate(AppStrings.oE(), AppStrings.oe());
            orderListButton.Text = Bootstrap.Translate(AppStrings.oF(), AppStrings.of());
            ordersButton.Text = Bootstrap.Translate(AppStrings.oG(), AppStrings.og());
            invoices2Button.Text = Bootstrap.Translate(AppStrings.oH(), AppStrings.oh());
            invoicesButton.Text = Bootstrap.Translate(AppStrings.oI(), AppStrings.oi());
            accountsButton.Text = Bootstrap.Translate(AppStrings.oJ(), AppStrings.oj());
            recordsButton.Text = Bootstrap.Translate(AppStrings.oK(), AppStrings.ok());
            reportsButton.Text = Bootstrap.Translate(AppStrings.oL(), AppStrings.ol());
            usersButton.Text = Bootstrap.Translate(AppStrings.oM(), AppStrings.om());
            companySettingsButton.Text = Bootstrap.Translate(AppStrings.oN(), AppStrings.on());
            logoutButton.Text = Bootstrap.Translate(AppStrings.oO(), AppStrings.oo());


            // These calls must come after the Text assignments above; called earlier, they would
            // measure the untranslated text.
            FitButtonText(customersButton);
            FitButtonText(productsButton);
            FitButtonText(orderListButton);
            FitButtonText(ordersButton);
            FitButtonText(invoices2Button);
            FitButtonText(invoicesButton);
            FitButtonText(accountsButton);
            FitButtonText(recordsButton);
            FitButtonText(reportsButton);
            FitButtonText(usersButton);
            FitButtonText(companySettingsButton);
            FitButtonText(logoutButton);
        }

        private void productsButton_Click(object sender, EventArgs e)
        {
            ProductListControl productsControl = new ProductListControl(currentUser);
            ShowSection(productsControl);
        }

        private void invoicesButton_Click(object sender, EventArgs e)
        {
            InvoiceListControl invoicesControl = new InvoiceListControl(currentUser);
            ShowSection(invoicesControl);
        }

        /// <summary>
        /// This handler is attached only in the constructor's null-user branch.
        /// </summary>
        private void CloseOnShown(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
