/*
 * Records one transaction through a fixed-size form. Choosing a register decides whether the rate
 * row and the converted-total label appear. CalculateConvertedAmount keeps that label in step as
 * the amount, rate or register changes. The complete button re-reads and checks every field
 * itself. It then writes a customer movement and, for every type except AppStrings.Dp(), a linked
 * register row inside one database transaction. The focus Enter and Leave handlers put placeholder
 * texts into the boxes and take them out again, so validation must compare the box contents
 * against those same translated strings.
 */
using Dapper;
using Microsoft.Data.Sqlite;
using GarraBex;
using GarraBex.Models;
using TelleTro.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace App.Invoicing
{
    /// <summary>
    /// Most fields are designer controls. The three fields after them hold the number parsing
    /// settings and the last rate worked out for the preview label.
    /// </summary>
    public class TransactionEntryForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        private TableLayoutPanel tblIslemTipi;
        private PictureBox pbIslemTipi;
        private ComboBox cmbIslemTipi;
        private Panel pnl;
        private TableLayoutPanel tblCari;
        private PictureBox pbCari;
        private ComboBox cmbCari;
        private TableLayoutPanel tblTutar;
        private PictureBox pbTutar;
        private TextBox txtTutar;
        private TableLayoutPanel tblTarih;
        private PictureBox pbTarih;
        private DateTimePicker dtpTarih;
        private Button btnIslemiTamamla;
        private Label lblBaslik;
        private Label lblAltBaslik;
        private TableLayoutPanel tblKasa;
        private PictureBox pbKasa;
        private ComboBox cmbKasa;
        private TableLayoutPanel tblKur;
        private PictureBox pbKur;
        private TextBox txtKur;
        private Label lblKur;
        private Label lblConverted;
        private Label lblKasaPara;
        private Label lblKasaKur;
        private Label lblIslemTipiText;
        private Label lblCariText;
        private Label lblTarihText;
        private Label lblTutarText;
        private Label lblKasaText;
        private Label lblAciklama;
        private TableLayoutPanel tblAciklama;
        private PictureBox pbAciklama;
        private TextBox txtAciklama;

        /// <summary>
        /// Captured once when the form is built, so every parse and format in this form uses the
        /// culture that was current at that moment.
        /// </summary>
        private CultureInfo _culture = CultureInfo.CurrentCulture;
        /// <summary>
        /// NumberStyles.Number accepts leading and trailing whitespace, a leading or trailing sign,
        /// a decimal point and group separators.
        /// </summary>
        private NumberStyles _numberStyle = NumberStyles.Number;
        /// <summary>
        /// Written by CalculateConvertedAmount and by the register handler, and used only for the
        /// preview label. btnIslemiTamamla_Click parses the rate again into its own local and never
        /// reads this field.
        /// </summary>
        private decimal _currentKur = 1m;

        public TransactionEntryForm()
        {
            InitializeComponent();
            // The Load handler replaces this title with a different translated text once the form
            // is shown.
            this.Text = Localization.AppStrings.cz() + Application.ProductVersion + Localization.AppStrings.DA() +  Bootstrap.Translate(Localization.AppStrings.DJ(), Localization.AppStrings.Dj());
            // Centres the panel once at start-up; Form_Resize repeats this on every resize.
            this.CenterPanelOnStart();
            // Runs before Load, so the placeholder texts it writes are already in the boxes when
            // Load fills the combo boxes.
            UpdateThemeColors();
        }
       
        /// <summary>
        /// Prepares the form in a fixed order: date picker, the hidden rate row, the type and
        /// register lists, and finally the event wiring. The TextChanged handlers are attached only
        /// after LoadKasalar, so the texts that the register handler writes during loading do not
        /// trigger extra recalculations.
        /// </summary>
        private void KasaHareketiIslemForm_Load(object sender, EventArgs e)
        {
            this.Text = Bootstrap.Translate(Localization.AppStrings.DK(), Localization.AppStrings.Dk());
            dtpTarih.Format = DateTimePickerFormat.Custom;
            dtpTarih.CustomFormat = Localization.AppStrings.DL();
            // Replaces the fixed value set in the designer, so the date starts at the moment the
            // form is loaded.
            dtpTarih.Value = DateTime.Now;
            
            // Starts in the layout for a local-currency register: rate row and currency labels
            // hidden, button at y 350. The register handler uses the same 350 value when it
            // switches back.
            if (tblKur != null) tblKur.Visible = false;
            if (lblKasaKur != null) lblKasaKur.Visible = false;
            if (lblKasaPara != null) lblKasaPara.Visible = false;
            if (lblConverted != null) lblConverted.Visible = false;
            if (btnIslemiTamamla != null) btnIslemiTamamla.Location = new Point(btnIslemiTamamla.Location.X, 350);
            if (lblKur != null) lblKur.Visible = false;

            LoadIslemTipi();
            LoadKasalar();

            // DropDown style lets the user type search text into the customer box, which
            // CmbCari_KeyDown then uses for the query.
            cmbCari.DropDownStyle = ComboBoxStyle.DropDown;
            cmbCari.KeyDown += CmbCari_KeyDown;
            
            if (txtTutar != null) txtTutar.TextChanged += CalculateConvertedAmount;
            if (txtKur != null) txtKur.TextChanged += CalculateConvertedAmount;
            // txtKur now has two KeyPress handlers: txtKur_KeyPress from the designer and this
            // one. Both run on every key press.
            if (txtKur != null) txtKur.KeyPress += NumericTextBox_KeyPress;
        }

        /// <summary>
        /// Fills the type list with four fixed entries. The first has id AppStrings.aD(), and both
        /// CmbCari_KeyDown and the complete button reject that id as "nothing chosen".
        /// </summary>
        private void LoadIslemTipi()
        {
            if (cmbIslemTipi != null)
            {
                var types = new List<IslemTipSecenek>
                {
                    new IslemTipSecenek { Id = Localization.AppStrings.aD(), Name = Bootstrap.Translate(Localization.AppStrings.Dl(), Localization.AppStrings.DM()) },
                    new IslemTipSecenek { Id = Localization.AppStrings.Dm(), Name = Bootstrap.Translate(Localization.AppStrings.DN(), Localization.AppStrings.Dn()) },
                    new IslemTipSecenek { Id = Localization.AppStrings.DO(), Name = Bootstrap.Translate(Localization.AppStrings.Do(), Localization.AppStrings.DP()) },
                    new IslemTipSecenek { Id = Localization.AppStrings.Dp(), Name = Bootstrap.Translate(Localization.AppStrings.DQ(), Localization.AppStrings.Dq()) }
                };
                cmbIslemTipi.DataSource = types;
                cmbIslemTipi.DisplayMember = Localization.AppStrings.DR();
                cmbIslemTipi.ValueMember = Localization.AppStrings.a();
                cmbIslemTipi.DropDownStyle = ComboBoxStyle.DropDownList;
                // The change handler is attached only after this assignment, so selecting the
                // first entry at load does not clear the customer box.
                cmbIslemTipi.SelectedIndex = 0;
                ResizeComboBoxDropdown(cmbIslemTipi);
                cmbIslemTipi.SelectedIndexChanged += CmbIslemTipi_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Loads all registers with one query and puts a dummy entry with Id 0 at index 0. The
        /// complete button rejects that entry by requiring SelectedIndex &gt; 0, and the register
        /// handler treats Id 0 as local currency.
        /// </summary>
        private void LoadKasalar()
        {
            using (var conn = DatabaseBootstrap.OpenConnection())
            {
                var kasalar = conn.Query<TelleTro.Models.CashRegister>(Localization.AppStrings.Dr()).ToList();
                
                // The dummy entry carries currency AppStrings.DT(), the same value the register
                // handler compares against, so choosing it can never show the rate row.
                kasalar.Insert(0, new TelleTro.Models.CashRegister 
                { 
                    Id = 0, 
                    RegisterName = Bootstrap.Translate(Localization.AppStrings.DS(), Localization.AppStrings.Ds()),
                    Currency = Localization.AppStrings.DT(),
                    RegisterType = Localization.AppStrings.Dt()
                });

                if (cmbKasa != null)
                {
                    cmbKasa.DataSource = kasalar;
                    ResizeComboBoxDropdown(cmbKasa, 400);
                    cmbKasa.DisplayMember = Localization.AppStrings.DU();
                    cmbKasa.ValueMember = Localization.AppStrings.a();
                    cmbKasa.DropDownStyle = ComboBoxStyle.DropDownList;
                    // The handler is attached before the index is set, so a change caused by that
                    // assignment runs through the same layout logic as a user choice.
                    cmbKasa.SelectedIndexChanged += CmbKasa_SelectedIndexChanged;
                    cmbKasa.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Reacts to a register choice. A register counts as foreign when its Id is not 0 and its
        /// currency differs from AppStrings.DT(). A foreign register shows the rate row, the
        /// currency labels and the converted total, and moves the button down to y 433, below the
        /// converted total, to make room. A local one hides them and puts the button back at y 350. In every
        /// case the method resets the description placeholder and recalculates the preview.
        /// </summary>
        private void CmbKasa_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedKasa = cmbKasa.SelectedItem as CashRegister;
            if (selectedKasa != null)
            {
                bool isForeignCurrency = selectedKasa.Id != 0 && selectedKasa.Currency != Localization.AppStrings.DT();
                
                if (btnIslemiTamamla != null)
                {
                    if (isForeignCurrency)
                        btnIslemiTamamla.Location = new Point(btnIslemiTamamla.Location.X, 433);
                    else
                        btnIslemiTamamla.Location = new Point(btnIslemiTamamla.Location.X, 350);
                }
                
                if (lblKur != null) lblKur.Visible = isForeignCurrency;
                if (tblKur != null) tblKur.Visible = isForeignCurrency;
                
                if (lblKasaKur != null) 
                {
                    lblKasaKur.Visible = isForeignCurrency;
                    if (isForeignCurrency)
                    {
                        lblKasaKur.Text = selectedKasa.Currency + Localization.AppStrings.o() + Bootstrap.Translate(Localization.AppStrings.Du(), Localization.AppStrings.DV()) + Localization.AppStrings.Dv();
                    }
                }
                if (lblKasaPara != null)
                {
                    lblKasaPara.Visible = isForeignCurrency;
                    if (isForeignCurrency)
                    {
                        lblKasaPara.Text = selectedKasa.Currency;
                    }
                }
                if (lblConverted != null)
                    lblConverted.Visible = isForeignCurrency;

                if (txtKur != null) 
                {
                    // Switching to a local register forces the rate back to AppStrings.DW() and
                    // the cached rate to 1. A stale foreign rate therefore cannot leak into the
                    // preview.
                    if (!isForeignCurrency)
                    {
                        txtKur.Text = Localization.AppStrings.DW();
                        _currentKur = 1m;
                    }
                    else if (string.IsNullOrWhiteSpace(txtKur.Text) || txtKur.Text == Localization.AppStrings.DW())
                    {
                        txtKur.Text = Bootstrap.Translate(Localization.AppStrings.Dw(), Localization.AppStrings.DX());
                    }
                }
                
                // The description placeholder depends on the register type: AppStrings.Dx()
                // registers get one translated hint, all others another. This overwrites whatever
                // the description box holds at that moment.
                if (selectedKasa.RegisterType == Localization.AppStrings.Dx())
                {
                    txtAciklama.Text = Bootstrap.Translate(Localization.AppStrings.DY(), Localization.AppStrings.Dy());
                    txtAciklama.ForeColor = Color.Gray;
                }
                else
                {
                    txtAciklama.Text = Bootstrap.Translate(Localization.AppStrings.DZ(), Localization.AppStrings.Dz());
                    txtAciklama.ForeColor = Color.Gray;
                }

                CalculateConvertedAmount(null, null);
            }
        }

        /// <summary>
        /// Shows amount × rate in lblConverted. It is called from TextChanged on the amount and the
        /// rate, from both Leave handlers and from the register handler; the sender and event
        /// arguments are ignored. Example: amount 250 with rate 32.5 shows 8125, formatted with the
        /// translated format string.
        /// </summary>
        private void CalculateConvertedAmount(object sender, EventArgs e)
        {
            string tStr = txtTutar != null ? txtTutar.Text.Trim() : string.Empty;
            
            // An empty amount shows zero and resets the cached rate to 1 rather than leaving an
            // older result on screen.
            if (string.IsNullOrEmpty(tStr))
            {
                _currentKur = 1m;
                if (lblConverted != null)
                {
                    string format = Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da());
                    lblConverted.Text = Bootstrap.Translate(Localization.AppStrings.dB(), Localization.AppStrings.db()) + Localization.AppStrings.o() + (0).ToString(format, _culture);
                }
                return;
            }

            // Each parse tries the form culture first, then the invariant culture. If the amount
            // fits neither, for example while it still shows its placeholder, the method returns
            // and leaves the label unchanged.
            if (!decimal.TryParse(tStr, _numberStyle, _culture, out decimal tutar) && 
                !decimal.TryParse(tStr, _numberStyle, CultureInfo.InvariantCulture, out tutar))
            {
                return;
            }

            // The rate box is read only while the rate row is visible. With a local register the
            // rate is always 1, whatever txtKur holds.
            if (txtKur != null && tblKur != null && tblKur.Visible)
            {
                string kStr = txtKur.Text.Trim();
                if (string.IsNullOrEmpty(kStr))
                {
                    _currentKur = 1m;
                }
                else if (!decimal.TryParse(kStr, _numberStyle, _culture, out _currentKur) &&
                         !decimal.TryParse(kStr, _numberStyle, CultureInfo.InvariantCulture, out _currentKur))
                {
                    _currentKur = 1m;
                }
            }
            else
            {
                _currentKur = 1m;
            }

            // A zero or negative rate is treated as 1, so the preview never shows zero or a
            // negative total for a positive amount. Example: a rate of "-5" previews 250 as 250.
            if (_currentKur <= 0) _currentKur = 1m;

            decimal resultTL = tutar * _currentKur;
            if (lblConverted != null)
            {
                string format = Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da());
                lblConverted.Text = Bootstrap.Translate(Localization.AppStrings.dB(), Localization.AppStrings.db()) + Localization.AppStrings.o() + resultTL.ToString(format, _culture);
            }
        }

        /// <summary>
        /// Enter in the customer box runs a search, filtered by a category that follows from the
        /// transaction type. Other keys pass through untouched. SuppressKeyPress stops the Enter
        /// key from reaching the combo box as a character.
        /// </summary>
        private void CmbCari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                
                // A type must be chosen first because the filter category below depends on it.
                if (cmbIslemTipi.SelectedIndex == -1 || cmbIslemTipi.SelectedValue.ToString() == Localization.AppStrings.aD())
                {
                    MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.dC(), Localization.AppStrings.dc()), Bootstrap.Translate(Localization.AppStrings.dD(), Localization.AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string searchText = cmbCari.Text.Trim();
                // Blank text or the translated search placeholder triggers no query.
                if (string.IsNullOrWhiteSpace(searchText) || searchText == Bootstrap.Translate(Localization.AppStrings.dd(), Localization.AppStrings.dE()))
                    return;

                string selectedType = cmbIslemTipi.SelectedValue.ToString();
                // Types AppStrings.Dm() and AppStrings.Dp() search with category AppStrings.dF();
                // every other type uses AppStrings.de().
                string filterType = (selectedType == Localization.AppStrings.Dm() || selectedType == Localization.AppStrings.Dp()) ? Localization.AppStrings.dF() : Localization.AppStrings.de();

                using (var conn = DatabaseBootstrap.OpenConnection())
                {
                    string query = Localization.AppStrings.df();

                    var parameters = new DynamicParameters();
                    parameters.Add(Localization.AppStrings.dG(), filterType);
                    // The typed text goes in as a query parameter, not into the SQL string,
                    // wrapped on both sides with AppStrings.dH().
                    parameters.Add(Localization.AppStrings.dg(), Localization.AppStrings.dH() + searchText + Localization.AppStrings.dH());

                    var list = conn.Query<Customer>(query, parameters).ToList();
                    // With no matches, the previous list and the typed text stay as they are and
                    // only a notice is shown.
                    if (list.Count == 0)
                    {
                        MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.dh(), Localization.AppStrings.dI()), Bootstrap.Translate(Localization.AppStrings.di(), Localization.AppStrings.Bz()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // The old binding is removed first, so the display and value members are set
                    // before the new list is bound.
                    cmbCari.DataSource = null;
                    cmbCari.DisplayMember = Localization.AppStrings.dJ();
                    cmbCari.ValueMember = Localization.AppStrings.a();
                    cmbCari.DataSource = list;
                    ResizeComboBoxDropdown(cmbCari, 400);
                    // Opens the result list at once, so the user can pick a match with the mouse
                    // or the arrow keys.
                    cmbCari.DroppedDown = true; 
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure with a warning: type,
        /// customer, register (except for type AppStrings.Dp()), a positive amount, and a positive
        /// rate when the rate row is visible. It then builds the description and, for type
        /// AppStrings.DO(), checks the register balance. Finally it writes the rows in one
        /// transaction and closes the form only after a successful commit.
        /// </summary>
        private void btnIslemiTamamla_Click(object sender, EventArgs e)
        {
            if (cmbIslemTipi.SelectedIndex == -1 || cmbIslemTipi.SelectedValue.ToString() == Localization.AppStrings.aD())
            {
                MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.dj(), Localization.AppStrings.dK()), Bootstrap.Translate(Localization.AppStrings.dk(), Localization.AppStrings.dL()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A selected customer is one picked from the search results; typed text with no
            // matching item leaves SelectedValue null.
            if (cmbCari.SelectedIndex == -1 || cmbCari.SelectedValue == null)
            {
                MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.dl(), Localization.AppStrings.dM()), Bootstrap.Translate(Localization.AppStrings.dk(), Localization.AppStrings.dL()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string islemTipi = cmbIslemTipi.SelectedValue.ToString();

            // Type AppStrings.Dp() writes no register row, so it is the only type allowed with the
            // dummy register or no register at all.
            if (islemTipi != Localization.AppStrings.Dp())
            {
                 if (cmbKasa == null || cmbKasa.SelectedIndex <= 0)
                 {
                    MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.dm(), Localization.AppStrings.dN()), Bootstrap.Translate(Localization.AppStrings.dk(), Localization.AppStrings.dL()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                 }
            }

            string tutarStr = txtTutar != null ? txtTutar.Text.Trim() : string.Empty;
            // When both parses fail, TryParse leaves tutar at 0, so text such as the amount
            // placeholder is rejected by the check below. Example: "abc" gives 0 and shows the
            // amount warning.
            if (!decimal.TryParse(tutarStr, _numberStyle, _culture, out decimal tutar))
            {
                 decimal.TryParse(tutarStr, _numberStyle, CultureInfo.InvariantCulture, out tutar);
            }

            if (tutar <= 0)
            {
                MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.dn(), Localization.AppStrings.dO()), Bootstrap.Translate(Localization.AppStrings.@do(), Localization.AppStrings.dP()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Kur ve Dönüştürülmüş Değer Doğrulama
            decimal currentKur = 1m;
            if (tblKur != null && tblKur.Visible)
            {
                string kurStr = txtKur != null ? txtKur.Text.Trim() : string.Empty;
                bool kurOk = false;
                
                if (decimal.TryParse(kurStr, _numberStyle, _culture, out currentKur))
                    kurOk = true;
                else if (decimal.TryParse(kurStr, _numberStyle, CultureInfo.InvariantCulture, out currentKur))
                    kurOk = true;

                // The rate is checked only while its row is visible; otherwise currentKur stays 1
                // and the converted amount equals the amount.
                if (txtKur == null || !kurOk || currentKur <= 0)
                {
                    MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.dp(), Localization.AppStrings.dQ()), Bootstrap.Translate(Localization.AppStrings.@do(), Localization.AppStrings.dP()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            string aciklama = txtAciklama.Text.Trim();
            // An empty box or either of the two description placeholders counts as "no
            // description". It is replaced by a default text for types Dm(), DO() and Dp(); for
            // any other type the text is kept as is.
            if (string.IsNullOrWhiteSpace(aciklama) || aciklama == Bootstrap.Translate(Localization.AppStrings.DZ(), Localization.AppStrings.Dz()) || aciklama == Bootstrap.Translate(Localization.AppStrings.DY(), Localization.AppStrings.Dy()))
            {
                if (islemTipi == Localization.AppStrings.Dm())
                    aciklama = Bootstrap.Translate(Localization.AppStrings.dq(), Localization.AppStrings.dR());
                else if (islemTipi == Localization.AppStrings.DO())
                    aciklama = Bootstrap.Translate(Localization.AppStrings.dr(), Localization.AppStrings.dS());
                else if (islemTipi == Localization.AppStrings.Dp())
                    aciklama = Bootstrap.Translate(Localization.AppStrings.ds(), Localization.AppStrings.dT());
            }

            int kasaId = 0;
            string kasaCur = Localization.AppStrings.DT();
            // For a foreign-currency register, a note is added to the description. It is built
            // from the format string AppStrings.dt() with the amount, the currency, a translated
            // label and the rate. For other registers AppStrings.aD() is appended.
            if (islemTipi != Localization.AppStrings.Dp() && cmbKasa.SelectedItem != null)
            {
                kasaId = Convert.ToInt32(cmbKasa.SelectedValue);
                kasaCur = (cmbKasa.SelectedItem as CashRegister).Currency;
                aciklama += kasaCur != Localization.AppStrings.DT() ? string.Format(Localization.AppStrings.dt(), tutar, kasaCur, Bootstrap.Translate(Localization.AppStrings.dU(), Localization.AppStrings.du()), currentKur) : Localization.AppStrings.aD();
            }

            // Outputs
            decimal tutarTL = tutar * currentKur;
            decimal incomeAmount = 0;
            decimal expenseAmount = 0;
            string successMsg = Localization.AppStrings.aD();

            using (var conn = DatabaseBootstrap.OpenConnection())
            {
                // For type AppStrings.DO() the register balance is total in minus total out, from
                // two scalar queries that share one parameter set. A register with no rows gives
                // null, which is read as 0. The balance is compared with the raw amount in the
                // register's own currency, so an amount of 500 against a balance of 400 is
                // refused.
                if (islemTipi == Localization.AppStrings.DO())
                {
                    var p = new DynamicParameters();
                    p.Add(Localization.AppStrings.dV(), kasaId);
                    // The balance is read on the open connection before the transaction starts, so
                    // it is not part of the transaction below.
                    decimal totalGiris = conn.ExecuteScalar<decimal?>(Localization.AppStrings.dv(), p) ?? 0m;
                    decimal totalCikis = conn.ExecuteScalar<decimal?>(Localization.AppStrings.dW(), p) ?? 0m;
                    decimal bakiye = totalGiris - totalCikis;
                    
                    if (tutar > bakiye)
                    {
                        MessageBox.Show(string.Format(Localization.AppStrings.dw(), Bootstrap.Translate(Localization.AppStrings.dX(), Localization.AppStrings.dx()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K()), bakiye, kasaCur, Bootstrap.Translate(Localization.AppStrings.dY(), Localization.AppStrings.dy()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K()), tutar, kasaCur, Bootstrap.Translate(Localization.AppStrings.dZ(), Localization.AppStrings.dz()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K())), Bootstrap.Translate(Localization.AppStrings.EA(), Localization.AppStrings.Ea()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    expenseAmount = tutarTL;
                    successMsg = Localization.AppStrings.EB();
                }
                else if (islemTipi == Localization.AppStrings.Dm())
                {
                    // Each type fills at most one of the two amount columns; the other stays 0.
                    // Type AppStrings.Dp() also leaves successMsg at its initial value, but it has
                    // no register row to write it into.
                    incomeAmount = tutarTL;
                    successMsg = Localization.AppStrings.Eb();
                }
                else if (islemTipi == Localization.AppStrings.Dp())
                {
                    expenseAmount = tutarTL; 
                }

                // Both inserts share this transaction. If either one throws, the catch rolls back,
                // so a customer movement without its register row is never kept.
                using (var t = conn.BeginTransaction())
                {
                    try
                    {
                        string insertSql = Localization.AppStrings.EC();
                        var param = new DynamicParameters();
                        param.Add(Localization.AppStrings.Ec(), cmbCari.SelectedValue);
                        // The date is stored as text, formatted with AppStrings.Ed(), in both
                        // inserts.
                        param.Add(Localization.AppStrings.ED(), dtpTarih.Value.ToString(Localization.AppStrings.Ed()));
                        param.Add(Localization.AppStrings.EE(), islemTipi);
                        param.Add(Localization.AppStrings.Ee(), aciklama);
                        param.Add(Localization.AppStrings.EF(), expenseAmount);
                        param.Add(Localization.AppStrings.Ef(), incomeAmount);

                        // The returned id is the link that the register row stores through the
                        // AppStrings.Eh() parameter; the register insert depends on it.
                        int movementId = DatabaseBootstrap.ExecuteScalarGuarded(insertSql, param, t, true);

                        if (islemTipi != Localization.AppStrings.Dp())
                        {
                            string insertKasaSql = Localization.AppStrings.EG();
                            var kasaParam = new DynamicParameters();
                            kasaParam.Add(Localization.AppStrings.dV(), kasaId);
                            kasaParam.Add(Localization.AppStrings.ED(), dtpTarih.Value.ToString(Localization.AppStrings.Ed()));
                            kasaParam.Add(Localization.AppStrings.Eg(), Localization.AppStrings.aD());
                            kasaParam.Add(Localization.AppStrings.EE(), successMsg);
                            // The register row stores the raw amount in the register's currency,
                            // not the converted tutarTL.
                            kasaParam.Add(Localization.AppStrings.EH(), tutar);
                            kasaParam.Add(Localization.AppStrings.Ee(), aciklama);
                            kasaParam.Add(Localization.AppStrings.Eh(), movementId);

                            DatabaseBootstrap.ExecuteGuarded(insertKasaSql, kasaParam, t, true);
                        }

                        // The commit comes before the success message and Close, so the form
                        // closes only after both rows are saved.
                        t.Commit();
                        MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.EI(), Localization.AppStrings.Ei()), Bootstrap.Translate(Localization.AppStrings.EJ(), Localization.AppStrings.v()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        // The error text shown is the translated prefix followed by the exception
                        // message; the form stays open so the user can try again.
                        t.Rollback();
                        MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.Ej(), Localization.AppStrings.EK()) + ex.Message, Bootstrap.Translate(Localization.AppStrings.Ek(), Localization.AppStrings.EL()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the palette colours and writes every translated label text and input
        /// placeholder. The placeholders set here are the same strings that the Enter, Leave and
        /// validation code compare against. The button font is fitted last because it depends on
        /// the translated button text.
        /// </summary>
        private void UpdateThemeColors()
        {
            if (btnIslemiTamamla != null)
            {
                btnIslemiTamamla.BackColor = Palette.PrimaryColor;
                btnIslemiTamamla.ForeColor = Palette.BackgroundColor;
                btnIslemiTamamla.FlatAppearance.MouseOverBackColor = Palette.HoverColor;
                btnIslemiTamamla.FlatAppearance.MouseDownBackColor = Palette.PrimaryColor;
            }

            // Tema rengiyle hizalanmamış Label'ları tek seferde güncelle
            lblIslemTipiText.ForeColor = Palette.PrimaryColor;
            lblCariText.ForeColor = Palette.PrimaryColor;
            lblKasaText.ForeColor = Palette.PrimaryColor;
            lblTutarText.ForeColor = Palette.PrimaryColor;
            lblKur.ForeColor = Palette.PrimaryColor;
            lblTarihText.ForeColor = Palette.PrimaryColor;
            lblAciklama.ForeColor = Palette.PrimaryColor;

            // Metinlerin yerelleştirilmesi
            lblBaslik.Text = Bootstrap.Translate(Localization.AppStrings.El(), Localization.AppStrings.aO());
            lblAltBaslik.Text = Bootstrap.Translate(Localization.AppStrings.EM(), Localization.AppStrings.Em());
            lblIslemTipiText.Text = Bootstrap.Translate(Localization.AppStrings.EN(), Localization.AppStrings.En());
            cmbIslemTipi.Text = Bootstrap.Translate(Localization.AppStrings.EN(), Localization.AppStrings.En());
            lblCariText.Text = Bootstrap.Translate(Localization.AppStrings.EO(), Localization.AppStrings.Eo());
            cmbCari.Text = Bootstrap.Translate(Localization.AppStrings.dd(), Localization.AppStrings.dE());
            lblTutarText.Text = Bootstrap.Translate(Localization.AppStrings.EP(), Localization.AppStrings.Ep());
            txtTutar.Text = Bootstrap.Translate(Localization.AppStrings.EP(), Localization.AppStrings.Ep());
            lblKasaText.Text = Bootstrap.Translate(Localization.AppStrings.EQ(), Localization.AppStrings.Eq());
            cmbKasa.Text = Bootstrap.Translate(Localization.AppStrings.DS(), Localization.AppStrings.ER());
            lblTarihText.Text = Bootstrap.Translate(Localization.AppStrings.Er(), Localization.AppStrings.ES());
            lblAciklama.Text = Bootstrap.Translate(Localization.AppStrings.DZ(), Localization.AppStrings.Dz());
            txtAciklama.Text = Bootstrap.Translate(Localization.AppStrings.DZ(), Localization.AppStrings.Dz());
            lblKur.Text = Bootstrap.Translate(Localization.AppStrings.dU(), Localization.AppStrings.du());
            txtKur.Text = Bootstrap.Translate(Localization.AppStrings.Dw(), Localization.AppStrings.DX());
            btnIslemiTamamla.Text = Bootstrap.Translate(Localization.AppStrings.Es(), Localization.AppStrings.aL());

            // Buton yazı boyutunu otomatik ayarla
            AutoFitButtonFont(btnIslemiTamamla);
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout: a fixed 1061×605 form, because the minimum and maximum sizes are equal,
        /// holds one panel with seven bordered input rows. The same code wires the Enter, Leave,
        /// KeyDown and Paint handlers and the form's Load and Resize events.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionEntryForm));
            tblIslemTipi = new TableLayoutPanel();
            pbIslemTipi = new PictureBox();
            cmbIslemTipi = new ComboBox();
            this.pnl = new System.Windows.Forms.Panel();
            this.lblAciklama = new System.Windows.Forms.Label();
            this.lblTarihText = new System.Windows.Forms.Label();
            this.lblKasaText = new System.Windows.Forms.Label();
            this.lblTutarText = new System.Windows.Forms.Label();
            this.lblCariText = new System.Windows.Forms.Label();
            this.lblIslemTipiText = new System.Windows.Forms.Label();
            this.lblKur = new System.Windows.Forms.Label();
            this.lblKasaKur = new System.Windows.Forms.Label();
            this.lblKasaPara = new System.Windows.Forms.Label();
            this.lblConverted = new System.Windows.Forms.Label();
            this.tblKur = new System.Windows.Forms.TableLayoutPanel();
            this.pbKur = new System.Windows.Forms.PictureBox();
            this.txtKur = new System.Windows.Forms.TextBox();
            this.tblKasa = new System.Windows.Forms.TableLayoutPanel();
            this.pbKasa = new System.Windows.Forms.PictureBox();
            this.cmbKasa = new System.Windows.Forms.ComboBox();
            this.lblAltBaslik = new System.Windows.Forms.Label();
            this.lblBaslik = new System.Windows.Forms.Label();
            this.btnIslemiTamamla = new System.Windows.Forms.Button();
            this.tblTarih = new System.Windows.Forms.TableLayoutPanel();
            this.pbTarih = new System.Windows.Forms.PictureBox();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.tblAciklama = new System.Windows.Forms.TableLayoutPanel();
            this.pbAciklama = new System.Windows.Forms.PictureBox();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.tblTutar = new System.Windows.Forms.TableLayoutPanel();
            this.pbTutar = new System.Windows.Forms.PictureBox();
            this.txtTutar = new System.Windows.Forms.TextBox();
            this.tblCari = new System.Windows.Forms.TableLayoutPanel();
            this.pbCari = new System.Windows.Forms.PictureBox();
            this.cmbCari = new System.Windows.Forms.ComboBox();

            this.tblIslemTipi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbIslemTipi).BeginInit();
            this.pnl.SuspendLayout();
            this.tblKur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbKur).BeginInit();
            this.tblKasa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbKasa).BeginInit();
            this.tblTarih.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbTarih).BeginInit();
            this.tblAciklama.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbAciklama).BeginInit();
            this.tblTutar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbTutar).BeginInit();
            this.tblCari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbCari).BeginInit();
            this.SuspendLayout();
            // 
            // tblIslemTipi
            // 
            tblIslemTipi.Anchor = AnchorStyles.Top;
            tblIslemTipi.ColumnCount = 2;
            tblIslemTipi.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            tblIslemTipi.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblIslemTipi.Controls.Add(this.pbIslemTipi, 0, 0);
            tblIslemTipi.Controls.Add(this.cmbIslemTipi, 1, 0);
            tblIslemTipi.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold);
            tblIslemTipi.Location = new Point(96, 94);
            tblIslemTipi.Margin = new Padding(4);
            tblIslemTipi.Name = Localization.AppStrings.bn();
            tblIslemTipi.Padding = new Padding(3, 2, 3, 2);
            tblIslemTipi.RowCount = 1;
            tblIslemTipi.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblIslemTipi.Size = new Size(400, 49);
            tblIslemTipi.TabIndex = 2;
            tblIslemTipi.Paint += this.tblIslemTipi_Paint;
            // 
            // pbIslemTipi
            // 
            pbIslemTipi.Dock = DockStyle.Left;
            pbIslemTipi.Image = ImageResources.LoadBitmap79();
            pbIslemTipi.ImeMode = ImeMode.NoControl;
            pbIslemTipi.Location = new Point(7, 6);
            pbIslemTipi.Margin = new Padding(4);
            pbIslemTipi.Name = Localization.AppStrings.bO();
            pbIslemTipi.Size = new Size(43, 37);
            pbIslemTipi.SizeMode = PictureBoxSizeMode.CenterImage;
            pbIslemTipi.TabIndex = 0;
            pbIslemTipi.TabStop = false;
            // 
            // cmbIslemTipi
            // 
            cmbIslemTipi.FlatStyle = FlatStyle.Flat;
            cmbIslemTipi.ForeColor = SystemColors.WindowFrame;
            cmbIslemTipi.FormattingEnabled = true;
            cmbIslemTipi.Location = new Point(60, 6);
            cmbIslemTipi.Margin = new Padding(4);
            cmbIslemTipi.Name = Localization.AppStrings.EU();
            cmbIslemTipi.Size = new Size(332, 36);
            cmbIslemTipi.TabIndex = 1;
            cmbIslemTipi.Text = Localization.AppStrings.En();
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.lblAciklama);
            this.pnl.Controls.Add(this.lblTarihText);
            this.pnl.Controls.Add(this.lblKasaText);
            this.pnl.Controls.Add(this.lblTutarText);
            this.pnl.Controls.Add(this.lblCariText);
            this.pnl.Controls.Add(this.lblIslemTipiText);
            this.pnl.Controls.Add(this.lblKur);
            this.pnl.Controls.Add(this.lblKasaKur);
            this.pnl.Controls.Add(this.lblKasaPara);
            this.pnl.Controls.Add(this.lblConverted);
            this.pnl.Controls.Add(this.tblKur);
            this.pnl.Controls.Add(this.tblKasa);
            this.pnl.Controls.Add(this.lblAltBaslik);
            this.pnl.Controls.Add(this.lblBaslik);
            this.pnl.Controls.Add(this.btnIslemiTamamla);
            this.pnl.Controls.Add(this.tblTarih);
            this.pnl.Controls.Add(this.tblAciklama);
            this.pnl.Controls.Add(this.tblTutar);
            this.pnl.Controls.Add(this.tblCari);
            this.pnl.Controls.Add(tblIslemTipi);
            this.pnl.Location = new Point(16, 15);
            this.pnl.Margin = new Padding(4);
            this.pnl.Name = Localization.AppStrings.Cb();
            this.pnl.Size = new Size(1013, 535);
            this.pnl.TabIndex = 22;
            // 
            // lblAciklama
            // 
            this.lblAciklama.AutoSize = true;
            this.lblAciklama.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblAciklama.Location = new Point(527, 224);
            this.lblAciklama.Margin = new Padding(4, 0, 4, 0);
            this.lblAciklama.Name = Localization.AppStrings.Eu();
            this.lblAciklama.Size = new Size(79, 23);
            this.lblAciklama.TabIndex = 40; 
            this.lblAciklama.Text = Localization.AppStrings.Dz();
            // 
            // lblTarihText
            // 
            this.lblTarihText.AutoSize = true;
            this.lblTarihText.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblTarihText.Location = new Point(92, 224);
            this.lblTarihText.Margin = new Padding(4, 0, 4, 0);
            this.lblTarihText.Name = Localization.AppStrings.EV();
            this.lblTarihText.Size = new Size(46, 23);
            this.lblTarihText.TabIndex = 39; 
            this.lblTarihText.Text = Localization.AppStrings.ES();
            // 
            // lblKasaText
            // 
            this.lblKasaText.AutoSize = true;
            this.lblKasaText.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblKasaText.Location = new Point(527, 146);
            this.lblKasaText.Margin = new Padding(4, 0, 4, 0);
            this.lblKasaText.Name = Localization.AppStrings.Ev();
            this.lblKasaText.Size = new Size(109, 23);
            this.lblKasaText.TabIndex = 38; 
            this.lblKasaText.Text = Localization.AppStrings.Eq();
            // 
            // lblTutarText
            // 
            this.lblTutarText.AutoSize = true;
            this.lblTutarText.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblTutarText.Location = new Point(92, 146);
            this.lblTutarText.Margin = new Padding(4, 0, 4, 0);
            this.lblTutarText.Name = Localization.AppStrings.EW();
            this.lblTutarText.Size = new Size(49, 23);
            this.lblTutarText.TabIndex = 37; 
            this.lblTutarText.Text = Localization.AppStrings.Ep();
            // 
            // lblCariText
            // 
            this.lblCariText.AutoSize = true;
            this.lblCariText.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblCariText.Location = new Point(527, 69);
            this.lblCariText.Margin = new Padding(4, 0, 4, 0);
            this.lblCariText.Name = Localization.AppStrings.Ew();
            this.lblCariText.Size = new Size(40, 23);
            this.lblCariText.TabIndex = 36; 
            this.lblCariText.Text = Localization.AppStrings.Eo();
            // 
            // lblIslemTipiText
            // 
            this.lblIslemTipiText.AutoSize = true;
            this.lblIslemTipiText.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblIslemTipiText.Location = new Point(92, 69);
            this.lblIslemTipiText.Margin = new Padding(4, 0, 4, 0);
            this.lblIslemTipiText.Name = Localization.AppStrings.EX();
            this.lblIslemTipiText.Size = new Size(84, 23);
            this.lblIslemTipiText.TabIndex = 35; 
            this.lblIslemTipiText.Text = Localization.AppStrings.En();
            // 
            // lblKur
            // 
            this.lblKur.AutoSize = true;
            this.lblKur.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblKur.Location = new Point(92, 302);
            this.lblKur.Margin = new Padding(4, 0, 4, 0);
            this.lblKur.Name = Localization.AppStrings.Ex();
            this.lblKur.Size = new Size(36, 23);
            this.lblKur.TabIndex = 34; 
            this.lblKur.Text = Localization.AppStrings.du();
            // 
            // lblKasaKur
            // 
            this.lblKasaKur.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblKasaKur.Location = new Point(4, 326);
            this.lblKasaKur.Margin = new Padding(4, 0, 4, 0);
            this.lblKasaKur.Name = Localization.AppStrings.EY();
            this.lblKasaKur.Size = new Size(87, 49);
            this.lblKasaKur.TabIndex = 33; 
            this.lblKasaKur.Text = Localization.AppStrings.Ey();
            this.lblKasaKur.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblKasaPara
            // 
            this.lblKasaPara.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblKasaPara.Location = new Point(4, 171);
            this.lblKasaPara.Margin = new Padding(4, 0, 4, 0);
            this.lblKasaPara.Name = Localization.AppStrings.EZ();
            this.lblKasaPara.Size = new Size(87, 49);
            this.lblKasaPara.TabIndex = 32; 
            this.lblKasaPara.Text = Localization.AppStrings.DT();
            this.lblKasaPara.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblConverted
            // 
            this.lblConverted.Anchor = AnchorStyles.Top;
            this.lblConverted.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblConverted.Location = new Point(96, 379);
            this.lblConverted.Margin = new Padding(4, 0, 4, 0);
            this.lblConverted.Name = Localization.AppStrings.Ez();
            this.lblConverted.Size = new Size(835, 49);
            this.lblConverted.TabIndex = 31; 
            this.lblConverted.Text = Localization.AppStrings.Ey();
            this.lblConverted.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tblKur
            // 
            this.tblKur.Anchor = AnchorStyles.Top;
            this.tblKur.ColumnCount = 2;
            this.tblKur.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.tblKur.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblKur.Controls.Add(this.pbKur, 0, 0);
            this.tblKur.Controls.Add(this.txtKur, 1, 0);
            this.tblKur.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold);
            this.tblKur.Location = new Point(96, 326);
            this.tblKur.Margin = new Padding(4);
            this.tblKur.Name = Localization.AppStrings.bM();
            this.tblKur.Padding = new Padding(3, 2, 3, 2);
            this.tblKur.RowCount = 1;
            this.tblKur.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblKur.Size = new Size(400, 49);
            this.tblKur.TabIndex = 8;
            this.tblKur.Paint += this.tblKur_Paint;
            // 
            // pbKur
            // 
            this.pbKur.Dock = DockStyle.Left;
            this.pbKur.Image = ImageResources.LoadBitmap73();
            this.pbKur.ImeMode = ImeMode.NoControl;
            this.pbKur.Location = new Point(7, 6);
            this.pbKur.Margin = new Padding(4);
            this.pbKur.Name = Localization.AppStrings.bm();
            this.pbKur.Size = new Size(43, 37);
            this.pbKur.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbKur.TabIndex = 0;
            this.pbKur.TabStop = false;
            // 
            // txtKur
            // 
            this.txtKur.BorderStyle = BorderStyle.None;
            this.txtKur.Dock = DockStyle.Fill;
            this.txtKur.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold);
            this.txtKur.ForeColor = SystemColors.WindowFrame;
            this.txtKur.Location = new Point(61, 7);
            this.txtKur.Margin = new Padding(5);
            this.txtKur.Multiline = true;
            this.txtKur.Name = Localization.AppStrings.eA();
            this.txtKur.Size = new Size(331, 35);
            this.txtKur.TabIndex = 1;
            this.txtKur.Text = Localization.AppStrings.DX();
            this.txtKur.Enter += new System.EventHandler(this.txtKur_Enter);
            this.txtKur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKur_KeyDown);
            this.txtKur.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKur_KeyPress);
            this.txtKur.Leave += new System.EventHandler(this.txtKur_Leave);
            // 
            // tblKasa
            // 
            this.tblKasa.Anchor = AnchorStyles.Top;
            this.tblKasa.ColumnCount = 2;
            this.tblKasa.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.tblKasa.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblKasa.Controls.Add(this.pbKasa, 0, 0);
            this.tblKasa.Controls.Add(this.cmbKasa, 1, 0);
            this.tblKasa.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold);
            this.tblKasa.Location = new Point(531, 171);
            this.tblKasa.Margin = new Padding(4);
            this.tblKasa.Name = Localization.AppStrings.bS();
            this.tblKasa.Padding = new Padding(3, 2, 3, 2);
            this.tblKasa.RowCount = 1;
            this.tblKasa.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblKasa.Size = new Size(400, 49);
            this.tblKasa.TabIndex = 5;
            this.tblKasa.Paint += this.tblKasa_Paint;
            // 
            // pbKasa
            // 
            this.pbKasa.Dock = DockStyle.Left;
            this.pbKasa.Image = ImageResources.LoadBitmap59();
            this.pbKasa.ImeMode = ImeMode.NoControl;
            this.pbKasa.Location = new Point(7, 6);
            this.pbKasa.Margin = new Padding(4);
            this.pbKasa.Name = Localization.AppStrings.bs();
            this.pbKasa.Size = new Size(43, 37);
            this.pbKasa.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbKasa.TabIndex = 0;
            this.pbKasa.TabStop = false;
            // 
            // cmbKasa
            // 
            this.cmbKasa.FlatStyle = FlatStyle.Flat;
            this.cmbKasa.ForeColor = SystemColors.WindowFrame;
            this.cmbKasa.FormattingEnabled = true;
            this.cmbKasa.Location = new Point(60, 6);
            this.cmbKasa.Margin = new Padding(4);
            this.cmbKasa.Name = Localization.AppStrings.ea();
            this.cmbKasa.Size = new Size(332, 36);
            this.cmbKasa.TabIndex = 1;
            this.cmbKasa.Text = Localization.AppStrings.ER();
            // 
            // lblAltBaslik
            // 
            this.lblAltBaslik.Anchor = AnchorStyles.Top;
            this.lblAltBaslik.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblAltBaslik.Location = new Point(0, 26);
            this.lblAltBaslik.Margin = new Padding(4, 0, 4, 0);
            this.lblAltBaslik.Name = Localization.AppStrings.eB();
            this.lblAltBaslik.Size = new Size(1013, 21);
            this.lblAltBaslik.TabIndex = 1;
            this.lblAltBaslik.Text = Localization.AppStrings.Em();
            this.lblAltBaslik.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBaslik
            // 
            this.lblBaslik.Anchor = AnchorStyles.Top;
            this.lblBaslik.Font = new System.Drawing.Font(Localization.AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblBaslik.Location = new Point(0, 0);
            this.lblBaslik.Margin = new Padding(4, 0, 4, 0);
            this.lblBaslik.Name = Localization.AppStrings.eb();
            this.lblBaslik.Size = new Size(1013, 26);
            this.lblBaslik.TabIndex = 0;
            this.lblBaslik.Text = Localization.AppStrings.aO();
            this.lblBaslik.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnIslemiTamamla
            // 
            this.btnIslemiTamamla.Anchor = AnchorStyles.Top;
            this.btnIslemiTamamla.Cursor = Cursors.Hand;
            this.btnIslemiTamamla.FlatAppearance.BorderSize = 0;
            this.btnIslemiTamamla.FlatStyle = FlatStyle.Flat;
            this.btnIslemiTamamla.Font = new System.Drawing.Font(Localization.AppStrings.bI(), 9.75F, FontStyle.Bold);
            this.btnIslemiTamamla.Image = ImageResources.LoadBitmap06();
            this.btnIslemiTamamla.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnIslemiTamamla.ImeMode = ImeMode.NoControl;
            this.btnIslemiTamamla.Location = new Point(437, 433);
            this.btnIslemiTamamla.Margin = new Padding(5);
            this.btnIslemiTamamla.Name = Localization.AppStrings.bi();
            this.btnIslemiTamamla.Size = new Size(160, 57);
            this.btnIslemiTamamla.TabIndex = 9;
            this.btnIslemiTamamla.Text = Localization.AppStrings.aL();
            this.btnIslemiTamamla.TextAlign = ContentAlignment.MiddleLeft;
            this.btnIslemiTamamla.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnIslemiTamamla.UseVisualStyleBackColor = true;
            this.btnIslemiTamamla.Click += new System.EventHandler(this.btnIslemiTamamla_Click);
            // 
            // tblTarih
            // 
            this.tblTarih.Anchor = AnchorStyles.Top;
            this.tblTarih.ColumnCount = 2;
            this.tblTarih.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.tblTarih.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblTarih.Controls.Add(this.pbTarih, 0, 0);
            this.tblTarih.Controls.Add(this.dtpTarih, 1, 0);
            this.tblTarih.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold);
            this.tblTarih.Location = new Point(96, 249);
            this.tblTarih.Margin = new Padding(4);
            this.tblTarih.Name = Localization.AppStrings.bP();
            this.tblTarih.Padding = new Padding(3, 2, 3, 2);
            this.tblTarih.RowCount = 1;
            this.tblTarih.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblTarih.Size = new Size(400, 49);
            this.tblTarih.TabIndex = 6;
            this.tblTarih.Paint += this.tblTarih_Paint;
            // 
            // pbTarih
            // 
            this.pbTarih.Dock = DockStyle.Left;
            this.pbTarih.Image = ImageResources.LoadBitmap18();
            this.pbTarih.ImeMode = ImeMode.NoControl;
            this.pbTarih.Location = new Point(7, 6);
            this.pbTarih.Margin = new Padding(4);
            this.pbTarih.Name = Localization.AppStrings.bp();
            this.pbTarih.Size = new Size(43, 37);
            this.pbTarih.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbTarih.TabIndex = 0;
            this.pbTarih.TabStop = false;
            // 
            // dtpTarih
            // 
            this.dtpTarih.CalendarForeColor = SystemColors.WindowFrame;
            this.dtpTarih.CustomFormat = Localization.AppStrings.aD();
            this.dtpTarih.Location = new Point(60, 6);
            this.dtpTarih.Margin = new Padding(4);
            this.dtpTarih.MinDate = new DateTime(2025, 1, 1, 0, 0, 0, 0);
            this.dtpTarih.Name = Localization.AppStrings.eC();
            this.dtpTarih.Size = new Size(332, 34);
            this.dtpTarih.TabIndex = 1;
            this.dtpTarih.Value = new DateTime(2026, 2, 19, 16, 58, 19, 0);
            // 
            // tblAciklama
            // 
            this.tblAciklama.Anchor = AnchorStyles.Top;
            this.tblAciklama.ColumnCount = 2;
            this.tblAciklama.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.tblAciklama.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblAciklama.Controls.Add(this.pbAciklama, 0, 0);
            this.tblAciklama.Controls.Add(this.txtAciklama, 1, 0);
            this.tblAciklama.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold);
            this.tblAciklama.Location = new Point(531, 249);
            this.tblAciklama.Margin = new Padding(4);
            this.tblAciklama.Name = Localization.AppStrings.bq();
            this.tblAciklama.Padding = new Padding(3, 2, 3, 2);
            this.tblAciklama.RowCount = 1;
            this.tblAciklama.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblAciklama.Size = new Size(400, 127);
            this.tblAciklama.TabIndex = 7;
            this.tblAciklama.Paint += this.tblAciklama_Paint;
            // 
            // pbAciklama
            // 
            this.pbAciklama.Dock = DockStyle.Left;
            this.pbAciklama.Image = ImageResources.LoadBitmap78();
            this.pbAciklama.ImeMode = ImeMode.NoControl;
            this.pbAciklama.Location = new Point(7, 6);
            this.pbAciklama.Margin = new Padding(4);
            this.pbAciklama.Name = Localization.AppStrings.bR();
            this.pbAciklama.Size = new Size(43, 115);
            this.pbAciklama.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbAciklama.TabIndex = 0;
            this.pbAciklama.TabStop = false;
            // 
            // txtAciklama
            // 
            this.txtAciklama.BorderStyle = BorderStyle.None;
            this.txtAciklama.Dock = DockStyle.Fill;
            this.txtAciklama.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold);
            this.txtAciklama.ForeColor = SystemColors.WindowFrame;
            this.txtAciklama.Location = new Point(61, 7);
            this.txtAciklama.Margin = new Padding(5);
            this.txtAciklama.Multiline = true;
            this.txtAciklama.Name = Localization.AppStrings.ec();
            this.txtAciklama.Size = new Size(331, 113);
            this.txtAciklama.TabIndex = 1;
            this.txtAciklama.Text = Localization.AppStrings.Dz();
            this.txtAciklama.Enter += new System.EventHandler(this.txtAciklama_Enter);
            this.txtAciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAciklama_KeyDown);
            this.txtAciklama.Leave += new System.EventHandler(this.txtAciklama_Leave);
            // 
            // tblTutar
            // 
            this.tblTutar.Anchor = AnchorStyles.Top;
            this.tblTutar.ColumnCount = 2;
            this.tblTutar.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.tblTutar.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblTutar.Controls.Add(this.pbTutar, 0, 0);
            this.tblTutar.Controls.Add(this.txtTutar, 1, 0);
            this.tblTutar.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold);
            this.tblTutar.Location = new Point(96, 171);
            this.tblTutar.Margin = new Padding(4);
            this.tblTutar.Name = Localization.AppStrings.bV();
            this.tblTutar.Padding = new Padding(3, 2, 3, 2);
            this.tblTutar.RowCount = 1;
            this.tblTutar.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblTutar.Size = new Size(400, 49);
            this.tblTutar.TabIndex = 4;
            this.tblTutar.Paint += this.tblTutar_Paint;
            // 
            // pbTutar
            // 
            this.pbTutar.Dock = DockStyle.Left;
            this.pbTutar.Image = ImageResources.LoadBitmap32();
            this.pbTutar.ImeMode = ImeMode.NoControl;
            this.pbTutar.Location = new Point(7, 6);
            this.pbTutar.Margin = new Padding(4);
            this.pbTutar.Name = Localization.AppStrings.bv();
            this.pbTutar.Size = new Size(43, 37);
            this.pbTutar.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbTutar.TabIndex = 0;
            this.pbTutar.TabStop = false;
            // 
            // txtTutar
            // 
            this.txtTutar.BorderStyle = BorderStyle.None;
            this.txtTutar.Dock = DockStyle.Fill;
            this.txtTutar.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold);
            this.txtTutar.ForeColor = SystemColors.WindowFrame;
            this.txtTutar.Location = new Point(61, 7);
            this.txtTutar.Margin = new Padding(5);
            this.txtTutar.Multiline = true;
            this.txtTutar.Name = Localization.AppStrings.eD();
            this.txtTutar.Size = new Size(331, 35);
            this.txtTutar.TabIndex = 1;
            this.txtTutar.Text = Localization.AppStrings.Ep();
            this.txtTutar.Enter += new System.EventHandler(this.txtTutar_Enter);
            this.txtTutar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTutar_KeyDown);
            this.txtTutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
            this.txtTutar.Leave += new System.EventHandler(this.txtTutar_Leave);
            // 
            // tblCari
            // 
            this.tblCari.Anchor = AnchorStyles.Top;
            this.tblCari.ColumnCount = 2;
            this.tblCari.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.tblCari.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblCari.Controls.Add(this.pbCari, 0, 0);
            this.tblCari.Controls.Add(this.cmbCari, 1, 0);
            this.tblCari.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold);
            this.tblCari.Location = new Point(531, 94);
            this.tblCari.Margin = new Padding(4);
            this.tblCari.Name = Localization.AppStrings.bt();
            this.tblCari.Padding = new Padding(3, 2, 3, 2);
            this.tblCari.RowCount = 1;
            this.tblCari.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblCari.Size = new Size(400, 49);
            this.tblCari.TabIndex = 3;
            this.tblCari.Paint += this.tblCari_Paint;
            // 
            // pbCari
            // 
            this.pbCari.Dock = DockStyle.Left;
            this.pbCari.Image = ImageResources.LoadBitmap72();
            this.pbCari.ImeMode = ImeMode.NoControl;
            this.pbCari.Location = new Point(7, 6);
            this.pbCari.Margin = new Padding(4);
            this.pbCari.Name = Localization.AppStrings.bU();
            this.pbCari.Size = new Size(43, 37);
            this.pbCari.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbCari.TabIndex = 0;
            this.pbCari.TabStop = false;
            // 
            // cmbCari
            // 
            this.cmbCari.FlatStyle = FlatStyle.Flat;
            this.cmbCari.ForeColor = SystemColors.WindowFrame;
            this.cmbCari.FormattingEnabled = true;
            this.cmbCari.Location = new Point(60, 6);
            this.cmbCari.Margin = new Padding(4);
            this.cmbCari.Name = Localization.AppStrings.ed();
            this.cmbCari.Size = new Size(332, 36);
            this.cmbCari.TabIndex = 1;
            this.cmbCari.Text = Localization.AppStrings.dE();
            this.cmbCari.Enter += new System.EventHandler(this.cmbCari_Enter);
            this.cmbCari.Leave += new System.EventHandler(this.cmbCari_Leave);
            // 
            // TransactionEntryForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1043, 558);
            this.Controls.Add(this.pnl);
            this.Icon = (Icon)resources.GetObject(Localization.AppStrings.DI());
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1061, 605);
            this.MinimumSize = new Size(1061, 605);
            this.Name = Localization.AppStrings.eE();
            this.Text = Localization.AppStrings.eE();
            this.Load += new System.EventHandler(this.KasaHareketiIslemForm_Load);
            this.Resize += new System.EventHandler(this.Form_Resize);
            tblIslemTipi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbIslemTipi).EndInit();
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.tblKur.ResumeLayout(false);
            this.tblKur.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbKur).EndInit();
            this.tblKasa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pbKasa).EndInit();
            this.tblTarih.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pbTarih).EndInit();
            this.tblAciklama.ResumeLayout(false);
            this.tblAciklama.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbAciklama).EndInit();
            this.tblTutar.ResumeLayout(false);
            this.tblTutar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbTutar).EndInit();
            this.tblCari.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pbCari).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Any type change clears the customer list and restores the search placeholder, because
        /// the search filter depends on the type and the earlier results may no longer apply.
        /// </summary>
        private void CmbIslemTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbCari.DataSource = null;
            cmbCari.Text = Bootstrap.Translate(Localization.AppStrings.dd(), Localization.AppStrings.dE());
            cmbCari.ForeColor = Color.Gray;

            // For type AppStrings.Dp() the register box is disabled and moved back to the dummy
            // entry at index 0. That move goes through the register handler, which hides the rate
            // row.
            if (cmbIslemTipi.SelectedValue != null && cmbIslemTipi.SelectedValue.ToString() == Localization.AppStrings.Dp())
            {
                if (cmbKasa != null) 
                {
                    cmbKasa.Enabled = false;
                    cmbKasa.SelectedIndex = 0;
                }
                if (lblKasaText != null) lblKasaText.ForeColor = Color.Gray;
            }
            else
            {
                if (cmbKasa != null)
                {
                    cmbKasa.Enabled = true;
                }
                if (lblKasaText != null) lblKasaText.ForeColor = Palette.PrimaryColor;
            }
        }

        /// <summary>
        /// Sets the drop-down width from the widest item text, never narrower than the combo box
        /// itself and never wider than maxWidth. Example: a 332-pixel box whose longest item
        /// measures 380, plus a 17-pixel scrollbar and 10 pixels of padding, gives 407, which a cap
        /// of 400 cuts back to 400.
        /// </summary>
        private void ResizeComboBoxDropdown(ComboBox cmb, int maxWidth = 500)
        {
            if (cmb.Items.Count == 0) return;

            int maxWidthFound = cmb.Width;
            
            using (Graphics g = cmb.CreateGraphics())
            {
                // Scrollbar yerini hesaba kat
                int vertScrollBarWidth = cmb.Items.Count > cmb.MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0;
                
                foreach (var item in cmb.Items)
                {
                    string text = cmb.GetItemText(item);
                    int textWidth = (int)g.MeasureString(text, cmb.Font).Width + vertScrollBarWidth + 10; // tolerance padding
                    if (textWidth > maxWidthFound)
                    {
                        maxWidthFound = textWidth;
                    }
                }
            }
            
            if (maxWidthFound > maxWidth) maxWidthFound = maxWidth;
            cmb.DropDownWidth = maxWidthFound;
        }
        /// <summary>
        /// The amount, rate and description boxes are multiline, so without this Enter would insert
        /// a line break. Here Enter submits the form through the button's click handler instead.
        /// </summary>
        private void txtTutar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnIslemiTamamla.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        private void txtKur_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnIslemiTamamla.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        private void txtAciklama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnIslemiTamamla.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Shrinks the button font in 0.5-point steps until the text fits beside the image,
        /// stopping at 6 points. Example: with no padding and a 32-pixel image, 160 − (0 + 8 + 32)
        /// leaves 120 pixels, and a 9.75-point text too wide for that tries 9.25, 8.75 and so on.
        /// </summary>
        public void AutoFitButtonFont(Button button)
        {
            int spaceForIcon = button.Padding.Horizontal + 8;
            if (button.Image != null) spaceForIcon += button.Image.Width;
            else if (button.ImageList != null && button.ImageIndex >= 0) spaceForIcon += button.ImageList.ImageSize.Width;

            int availableWidth = button.Width - spaceForIcon;
            // A button too narrow even for its image and margins keeps its font unchanged.
            if (availableWidth <= 0) return;

            Font baseFont = button.Font;
            float fontSize = baseFont.Size;

            while (true)
            {
                using (Font testFont = new Font(baseFont.Name, fontSize, baseFont.Style))
                {
                    Size textSize = TextRenderer.MeasureText(button.Text, testFont); // tam pixel boyutunu ver
                    // The 6-point floor ends the loop even when the text never fits.
                    if (textSize.Width <= availableWidth || fontSize <= 6f) break;
                }
                fontSize -= 0.5f;
            }

            // A new Font is assigned only when the size actually shrank, so a text that already
            // fits keeps the designer font.
            if (fontSize < baseFont.Size) button.Font = new Font(baseFont.Name, fontSize, baseFont.Style);
        }

        private void tblIslemTipi_Paint(object sender, PaintEventArgs e) => DrawPanelBorder(e, tblIslemTipi);
        private void tblCari_Paint(object sender, PaintEventArgs e) => DrawPanelBorder(e, tblCari);
        private void tblTutar_Paint(object sender, PaintEventArgs e) => DrawPanelBorder(e, tblTutar);
        private void tblAciklama_Paint(object sender, PaintEventArgs e) => DrawPanelBorder(e, tblAciklama);
        private void tblTarih_Paint(object sender, PaintEventArgs e) => DrawPanelBorder(e, tblTarih);
        private void tblKur_Paint(object sender, PaintEventArgs e) => DrawPanelBorder(e, tblKur);
        private void tblKasa_Paint(object sender, PaintEventArgs e) => DrawPanelBorder(e, tblKasa);

        /// <summary>
        /// Draws a 2-pixel frame in the primary colour. Width − 1 and height − 1 keep the right and
        /// bottom edges inside the control's drawing area.
        /// </summary>
        private void DrawPanelBorder(PaintEventArgs e, Control control)
        {
            using (var pen = new Pen(Palette.PrimaryColor, 2f))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, control.Width - 1, control.Height - 1);
            }
        }
        
        private void Form_Resize(object sender, EventArgs e) => this.CenterPanelOnStart();
        
        /// <summary>
        /// Centres the panel in the client area with integer division. Example: client 1043×558
        /// with panel 1013×535 gives x = 30/2 = 15 and y = 23/2 = 11.
        /// </summary>
        private void CenterPanelOnStart() 
        {
            int x = (this.ClientSize.Width - pnl.Width) / 2; 
            int y = (this.ClientSize.Height - pnl.Height) / 2; 
            pnl.Location = new Point(x, y); 
        }
        
        /// <summary>
        /// Clears either description placeholder on focus and switches to black text, so the user
        /// types into an empty box.
        /// </summary>
        private void txtAciklama_Enter(object sender, EventArgs e)
        {
            if (txtAciklama.Text == Bootstrap.Translate(Localization.AppStrings.DZ(), Localization.AppStrings.Dz()) || 
                txtAciklama.Text == Bootstrap.Translate(Localization.AppStrings.DY(), Localization.AppStrings.Dy()))
            {
                txtAciklama.Text = Localization.AppStrings.aD();
                txtAciklama.ForeColor = Color.Black;
            }
        }
        
        /// <summary>
        /// An empty description gets its placeholder back, chosen by the same register-type rule
        /// the register handler uses.
        /// </summary>
        private void txtAciklama_Leave(object sender, EventArgs e)
        {
             if(string.IsNullOrWhiteSpace(txtAciklama.Text)) 
             {
                 var selectedKasa = cmbKasa.SelectedItem as CashRegister;
                 if (selectedKasa != null && selectedKasa.RegisterType == Localization.AppStrings.Dx())
                 {
                    txtAciklama.Text = Bootstrap.Translate(Localization.AppStrings.DY(), Localization.AppStrings.Dy());
                 }
                 else
                 {
                    txtAciklama.Text = Bootstrap.Translate(Localization.AppStrings.DZ(), Localization.AppStrings.Dz());
                 }
                 txtAciklama.ForeColor = Color.Gray;
             }
        }
        
        private void cmbCari_Enter(object sender, EventArgs e)
        {
            if (cmbCari.Text == Bootstrap.Translate(Localization.AppStrings.dd(), Localization.AppStrings.dE())) 
            {
                cmbCari.Text = Localization.AppStrings.aD();
                cmbCari.ForeColor = Color.Black;
            }
        }
        
        /// <summary>
        /// Leaving with blank text, or with typed text that matches no list item, puts the search
        /// placeholder back. Unsubmitted search text is lost.
        /// </summary>
        private void cmbCari_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cmbCari.Text) || cmbCari.SelectedIndex == -1) 
            {
                cmbCari.Text = Bootstrap.Translate(Localization.AppStrings.dd(), Localization.AppStrings.dE());
                cmbCari.ForeColor = Color.Gray;
            }
        }
        
        /// <summary>
        /// Reformats a parseable amount with the format AppStrings.ET() in the form culture; text
        /// that cannot be parsed becomes a formatted zero. A blank box gets the placeholder back.
        /// Either way the preview is recalculated.
        /// </summary>
        private void txtTutar_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtTutar.Text))
            {
                txtTutar.Text = Bootstrap.Translate(Localization.AppStrings.EP(), Localization.AppStrings.Ep());
                txtTutar.ForeColor = Color.Gray;
            }
            else
            {
                TextBox tb = sender as TextBox;
                if (tb != null)
                {
                    string txt = tb.Text.Trim();
                    if (decimal.TryParse(txt, _numberStyle, _culture, out decimal val) || decimal.TryParse(txt, _numberStyle, CultureInfo.InvariantCulture, out val))
                    {
                        tb.Text = val.ToString(Localization.AppStrings.ET(), _culture);
                    }
                    else
                    {
                        tb.Text = 0m.ToString(Localization.AppStrings.ET(), _culture);
                    }
                }
            }
            CalculateConvertedAmount(null, null);
        }
        
        /// <summary>
        /// On focus, the placeholder is removed. A formatted zero is cleared, and any other value
        /// loses its group separators, so editing starts from plain digits.
        /// </summary>
        private void txtTutar_Enter(object sender, EventArgs e)
        {
            if (txtTutar.Text == Bootstrap.Translate(Localization.AppStrings.EP(), Localization.AppStrings.Ep())) 
            {
                txtTutar.Text = Localization.AppStrings.aD();
                txtTutar.ForeColor = Color.Black;
            }
            else 
            {
                TextBox tb = sender as TextBox;
                if (tb != null)
                {
                    var culture = CultureInfo.CurrentCulture;
                    string zero = 0m.ToString(Localization.AppStrings.ET(), culture);
                    if (tb.Text == zero) tb.Text = Localization.AppStrings.aD();
                    else
                    {
                        string sep = culture.NumberFormat.NumberGroupSeparator;
                        tb.Text = tb.Text.Replace(sep, Localization.AppStrings.aD());
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors txtTutar_Leave for the rate: placeholder when blank, a formatted value when
        /// parseable, a formatted zero otherwise, and then a recalculation.
        /// </summary>
        private void txtKur_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtKur.Text))
            {
                txtKur.Text = Bootstrap.Translate(Localization.AppStrings.Dw(), Localization.AppStrings.DX());
                txtKur.ForeColor = Color.Gray;
            }
            else
            {
                TextBox tb = sender as TextBox;
                if (tb != null)
                {
                    string txt = tb.Text.Trim();
                    if (decimal.TryParse(txt, _numberStyle, _culture, out decimal val) || decimal.TryParse(txt, _numberStyle, CultureInfo.InvariantCulture, out val))
                    {
                        tb.Text = val.ToString(Localization.AppStrings.ET(), _culture);
                    }
                    else
                    {
                        tb.Text = 0m.ToString(Localization.AppStrings.ET(), _culture);
                    }
                }
            }
            CalculateConvertedAmount(null, null);
        }
        
        /// <summary>
        /// Removes the rate placeholder on focus; otherwise strips every occurrence of
        /// AppStrings.Et() from the text.
        /// </summary>
        private void txtKur_Enter(object sender, EventArgs e)
        {
            if (txtKur.Text == Bootstrap.Translate(Localization.AppStrings.Dw(), Localization.AppStrings.DX()))
            {
                txtKur.Text = Localization.AppStrings.aD();
                txtKur.ForeColor = Color.Black;
            }
            else
            {
                TextBox tb = sender as TextBox;
                tb.Text = tb.Text.Replace(Localization.AppStrings.Et(), Localization.AppStrings.aD());
            }
        }

        /// <summary>
        /// Swallows the carriage return, so Enter adds no line break to the multiline rate box;
        /// txtKur_KeyDown has already started the submit.
        /// </summary>
        private void txtKur_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') e.Handled = true;
        }

        /// <summary>
        /// Allows only digits, control keys and a single decimal separator of the form culture. A
        /// typed '.' or ',' is rewritten to that separator before the checks run, so with a comma
        /// culture "12.5" ends up as "12,5".
        /// </summary>
        private void NumericTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;
            char dec = _culture.NumberFormat.NumberDecimalSeparator[0];
            if (e.KeyChar == '.' || e.KeyChar == ',') e.KeyChar = dec;

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != dec)
            {
                e.Handled = true;
            }

            // This check runs after the '.' rewrite, so a second separator is refused whether the
            // user types '.' or ','.
            if (e.KeyChar == dec && tb.Text.IndexOf(dec) > -1)
            {
                e.Handled = true;
            }
        }
    }
}
