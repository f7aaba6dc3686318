/*
 * Shows a fixed-size activation window and picks one of two activation paths from the entered key.
 * A key equal to one stored string takes a local path: a scalar database query decides whether a
 * single write runs. Any other key is posted as JSON, together with the value from
 * HardwareIdProvider.A, and a successful reply's Data and Signature go to
 * LicenseManager.SaveLicense. Both paths set DialogResult to OK before closing, and the FormClosed
 * handler checks it to decide whether to exit the application. Across the awaits, the button's Tag
 * works as a busy flag.
 */
#pragma warning disable 1591
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace App.Invoicing
{
    public class ActivationForm : Form
    {
        private const string DemoActivationKey = "CARIX-DEMO-ACTIVATE";

        private System.ComponentModel.IContainer components = null;

        private Panel mainPanel;
        private TableLayoutPanel keyTableLayout;
        private PictureBox keyPictureBox;
        private TextBox licenseTextBox;
        private Button activateButton;
        private Label subtitleLabel;
        private Label titleLabel;
        private PictureBox logoPictureBox;
        private Label licenseLabel;

        /// <summary>
        /// Order matters here: InitializeComponent creates the controls that ApplyTheme and
        /// CenterPanel use, and KeyPreview lets the form's KeyDown see Return before the text box
        /// does.
        /// </summary>
        public ActivationForm()
        {
            InitializeComponent();
            Text = Localization.AppStrings.cz() + Application.ProductVersion + Localization.AppStrings.DA() + Bootstrap.Translate(Localization.AppStrings.Da(), Localization.AppStrings.DB());
            StartPosition = FormStartPosition.CenterScreen;
            ActiveControl = titleLabel;
            ApplyTheme();
            CenterPanel();
            KeyPreview = true;
        }

        /// <summary>
        /// Shape of the server's JSON reply. Missing fields deserialize to false or null, which the
        /// click handler treats as failure.
        /// </summary>
        public class ApiResponse
        {
            [JsonProperty("success")]
            public bool Success { get; set; }

            [JsonProperty("message")]
            public string Message { get; set; }

            [JsonProperty("data")]
            public string Data { get; set; }

            [JsonProperty("signature")]
            public string Signature { get; set; }
        }

        /// <summary>
        /// async void because it is an event handler. The outer catch covers the network and
        /// parsing steps, so their exceptions are shown as messages and do not reach the message
        /// loop.
        /// </summary>
        private async void ActivateButton_Click(object sender, EventArgs e)
        {
            // Tag holds a marker while a request is in flight. A second click, or Return through
            // PerformClick, returns here during the awaits instead of starting another activation.
            // Both finally blocks clear it.
            if (activateButton.Tag != null && activateButton.Tag.ToString() == Localization.AppStrings.zR())
                return;

            string licenseKey = licenseTextBox.Text.Trim();
            // The placeholder text counts as empty, because LicenseTextBox_Leave puts it back
            // whenever the box is left blank.
            if (string.IsNullOrEmpty(licenseKey) || licenseKey == Bootstrap.Translate(Localization.AppStrings.DE(), Localization.AppStrings.De()))
            {
                MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.zr(), Localization.AppStrings.zS()), Bootstrap.Translate(Localization.AppStrings.zs(), Localization.AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The busy state is set before either path, and each path restores it in its own
            // finally block.
            activateButton.Tag = Localization.AppStrings.zR();
            activateButton.Width = 140;
            activateButton.Text = Bootstrap.Translate(Localization.AppStrings.zT(), Localization.AppStrings.zt());
            Cursor = Cursors.WaitCursor;

            // The comparison is ordinal and case-sensitive after trimming, so surrounding spaces
            // are ignored but letter case is not.
            if (licenseKey == Localization.AppStrings.zU())
            {
                try
                {
                    using (var connection = DatabaseBootstrap.OpenConnection())
                    {
                        // The write runs only when the query result is not 1. A result of 1 shows
                        // an error and leaves the form open.
                        if (Dapper.SqlMapper.ExecuteScalar<int>(connection, Localization.AppStrings.zu()) == 1)
                        {
                            MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.zV(), Localization.AppStrings.zv()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K()), Bootstrap.Translate(Localization.AppStrings.zW(), Localization.AppStrings.zw()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            Dapper.SqlMapper.Execute(connection, Localization.AppStrings.zX());
                            MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.zx(), Localization.AppStrings.zY()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K()), Bootstrap.Translate(Localization.AppStrings.zy(), Localization.AppStrings.zZ()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // DialogResult is set before Close so that FormClosed does not call
                            // Application.Exit.
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Connection, query or write failures land here, with the exception message
                    // appended to the translated text.
                    MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.zz(), Localization.AppStrings.aAA()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K()) + ex.Message, Bootstrap.Translate(Localization.AppStrings.aAa(), Localization.AppStrings.EL()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    activateButton.Tag = null;
                    activateButton.Width = 110;
                    activateButton.Text = Bootstrap.Translate(Localization.AppStrings.DF(), Localization.AppStrings.Df());
                    Cursor = Cursors.Default;
                }
                // Returns so that the local path never reaches the network code below.
                return;
            }

            string hardwareId = HardwareIdProvider.A();

            try
            {
                // Sets TLS 1.2 process-wide on ServicePointManager. This affects every later
                // connection in the process, not only this request.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                using (var http = new System.Net.Http.HttpClient())
                {
                    // The three-entry dictionary serializes as a flat JSON object, sent as UTF-8
                    // with the media type from aAc.
                    var content = new System.Net.Http.StringContent(
                        JsonConvert.SerializeObject(new Dictionary<string, string>
                        {
                            { Localization.AppStrings.aAB(), licenseKey },
                            { Localization.AppStrings.aAb(), hardwareId },
                            { Localization.AppStrings.aAC(), Localization.AppStrings.bA() }
                        }),
                        System.Text.Encoding.UTF8,
                        Localization.AppStrings.aAc());

                    // The body is read whatever the status code, so a failure can show the raw
                    // response.
                    var response = await http.PostAsync(Bootstrap.HelpUrl + Localization.AppStrings.aAD(), content);
                    string webResponse = await response.Content.ReadAsStringAsync();

                    try
                    {
                        // This inner try catches only JsonReaderException, for example from a
                        // non-JSON error page. An empty body deserializes to null and reaches the
                        // else branch instead.
                        var apiResult = JsonConvert.DeserializeObject<ApiResponse>(webResponse);

                        // All three conditions must hold. A 2xx reply with success false fails,
                        // and so does success true with a non-2xx status.
                        if (response.IsSuccessStatusCode && apiResult != null && apiResult.Success)
                        {
                            // SaveLicense runs before the success message. If it throws, the outer
                            // catch shows an error and the form stays open.
                            LicenseManager.SaveLicense(apiResult.Data, apiResult.Signature);

                            MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.aAd(), Localization.AppStrings.aAE()), Bootstrap.Translate(Localization.AppStrings.aAe(), Localization.AppStrings.aAF()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            // The server's own message is preferred. Without one, the text is
                            // formatted from the status code and the raw body.
                            string errMsg = (apiResult != null && !string.IsNullOrEmpty(apiResult.Message)) ? apiResult.Message : string.Format(Localization.AppStrings.aAf(), Bootstrap.Translate(Localization.AppStrings.aAG(), Localization.AppStrings.aAg()), response.StatusCode, Bootstrap.Translate(Localization.AppStrings.aAH(), Localization.AppStrings.aAh()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K()), webResponse);

                            MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.aAI(), Localization.AppStrings.Zr()) + errMsg, Bootstrap.Translate(Localization.AppStrings.aAi(), Localization.AppStrings.aAJ()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (JsonReaderException)
                    {
                        MessageBox.Show(string.Format(Localization.AppStrings.aAj(), Bootstrap.Translate(Localization.AppStrings.aAK(), Localization.AppStrings.aAk()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K()), response.StatusCode, Bootstrap.Translate(Localization.AppStrings.aAL(), Localization.AppStrings.aAl()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K()), webResponse), Bootstrap.Translate(Localization.AppStrings.aAM(), Localization.AppStrings.aAm()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.aAN(), Localization.AppStrings.aAn()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K()) + ex.Message, Bootstrap.Translate(Localization.AppStrings.aAO(), Localization.AppStrings.aAo()), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This restore runs in every outcome, including after Close on success.
                activateButton.Tag = null;
                activateButton.Width = 110;
                activateButton.Text = Bootstrap.Translate(Localization.AppStrings.DF(), Localization.AppStrings.Df());
                Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Integer division centres the panel. For example, with a 1043×508 client area and a
        /// 600×431 panel, left = 443/2 = 221 and top = 77/2 = 38.
        /// </summary>
        private void CenterPanel()
        {
            int left = (ClientSize.Width - mainPanel.Width) / 2;
            int top = (ClientSize.Height - mainPanel.Height) / 2;
            mainPanel.Location = new Point(left, top);
        }

        /// <summary>
        /// Translated texts replace the designer texts here. FitButtonFont runs last so the font is
        /// shrunk against the translated button text. The placeholder set here must match the
        /// comparisons in the click, Enter and Leave handlers.
        /// </summary>
        private void ApplyTheme()
        {
            if (activateButton != null)
            {
                activateButton.BackColor = Palette.PrimaryColor;
                activateButton.ForeColor = Palette.BackgroundColor;
                activateButton.FlatAppearance.MouseOverBackColor = Palette.HoverColor;
                activateButton.FlatAppearance.MouseDownBackColor = Palette.PrimaryColor;
            }
            licenseLabel.ForeColor = Palette.PrimaryColor;
            titleLabel.Text = Bootstrap.Translate(Localization.AppStrings.Db(), Localization.AppStrings.aO());
            subtitleLabel.Text = Bootstrap.Translate(Localization.AppStrings.DC(), Localization.AppStrings.Dc());
            licenseLabel.Text = Bootstrap.Translate(Localization.AppStrings.DD(), Localization.AppStrings.Dd());
            licenseTextBox.Text = Bootstrap.Translate(Localization.AppStrings.DE(), Localization.AppStrings.De());
            activateButton.Text = Bootstrap.Translate(Localization.AppStrings.DF(), Localization.AppStrings.Df());
            FitButtonFont(activateButton);
        }

        private void ActivationForm_Resize(object sender, EventArgs e)
        {
            CenterPanel();
        }

        /// <summary>
        /// Subtracting 1 from width and height keeps the right and bottom edges inside the control,
        /// where they can be painted.
        /// </summary>
        private void DrawBorder(PaintEventArgs e, Control control)
        {
            using (var pen = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, control.Width - 1, control.Height - 1);
            }
        }

        private void KeyTableLayout_Paint(object sender, PaintEventArgs e)
        {
            DrawBorder(e, keyTableLayout);
        }

        /// <summary>
        /// Clears the placeholder on entry and switches to normal text colour, so the user never
        /// types after the placeholder.
        /// </summary>
        private void LicenseTextBox_Enter(object sender, EventArgs e)
        {
            if (licenseTextBox.Text == Bootstrap.Translate(Localization.AppStrings.DE(), Localization.AppStrings.De()))
            {
                licenseTextBox.Text = Localization.AppStrings.aD();
                licenseTextBox.ForeColor = Color.Black;
            }
        }

        private void LicenseTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(licenseTextBox.Text))
            {
                licenseTextBox.Text = Bootstrap.Translate(Localization.AppStrings.DE(), Localization.AppStrings.De());
                licenseTextBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// The text box is multiline. Swallowing the carriage return keeps a line break out of the
        /// key, and the form's KeyDown handles Return instead.
        /// </summary>
        private void LicenseTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                e.Handled = true;
        }

        /// <summary>
        /// PerformClick goes through the same busy check, so holding Return cannot start parallel
        /// requests.
        /// </summary>
        private void ActivationForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                activateButton.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Any close other than a successful activation ends the whole application.
        /// </summary>
        private void ActivationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Reserves the horizontal padding plus 8 pixels, plus the image width if an image is
        /// present. The font then shrinks by 0.5 pt until the text fits or size is no longer above
        /// 6, so the last step can land at 5.75. For example, with a 147-wide button, no padding
        /// and a 32-wide image, 107 pixels remain for the text, and a 9.75 pt font steps down to
        /// 9.25, 8.75 and so on until the measured text is at most 107.
        /// </summary>
        public void FitButtonFont(Button button)
        {
            int reserved = button.Padding.Horizontal + 8;
            if (button.Image != null)
            {
                reserved += button.Image.Width;
            }
            else if (button.ImageList != null && button.ImageIndex >= 0)
            {
                reserved += button.ImageList.ImageSize.Width;
            }

            int availableWidth = button.Width - reserved;
            Font originalFont = button.Font;
            float size = originalFont.Size;
            // Starts from a copy of the current font, so the loop can dispose each rejected
            // candidate without touching the font the button is using.
            Font fittedFont = new Font(originalFont.Name, size, originalFont.Style);
            while (TextRenderer.MeasureText(button.Text, fittedFont).Width > availableWidth && size > 6f)
            {
                size -= 0.5f;
                fittedFont.Dispose();
                fittedFont = new Font(originalFont.Name, size, originalFont.Style);
            }
            if (button.Font != originalFont)
            {
                button.Font.Dispose();
            }
            button.Font = fittedFont;
        }

        /// <summary>
        /// Disposes the component container when called from Dispose, then lets the base Form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All event handlers are wired here. Minimum and maximum size are equal, so the user
        /// cannot resize the window, and Resize mainly re-centres the panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
            mainPanel = new Panel();
            licenseLabel = new Label();
            logoPictureBox = new PictureBox();
            subtitleLabel = new Label();
            titleLabel = new Label();
            activateButton = new Button();
            keyTableLayout = new TableLayoutPanel();
            keyPictureBox = new PictureBox();
            licenseTextBox = new TextBox();
            mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
            keyTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)keyPictureBox).BeginInit();
            SuspendLayout();
            mainPanel.Controls.Add(licenseLabel);
            mainPanel.Controls.Add(logoPictureBox);
            mainPanel.Controls.Add(subtitleLabel);
            mainPanel.Controls.Add(titleLabel);
            mainPanel.Controls.Add(activateButton);
            mainPanel.Controls.Add(keyTableLayout);
            mainPanel.Location = new Point(223, 15);
            mainPanel.Margin = new Padding(4);
            mainPanel.Name = Localization.AppStrings.Cb();
            mainPanel.Size = new Size(600, 431);
            mainPanel.TabIndex = 0;
            licenseLabel.AutoSize = true;
            licenseLabel.Font = new Font(Localization.AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            licenseLabel.ForeColor = SystemColors.ControlText;
            licenseLabel.Location = new Point(64, 260);
            licenseLabel.Margin = new Padding(4, 0, 4, 0);
            licenseLabel.Name = Localization.AppStrings.DG();
            licenseLabel.Size = new Size(125, 23);
            licenseLabel.TabIndex = 5;
            licenseLabel.Text = Localization.AppStrings.Dd();
            logoPictureBox.Image = ImageResources.LoadBitmap14();
            logoPictureBox.ImeMode = ImeMode.NoControl;
            logoPictureBox.Location = new Point(205, 5);
            logoPictureBox.Margin = new Padding(5);
            logoPictureBox.Name = Localization.AppStrings.bU();
            logoPictureBox.Size = new Size(187, 177);
            logoPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            logoPictureBox.TabIndex = 4;
            logoPictureBox.TabStop = false;
            subtitleLabel.Anchor = AnchorStyles.Top;
            subtitleLabel.Font = new Font(Localization.AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            subtitleLabel.Location = new Point(1, 215);
            subtitleLabel.Margin = new Padding(4, 0, 4, 0);
            subtitleLabel.Name = Localization.AppStrings.bw();
            subtitleLabel.Size = new Size(600, 28);
            subtitleLabel.TabIndex = 1;
            subtitleLabel.Text = Localization.AppStrings.Dc();
            subtitleLabel.TextAlign = ContentAlignment.MiddleCenter;
            titleLabel.Anchor = AnchorStyles.Top;
            titleLabel.Font = new Font(Localization.AppStrings.bI(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            titleLabel.Location = new Point(1, 187);
            titleLabel.Margin = new Padding(4, 0, 4, 0);
            titleLabel.Name = Localization.AppStrings.bX();
            titleLabel.Size = new Size(600, 28);
            titleLabel.TabIndex = 0;
            titleLabel.Text = Localization.AppStrings.aO();
            titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            activateButton.Cursor = Cursors.Hand;
            activateButton.FlatAppearance.BorderSize = 0;
            activateButton.FlatStyle = FlatStyle.Flat;
            activateButton.Font = new Font(Localization.AppStrings.bI(), 9.75f, FontStyle.Bold);
            activateButton.Image = ImageResources.LoadBitmap43();
            activateButton.ImageAlign = ContentAlignment.MiddleLeft;
            activateButton.ImeMode = ImeMode.NoControl;
            activateButton.Location = new Point(205, 342);
            activateButton.Margin = new Padding(5);
            activateButton.Name = Localization.AppStrings.Dg();
            activateButton.Size = new Size(147, 57);
            activateButton.TabIndex = 3;
            activateButton.Text = Localization.AppStrings.DH();
            activateButton.TextAlign = ContentAlignment.MiddleLeft;
            activateButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            activateButton.UseVisualStyleBackColor = true;
            activateButton.Click += ActivateButton_Click;
            keyTableLayout.ColumnCount = 2;
            keyTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53f));
            keyTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            keyTableLayout.Controls.Add(keyPictureBox, 0, 0);
            keyTableLayout.Controls.Add(licenseTextBox, 1, 0);
            keyTableLayout.Font = new Font(Localization.AppStrings.bc(), 12f, FontStyle.Bold);
            keyTableLayout.Location = new Point(68, 284);
            keyTableLayout.Margin = new Padding(4);
            keyTableLayout.Name = Localization.AppStrings.bV();
            keyTableLayout.Padding = new Padding(3, 2, 3, 2);
            keyTableLayout.RowCount = 1;
            keyTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            keyTableLayout.Size = new Size(467, 49);
            keyTableLayout.TabIndex = 2;
            keyTableLayout.Paint += KeyTableLayout_Paint;
            keyPictureBox.Dock = DockStyle.Left;
            keyPictureBox.Image = ImageResources.LoadBitmap69();
            keyPictureBox.ImeMode = ImeMode.NoControl;
            keyPictureBox.Location = new Point(7, 6);
            keyPictureBox.Margin = new Padding(4);
            keyPictureBox.Name = Localization.AppStrings.bv();
            keyPictureBox.Size = new Size(43, 37);
            keyPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            keyPictureBox.TabIndex = 0;
            keyPictureBox.TabStop = false;
            licenseTextBox.BorderStyle = BorderStyle.None;
            licenseTextBox.Dock = DockStyle.Fill;
            licenseTextBox.Font = new Font(Localization.AppStrings.bc(), 12f, FontStyle.Bold);
            licenseTextBox.ForeColor = SystemColors.WindowFrame;
            licenseTextBox.Location = new Point(61, 7);
            licenseTextBox.Margin = new Padding(5);
            licenseTextBox.Multiline = true;
            licenseTextBox.Name = Localization.AppStrings.Dh();
            licenseTextBox.Size = new Size(398, 35);
            licenseTextBox.TabIndex = 1;
            licenseTextBox.Text = Localization.AppStrings.De();
            licenseTextBox.Enter += LicenseTextBox_Enter;
            licenseTextBox.KeyPress += LicenseTextBox_KeyPress;
            licenseTextBox.Leave += LicenseTextBox_Leave;
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1043, 508);
            Controls.Add(mainPanel);
            Icon = (Icon)resources.GetObject(Localization.AppStrings.DI());
            Margin = new Padding(4);
            MaximizeBox = false;
            MaximumSize = new Size(1061, 555);
            MinimumSize = new Size(1061, 555);
            Name = Localization.AppStrings.Di();
            Text = Localization.AppStrings.Di();
            FormClosed += ActivationForm_FormClosed;
            KeyDown += ActivationForm_KeyDown;
            Resize += ActivationForm_Resize;
            mainPanel.ResumeLayout(false);
            mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)logoPictureBox).EndInit();
            keyTableLayout.ResumeLayout(false);
            keyTableLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)keyPictureBox).EndInit();
            ResumeLayout(false);
        }
    }
}
#pragma warning restore 1591
