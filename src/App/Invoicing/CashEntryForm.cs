/*
 * Lets the user create a new account or edit an existing one, holding a name, a city, a type
 * chosen from four fixed options, one of four currencies and a balance. When editing, the stored
 * fields and the balance are loaded into the controls, with the balance computed as the difference
 * of two database sums. On save, the code checks the required fields and the balance text, queries
 * for a name clash and asks for confirmation when an existing account's balance changes. It then
 * writes the account row and, when the balance differs, one movement for the difference, both in a
 * single transaction. Text fields use their own label text as a placeholder, which the Enter and
 * Leave handlers swap in and out and which the save checks treat as empty.
 */
using Dapper;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Localization;

namespace App.Invoicing
{
    /// <summary>
    /// The caller learns of a successful save through DialogResult OK, which is set just before the
    /// form closes itself.
    /// </summary>
    public class CashEntryForm : Form
    {
        /// <summary>
        /// Id of the account being edited; null means the form creates a new account. It decides
        /// the window title, whether LoadAccount runs, whether a balance change needs confirmation,
        /// and whether the save updates or inserts.
        /// </summary>
        private int? accountId;

        /// <summary>
        /// Balance the account had when loaded, which the save compares against the entered
        /// balance. It stays 0 for a new account or when the load finds no row, so the whole
        /// entered amount becomes the difference.
        /// </summary>
        private decimal existingBalance;

        private System.ComponentModel.IContainer components;

        // UI
        private Panel mainPanel;
        private TableLayoutPanel accountTypeLayout;

        private PictureBox accountTypeIcon;
        private ComboBox accountTypeComboBox;

        private TableLayoutPanel currencyLayout;

        private PictureBox currencyIcon;
        private ComboBox currencyComboBox;

        private TableLayoutPanel nameLayout;

        private PictureBox nameIcon;
        private TextBox nameTextBox;

        private TableLayoutPanel cityLayout;

        private PictureBox cityIcon;
        private TextBox cityTextBox;

        private Button saveButton;

        private Label titleLabel;
        private Label subtitleLabel;
        private Label nameLabel;
        private Label cityLabel;
        private Label accountTypeLabel;
        private Label currencyLabel;

        private TableLayoutPanel openingBalanceLayout;
        private PictureBox openingBalanceIcon;
        private TextBox openingBalanceTextBox;
        private Label openingBalanceLabel;

        /// <summary>
        /// Culture tried first when parsing the balance and used when formatting it; the invariant
        /// culture is the parse fallback.
        /// </summary>
        private System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;

        /// <summary>
        /// Number style that accepts a sign, a decimal point, group separators and surrounding
        /// white space.
        /// </summary>
        private System.Globalization.NumberStyles numberStyles = System.Globalization.NumberStyles.Number;

        /// <summary>
        /// Order matters here. ApplyThemeAndTexts fills every field with its placeholder and
        /// FillComboBoxes selects the first item of each list. Only then do the mode branches
        /// overwrite the subtitle and LoadAccount replace placeholders with stored values; calling
        /// LoadAccount earlier would have its values overwritten.
        /// </summary>
        public CashEntryForm(int? id = null)
        {
            InitializeComponent();

            accountId = id;

            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;

            ActiveControl = titleLabel;

            ApplyThemeAndTexts();
            FillComboBoxes();
            WireEvents();

            if (accountId.HasValue)
            {
                // The window title is built from fixed strings, the application version and a
                // translated caption that differs between edit and create mode.
                Text = AppStrings.cz() + Application.ProductVersion + AppStrings.DA() +
                       Bootstrap.Translate(AppStrings.Fr(), AppStrings.FS());
                subtitleLabel.Text = Bootstrap.Translate(AppStrings.Fs(), AppStrings.FT());
                LoadAccount();
            }
            else
            {
                Text = AppStrings.cz() + Application.ProductVersion + AppStrings.DA() +
                       Bootstrap.Translate(AppStrings.Ft(), AppStrings.FU());
                subtitleLabel.Text = Bootstrap.Translate(AppStrings.Fu(), AppStrings.FV());
                // In create mode the balance box starts with the fixed value Fv() in black instead
                // of its label placeholder; OpeningBalance_Enter and OpeningBalance_Leave treat
                // this same string as the empty state.
                if (openingBalanceTextBox != null)
                {
                    openingBalanceTextBox.Text = AppStrings.Fv();
                    openingBalanceTextBox.ForeColor = Color.Black;
                }
            }

            CenterPanel();

            // Lets Form_KeyDown see the Enter key before the focused control does, so Enter
            // triggers a save from any field.
            KeyPreview = true;
        }

        /// <summary>
        /// Hooks only the save button and the balance box; the name and city boxes are hooked in
        /// InitializeComponent, so each handler is attached once.
        /// </summary>
        private void WireEvents()
        {
            if (saveButton != null)
            {
                saveButton.Click += SaveButton_Click;
            }

            if (openingBalanceTextBox != null)
            {
                openingBalanceTextBox.Enter += OpeningBalance_Enter;
                openingBalanceTextBox.Leave += OpeningBalance_Leave;
                openingBalanceTextBox.KeyPress += OpeningBalance_KeyPress;
            }
        }

        /// <summary>
        /// Fills the account type list with four option objects: their Value is what gets stored
        /// and matched in LoadAccount, while DisplayMember shows the translated text. The currency
        /// list gets four plain strings, which are stored as they are. DropDownList keeps the user
        /// from typing free text into either list.
        /// </summary>
        private void FillComboBoxes()
        {
            if (accountTypeComboBox != null)
            {
                accountTypeComboBox.Items.Clear();
                accountTypeComboBox.Items.Add(new GarraBex.KasaTipSecenek { Text = Bootstrap.Translate(AppStrings.FW(), AppStrings.Fw()), Value = AppStrings.FX() });
                accountTypeComboBox.Items.Add(new GarraBex.KasaTipSecenek { Text = Bootstrap.Translate(AppStrings.Fx(), AppStrings.FY()), Value = AppStrings.Fy() });
                accountTypeComboBox.Items.Add(new GarraBex.KasaTipSecenek { Text = Bootstrap.Translate(AppStrings.FZ(), AppStrings.Fz()), Value = AppStrings.fA() });
                accountTypeComboBox.Items.Add(new GarraBex.KasaTipSecenek { Text = Bootstrap.Translate(AppStrings.fa(), AppStrings.fB()), Value = AppStrings.Dx() });
                accountTypeComboBox.DisplayMember = AppStrings.fb();
                accountTypeComboBox.ValueMember = AppStrings.fC();
                accountTypeComboBox.SelectedIndex = 0;
                accountTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

                // Runs after the items are added, because the width is taken from their texts.
                AdjustDropDownWidth(accountTypeComboBox, 400);
            }

            if (currencyComboBox != null)
            {
                currencyComboBox.Items.Clear();
                currencyComboBox.Items.AddRange(new object[] { AppStrings.DT(), AppStrings.fc(), AppStrings.fD(), AppStrings.fd() });
                currencyComboBox.SelectedIndex = 0;
                currencyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

                AdjustDropDownWidth(currencyComboBox, 400);
            }
        }

        /// <summary>
        /// Reads the account row by id through Dapper, whose dynamic rows can be read as a
        /// dictionary keyed by column name. If no row comes back, nothing is filled and
        /// existingBalance stays 0.
        /// </summary>
        private void LoadAccount()
        {
            using (var baglanti = DatabaseBootstrap.OpenConnection())
            {
                var parametre = new DynamicParameters();
                parametre.Add(AppStrings.a(), accountId.Value);
                var bilgiler = baglanti.QueryFirstOrDefault(AppStrings.fE(), parametre) as IDictionary<string, object>;

                if (bilgiler != null)
                {
                    if (nameTextBox != null)
                        nameTextBox.Text = (string)bilgiler[AppStrings.fe()];

                    if (cityTextBox != null)
                        cityTextBox.Text = (string)bilgiler[AppStrings.DU()];

                    // Assigns the raw column value, which selects the equal currency string in the
                    // list.
                    if (currencyComboBox != null)
                        currencyComboBox.SelectedItem = bilgiler[AppStrings.fF()];

                    if (accountTypeComboBox != null)
                    {
                        // Matches the stored type against each option's Value, not its display
                        // text. When nothing matches, index 0 chosen by FillComboBoxes stays
                        // selected.
                        for (int i = 0; i < accountTypeComboBox.Items.Count; i++)
                        {
                            if (accountTypeComboBox.Items[i] is GarraBex.KasaTipSecenek secenek && secenek.Value == (string)bilgiler[AppStrings.ff()])
                            {
                                accountTypeComboBox.SelectedIndex = i;
                                break;
                            }
                        }
                    }

                    // The same parameter object, holding only the id, feeds both sum queries, and
                    // a null sum counts as 0. Example: sums of 1500 and 400 give a balance of
                    // 1100.
                    decimal ilkToplam = baglanti.ExecuteScalar<decimal?>(AppStrings.fG(), parametre) ?? 0;
                    decimal ikinciToplam = baglanti.ExecuteScalar<decimal?>(AppStrings.fg(), parametre) ?? 0;
                    existingBalance = ilkToplam - ikinciToplam;

                    if (openingBalanceTextBox != null)
                    {
                        // Uses the same format string as OpeningBalance_Leave, so the box looks
                        // the same before and after it is edited.
                        openingBalanceTextBox.Text = existingBalance.ToString(AppStrings.ET());
                        openingBalanceTextBox.ForeColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Colors the save button and labels from the palette, then writes translated texts. Each
        /// text box and combo gets its label's text as a placeholder, and the Enter/Leave handlers
        /// and SaveButton_Click compare against it by translating the same key pair again, so label
        /// and placeholder must keep using the same pair.
        /// </summary>
        private void ApplyThemeAndTexts()
        {
            if (saveButton != null)
            {
                saveButton.BackColor = Palette.PrimaryColor;
                saveButton.ForeColor = Color.White;
                saveButton.FlatStyle = FlatStyle.Flat;
            }

            if (nameLabel != null) nameLabel.ForeColor = Palette.PrimaryColor;
            if (cityLabel != null) cityLabel.ForeColor = Palette.PrimaryColor;
            if (accountTypeLabel != null) accountTypeLabel.ForeColor = Palette.PrimaryColor;
            if (currencyLabel != null) currencyLabel.ForeColor = Palette.PrimaryColor;
            if (openingBalanceLabel != null) openingBalanceLabel.ForeColor = Palette.PrimaryColor;

            titleLabel.Text = Bootstrap.Translate(AppStrings.fH(), AppStrings.aO());
            subtitleLabel.Text = Bootstrap.Translate(AppStrings.fh(), AppStrings.FV());

            nameLabel.Text = Bootstrap.Translate(AppStrings.fI(), AppStrings.fi());
            nameTextBox.Text = Bootstrap.Translate(AppStrings.fI(), AppStrings.fi());

            cityLabel.Text = Bootstrap.Translate(AppStrings.fJ(), AppStrings.fj());
            cityTextBox.Text = Bootstrap.Translate(AppStrings.fJ(), AppStrings.fj());

            accountTypeLabel.Text = Bootstrap.Translate(AppStrings.fK(), AppStrings.En());
            accountTypeComboBox.Text = Bootstrap.Translate(AppStrings.fK(), AppStrings.En());

            currencyLabel.Text = Bootstrap.Translate(AppStrings.fk(), AppStrings.fL());
            currencyComboBox.Text = Bootstrap.Translate(AppStrings.fk(), AppStrings.fL());

            openingBalanceLabel.Text = Bootstrap.Translate(AppStrings.fl(), AppStrings.fM());
            openingBalanceTextBox.Text = Bootstrap.Translate(AppStrings.fl(), AppStrings.fM());

            saveButton.Text = Bootstrap.Translate(AppStrings.fm(), AppStrings.aL());

            // Runs after the translated caption is set, because the font is shrunk to fit that
            // text.
            FitButtonText(saveButton);
        }

        /// <summary>
        /// Validates first and writes afterwards; every early return leaves the form open with
        /// nothing saved.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // A name equal to the translated placeholder counts as missing, just like blank text;
            // the city check below works the same way.
            if (string.IsNullOrWhiteSpace(nameTextBox.Text) || nameTextBox.Text.Trim() == Bootstrap.Translate(AppStrings.fI(), AppStrings.fi()))
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.fN(), AppStrings.fn()), Bootstrap.Translate(AppStrings.fO(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                nameTextBox.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(cityTextBox.Text) || cityTextBox.Text.Trim() == Bootstrap.Translate(AppStrings.fJ(), AppStrings.fj()))
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.fo(), AppStrings.fP()), Bootstrap.Translate(AppStrings.fO(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cityTextBox.Focus();
                return;
            }

            decimal yeniBakiye = 0;
            // Açılış bakiyesi boş bırakılırsa 0 kabul edilir
            if (!string.IsNullOrWhiteSpace(openingBalanceTextBox?.Text) && openingBalanceTextBox.Text != Bootstrap.Translate(AppStrings.fl(), AppStrings.fM()))
            {
                string girilenMetin = openingBalanceTextBox != null ? openingBalanceTextBox.Text.Trim() : string.Empty;
                // Tries the current culture first and the invariant culture only when that fails.
                // If both fail, the user is warned and nothing is saved.
                if (!decimal.TryParse(girilenMetin, numberStyles, culture, out yeniBakiye) &&
                    !decimal.TryParse(girilenMetin, numberStyles, System.Globalization.CultureInfo.InvariantCulture, out yeniBakiye))
                {
                    MessageBox.Show(Bootstrap.Translate(AppStrings.fq(), AppStrings.fR()), Bootstrap.Translate(AppStrings.fr(), AppStrings.fS()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (openingBalanceTextBox != null) openingBalanceTextBox.Focus();
                    return;
                }
            }

            // The cast and ToString rely on the lists built by FillComboBoxes: the type list holds
            // option objects and the currency list holds plain strings.
            string hesapTuru = ((GarraBex.KasaTipSecenek)accountTypeComboBox.SelectedItem).Value;
            string paraBirimi = currencyComboBox.SelectedItem.ToString();

            using (var baglanti = DatabaseBootstrap.OpenConnection())
            {
                try
                {
                    // The name check sends the trimmed name and the current id, which is 0 for a
                    // new account. A count above zero stops the save before any write or
                    // transaction.
                    var kontrolParametreleri = new DynamicParameters();
                    kontrolParametreleri.Add(AppStrings.fs(), nameTextBox.Text.Trim());
                    kontrolParametreleri.Add(AppStrings.a(), accountId.GetValueOrDefault());

                    // Cari adı benzersiz kontrol
                    string kontrolSorgusu = AppStrings.fT();
                    int mevcutSayisi = baglanti.ExecuteScalar<int>(kontrolSorgusu, kontrolParametreleri);
                    if (mevcutSayisi > 0)
                    {
                        MessageBox.Show(Bootstrap.Translate(AppStrings.ft(), AppStrings.fU()), Bootstrap.Translate(AppStrings.fO(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The difference is positive when the balance goes up. Example: loaded 500 and
                    // entered 800 gives 300, entered 200 gives -300, and a new account with 1000
                    // entered gives 1000.
                    decimal bakiyeFarki = yeniBakiye - existingBalance;

                    // Only existing accounts with a changed balance ask for confirmation. The
                    // message shows the old balance, the new balance and the absolute difference,
                    // each with its currency, and No returns before the transaction starts.
                    if (accountId.HasValue && bakiyeFarki != 0)
                    {
                        var onay = MessageBox.Show(string.Format(AppStrings.fu(),
                            Bootstrap.Translate(AppStrings.fV(), AppStrings.fv()),
                            existingBalance,
                            paraBirimi,
                            Bootstrap.Translate(AppStrings.fW(), AppStrings.fw()).Replace(AppStrings.j(), AppStrings.K()),
                            yeniBakiye,
                            paraBirimi,
                            Bootstrap.Translate(AppStrings.fX(), AppStrings.fx()).Replace(AppStrings.j(), AppStrings.K()),
                            Math.Abs(bakiyeFarki),
                            paraBirimi,
                            Bootstrap.Translate(AppStrings.fY(), AppStrings.fy()).Replace(AppStrings.j(), AppStrings.K())),
                            Bootstrap.Translate(AppStrings.fZ(), AppStrings.fz()), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (onay == DialogResult.No) return;
                    }

                    // The account write and the balance movement share this transaction, so
                    // neither is kept without the other.
                    using (var islem = baglanti.BeginTransaction())
                    {
                        try
                        {
                            int id;
                            // An update keeps the known id, while the insert query returns the new
                            // id as a scalar, which the movement row needs.
                            if (accountId.HasValue)
                            {
                                string sorgu = AppStrings.GA();
                                var parametreler = new DynamicParameters();
                                parametreler.Add(AppStrings.fs(), nameTextBox.Text.Trim());
                                parametreler.Add(AppStrings.DR(), cityTextBox.Text.Trim());
                                parametreler.Add(AppStrings.EE(), hesapTuru);
                                parametreler.Add(AppStrings.fF(), paraBirimi);
                                parametreler.Add(AppStrings.a(), accountId.Value);
                                baglanti.Execute(sorgu, parametreler, islem);
                                id = accountId.Value;
                            }
                            else
                            {
                                string sorgu = AppStrings.Ga();
                                var parametreler = new DynamicParameters();
                                parametreler.Add(AppStrings.fs(), nameTextBox.Text.Trim());
                                parametreler.Add(AppStrings.DR(), cityTextBox.Text.Trim());
                                parametreler.Add(AppStrings.EE(), hesapTuru);
                                parametreler.Add(AppStrings.fF(), paraBirimi);
                                id = baglanti.ExecuteScalar<int>(sorgu, parametreler, islem);
                            }

                            if (bakiyeFarki != 0)
                            {
                                // The sign picks one of two movement types and the amount is
                                // stored as a positive value, so -300 becomes a 300 movement of
                                // the second type. The description text differs between edit and
                                // create mode.
                                string hareketTuru = bakiyeFarki > 0 ? AppStrings.Eb() : AppStrings.EB();
                                decimal tutar = Math.Abs(bakiyeFarki);

                                string aciklama = accountId.HasValue
                                    ? Bootstrap.Translate(AppStrings.GC(), AppStrings.Gc())
                                    : Bootstrap.Translate(AppStrings.GB(), AppStrings.Gb());

                                string sqlHareket = AppStrings.GD();

                                var hareketParametreleri = new DynamicParameters();
                                hareketParametreleri.Add(AppStrings.dV(), id);
                                // The movement date is the current local time, stored as text with
                                // a fixed format string.
                                hareketParametreleri.Add(AppStrings.ED(), DateTime.Now.ToString(AppStrings.Ed()));
                                hareketParametreleri.Add(AppStrings.EE(), hareketTuru);
                                hareketParametreleri.Add(AppStrings.EH(), tutar);
                                hareketParametreleri.Add(AppStrings.Ee(), aciklama);

                                DatabaseBootstrap.ExecuteGuarded(sqlHareket, hareketParametreleri, islem, true);
                            }

                            // The dialog result is set and the form closed only after a successful
                            // commit.
                            islem.Commit();

                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        catch (Exception)
                        {
                            // Rolls back any write made so far and rethrows, so the outer catch
                            // reports the error and the form stays open.
                            islem.Rollback();
                            throw;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the checks or the transaction ends up here; the user sees a
                    // translated prefix followed by the exception message.
                    MessageBox.Show(Bootstrap.Translate(AppStrings.Gd(), AppStrings.GE()) + ex.Message, Bootstrap.Translate(AppStrings.Ge(), AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        // ----------------------------
        // INPUT DAVRANIŞLARI
        // ----------------------------

        private void OpeningBalance_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Turns a typed period or comma into the culture's decimal separator and blocks
            // everything except digits, control keys, one separator and a leading minus. Example:
            // typing 12.5 yields 12,5 under a comma culture, and a second separator is rejected.
            var tb = sender as TextBox;
            char ayirici = culture.NumberFormat.NumberDecimalSeparator[0];
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                e.KeyChar = ayirici;
            }
            // A minus is accepted only in an empty box, and it returns before the digit filter,
            // which would otherwise block it.
            if (e.KeyChar == '-' && tb.Text.Length == 0)
                return; // Negatif sayılar için

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ayirici)
            {
                e.Handled = true;
            }

            // Checks the text as it was before this key, so an existing separator blocks another one.
            if (e.KeyChar == ayirici && tb.Text.IndexOf(ayirici) > -1)
            {
                e.Handled = true;
            }
        }

        // Açılış bakiyesi alanı için
        private void OpeningBalance_Enter(object sender, EventArgs e)
        {
            // Clears both the placeholder and the create-mode value Fv(), so the user starts with
            // an empty box. Any other value is kept, but one fixed string in it is replaced by
            // another before editing starts.
            if (openingBalanceTextBox.Text == Bootstrap.Translate(AppStrings.fl(), AppStrings.fM()) || openingBalanceTextBox.Text == AppStrings.Fv())
            {
                openingBalanceTextBox.Text = AppStrings.aD();
                openingBalanceTextBox.ForeColor = Color.Black;
            }
            else
                openingBalanceTextBox.Text = openingBalanceTextBox.Text.Replace(AppStrings.Et(), AppStrings.aD());
        }

        private void OpeningBalance_Leave(object sender, EventArgs e)
        {
            // A box left empty goes back to the value that create mode starts with.
            if (string.IsNullOrWhiteSpace(openingBalanceTextBox.Text))
            {
                openingBalanceTextBox.Text = AppStrings.Fv();
            }
            else
            {
                // Format normalize
                string metin = openingBalanceTextBox != null ? openingBalanceTextBox.Text.Trim() : string.Empty;
                // Parses with the same two cultures as the save and rewrites the box in a single
                // format. Text that cannot be parsed becomes a formatted zero instead of staying
                // in the box.
                if (decimal.TryParse(metin, numberStyles, culture, out decimal val) ||
                    decimal.TryParse(metin, numberStyles, System.Globalization.CultureInfo.InvariantCulture, out val))
                {
                    openingBalanceTextBox.Text = val.ToString(AppStrings.ET(), culture);
                }
                else
                {
                    openingBalanceTextBox.Text = 0m.ToString(AppStrings.ET(), culture);
                }
            }
        }

        // ----------------------------
        // PAINT (çerçeveler)
        // ----------------------------
        private void NameLayout_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 2-pixel frame in the palette color around the row, using width and height
            // minus one so the right and bottom edges fall inside the control. The Paint handlers
            // below do the same for their own rows, and each creates and disposes its pen on every
            // paint.
            using (var kalem = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(kalem, 0, 0, nameLayout.Width - 1, nameLayout.Height - 1);
            }
        }

        private void CityLayout_Paint(object sender, PaintEventArgs e)
        {
            using (var kalem = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(kalem, 0, 0, cityLayout.Width - 1, cityLayout.Height - 1);
            }
        }

        private void AccountTypeLayout_Paint(object sender, PaintEventArgs e)
        {
            using (var kalem = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(kalem, 0, 0, accountTypeLayout.Width - 1, accountTypeLayout.Height - 1);
            }
        }

        private void CurrencyLayout_Paint(object sender, PaintEventArgs e)
        {
            using (var kalem = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(kalem, 0, 0, currencyLayout.Width - 1, currencyLayout.Height - 1);
            }
        }

        private void OpeningBalanceLayout_Paint(object sender, PaintEventArgs e)
        {
            using (var kalem = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(kalem, 0, 0, openingBalanceLayout.Width - 1, openingBalanceLayout.Height - 1);
            }
        }

        /// <summary>
        /// Centers the main panel in the client area using integer division. Example: a client area
        /// of 776 by 558 and a panel of 667 by 538 give a location of 54, 10.
        /// </summary>
        private void CenterPanel()
        {
            int x = (ClientSize.Width - mainPanel.Width) / 2;
            int y = (ClientSize.Height - mainPanel.Height) / 2;
            mainPanel.Location = new Point(x, y);
        }

        /// <summary>
        /// Hooked up in InitializeComponent, so the panel is centered again whenever the form is
        /// resized.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            CenterPanel();
        }

        /// <summary>
        /// Widens only the drop-down list, not the combo itself. The width is the widest item text
        /// plus 10 pixels, plus a scroll bar width when there are more items than MaxDropDownItems.
        /// It is never narrower than the combo and never wider than maxWidth. Example: a 332-pixel
        /// combo whose widest item measures 350 without scrolling gets 360, and 420 would be capped
        /// at 400 by the caller's limit.
        /// </summary>
        private void AdjustDropDownWidth(ComboBox combo, int maxWidth = 500)
        {
            // An empty list keeps its current drop-down width.
            if (combo.Items.Count == 0) return;

            int w = combo.Width;
            using (Graphics g = combo.CreateGraphics())
            {
                int scroll = combo.Items.Count > combo.MaxDropDownItems
                    ? SystemInformation.VerticalScrollBarWidth
                    : 0;
                foreach (var item in combo.Items)
                {
                    string txt = combo.GetItemText(item);
                    int textW = (int)g.MeasureString(txt, combo.Font).Width + scroll + 10;
                    if (textW > w) w = textW;
                }
            }

            // Sınır
            if (w > maxWidth) w = maxWidth;

            combo.DropDownWidth = w;
        }

        /// <summary>
        /// Clears the placeholder and switches to black text when the box is entered; text the user
        /// typed is left alone. CityTextBox_Enter and CityTextBox_Leave do the same for the city
        /// box.
        /// </summary>
        private void NameTextBox_Enter(object sender, EventArgs e)
        {
            if (nameTextBox.Text == Bootstrap.Translate(AppStrings.fI(), AppStrings.fi()))
            {
                nameTextBox.Text = AppStrings.aD();
                nameTextBox.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Leaving the box empty or whitespace-only restores the gray placeholder, which the save
        /// then treats as missing.
        /// </summary>
        private void NameTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(nameTextBox.Text))
            {
                nameTextBox.Text = Bootstrap.Translate(AppStrings.fI(), AppStrings.fi());
                nameTextBox.ForeColor = Color.Gray;
            }
        }

        private void CityTextBox_Enter(object sender, EventArgs e)
        {
            if (cityTextBox.Text == Bootstrap.Translate(AppStrings.fJ(), AppStrings.fj()))
            {
                cityTextBox.Text = AppStrings.aD();
                cityTextBox.ForeColor = Color.Black;
            }
        }

        private void CityTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cityTextBox.Text))
            {
                cityTextBox.Text = Bootstrap.Translate(AppStrings.fJ(), AppStrings.fj());
                cityTextBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// The name and city boxes are multiline, so the Enter character is swallowed here as well
        /// to keep their text on one line.
        /// </summary>
        private void NameTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
            }
        }

        private void CityTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Because KeyPreview is on, Enter in any control runs the save click, and SuppressKeyPress
        /// keeps the key from reaching the focused control.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                saveButton.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// The room for text is the button width minus its horizontal padding, 8 more pixels and
        /// the image width. The font then shrinks in 0.5-point steps until the caption fits or the
        /// size is 6 or below. Example: starting from 9.75 points, the steps are 9.25, 8.75 and so
        /// on.
        /// </summary>
        public void FitButtonText(Button button)
        {
            // Butonun kendi paddingi + iç boşluk
            int maxWidth = button.Width - (button.Padding.Horizontal + 8);

            // Eğer belirli bir ikon varsa genişlik ondan da düşer
            if (button.Image != null)
                maxWidth -= button.Image.Width;
            else if (button.ImageList != null && button.ImageIndex >= 0)
                maxWidth -= button.ImageList.ImageSize.Width;

            // Yazı sığmıyorsa küçült
            var oldFont = button.Font;
            float fontSize = oldFont.Size;
            Font newFont = new Font(oldFont.Name, fontSize, oldFont.Style);

            // Measures the caption text alone with TextRenderer, not the button's full layout.
            while (TextRenderer.MeasureText(button.Text, newFont).Width > maxWidth && fontSize > 6)
            {
                fontSize -= 0.5f;
                newFont.Dispose();
                newFont = new Font(oldFont.Name, fontSize, oldFont.Style);
            }

            // Yeni fonttan once eskiyi serbest birak
            if (!ReferenceEquals(button.Font, oldFont))
                button.Font.Dispose();
            button.Font = newFont;
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base class dispose the form and
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls. Each input row is a two-column table, with a 53-pixel icon column
        /// and a field filling the rest, plus a Paint handler that draws its frame. The name and
        /// city boxes get their Enter, KeyPress and Leave handlers here, while the save button and
        /// the balance box are wired later in WireEvents. Minimum and maximum size are equal, so
        /// the form keeps one size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashEntryForm));
            this.mainPanel = new Panel();
            this.openingBalanceLabel = new Label();
            this.openingBalanceLayout = new TableLayoutPanel();
            this.openingBalanceIcon = new PictureBox();
            this.openingBalanceTextBox = new TextBox();
            this.currencyLabel = new Label();
            this.accountTypeLabel = new Label();
            this.cityLabel = new Label();
            this.nameLabel = new Label();
            this.subtitleLabel = new Label();
            this.titleLabel = new Label();
            this.saveButton = new Button();
            this.cityLayout = new TableLayoutPanel();
            this.cityIcon = new PictureBox();
            this.cityTextBox = new TextBox();
            this.nameLayout = new TableLayoutPanel();
            this.nameIcon = new PictureBox();
            this.nameTextBox = new TextBox();
            this.currencyLayout = new TableLayoutPanel();
            this.currencyIcon = new PictureBox();
            this.currencyComboBox = new ComboBox();
            this.accountTypeLayout = new TableLayoutPanel();
            this.accountTypeIcon = new PictureBox();
            this.accountTypeComboBox = new ComboBox();
            this.mainPanel.SuspendLayout();
            this.openingBalanceLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.openingBalanceIcon)).BeginInit();
            this.cityLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cityIcon)).BeginInit();
            this.nameLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nameIcon)).BeginInit();
            this.currencyLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currencyIcon)).BeginInit();
            this.accountTypeLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accountTypeIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.openingBalanceLabel);
            this.mainPanel.Controls.Add(this.openingBalanceLayout);
            this.mainPanel.Controls.Add(this.currencyLabel);
            this.mainPanel.Controls.Add(this.accountTypeLabel);
            this.mainPanel.Controls.Add(this.cityLabel);
            this.mainPanel.Controls.Add(this.nameLabel);
            this.mainPanel.Controls.Add(this.subtitleLabel);
            this.mainPanel.Controls.Add(this.titleLabel);
            this.mainPanel.Controls.Add(this.saveButton);
            this.mainPanel.Controls.Add(this.cityLayout);
            this.mainPanel.Controls.Add(this.nameLayout);
            this.mainPanel.Controls.Add(this.currencyLayout);
            this.mainPanel.Controls.Add(this.accountTypeLayout);
            this.mainPanel.Location = new Point(51, 15);
            this.mainPanel.Margin = new Padding(4, 4, 4, 4);
            this.mainPanel.Name = AppStrings.Cb();
            this.mainPanel.Size = new Size(667, 538);
            this.mainPanel.TabIndex = 0;
            // 
            // openingBalanceLabel
            // 
            this.openingBalanceLabel.AutoSize = true;
            this.openingBalanceLabel.Font = new Font(AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.openingBalanceLabel.Location = new Point(124, 389);
            this.openingBalanceLabel.Margin = new Padding(4, 0, 4, 0);
            this.openingBalanceLabel.Name = AppStrings.GF();
            this.openingBalanceLabel.Size = new Size(111, 23);
            this.openingBalanceLabel.TabIndex = 12;
            this.openingBalanceLabel.Text = AppStrings.fM();
            // 
            // openingBalanceLayout
            // 
            this.openingBalanceLayout.Anchor = AnchorStyles.Top;
            this.openingBalanceLayout.ColumnCount = 2;
            this.openingBalanceLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.openingBalanceLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.openingBalanceLayout.Controls.Add(this.openingBalanceIcon, 0, 0);
            this.openingBalanceLayout.Controls.Add(this.openingBalanceTextBox, 1, 0);
            this.openingBalanceLayout.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            this.openingBalanceLayout.Location = new Point(128, 414);
            this.openingBalanceLayout.Margin = new Padding(4, 4, 4, 4);
            this.openingBalanceLayout.Name = AppStrings.bq();
            this.openingBalanceLayout.Padding = new Padding(3, 2, 3, 2);
            this.openingBalanceLayout.RowCount = 1;
            this.openingBalanceLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.openingBalanceLayout.Size = new Size(400, 49);
            this.openingBalanceLayout.TabIndex = 6;
            this.openingBalanceLayout.Paint += new PaintEventHandler(this.OpeningBalanceLayout_Paint);
            // 
            // openingBalanceIcon
            // 
            this.openingBalanceIcon.Dock = DockStyle.Left;
            this.openingBalanceIcon.Image = ImageResources.LoadBitmap77();
            this.openingBalanceIcon.ImeMode = ImeMode.NoControl;
            this.openingBalanceIcon.Location = new Point(7, 6);
            this.openingBalanceIcon.Margin = new Padding(4, 4, 4, 4);
            this.openingBalanceIcon.Name = AppStrings.bR();
            this.openingBalanceIcon.Size = new Size(43, 37);
            this.openingBalanceIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.openingBalanceIcon.TabIndex = 0;
            this.openingBalanceIcon.TabStop = false;
            // 
            // openingBalanceTextBox
            // 
            this.openingBalanceTextBox.BorderStyle = BorderStyle.None;
            this.openingBalanceTextBox.Dock = DockStyle.Fill;
            this.openingBalanceTextBox.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            this.openingBalanceTextBox.ForeColor = SystemColors.WindowFrame;
            this.openingBalanceTextBox.Location = new Point(61, 7);
            this.openingBalanceTextBox.Margin = new Padding(5, 5, 5, 5);
            this.openingBalanceTextBox.Multiline = true;
            this.openingBalanceTextBox.Name = AppStrings.Gf();
            this.openingBalanceTextBox.Size = new Size(331, 35);
            this.openingBalanceTextBox.TabIndex = 1;
            this.openingBalanceTextBox.Text = AppStrings.fM();
            // 
            // currencyLabel
            // 
            this.currencyLabel.AutoSize = true;
            this.currencyLabel.Font = new Font(AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.currencyLabel.Location = new Point(124, 311);
            this.currencyLabel.Margin = new Padding(4, 0, 4, 0);
            this.currencyLabel.Name = AppStrings.EZ();
            this.currencyLabel.Size = new Size(92, 23);
            this.currencyLabel.TabIndex = 10;
            this.currencyLabel.Text = AppStrings.fL();
            // 
            // accountTypeLabel
            // 
            this.accountTypeLabel.AutoSize = true;
            this.accountTypeLabel.Font = new Font(AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.accountTypeLabel.Location = new Point(124, 234);
            this.accountTypeLabel.Margin = new Padding(4, 0, 4, 0);
            this.accountTypeLabel.Name = AppStrings.GG();
            this.accountTypeLabel.Size = new Size(84, 23);
            this.accountTypeLabel.TabIndex = 9;
            this.accountTypeLabel.Text = AppStrings.En();
            // 
            // cityLabel
            // 
            this.cityLabel.AutoSize = true;
            this.cityLabel.Font = new Font(AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.cityLabel.Location = new Point(124, 156);
            this.cityLabel.Margin = new Padding(4, 0, 4, 0);
            this.cityLabel.Name = AppStrings.Gg();
            this.cityLabel.Size = new Size(75, 23);
            this.cityLabel.TabIndex = 8;
            this.cityLabel.Text = AppStrings.fj();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new Font(AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.nameLabel.Location = new Point(124, 79);
            this.nameLabel.Margin = new Padding(4, 0, 4, 0);
            this.nameLabel.Name = AppStrings.GH();
            this.nameLabel.Size = new Size(90, 23);
            this.nameLabel.TabIndex = 7;
            this.nameLabel.Text = AppStrings.fi();
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.Anchor = AnchorStyles.Top;
            this.subtitleLabel.Font = new Font(AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.subtitleLabel.Location = new Point(0, 26);
            this.subtitleLabel.Margin = new Padding(4, 0, 4, 0);
            this.subtitleLabel.Name = AppStrings.bw();
            this.subtitleLabel.Size = new Size(667, 28);
            this.subtitleLabel.TabIndex = 1;
            this.subtitleLabel.Text = AppStrings.FV();
            this.subtitleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // titleLabel
            // 
            this.titleLabel.Anchor = AnchorStyles.Top;
            this.titleLabel.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.titleLabel.Location = new Point(0, 0);
            this.titleLabel.Margin = new Padding(4, 0, 4, 0);
            this.titleLabel.Name = AppStrings.bX();
            this.titleLabel.Size = new Size(667, 26);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = AppStrings.aO();
            this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = AnchorStyles.Top;
            this.saveButton.Cursor = Cursors.Hand;
            this.saveButton.FlatAppearance.BorderSize = 0;
            this.saveButton.FlatStyle = FlatStyle.Flat;
            this.saveButton.Font = new Font(AppStrings.bI(), 9.75F, FontStyle.Bold);
            this.saveButton.Image = ImageResources.LoadBitmap06();
            this.saveButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.saveButton.ImeMode = ImeMode.NoControl;
            this.saveButton.Location = new Point(244, 471);
            this.saveButton.Margin = new Padding(5, 5, 5, 5);
            this.saveButton.Name = AppStrings.bi();
            this.saveButton.Size = new Size(160, 57);
            this.saveButton.TabIndex = 7;
            this.saveButton.Text = AppStrings.aL();
            this.saveButton.TextAlign = ContentAlignment.MiddleLeft;
            this.saveButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.saveButton.UseVisualStyleBackColor = true;
            // 
            // cityLayout
            // 
            this.cityLayout.Anchor = AnchorStyles.Top;
            this.cityLayout.ColumnCount = 2;
            this.cityLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.cityLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.cityLayout.Controls.Add(this.cityIcon, 0, 0);
            this.cityLayout.Controls.Add(this.cityTextBox, 1, 0);
            this.cityLayout.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            this.cityLayout.Location = new Point(128, 181);
            this.cityLayout.Margin = new Padding(4, 4, 4, 4);
            this.cityLayout.Name = AppStrings.bS();
            this.cityLayout.Padding = new Padding(3, 2, 3, 2);
            this.cityLayout.RowCount = 1;
            this.cityLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.cityLayout.Size = new Size(400, 49);
            this.cityLayout.TabIndex = 3;
            this.cityLayout.Paint += new PaintEventHandler(this.CityLayout_Paint);
            // 
            // cityIcon
            // 
            this.cityIcon.Dock = DockStyle.Left;
            this.cityIcon.Image = ImageResources.LoadBitmap24();
            this.cityIcon.ImeMode = ImeMode.NoControl;
            this.cityIcon.Location = new Point(7, 6);
            this.cityIcon.Margin = new Padding(4, 4, 4, 4);
            this.cityIcon.Name = AppStrings.bs();
            this.cityIcon.Size = new Size(43, 37);
            this.cityIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.cityIcon.TabIndex = 0;
            this.cityIcon.TabStop = false;
            // 
            // cityTextBox
            // 
            this.cityTextBox.BorderStyle = BorderStyle.None;
            this.cityTextBox.Dock = DockStyle.Fill;
            this.cityTextBox.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            this.cityTextBox.ForeColor = SystemColors.WindowFrame;
            this.cityTextBox.Location = new Point(61, 7);
            this.cityTextBox.Margin = new Padding(5, 5, 5, 5);
            this.cityTextBox.Multiline = true;
            this.cityTextBox.Name = AppStrings.Gh();
            this.cityTextBox.Size = new Size(331, 35);
            this.cityTextBox.TabIndex = 1;
            this.cityTextBox.Text = AppStrings.fj();
            this.cityTextBox.Enter += new EventHandler(this.CityTextBox_Enter);
            this.cityTextBox.KeyPress += new KeyPressEventHandler(this.CityTextBox_KeyPress);
            this.cityTextBox.Leave += new EventHandler(this.CityTextBox_Leave);
            // 
            // nameLayout
            // 
            this.nameLayout.Anchor = AnchorStyles.Top;
            this.nameLayout.ColumnCount = 2;
            this.nameLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.nameLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.nameLayout.Controls.Add(this.nameIcon, 0, 0);
            this.nameLayout.Controls.Add(this.nameTextBox, 1, 0);
            this.nameLayout.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            this.nameLayout.Location = new Point(128, 103);
            this.nameLayout.Margin = new Padding(4, 4, 4, 4);
            this.nameLayout.Name = AppStrings.bV();
            this.nameLayout.Padding = new Padding(3, 2, 3, 2);
            this.nameLayout.RowCount = 1;
            this.nameLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.nameLayout.Size = new Size(400, 49);
            this.nameLayout.TabIndex = 2;
            this.nameLayout.Paint += new PaintEventHandler(this.NameLayout_Paint);
            // 
            // nameIcon
            // 
            this.nameIcon.Dock = DockStyle.Left;
            this.nameIcon.Image = ImageResources.LoadBitmap41();
            this.nameIcon.ImeMode = ImeMode.NoControl;
            this.nameIcon.Location = new Point(7, 6);
            this.nameIcon.Margin = new Padding(4, 4, 4, 4);
            this.nameIcon.Name = AppStrings.bv();
            this.nameIcon.Size = new Size(43, 37);
            this.nameIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.nameIcon.TabIndex = 0;
            this.nameIcon.TabStop = false;
            // 
            // nameTextBox
            // 
            this.nameTextBox.BorderStyle = BorderStyle.None;
            this.nameTextBox.Dock = DockStyle.Fill;
            this.nameTextBox.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            this.nameTextBox.ForeColor = SystemColors.WindowFrame;
            this.nameTextBox.Location = new Point(61, 7);
            this.nameTextBox.Margin = new Padding(5, 5, 5, 5);
            this.nameTextBox.Multiline = true;
            this.nameTextBox.Name = AppStrings.GI();
            this.nameTextBox.Size = new Size(331, 35);
            this.nameTextBox.TabIndex = 1;
            this.nameTextBox.Text = AppStrings.fi();
            this.nameTextBox.Enter += new EventHandler(this.NameTextBox_Enter);
            this.nameTextBox.KeyPress += new KeyPressEventHandler(this.NameTextBox_KeyPress);
            this.nameTextBox.Leave += new EventHandler(this.NameTextBox_Leave);
            // 
            // currencyLayout
            // 
            this.currencyLayout.Anchor = AnchorStyles.Top;
            this.currencyLayout.ColumnCount = 2;
            this.currencyLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.currencyLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.currencyLayout.Controls.Add(this.currencyIcon, 0, 0);
            this.currencyLayout.Controls.Add(this.currencyComboBox, 1, 0);
            this.currencyLayout.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            this.currencyLayout.Location = new Point(128, 336);
            this.currencyLayout.Margin = new Padding(4, 4, 4, 4);
            this.currencyLayout.Name = AppStrings.bt();
            this.currencyLayout.Padding = new Padding(3, 2, 3, 2);
            this.currencyLayout.RowCount = 1;
            this.currencyLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.currencyLayout.Size = new Size(400, 49);
            this.currencyLayout.TabIndex = 5;
            this.currencyLayout.Paint += new PaintEventHandler(this.CurrencyLayout_Paint);
            // 
            // currencyIcon
            // 
            this.currencyIcon.Dock = DockStyle.Left;
            this.currencyIcon.Image = ImageResources.LoadBitmap47();
            this.currencyIcon.ImeMode = ImeMode.NoControl;
            this.currencyIcon.Location = new Point(7, 6);
            this.currencyIcon.Margin = new Padding(4, 4, 4, 4);
            this.currencyIcon.Name = AppStrings.bU();
            this.currencyIcon.Size = new Size(43, 37);
            this.currencyIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.currencyIcon.TabIndex = 0;
            this.currencyIcon.TabStop = false;
            // 
            // currencyComboBox
            // 
            this.currencyComboBox.FlatStyle = FlatStyle.Flat;
            this.currencyComboBox.ForeColor = SystemColors.WindowFrame;
            this.currencyComboBox.FormattingEnabled = true;
            this.currencyComboBox.Location = new Point(60, 6);
            this.currencyComboBox.Margin = new Padding(4, 4, 4, 4);
            this.currencyComboBox.Name = AppStrings.Gi();
            this.currencyComboBox.Size = new Size(332, 36);
            this.currencyComboBox.TabIndex = 1;
            this.currencyComboBox.Text = AppStrings.fL();
            // 
            // accountTypeLayout
            // 
            this.accountTypeLayout.Anchor = AnchorStyles.Top;
            this.accountTypeLayout.ColumnCount = 2;
            this.accountTypeLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.accountTypeLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.accountTypeLayout.Controls.Add(this.accountTypeIcon, 0, 0);
            this.accountTypeLayout.Controls.Add(this.accountTypeComboBox, 1, 0);
            this.accountTypeLayout.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            this.accountTypeLayout.Location = new Point(128, 258);
            this.accountTypeLayout.Margin = new Padding(4, 4, 4, 4);
            this.accountTypeLayout.Name = AppStrings.bn();
            this.accountTypeLayout.Padding = new Padding(3, 2, 3, 2);
            this.accountTypeLayout.RowCount = 1;
            this.accountTypeLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.accountTypeLayout.Size = new Size(400, 49);
            this.accountTypeLayout.TabIndex = 4;
            this.accountTypeLayout.Paint += new PaintEventHandler(this.AccountTypeLayout_Paint);
            // 
            // accountTypeIcon
            // 
            this.accountTypeIcon.Dock = DockStyle.Left;
            this.accountTypeIcon.Image = ImageResources.LoadBitmap76();
            this.accountTypeIcon.ImeMode = ImeMode.NoControl;
            this.accountTypeIcon.Location = new Point(7, 6);
            this.accountTypeIcon.Margin = new Padding(4, 4, 4, 4);
            this.accountTypeIcon.Name = AppStrings.bO();
            this.accountTypeIcon.Size = new Size(43, 37);
            this.accountTypeIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.accountTypeIcon.TabIndex = 0;
            this.accountTypeIcon.TabStop = false;
            // 
            // accountTypeComboBox
            // 
            this.accountTypeComboBox.FlatStyle = FlatStyle.Flat;
            this.accountTypeComboBox.ForeColor = SystemColors.WindowFrame;
            this.accountTypeComboBox.FormattingEnabled = true;
            this.accountTypeComboBox.Location = new Point(60, 6);
            this.accountTypeComboBox.Margin = new Padding(4, 4, 4, 4);
            this.accountTypeComboBox.Name = AppStrings.GJ();
            this.accountTypeComboBox.Size = new Size(332, 36);
            this.accountTypeComboBox.TabIndex = 1;
            this.accountTypeComboBox.Text = AppStrings.En();
            // 
            // CashEntryForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(776, 558);
            this.Controls.Add(this.mainPanel);
            this.Icon = ((Icon)(resources.GetObject(AppStrings.DI())));
            this.Margin = new Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(794, 605);
            this.MinimumSize = new Size(794, 605);
            this.Name = AppStrings.Gj();
            this.Text = AppStrings.Gj();
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.Resize += new EventHandler(this.Form_Resize);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.openingBalanceLayout.ResumeLayout(false);
            this.openingBalanceLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.openingBalanceIcon)).EndInit();
            this.cityLayout.ResumeLayout(false);
            this.cityLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cityIcon)).EndInit();
            this.nameLayout.ResumeLayout(false);
            this.nameLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nameIcon)).EndInit();
            this.currencyLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.currencyIcon)).EndInit();
            this.accountTypeLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accountTypeIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
