/*
 * Adds or edits one product record. The constructor styles the form, fills the boxes with grey
 * placeholder text, then overwrites them with the given product's values when editing. Key filters
 * and focus handlers keep input to digits or one comma and swap placeholders in and out.
 * SaveButton_Click rejects fields that are blank or still hold their placeholder, then parses the
 * numbers and either inserts (with a code from GenerateProductCode) or updates through Dapper.
 * Database errors are matched by message text to pick the error dialog shown. The placeholder
 * strings built in ApplyStyles, the Enter/Leave handlers and the save checks must stay identical,
 * or placeholders get saved as data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dapper;
using GarraBex.Models;

namespace App.Invoicing
{
    public partial class ProductEditForm : Form
    {
        /// <summary>
        /// Null means a new product is being created; otherwise it supplies the edited values and
        /// the ProductCode and Id used by the update.
        /// </summary>
        private Product product;

        /// <summary>
        /// Captured once at construction, so a culture change while the form is open does not
        /// affect parsing in SaveButton_Click.
        /// </summary>
        private System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
        /// <summary>
        /// NumberStyles.Number allows a sign, surrounding whitespace, a decimal point and group
        /// separators, for both the decimal and the int parses.
        /// </summary>
        private System.Globalization.NumberStyles numberStyles = System.Globalization.NumberStyles.Number;

        public ProductEditForm(Product product)
        {
            InitializeComponent();

            // The product is stored before anything else so that the save handler can later tell
            // insert from update.
            this.product = product;
            CenterPanel();
            // ApplyStyles writes placeholder text into every box and sets the subtitle, so it has
            // to run before the product values below, which then replace them.
            ApplyStyles();

            // When editing, the real values overwrite the placeholders. The boxes keep the grey
            // designer colour, but their text no longer matches a placeholder, so the Enter
            // handlers leave it alone.
            if (product != null)
            {
                barcodeTextBox.Text = product.ProductBarcode;
                nameTextBox.Text = product.ProductName;
                // Both prices are formatted with the same format string returned by
                // Localization.AppStrings.ET().
                salePriceTextBox.Text = product.SalePrice.ToString(Localization.AppStrings.ET());
                purchasePriceTextBox.Text = product.PurchasePrice.ToString(Localization.AppStrings.ET());
                stockTextBox.Text = product.StockQuantity.ToString();
                unitTextBox.Text = product.Unit;
                vatTextBox.Text = product.VatRate.ToString();
                // The window title joins two fixed pieces around Application.ProductVersion and
                // ends with the result of Bootstrap.Translate. This subtitle replaces the one
                // ApplyStyles set.
                Text = Localization.AppStrings.cz() + Application.ProductVersion + Localization.AppStrings.DA() + Bootstrap.Translate(Localization.AppStrings.iA(), Localization.AppStrings.ia());
                subtitleLabel.Text = Bootstrap.Translate(Localization.AppStrings.iB(), Localization.AppStrings.ib());
            }
            else
            {
                Text = Localization.AppStrings.cz() + Application.ProductVersion + Localization.AppStrings.DA() + Bootstrap.Translate(Localization.AppStrings.iC(), Localization.AppStrings.ic());
                subtitleLabel.Text = Bootstrap.Translate(Localization.AppStrings.iD(), Localization.AppStrings.id());
            }

            // These handlers are attached on top of the ones wired in InitializeComponent, so a
            // box can run more than one KeyPress handler per key.
            vatTextBox.KeyPress += DigitsOnly_KeyPress; vatTextBox.TextChanged += VatTextBox_TextChanged;
            stockTextBox.KeyPress += DigitsOnly_KeyPress; salePriceTextBox.KeyPress += DecimalOnly_KeyPress;
            // KeyPreview lets ProductEditForm_KeyDown see Return before the focused text box does,
            // which makes Enter act as Save from any field.
            purchasePriceTextBox.KeyPress += DecimalOnly_KeyPress; KeyPreview = true;
        }

        /// <summary>
        /// Control characters stay allowed so Backspace and clipboard shortcuts keep working. Every
        /// other non-digit is dropped.
        /// </summary>
        private void DigitsOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Keeps the VAT box to whole numbers from 0 to 100. An empty box is left alone so the user
        /// can clear it while typing.
        /// </summary>
        private void VatTextBox_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(vatTextBox.Text)) return;

            // Text that does not fit in an int (a very long run of digits) fails TryParse and is
            // left unchanged.
            if (int.TryParse(vatTextBox.Text, out int i))
            {
                if (i > 100)
                {
                    // Typing 150 replaces the text with the value from
                    // Localization.AppStrings.iE(). The caret is moved to the end because
                    // assigning Text would otherwise put it at the start. The assignment raises
                    // TextChanged again and the new text goes through this same check.
                    vatTextBox.Text = Localization.AppStrings.iE(); vatTextBox.SelectionStart = vatTextBox.Text.Length;
                }
                else if (i < 0)
                    vatTextBox.Text = Localization.AppStrings.ie();
            }
        }

        /// <summary>
        /// Allows digits, control keys and the culture's decimal separator, to which a typed '.' or
        /// ',' is rewritten. The second check rejects a separator when the box already has one. For
        /// example, with "12,5" already typed under a comma culture, another "," is swallowed.
        /// </summary>
        private void DecimalOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dec = culture.NumberFormat.NumberDecimalSeparator[0];
            if (e.KeyChar == '.' || e.KeyChar == ',') e.KeyChar = dec;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != dec
            )
                e.Handled = true;
            // This checks the text as it is before the key is applied. A separator that is pasted
            // in, or one inside selected text being replaced, is not caught here.
            if (e.KeyChar == dec && (sender as TextBox).Text.IndexOf(dec) > -1
            )
                e.Handled = true;
        }

        private void TitleLabel_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Builds the code for a new product from the scalar result of a query on a fresh
        /// connection. That result's digits after its first four characters are incremented and
        /// re-prefixed.
        /// </summary>
        private string GenerateProductCode()
        {
            using (var connection = DatabaseBootstrap.OpenConnection())
            {
                string text = connection.ExecuteScalar<string>(Localization.AppStrings.iF());
                // A null or empty result means there is nothing to continue from, so a fixed
                // starting code is returned.
                if (string.IsNullOrEmpty(text)) return Localization.AppStrings.@if();
                try
                {
                    // For a result whose characters from index 4 on are "00041", number becomes
                    // 42. It is then written with the format string from
                    // Localization.AppStrings.eN() after the fixed prefix.
                    int number = int.Parse(text.Substring(4));
                    number++;
                    return Localization.AppStrings.iG() + number.ToString(Localization.AppStrings.eN());
                }
                catch
                {
                    // A result shorter than four characters, a non-numeric tail or an int overflow
                    // all land here. The code then gets a random suffix from 10000 to 99998,
                    // because the upper bound of Random.Next is exclusive.
                    return Localization.AppStrings.iG() + new Random().Next(10000, 99999).ToString();
                }
            }
        }

        /// <summary>
        /// Sets the palette colours and translated texts. Each text box gets the same string as its
        /// label, and that string is the placeholder the Enter/Leave handlers and the save checks
        /// compare against.
        /// </summary>
        private void ApplyStyles()
        {
            saveButton.BackColor = Palette.PrimaryColor; saveButton.ForeColor = Palette.BackgroundColor; saveButton.FlatAppearance.MouseOverBackColor = Palette.HoverColor;
            saveButton.FlatAppearance.MouseDownBackColor = Palette.PrimaryColor; barcodeLabel.ForeColor = Palette.PrimaryColor; nameLabel.ForeColor = Palette.PrimaryColor;
            salePriceLabel.ForeColor = Palette.PrimaryColor; stockLabel.ForeColor = Palette.PrimaryColor; vatLabel.ForeColor = Palette.PrimaryColor; unitLabel.ForeColor = Palette.PrimaryColor;
            purchasePriceLabel.ForeColor = Palette.PrimaryColor;

            // The barcode box uses a different placeholder pair (iO/io) from its label (iN/in), so
            // its checks compare against the box text, not the label text.
            titleLabel.Text = Bootstrap.Translate(Localization.AppStrings.ig(), Localization.AppStrings.aO()); subtitleLabel.Text = Bootstrap.Translate(Localization.AppStrings.iH(), Localization.AppStrings.id());
            nameLabel.Text = Bootstrap.Translate(Localization.AppStrings.ih(), Localization.AppStrings.Gr()); nameTextBox.Text = Bootstrap.Translate(Localization.AppStrings.ih(), Localization.AppStrings.Gr());
            unitLabel.Text = Bootstrap.Translate(Localization.AppStrings.iI(), Localization.AppStrings.ii()); unitTextBox.Text = Bootstrap.Translate(Localization.AppStrings.iI(), Localization.AppStrings.ii());
            salePriceLabel.Text = Bootstrap.Translate(Localization.AppStrings.iJ(), Localization.AppStrings.ij()); salePriceTextBox.Text = Bootstrap.Translate(Localization.AppStrings.iJ(), Localization.AppStrings.ij());
            purchasePriceLabel.Text = Bootstrap.Translate(Localization.AppStrings.iK(), Localization.AppStrings.ik()); purchasePriceTextBox.Text = Bootstrap.Translate(Localization.AppStrings.iK(), Localization.AppStrings.ik());
            stockLabel.Text = Bootstrap.Translate(Localization.AppStrings.iL(), Localization.AppStrings.il()); stockTextBox.Text = Bootstrap.Translate(Localization.AppStrings.iL(), Localization.AppStrings.il());
            vatLabel.Text = Bootstrap.Translate(Localization.AppStrings.iM(), Localization.AppStrings.im()); vatTextBox.Text = Bootstrap.Translate(Localization.AppStrings.iM(), Localization.AppStrings.im());
            barcodeLabel.Text = Bootstrap.Translate(Localization.AppStrings.iN(), Localization.AppStrings.@in()); barcodeTextBox.Text = Bootstrap.Translate(Localization.AppStrings.iO(), Localization.AppStrings.io());
            saveButton.Text = Bootstrap.Translate(Localization.AppStrings.iP(), Localization.AppStrings.aL());

            // Runs after the translated caption is set, because the shrink loop measures that
            // text.
            ShrinkButtonFont(saveButton);
        }

        /// <summary>
        /// Flow: check the three text fields, parse the four numbers, choose the product code, then
        /// insert or update in one using block. The form closes only when the command and its
        /// confirmation dialog have both completed.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // A field still showing its placeholder counts as empty. That is why the comparison
            // uses the same Bootstrap.Translate call as ApplyStyles and the Enter/Leave handlers.
            if (string.IsNullOrWhiteSpace(nameTextBox.Text) || nameTextBox.Text.Trim() == Bootstrap.Translate(Localization.AppStrings.ih(), Localization.AppStrings.Gr()))
            {
                MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.ip(), Localization.AppStrings.iQ()), Bootstrap.Translate(Localization.AppStrings.iq(), Localization.AppStrings.dL()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (string.IsNullOrWhiteSpace(unitTextBox.Text) || unitTextBox.Text.Trim() == Bootstrap.Translate(Localization.AppStrings.iI(), Localization.AppStrings.ii()))
            {
                MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.iR(), Localization.AppStrings.ir()), Bootstrap.Translate(Localization.AppStrings.iq(), Localization.AppStrings.dL()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (string.IsNullOrWhiteSpace(barcodeTextBox.Text) || barcodeTextBox.Text.Trim() == Bootstrap.Translate(Localization.AppStrings.iO(), Localization.AppStrings.io()))
            {
                MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.iS(), Localization.AppStrings.@is()), Bootstrap.Translate(Localization.AppStrings.iq(), Localization.AppStrings.dL()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Numeric fields are never rejected. Any text that neither culture can parse leaves
            // the value 0, because TryParse sets its out argument to zero on failure.
            decimal salePrice = 0m;
            decimal purchasePrice = 0m;
            int stock = 0; int vatRate = 0;

            string saleText = salePriceTextBox != null ? salePriceTextBox.Text.Trim() : string.Empty;
            // The current culture is tried first, then the invariant culture. Under a culture
            // whose decimal separator is a comma, "12,5" parses to 12.5 on the first try.
            if (!decimal.TryParse(saleText, numberStyles, culture, out salePrice)) decimal.TryParse(saleText, numberStyles, System.Globalization.CultureInfo.InvariantCulture, out salePrice);

            string purchaseText = purchasePriceTextBox != null ? purchasePriceTextBox.Text.Trim() : string.Empty;
            if (!decimal.TryParse(purchaseText, numberStyles, culture, out purchasePrice)) decimal.TryParse(purchaseText, numberStyles, System.Globalization.CultureInfo.InvariantCulture, out purchasePrice);

            string stockText = stockTextBox != null ? stockTextBox.Text.Trim() : string.Empty;
            // Stock and VAT use int.TryParse with the same number style, so text with a fractional
            // part fails both attempts and becomes 0.
            if (!int.TryParse(stockText, numberStyles, culture, out stock)) int.TryParse(stockText, numberStyles, System.Globalization.CultureInfo.InvariantCulture, out stock);

            string vatText = vatTextBox != null ? vatTextBox.Text.Trim() : string.Empty;
            if (!int.TryParse(vatText, numberStyles, culture, out vatRate)) int.TryParse(vatText, numberStyles, System.Globalization.CultureInfo.InvariantCulture, out vatRate);

            // Only a new product gets a generated code. An edited product keeps its stored
            // ProductCode.
            string code;
            if (product == null)
                code = GenerateProductCode(); else code = product.ProductCode;

            try
            {
                // The parameter names come from Localization.AppStrings. The insert and update
                // command texts must use these same names.
                using (var connection = DatabaseBootstrap.OpenConnection())
                {
                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add(Localization.AppStrings.eX(), code);
                    parameters.Add(Localization.AppStrings.iT(), nameTextBox.Text.Trim());
                    parameters.Add(Localization.AppStrings.it(), barcodeTextBox.Text.Trim());
                    parameters.Add(Localization.AppStrings.iU(), unitTextBox.Text.Trim());
                    parameters.Add(Localization.AppStrings.gY(), salePrice);
                    parameters.Add(Localization.AppStrings.iu(), purchasePrice);
                    parameters.Add(Localization.AppStrings.gx(), stock); // stock
                    parameters.Add(Localization.AppStrings.gV(), vatRate); // vat
                    // A new product passes Id 0. The update path passes the edited product's Id.
                    parameters.Add(Localization.AppStrings.aH(), product != null ? product.Id : 0); // id

                    // The product field, not the form state, decides between the command text from
                    // iV() and the one from iX(). The same parameter set serves both.
                    if (product == null)
                    {
                        string insertSql = Localization.AppStrings.iV();
                        connection.Execute(insertSql, parameters);
                        MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.iv(), Localization.AppStrings.iW()), Bootstrap.Translate(Localization.AppStrings.iw(), Localization.AppStrings.Bz()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        string updateSql = Localization.AppStrings.iX();
                        connection.Execute(updateSql, parameters);
                        MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.ix(), Localization.AppStrings.iY()), Bootstrap.Translate(Localization.AppStrings.iw(), Localization.AppStrings.Bz()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Close is inside the try, so any failure, including one from
                    // GenerateProductCode's connection not covered here, keeps the form open with
                    // the user's input.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // The error type is chosen by substring tests on the exception message: one outer
                // marker, then two inner markers, each with its own warning. A message without the
                // outer marker gets a generic error dialog with ex.Message appended.
                if (ex.Message.Contains(Localization.AppStrings.Fd()))
                {
                    if (ex.Message.Contains(Localization.AppStrings.iy()))
                        MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.iZ(), Localization.AppStrings.iz()), Bootstrap.Translate(Localization.AppStrings.JA(), Localization.AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    else if (ex.Message.Contains(Localization.AppStrings.Ja()))
                        MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.JB(), Localization.AppStrings.Jb()), Bootstrap.Translate(Localization.AppStrings.JA(), Localization.AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    else MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.JC(), Localization.AppStrings.Jc()), Bootstrap.Translate(Localization.AppStrings.JA(), Localization.AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.JD(), Localization.AppStrings.Jd()) + ex.Message, Bootstrap.Translate(Localization.AppStrings.JA(), Localization.AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Each table draws its own 2-pixel border in the primary colour. Subtracting 1 from the
        /// width and height keeps the right and bottom edges inside the control's bounds. The pen
        /// is disposed after each paint.
        /// </summary>
        private void NameTable_Paint(object sender, PaintEventArgs e) { Color color = Palette.PrimaryColor; int width = 2; using (Pen pen = new Pen(color, width)) e.Graphics.DrawRectangle(pen, 0, 0, nameTable.Width - 1, nameTable.Height - 1); }
        private void UnitTable_Paint(object sender, PaintEventArgs e) { Color color = Palette.PrimaryColor; int width = 2; using (Pen pen = new Pen(color, width)) e.Graphics.DrawRectangle(pen, 0, 0, unitTable.Width - 1, unitTable.Height - 1); }
        private void SalePriceTable_Paint(object sender, PaintEventArgs e) { Color color = Palette.PrimaryColor; int width = 2; using (Pen pen = new Pen(color, width)) e.Graphics.DrawRectangle(pen, 0, 0, salePriceTable.Width - 1, salePriceTable.Height - 1); }
        private void StockTable_Paint(object sender, PaintEventArgs e) { Color color = Palette.PrimaryColor; int width = 2; using (Pen pen = new Pen(color, width)) e.Graphics.DrawRectangle(pen, 0, 0, stockTable.Width - 1, stockTable.Height - 1); }
        private void VatTable_Paint(object sender, PaintEventArgs e) { Color color = Palette.PrimaryColor; int width = 2; using (Pen pen = new Pen(color, width)) e.Graphics.DrawRectangle(pen, 0, 0, vatTable.Width - 1, vatTable.Height - 1); }
        private void BarcodeTable_Paint(object sender, PaintEventArgs e) { Color color = Palette.PrimaryColor; int width = 2; using (Pen pen = new Pen(color, width)) e.Graphics.DrawRectangle(pen, 0, 0, barcodeTable.Width - 1, barcodeTable.Height - 1); }
        private void PurchasePriceTable_Paint(object sender, PaintEventArgs e) { Color color = Palette.PrimaryColor; int width = 2; using (Pen pen = new Pen(color, width)) e.Graphics.DrawRectangle(pen, 0, 0, purchasePriceTable.Width - 1, purchasePriceTable.Height - 1); }

        /// <summary>
        /// Centers mainPanel in the client area. With the designer sizes, ClientSize 1043×496 and
        /// panel 1013×476, the panel lands at (15, 10). Integer division rounds odd differences
        /// down.
        /// </summary>
        private void CenterPanel() { int x = (ClientSize.Width - mainPanel.Width) / 2; int y = (ClientSize.Height - mainPanel.Height) / 2; mainPanel.Location = new System.Drawing.Point(x, y); }
        private void ProductEditForm_Resize(object sender, EventArgs e) { CenterPanel(); }

        /// <summary>
        /// Enter clears a box only if it still shows its exact placeholder, then switches to black
        /// text. Real values are kept.
        /// </summary>
        private void NameTextBox_Enter(object sender, EventArgs e) { if (nameTextBox.Text == Bootstrap.Translate(Localization.AppStrings.ih(), Localization.AppStrings.Gr())) { nameTextBox.Text = Localization.AppStrings.aD(); nameTextBox.ForeColor = System.Drawing.Color.Black; } }
        /// <summary>
        /// Leave puts back the placeholder in grey when the box is empty or whitespace. The save
        /// checks treat that text as missing.
        /// </summary>
        private void NameTextBox_Leave(object sender, EventArgs e) { if (string.IsNullOrWhiteSpace(nameTextBox.Text)) { nameTextBox.Text = Bootstrap.Translate(Localization.AppStrings.ih(), Localization.AppStrings.Gr()); nameTextBox.ForeColor = System.Drawing.Color.Gray; } }
        private void UnitTextBox_Enter(object sender, EventArgs e) { if (unitTextBox.Text == Bootstrap.Translate(Localization.AppStrings.iI(), Localization.AppStrings.ii())) { unitTextBox.Text = Localization.AppStrings.aD(); unitTextBox.ForeColor = System.Drawing.Color.Black; } }
        private void UnitTextBox_Leave(object sender, EventArgs e) { if (string.IsNullOrWhiteSpace(unitTextBox.Text)) { unitTextBox.Text = Bootstrap.Translate(Localization.AppStrings.iI(), Localization.AppStrings.ii()); unitTextBox.ForeColor = System.Drawing.Color.Gray; } }
        private void SalePriceTextBox_Enter(object sender, EventArgs e) { if (salePriceTextBox.Text == Bootstrap.Translate(Localization.AppStrings.iJ(), Localization.AppStrings.ij())) { salePriceTextBox.Text = Localization.AppStrings.aD(); salePriceTextBox.ForeColor = System.Drawing.Color.Black; } }
        private void SalePriceTextBox_Leave(object sender, EventArgs e) { if (string.IsNullOrWhiteSpace(salePriceTextBox.Text)) { salePriceTextBox.Text = Bootstrap.Translate(Localization.AppStrings.iJ(), Localization.AppStrings.ij()); salePriceTextBox.ForeColor = System.Drawing.Color.Gray; } }
        private void PurchasePriceTextBox_Enter(object sender, EventArgs e) { if (purchasePriceTextBox.Text == Bootstrap.Translate(Localization.AppStrings.iK(), Localization.AppStrings.ik())) { purchasePriceTextBox.Text = Localization.AppStrings.aD(); purchasePriceTextBox.ForeColor = System.Drawing.Color.Black; } }
        private void PurchasePriceTextBox_Leave(object sender, EventArgs e) { if (string.IsNullOrWhiteSpace(purchasePriceTextBox.Text)) { purchasePriceTextBox.Text = Bootstrap.Translate(Localization.AppStrings.iK(), Localization.AppStrings.ik()); purchasePriceTextBox.ForeColor = System.Drawing.Color.Gray; } }
        private void StockTextBox_Enter(object sender, EventArgs e) { if (stockTextBox.Text == Bootstrap.Translate(Localization.AppStrings.iL(), Localization.AppStrings.il())) { stockTextBox.Text = Localization.AppStrings.aD(); stockTextBox.ForeColor = System.Drawing.Color.Black; } }
        private void StockTextBox_Leave(object sender, EventArgs e) { if (string.IsNullOrWhiteSpace(stockTextBox.Text)) { stockTextBox.Text = Bootstrap.Translate(Localization.AppStrings.iL(), Localization.AppStrings.il()); stockTextBox.ForeColor = System.Drawing.Color.Gray; } }
        private void VatTextBox_Enter(object sender, EventArgs e) { if (vatTextBox.Text == Bootstrap.Translate(Localization.AppStrings.iM(), Localization.AppStrings.im())) { vatTextBox.Text = Localization.AppStrings.aD(); vatTextBox.ForeColor = System.Drawing.Color.Black; } }
        private void VatTextBox_Leave(object sender, EventArgs e) { if (string.IsNullOrWhiteSpace(vatTextBox.Text)) { vatTextBox.Text = Bootstrap.Translate(Localization.AppStrings.iM(), Localization.AppStrings.im()); vatTextBox.ForeColor = System.Drawing.Color.Gray; } }
        private void BarcodeTextBox_Enter(object sender, EventArgs e) { if (barcodeTextBox.Text == Bootstrap.Translate(Localization.AppStrings.iO(), Localization.AppStrings.io())) { barcodeTextBox.Text = Localization.AppStrings.aD(); barcodeTextBox.ForeColor = System.Drawing.Color.Black; } }
        private void BarcodeTextBox_Leave(object sender, EventArgs e) { if (string.IsNullOrWhiteSpace(barcodeTextBox.Text)) { barcodeTextBox.Text = Bootstrap.Translate(Localization.AppStrings.iO(), Localization.AppStrings.io()); barcodeTextBox.ForeColor = System.Drawing.Color.Gray; } }

        /// <summary>
        /// The title label is made the active control at load, so no text box gets focus on open
        /// and no Enter handler clears a placeholder before the user picks a field.
        /// </summary>
        private void ProductEditForm_Load(object sender, EventArgs e) { ActiveControl = titleLabel; }

        /// <summary>
        /// The text boxes are multiline, so Return would otherwise insert a line break into the
        /// value. These handlers swallow the character.
        /// </summary>
        private void NameTextBox_KeyPress(object sender, KeyPressEventArgs e) { if (e.KeyChar == '\r') e.Handled = true; }
        private void UnitTextBox_KeyPress(object sender, KeyPressEventArgs e) { if (e.KeyChar == '\r') e.Handled = true; }
        private void SalePriceTextBox_KeyPress(object sender, KeyPressEventArgs e) { if (e.KeyChar == '\r') e.Handled = true; }
        private void VatTextBox_KeyPress(object sender, KeyPressEventArgs e) { if (e.KeyChar == '\r') e.Handled = true; }
        private void BarcodeTextBox_KeyPress(object sender, KeyPressEventArgs e) { if (e.KeyChar == '\r') e.Handled = true; }
        /// <summary>
        /// Return triggers Save through PerformClick. SuppressKeyPress also stops the character
        /// from reaching the focused multiline box.
        /// </summary>
        private void ProductEditForm_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) { saveButton.PerformClick(); e.Handled = true; e.SuppressKeyPress = true; } }

        /// <summary>
        /// Lowers the button's font in 0.5-point steps until the caption fits the space left after
        /// padding, an 8-pixel margin and any image.
        /// </summary>
        public void ShrinkButtonFont(Button button)
        {
            // An Image takes priority over an ImageList entry when reserving width. Only one of
            // them is counted.
            int reserved = button.Padding.Horizontal + 8;
            if (button.Image != null) reserved += button.Image.Width;
            else if (button.ImageList != null && button.ImageIndex >= 0) reserved += button.ImageList.ImageSize.Width;
            int available = button.Width - reserved;
            Font font = button.Font;
            float fontSize = font.Size;
            Font fitted = new Font(font.Name, fontSize, font.Style);

            Size measured = TextRenderer.MeasureText(button.Text, fitted);
            // The loop stops once the size is no longer above 6, so the smallest result is 5.75.
            // Starting at 9.75, the steps go 9.25, 8.75 … 6.25, 5.75. Each discarded trial font is
            // disposed before the next one is created.
            while (measured.Width > available && fontSize > 6f)
            {
                fontSize -= 0.5f;
                fitted.Dispose();
                fitted = new Font(font.Name, fontSize, font.Style);
                measured = TextRenderer.MeasureText(button.Text, fitted);
            }
            if (button.Font != font)
                button.Font.Dispose();
            // The button takes ownership of the fitted font. The original font object is not
            // disposed here.
            button.Font = fitted;
        }

        /// <summary>
        /// Disposes the designer's component container before the base Form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
