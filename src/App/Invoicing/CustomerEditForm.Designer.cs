using System.Drawing;

namespace App.Invoicing
{
    partial class CustomerEditForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerEditForm));
            titleLabel = new System.Windows.Forms.Label();
            subtitleLabel = new System.Windows.Forms.Label();
            contentPanel = new System.Windows.Forms.Panel();
            cityLabel = new System.Windows.Forms.Label();
            cityPanel = new System.Windows.Forms.TableLayoutPanel();
            cityIcon = new System.Windows.Forms.PictureBox();
            cityTextBox = new System.Windows.Forms.TextBox();
            countryLabel = new System.Windows.Forms.Label();
            countryPanel = new System.Windows.Forms.TableLayoutPanel();
            countryIcon = new System.Windows.Forms.PictureBox();
            countryTextBox = new System.Windows.Forms.TextBox();
            customerTypeLabel = new System.Windows.Forms.Label();
            taxNumberLabel = new System.Windows.Forms.Label();
            addressLabel = new System.Windows.Forms.Label();
            phoneLabel = new System.Windows.Forms.Label();
            contactPersonLabel = new System.Windows.Forms.Label();
            commercialTitleLabel = new System.Windows.Forms.Label();
            customerTypePanel = new System.Windows.Forms.TableLayoutPanel();
            customerTypeIcon = new System.Windows.Forms.PictureBox();
            customerTypeComboBox = new System.Windows.Forms.ComboBox();
            saveButton = new System.Windows.Forms.Button();
            taxNumberPanel = new System.Windows.Forms.TableLayoutPanel();
            taxNumberIcon = new System.Windows.Forms.PictureBox();
            taxNumberTextBox = new System.Windows.Forms.TextBox();
            addressPanel = new System.Windows.Forms.TableLayoutPanel();
            addressIcon = new System.Windows.Forms.PictureBox();
            addressTextBox = new System.Windows.Forms.TextBox();
            phonePanel = new System.Windows.Forms.TableLayoutPanel();
            phoneIcon = new System.Windows.Forms.PictureBox();
            phoneTextBox = new System.Windows.Forms.TextBox();
            contactPersonPanel = new System.Windows.Forms.TableLayoutPanel();
            contactPersonIcon = new System.Windows.Forms.PictureBox();
            contactPersonTextBox = new System.Windows.Forms.TextBox();
            commercialTitlePanel = new System.Windows.Forms.TableLayoutPanel();
            commercialTitleIcon = new System.Windows.Forms.PictureBox();
            commercialTitleTextBox = new System.Windows.Forms.TextBox();
            contentPanel.SuspendLayout();
            cityPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cityIcon)).BeginInit();
            countryPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(countryIcon)).BeginInit();
            customerTypePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(customerTypeIcon)).BeginInit();
            taxNumberPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(taxNumberIcon)).BeginInit();
            addressPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(addressIcon)).BeginInit();
            phonePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(phoneIcon)).BeginInit();
            contactPersonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(contactPersonIcon)).BeginInit();
            commercialTitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(commercialTitleIcon)).BeginInit();
            SuspendLayout();
            // 
            // titleLabel
            // 
            titleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            titleLabel.Font = new System.Drawing.Font(Localization.AppStrings.bI(), 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            titleLabel.Location = new System.Drawing.Point(0, 0);
            titleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            titleLabel.Name = Localization.AppStrings.bX();
            titleLabel.Size = new System.Drawing.Size(1013, 26);
            titleLabel.TabIndex = 0;
            titleLabel.Text = Localization.AppStrings.aO();
            titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            titleLabel.Click += titleLabel_Click;
            // 
            // subtitleLabel
            // 
            subtitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            subtitleLabel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            subtitleLabel.Location = new System.Drawing.Point(-4, 26);
            subtitleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            subtitleLabel.Name = Localization.AppStrings.bw();
            subtitleLabel.Size = new System.Drawing.Size(1013, 21);
            subtitleLabel.TabIndex = 1;
            subtitleLabel.Text = Localization.AppStrings.eI();
            subtitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            subtitleLabel.Click += subtitleLabel_Click;
            // 
            // contentPanel
            // 
            contentPanel.Controls.Add(cityLabel);
            contentPanel.Controls.Add(cityPanel);
            contentPanel.Controls.Add(countryLabel);
            contentPanel.Controls.Add(countryPanel);
            contentPanel.Controls.Add(customerTypeLabel);
            contentPanel.Controls.Add(taxNumberLabel);
            contentPanel.Controls.Add(addressLabel);
            contentPanel.Controls.Add(phoneLabel);
            contentPanel.Controls.Add(contactPersonLabel);
            contentPanel.Controls.Add(commercialTitleLabel);
            contentPanel.Controls.Add(customerTypePanel);
            contentPanel.Controls.Add(saveButton);
            contentPanel.Controls.Add(taxNumberPanel);
            contentPanel.Controls.Add(addressPanel);
            contentPanel.Controls.Add(phonePanel);
            contentPanel.Controls.Add(contactPersonPanel);
            contentPanel.Controls.Add(commercialTitlePanel);
            contentPanel.Controls.Add(titleLabel);
            contentPanel.Controls.Add(subtitleLabel);
            contentPanel.Location = new System.Drawing.Point(16, 15);
            contentPanel.Margin = new System.Windows.Forms.Padding(4);
            contentPanel.Name = Localization.AppStrings.Cb();
            contentPanel.Size = new System.Drawing.Size(1013, 538);
            contentPanel.TabIndex = 2;
            contentPanel.Paint += contentPanel_Paint;
            // 
            // cityLabel
            // 
            cityLabel.AutoSize = true;
            cityLabel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            cityLabel.Location = new System.Drawing.Point(533, 217);
            cityLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            cityLabel.Name = Localization.AppStrings.FJ();
            cityLabel.Size = new System.Drawing.Size(48, 23);
            cityLabel.TabIndex = 18;
            cityLabel.Text = Localization.AppStrings.eu();
            // 
            // cityPanel
            // 
            cityPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            cityPanel.ColumnCount = 2;
            cityPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            cityPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            cityPanel.Controls.Add(cityIcon, 0, 0);
            cityPanel.Controls.Add(cityTextBox, 1, 0);
            cityPanel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            cityPanel.Location = new System.Drawing.Point(537, 244);
            cityPanel.Margin = new System.Windows.Forms.Padding(4);
            cityPanel.Name = Localization.AppStrings.bk();
            cityPanel.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            cityPanel.RowCount = 1;
            cityPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            cityPanel.Size = new System.Drawing.Size(400, 49);
            cityPanel.TabIndex = 17;
            cityPanel.Paint += cityPanel_Paint;
            // 
            // cityIcon
            // 
            cityIcon.Dock = System.Windows.Forms.DockStyle.Left;
            cityIcon.Image = (Image)ImageResources.LoadBitmap10();
            cityIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cityIcon.Location = new System.Drawing.Point(7, 6);
            cityIcon.Margin = new System.Windows.Forms.Padding(4);
            cityIcon.Name = Localization.AppStrings.bL();
            cityIcon.Size = new System.Drawing.Size(43, 37);
            cityIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            cityIcon.TabIndex = 0;
            cityIcon.TabStop = false;
            // 
            // cityTextBox
            // 
            cityTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cityTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            cityTextBox.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            cityTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            cityTextBox.Location = new System.Drawing.Point(61, 7);
            cityTextBox.Margin = new System.Windows.Forms.Padding(5);
            cityTextBox.Multiline = true;
            cityTextBox.Name = Localization.AppStrings.Fj();
            cityTextBox.Size = new System.Drawing.Size(331, 35);
            cityTextBox.TabIndex = 1;
            cityTextBox.Text = Localization.AppStrings.eu();
            cityTextBox.Enter += cityTextBox_Enter;
            cityTextBox.KeyDown += cityTextBox_KeyDown;
            cityTextBox.KeyPress += cityTextBox_KeyPress;
            cityTextBox.Leave += cityTextBox_Leave;
            // 
            // countryLabel
            // 
            countryLabel.AutoSize = true;
            countryLabel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            countryLabel.Location = new System.Drawing.Point(533, 142);
            countryLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            countryLabel.Name = Localization.AppStrings.FK();
            countryLabel.Size = new System.Drawing.Size(44, 23);
            countryLabel.TabIndex = 16;
            countryLabel.Text = Localization.AppStrings.ev();
            // 
            // countryPanel
            // 
            countryPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            countryPanel.ColumnCount = 2;
            countryPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            countryPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            countryPanel.Controls.Add(countryIcon, 0, 0);
            countryPanel.Controls.Add(countryTextBox, 1, 0);
            countryPanel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            countryPanel.Location = new System.Drawing.Point(537, 166);
            countryPanel.Margin = new System.Windows.Forms.Padding(4);
            countryPanel.Name = Localization.AppStrings.bM();
            countryPanel.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            countryPanel.RowCount = 1;
            countryPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            countryPanel.Size = new System.Drawing.Size(400, 49);
            countryPanel.TabIndex = 15;
            countryPanel.Paint += countryPanel_Paint;
            // 
            // countryIcon
            // 
            countryIcon.Dock = System.Windows.Forms.DockStyle.Left;
            countryIcon.Image = (Image)ImageResources.LoadBitmap09();
            countryIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            countryIcon.Location = new System.Drawing.Point(7, 6);
            countryIcon.Margin = new System.Windows.Forms.Padding(4);
            countryIcon.Name = Localization.AppStrings.bm();
            countryIcon.Size = new System.Drawing.Size(43, 37);
            countryIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            countryIcon.TabIndex = 0;
            countryIcon.TabStop = false;
            // 
            // countryTextBox
            // 
            countryTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            countryTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            countryTextBox.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            countryTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            countryTextBox.Location = new System.Drawing.Point(61, 7);
            countryTextBox.Margin = new System.Windows.Forms.Padding(5);
            countryTextBox.Multiline = true;
            countryTextBox.Name = Localization.AppStrings.Fk();
            countryTextBox.Size = new System.Drawing.Size(331, 35);
            countryTextBox.TabIndex = 1;
            countryTextBox.Text = Localization.AppStrings.ev();
            countryTextBox.Enter += countryTextBox_Enter;
            countryTextBox.KeyDown += countryTextBox_KeyDown;
            countryTextBox.KeyPress += countryTextBox_KeyPress;
            countryTextBox.Leave += countryTextBox_Leave;
            // 
            // customerTypeLabel
            // 
            customerTypeLabel.AutoSize = true;
            customerTypeLabel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            customerTypeLabel.Location = new System.Drawing.Point(80, 297);
            customerTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            customerTypeLabel.Name = Localization.AppStrings.FL();
            customerTypeLabel.Size = new System.Drawing.Size(79, 23);
            customerTypeLabel.TabIndex = 14;
            customerTypeLabel.Text = Localization.AppStrings.FI();
            // 
            // taxNumberLabel
            // 
            taxNumberLabel.AutoSize = true;
            taxNumberLabel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            taxNumberLabel.Location = new System.Drawing.Point(80, 219);
            taxNumberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            taxNumberLabel.Name = Localization.AppStrings.Fl();
            taxNumberLabel.Size = new System.Drawing.Size(189, 23);
            taxNumberLabel.TabIndex = 13;
            taxNumberLabel.Text = Localization.AppStrings.et();
            // 
            // addressLabel
            // 
            addressLabel.AutoSize = true;
            addressLabel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            addressLabel.Location = new System.Drawing.Point(534, 297);
            addressLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            addressLabel.Name = Localization.AppStrings.FM();
            addressLabel.Size = new System.Drawing.Size(53, 23);
            addressLabel.TabIndex = 12;
            addressLabel.Text = Localization.AppStrings.aV();
            // 
            // phoneLabel
            // 
            phoneLabel.AutoSize = true;
            phoneLabel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            phoneLabel.Location = new System.Drawing.Point(80, 142);
            phoneLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            phoneLabel.Name = Localization.AppStrings.Fm();
            phoneLabel.Size = new System.Drawing.Size(65, 23);
            phoneLabel.TabIndex = 11;
            phoneLabel.Text = Localization.AppStrings.aR();
            // 
            // contactPersonLabel
            // 
            contactPersonLabel.AutoSize = true;
            contactPersonLabel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            contactPersonLabel.Location = new System.Drawing.Point(533, 64);
            contactPersonLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            contactPersonLabel.Name = Localization.AppStrings.FN();
            contactPersonLabel.Size = new System.Drawing.Size(84, 23);
            contactPersonLabel.TabIndex = 10;
            contactPersonLabel.Text = Localization.AppStrings.eP();
            // 
            // commercialTitleLabel
            // 
            commercialTitleLabel.AutoSize = true;
            commercialTitleLabel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            commercialTitleLabel.Location = new System.Drawing.Point(80, 64);
            commercialTitleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            commercialTitleLabel.Name = Localization.AppStrings.Fn();
            commercialTitleLabel.Size = new System.Drawing.Size(109, 23);
            commercialTitleLabel.TabIndex = 9;
            commercialTitleLabel.Text = Localization.AppStrings.eO();
            // 
            // customerTypePanel
            // 
            customerTypePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            customerTypePanel.ColumnCount = 2;
            customerTypePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            customerTypePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            customerTypePanel.Controls.Add(customerTypeIcon, 0, 0);
            customerTypePanel.Controls.Add(customerTypeComboBox, 1, 0);
            customerTypePanel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            customerTypePanel.Location = new System.Drawing.Point(84, 321);
            customerTypePanel.Margin = new System.Windows.Forms.Padding(4);
            customerTypePanel.Name = Localization.AppStrings.bn();
            customerTypePanel.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            customerTypePanel.RowCount = 1;
            customerTypePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            customerTypePanel.Size = new System.Drawing.Size(400, 49);
            customerTypePanel.TabIndex = 7;
            customerTypePanel.Paint += customerTypePanel_Paint;
            // 
            // customerTypeIcon
            // 
            customerTypeIcon.Dock = System.Windows.Forms.DockStyle.Left;
            customerTypeIcon.Image = (Image)ImageResources.LoadBitmap72();
            customerTypeIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            customerTypeIcon.Location = new System.Drawing.Point(7, 6);
            customerTypeIcon.Margin = new System.Windows.Forms.Padding(4);
            customerTypeIcon.Name = Localization.AppStrings.bO();
            customerTypeIcon.Size = new System.Drawing.Size(43, 37);
            customerTypeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            customerTypeIcon.TabIndex = 0;
            customerTypeIcon.TabStop = false;
            // 
            // customerTypeComboBox
            // 
            customerTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            customerTypeComboBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            customerTypeComboBox.FormattingEnabled = true;
            customerTypeComboBox.Location = new System.Drawing.Point(60, 6);
            customerTypeComboBox.Margin = new System.Windows.Forms.Padding(4);
            customerTypeComboBox.Name = Localization.AppStrings.FO();
            customerTypeComboBox.Size = new System.Drawing.Size(332, 36);
            customerTypeComboBox.TabIndex = 1;
            customerTypeComboBox.Text = Localization.AppStrings.FI();
            // 
            // saveButton
            // 
            saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            saveButton.Cursor = System.Windows.Forms.Cursors.Hand;
            saveButton.FlatAppearance.BorderSize = 0;
            saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            saveButton.Font = new System.Drawing.Font(Localization.AppStrings.bI(), 9.75f, System.Drawing.FontStyle.Bold);
            saveButton.Image = (Image)ImageResources.LoadBitmap06();
            saveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            saveButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            saveButton.Location = new System.Drawing.Point(197, 394);
            saveButton.Margin = new System.Windows.Forms.Padding(5);
            saveButton.Name = Localization.AppStrings.Fo();
            saveButton.Size = new System.Drawing.Size(156, 57);
            saveButton.TabIndex = 8;
            saveButton.Text = Localization.AppStrings.aL();
            saveButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            saveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            saveButton.UseVisualStyleBackColor = true;
            saveButton.Click += saveButton_Click;
            // 
            // taxNumberPanel
            // 
            taxNumberPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            taxNumberPanel.ColumnCount = 2;
            taxNumberPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            taxNumberPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            taxNumberPanel.Controls.Add(taxNumberIcon, 0, 0);
            taxNumberPanel.Controls.Add(taxNumberTextBox, 1, 0);
            taxNumberPanel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            taxNumberPanel.Location = new System.Drawing.Point(84, 244);
            taxNumberPanel.Margin = new System.Windows.Forms.Padding(4);
            taxNumberPanel.Name = Localization.AppStrings.bP();
            taxNumberPanel.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            taxNumberPanel.RowCount = 1;
            taxNumberPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            taxNumberPanel.Size = new System.Drawing.Size(400, 49);
            taxNumberPanel.TabIndex = 6;
            taxNumberPanel.Paint += taxNumberPanel_Paint;
            // 
            // taxNumberIcon
            // 
            taxNumberIcon.Dock = System.Windows.Forms.DockStyle.Left;
            taxNumberIcon.Image = (Image)ImageResources.LoadBitmap81();
            taxNumberIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            taxNumberIcon.Location = new System.Drawing.Point(7, 6);
            taxNumberIcon.Margin = new System.Windows.Forms.Padding(4);
            taxNumberIcon.Name = Localization.AppStrings.bp();
            taxNumberIcon.Size = new System.Drawing.Size(43, 37);
            taxNumberIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            taxNumberIcon.TabIndex = 0;
            taxNumberIcon.TabStop = false;
            // 
            // taxNumberTextBox
            // 
            taxNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            taxNumberTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            taxNumberTextBox.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            taxNumberTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            taxNumberTextBox.Location = new System.Drawing.Point(61, 7);
            taxNumberTextBox.Margin = new System.Windows.Forms.Padding(5);
            taxNumberTextBox.Multiline = true;
            taxNumberTextBox.Name = Localization.AppStrings.FP();
            taxNumberTextBox.Size = new System.Drawing.Size(331, 35);
            taxNumberTextBox.TabIndex = 1;
            taxNumberTextBox.Text = Localization.AppStrings.et();
            taxNumberTextBox.Enter += taxNumberTextBox_Enter;
            taxNumberTextBox.KeyDown += taxNumberTextBox_KeyDown;
            taxNumberTextBox.KeyPress += taxNumberTextBox_KeyPress;
            taxNumberTextBox.Leave += taxNumberTextBox_Leave;
            // 
            // addressPanel
            // 
            addressPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            addressPanel.ColumnCount = 2;
            addressPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            addressPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            addressPanel.Controls.Add(addressIcon, 0, 0);
            addressPanel.Controls.Add(addressTextBox, 1, 0);
            addressPanel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            addressPanel.Location = new System.Drawing.Point(538, 324);
            addressPanel.Margin = new System.Windows.Forms.Padding(4);
            addressPanel.Name = Localization.AppStrings.bq();
            addressPanel.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            addressPanel.RowCount = 1;
            addressPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            addressPanel.Size = new System.Drawing.Size(400, 127);
            addressPanel.TabIndex = 5;
            addressPanel.Paint += addressPanel_Paint;
            // 
            // addressIcon
            // 
            addressIcon.Dock = System.Windows.Forms.DockStyle.Left;
            addressIcon.Image = (Image)ImageResources.LoadBitmap19();
            addressIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            addressIcon.Location = new System.Drawing.Point(7, 6);
            addressIcon.Margin = new System.Windows.Forms.Padding(4);
            addressIcon.Name = Localization.AppStrings.bR();
            addressIcon.Size = new System.Drawing.Size(43, 115);
            addressIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            addressIcon.TabIndex = 0;
            addressIcon.TabStop = false;
            // 
            // addressTextBox
            // 
            addressTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            addressTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            addressTextBox.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            addressTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            addressTextBox.Location = new System.Drawing.Point(61, 7);
            addressTextBox.Margin = new System.Windows.Forms.Padding(5);
            addressTextBox.Multiline = true;
            addressTextBox.Name = Localization.AppStrings.br();
            addressTextBox.Size = new System.Drawing.Size(331, 113);
            addressTextBox.TabIndex = 1;
            addressTextBox.Text = Localization.AppStrings.aV();
            addressTextBox.Enter += addressTextBox_Enter;
            addressTextBox.KeyDown += addressTextBox_KeyDown;
            addressTextBox.KeyPress += addressTextBox_KeyPress;
            addressTextBox.Leave += addressTextBox_Leave;
            // 
            // phonePanel
            // 
            phonePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            phonePanel.ColumnCount = 2;
            phonePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            phonePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            phonePanel.Controls.Add(phoneIcon, 0, 0);
            phonePanel.Controls.Add(phoneTextBox, 1, 0);
            phonePanel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            phonePanel.Location = new System.Drawing.Point(84, 166);
            phonePanel.Margin = new System.Windows.Forms.Padding(4);
            phonePanel.Name = Localization.AppStrings.bS();
            phonePanel.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            phonePanel.RowCount = 1;
            phonePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            phonePanel.Size = new System.Drawing.Size(400, 49);
            phonePanel.TabIndex = 4;
            phonePanel.Paint += phonePanel_Paint;
            // 
            // phoneIcon
            // 
            phoneIcon.Dock = System.Windows.Forms.DockStyle.Left;
            phoneIcon.Image = (Image)ImageResources.LoadBitmap37();
            phoneIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            phoneIcon.Location = new System.Drawing.Point(7, 6);
            phoneIcon.Margin = new System.Windows.Forms.Padding(4);
            phoneIcon.Name = Localization.AppStrings.bs();
            phoneIcon.Size = new System.Drawing.Size(43, 37);
            phoneIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            phoneIcon.TabIndex = 0;
            phoneIcon.TabStop = false;
            // 
            // phoneTextBox
            // 
            phoneTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            phoneTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            phoneTextBox.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            phoneTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            phoneTextBox.Location = new System.Drawing.Point(61, 7);
            phoneTextBox.Margin = new System.Windows.Forms.Padding(5);
            phoneTextBox.Multiline = true;
            phoneTextBox.Name = Localization.AppStrings.bT();
            phoneTextBox.Size = new System.Drawing.Size(331, 35);
            phoneTextBox.TabIndex = 1;
            phoneTextBox.Text = Localization.AppStrings.aR();
            phoneTextBox.Enter += phoneTextBox_Enter;
            phoneTextBox.KeyDown += phoneTextBox_KeyDown;
            phoneTextBox.KeyPress += phoneTextBox_KeyPress;
            phoneTextBox.Leave += phoneTextBox_Leave;
            // 
            // contactPersonPanel
            // 
            contactPersonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            contactPersonPanel.ColumnCount = 2;
            contactPersonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            contactPersonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            contactPersonPanel.Controls.Add(contactPersonIcon, 0, 0);
            contactPersonPanel.Controls.Add(contactPersonTextBox, 1, 0);
            contactPersonPanel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            contactPersonPanel.Location = new System.Drawing.Point(537, 89);
            contactPersonPanel.Margin = new System.Windows.Forms.Padding(4);
            contactPersonPanel.Name = Localization.AppStrings.bV();
            contactPersonPanel.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            contactPersonPanel.RowCount = 1;
            contactPersonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            contactPersonPanel.Size = new System.Drawing.Size(400, 49);
            contactPersonPanel.TabIndex = 3;
            contactPersonPanel.Paint += contactPersonPanel_Paint;
            // 
            // contactPersonIcon
            // 
            contactPersonIcon.Dock = System.Windows.Forms.DockStyle.Left;
            contactPersonIcon.Image = (Image)ImageResources.LoadBitmap07();
            contactPersonIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            contactPersonIcon.Location = new System.Drawing.Point(7, 6);
            contactPersonIcon.Margin = new System.Windows.Forms.Padding(4);
            contactPersonIcon.Name = Localization.AppStrings.bU();
            contactPersonIcon.Size = new System.Drawing.Size(43, 37);
            contactPersonIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            contactPersonIcon.TabIndex = 0;
            contactPersonIcon.TabStop = false;
            // 
            // contactPersonTextBox
            // 
            contactPersonTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            contactPersonTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            contactPersonTextBox.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            contactPersonTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            contactPersonTextBox.Location = new System.Drawing.Point(61, 7);
            contactPersonTextBox.Margin = new System.Windows.Forms.Padding(5);
            contactPersonTextBox.Multiline = true;
            contactPersonTextBox.Name = Localization.AppStrings.Fp();
            contactPersonTextBox.Size = new System.Drawing.Size(331, 35);
            contactPersonTextBox.TabIndex = 1;
            contactPersonTextBox.Text = Localization.AppStrings.eP();
            contactPersonTextBox.Enter += contactPersonTextBox_Enter;
            contactPersonTextBox.KeyDown += contactPersonTextBox_KeyDown;
            contactPersonTextBox.KeyPress += contactPersonTextBox_KeyPress;
            contactPersonTextBox.Leave += contactPersonTextBox_Leave;
            // 
            // commercialTitlePanel
            // 
            commercialTitlePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            commercialTitlePanel.ColumnCount = 2;
            commercialTitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            commercialTitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            commercialTitlePanel.Controls.Add(commercialTitleIcon, 0, 0);
            commercialTitlePanel.Controls.Add(commercialTitleTextBox, 1, 0);
            commercialTitlePanel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            commercialTitlePanel.Location = new System.Drawing.Point(84, 89);
            commercialTitlePanel.Margin = new System.Windows.Forms.Padding(4);
            commercialTitlePanel.Name = Localization.AppStrings.bt();
            commercialTitlePanel.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            commercialTitlePanel.RowCount = 1;
            commercialTitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            commercialTitlePanel.Size = new System.Drawing.Size(400, 49);
            commercialTitlePanel.TabIndex = 2;
            commercialTitlePanel.Paint += commercialTitlePanel_Paint;
            // 
            // commercialTitleIcon
            // 
            commercialTitleIcon.Dock = System.Windows.Forms.DockStyle.Left;
            commercialTitleIcon.Image = (Image)ImageResources.LoadBitmap35();
            commercialTitleIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            commercialTitleIcon.Location = new System.Drawing.Point(7, 6);
            commercialTitleIcon.Margin = new System.Windows.Forms.Padding(4);
            commercialTitleIcon.Name = Localization.AppStrings.bv();
            commercialTitleIcon.Size = new System.Drawing.Size(43, 37);
            commercialTitleIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            commercialTitleIcon.TabIndex = 0;
            commercialTitleIcon.TabStop = false;
            // 
            // commercialTitleTextBox
            // 
            commercialTitleTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            commercialTitleTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            commercialTitleTextBox.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            commercialTitleTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            commercialTitleTextBox.Location = new System.Drawing.Point(61, 7);
            commercialTitleTextBox.Margin = new System.Windows.Forms.Padding(5);
            commercialTitleTextBox.Multiline = true;
            commercialTitleTextBox.Name = Localization.AppStrings.FQ();
            commercialTitleTextBox.Size = new System.Drawing.Size(331, 35);
            commercialTitleTextBox.TabIndex = 1;
            commercialTitleTextBox.Text = Localization.AppStrings.eO();
            commercialTitleTextBox.Enter += commercialTitleTextBox_Enter;
            commercialTitleTextBox.KeyDown += commercialTitleTextBox_KeyDown;
            commercialTitleTextBox.KeyPress += commercialTitleTextBox_KeyPress;
            commercialTitleTextBox.Leave += commercialTitleTextBox_Leave;
            // 
            // CustomerEditForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1043, 558);
            Controls.Add(contentPanel);
            Icon = ((Icon)(resources.GetObject(Localization.AppStrings.DI())));
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(1061, 605);
            MinimumSize = new System.Drawing.Size(1061, 605);
            Name = Localization.AppStrings.Fq();
            Text = Localization.AppStrings.FR();
            Load += CustomerEditForm_Load;
            Resize += CustomerEditForm_Resize;
            contentPanel.ResumeLayout(false);
            contentPanel.PerformLayout();
            cityPanel.ResumeLayout(false);
            cityPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cityIcon)).EndInit();
            countryPanel.ResumeLayout(false);
            countryPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(countryIcon)).EndInit();
            customerTypePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(customerTypeIcon)).EndInit();
            taxNumberPanel.ResumeLayout(false);
            taxNumberPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(taxNumberIcon)).EndInit();
            addressPanel.ResumeLayout(false);
            addressPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(addressIcon)).EndInit();
            phonePanel.ResumeLayout(false);
            phonePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(phoneIcon)).EndInit();
            contactPersonPanel.ResumeLayout(false);
            contactPersonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(contactPersonIcon)).EndInit();
            commercialTitlePanel.ResumeLayout(false);
            commercialTitlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(commercialTitleIcon)).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label subtitleLabel;
        private System.Windows.Forms.Panel contentPanel;
        private System.Windows.Forms.TableLayoutPanel commercialTitlePanel;
        private System.Windows.Forms.PictureBox commercialTitleIcon;
        private System.Windows.Forms.TextBox commercialTitleTextBox;
        private System.Windows.Forms.TableLayoutPanel contactPersonPanel;
        private System.Windows.Forms.PictureBox contactPersonIcon;
        private System.Windows.Forms.TextBox contactPersonTextBox;
        private System.Windows.Forms.TableLayoutPanel phonePanel;
        private System.Windows.Forms.PictureBox phoneIcon;
        private System.Windows.Forms.TextBox phoneTextBox;
        private System.Windows.Forms.TableLayoutPanel addressPanel;
        private System.Windows.Forms.PictureBox addressIcon;
        private System.Windows.Forms.TextBox addressTextBox;
        private System.Windows.Forms.TableLayoutPanel taxNumberPanel;
        private System.Windows.Forms.PictureBox taxNumberIcon;
        private System.Windows.Forms.TextBox taxNumberTextBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.TableLayoutPanel customerTypePanel;
        private System.Windows.Forms.PictureBox customerTypeIcon;
        private System.Windows.Forms.ComboBox customerTypeComboBox;
        private System.Windows.Forms.Label commercialTitleLabel;
        private System.Windows.Forms.Label contactPersonLabel;
        private System.Windows.Forms.Label phoneLabel;
        private System.Windows.Forms.Label customerTypeLabel;
        private System.Windows.Forms.Label taxNumberLabel;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.Label countryLabel;
        private System.Windows.Forms.TableLayoutPanel countryPanel;
        private System.Windows.Forms.PictureBox countryIcon;
        private System.Windows.Forms.TextBox countryTextBox;
        private System.Windows.Forms.Label cityLabel;
        private System.Windows.Forms.TableLayoutPanel cityPanel;
        private System.Windows.Forms.PictureBox cityIcon;
        private System.Windows.Forms.TextBox cityTextBox;
    }
}
