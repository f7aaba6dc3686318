/*
 * Loads every transaction of one trading partner, turns them into display rows with a running
 * balance, and shows them in a read-only grid with debit and credit totals and a balance status
 * underneath. Load runs three steps in a fixed order: build the columns, fill the data and labels,
 * then apply captions and styles. Printing, print preview and PDF export all use one shared
 * PrintDocument whose PrintPage handler draws one page per call. The form field
 * _currentPrintRowIndex carries the next row to draw from page to page and is reset before each
 * job. PreparePrint must succeed before either output path, because it checks for rows and loads
 * the company header text that the first page prints. The printed totals and status are read back
 * from the on-screen labels, so the labels must be filled before anything is printed.
 */
#nullable disable

using Dapper;
using Localization;
using GarraBex;
using GarraBex.Models;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;

namespace App.Invoicing
{
    /// <summary>
    /// Statement window for a single partner; it is built for the partner and the user passed to
    /// the constructor, and it never changes partner afterwards.
    /// </summary>
    public class StatementForm : Form
    {
        /// <summary>
        /// Supplies the Id used in the transaction query, the code and title for the header and
        /// file name, the contact fields for the printout, and the CustomerType that decides the
        /// status wording.
        /// </summary>
        private Customer currentCustomer;
        private User currentUser;

        // yazdırılacak sıradaki satırın indeksi
        private int _currentPrintRowIndex = 0;

        private IContainer components;
        private Label lbl;
        private DataGridView dgv;
        private Label lblDebitTitle;
        /// <summary>
        /// Holds the formatted total debit. PrintPage reads this text back for the printed footer,
        /// so changing its format also changes the printout.
        /// </summary>
        private Label totalDebitLabel;
        private Label lblCreditTitle;
        /// <summary>
        /// Holds the formatted total credit. Like totalDebitLabel, PrintPage reads it back for the
        /// footer.
        /// </summary>
        private Label totalCreditLabel;
        private Label lblStatusTitle;
        /// <summary>
        /// Holds the balance status sentence. PrintPage prints its text as it stands, and that text
        /// includes the colour-coded wording chosen in BilgileriDoldur.
        /// </summary>
        private Label lblDurum;
        private Panel pnlTop;
        private Panel pnlBottom;
        private RoundedButton BtnPrint;
        private RoundedButton btnPdf;

        // PrintDocument nesnesi
        private PrintDocument _printDoc = new PrintDocument();

        // Önizleme formu
        private PrintPreviewDialog _printPreviewDialog = new PrintPreviewDialog();

        // Rapor içeriği: Şirket bilgileri
        private string _companyTitle = AppStrings.Empty;
        /// <summary>
        /// PreparePrint overwrites the company fields only when a settings row exists. Otherwise
        /// they keep their previous or empty values and the first page prints blank header lines.
        /// </summary>
        private string _companyName = AppStrings.Empty;
        private string _companyAddress = AppStrings.Empty;

        /// <summary>
        /// Seçili carinin hesap ekstresini gösterir.
        /// </summary>
        /// <param name="pCustomer">Ekstresi gösterilecek cari</param>
        /// <param name="puser">Oturum açmış kullanıcı</param>
        public StatementForm(Customer pCustomer, User puser)
        {
            // Must run first, because the button and grid fields it creates are used by the
            // subscriptions below and by the Load handler.
            InitializeComponent();

            currentCustomer = pCustomer;
            currentUser = puser;

            // Both the preview and a real print raise BeginPrint, so every pass starts again at
            // row 0 and draws the header on its first page.
            _printDoc.BeginPrint += _printDoc_BeginPrint;
            _printDoc.PrintPage += _printDoc_PrintPage;

            // BtnPrint's Click is attached only here, while btnPdf's is attached inside
            // InitializeComponent. Attaching either one in both places would run its handler twice
            // per click.
            if (BtnPrint != null)
            {
                BtnPrint.Click += BtnPrint_Click;
            }
        }

        /// <summary>
        /// A preview renders the whole document, and printing from the preview window renders it
        /// again. Without this reset the second pass would start at the last row index and skip the
        /// header. For example, after a 3-page preview the index sits at the row count, and the
        /// next pass would draw only the footer.
        /// </summary>
        private void _printDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Her basım/önizleme başlangıcında sayfa indeksini sıfırla
            _currentPrintRowIndex = 0;
        }

        private void StatementForm_Load(object sender, EventArgs e)
        {
            // The window title is the app title, then the product version, then a separator and
            // the translated statement caption.
            Text = AppStrings.AppTitle + Application.ProductVersion + AppStrings.TitleVersionSeparator + Bootstrap.Translate(AppStrings.EkstreBaslik, AppStrings.StatementTitleEn);

            if (lbl != null)
            {
                lbl.Text = currentCustomer.CustomerCode + AppStrings.NameSeparator + currentCustomer.CommercialTitle + AppStrings.Separator + Bootstrap.Translate(AppStrings.CariHesapEkstresi, AppStrings.AccountStatementEn);
                // Replaces the 12-point designer font with 14 points so the partner heading stands
                // out above the grid.
                lbl.Font = new Font(AppStrings.FormFont, 14, FontStyle.Bold);
            }

            // Columns must exist before data is bound, because AutoGenerateColumns is off. Binding
            // first would show no columns. StilUygula runs last because FitButtonText measures the
            // captions it sets.
            GridOlustur();      // Grid'i biçimlendir
            BilgileriDoldur();  // Dinamik finans bilgilerini doldur
            StilUygula();       // Arayüz stil ayarları
        }

        /// <summary>
        /// Builds the six grid columns by hand. Each DataPropertyName must equal a property name on
        /// StatementDisplayModel for binding to fill it. Each column Name is the key that
        /// Dgv_CellFormatting and PrintPage use to find cells.
        /// </summary>
        private void GridOlustur()
        {
            // Grid genel ayar
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToAddRows = false;
            dgv.ReadOnly = true;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.RowHeadersVisible = false;
            // With autosizing off, the fixed Width values hold. Only the description column uses
            // Fill and takes whatever width is left.
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgv.ScrollBars = ScrollBars.Both;
            // Rows are 35 pixels tall on screen. The printout ignores this and works out its own
            // row heights.
            dgv.RowTemplate.Height = 35;

            // Docking lays out controls from the back of the z-order to the front. The grid was
            // added last in InitializeComponent, so without this it would be docked first and fill
            // the whole client area under both panels. Brought to the front, it fills only the
            // space the top and bottom panels leave.
            dgv.BringToFront();

            // Clearing first means calling this again rebuilds the columns instead of adding
            // duplicates.
            dgv.Columns.Clear();

            // İşlem tarihi
            dgv.Columns.Add(new DataGridViewTextBoxColumn
            {
                Name = AppStrings.TransactionDate,
                DataPropertyName = AppStrings.TransactionDate,
                HeaderText = Bootstrap.Translate(AppStrings.TarihSutunu, AppStrings.DateEn),
                Width = 130
            });

            // Tür
            dgv.Columns.Add(new DataGridViewTextBoxColumn
            {
                Name = AppStrings.StatementColType,
                DataPropertyName = AppStrings.StatementColType,
                HeaderText = Bootstrap.Translate(AppStrings.Turu, AppStrings.TypeEn),
                Width = 110
            });

            // Açıklama
            dgv.Columns.Add(new DataGridViewTextBoxColumn
            {
                Name = AppStrings.StatementColDescription,
                DataPropertyName = AppStrings.StatementColDescription,
                HeaderText = Bootstrap.Translate(AppStrings.Aciklamasi, AppStrings.DescriptionEn),
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
            });

            // Borç
            var colBorc = new DataGridViewTextBoxColumn
            {
                Name = AppStrings.StatementColDebit,
                DataPropertyName = AppStrings.StatementColDebit,
                HeaderText = Bootstrap.Translate(AppStrings.Borc, AppStrings.DebitEn),
                Width = 120
            };
            // Debit, credit and balance cells share one numeric format and are right-aligned so
            // the figures line up.
            colBorc.DefaultCellStyle.Format = AppStrings.AmountColumnFormat;
            colBorc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns.Add(colBorc);

            // Alacak
            var colAlacak = new DataGridViewTextBoxColumn
            {
                Name = AppStrings.StatementColCredit,
                DataPropertyName = AppStrings.StatementColCredit,
                HeaderText = Bootstrap.Translate(AppStrings.Alacaklar, AppStrings.CreditEn),
                Width = 120
            };
            colAlacak.DefaultCellStyle.Format = AppStrings.AmountColumnFormat;
            colAlacak.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns.Add(colAlacak);

            // Bakiye
            var colBakiye = new DataGridViewTextBoxColumn
            {
                Name = AppStrings.StatementColBalance,
                DataPropertyName = AppStrings.StatementColBalance,
                HeaderText = Bootstrap.Translate(AppStrings.Bakiye, AppStrings.BalanceEn),
                Width = 130
            };
            colBakiye.DefaultCellStyle.Format = AppStrings.AmountColumnFormat;
            colBakiye.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The balance column is bold so the running total stands out from the per-row amounts.
            colBakiye.DefaultCellStyle.Font = new Font(dgv.Font, FontStyle.Bold);
            dgv.Columns.Add(colBakiye);

            // CellFormatting eventi (Tür sütunu)
            dgv.CellFormatting += Dgv_CellFormatting;
        }


        /// <summary>
        /// Queries the partner's transactions, converts each row into a StatementDisplayModel while
        /// adding up totals and the running balance, binds the list to the grid, then writes the
        /// total and status labels from the same totals.
        /// </summary>
        private void BilgileriDoldur()
        {
            // The connection is disposed when this block ends, whether the query succeeds or the
            // catch below handles an error.
            using (var db = DatabaseBootstrap.OpenConnection())
            {
                try
                {
                    // Veritabanından tüm hareketleri (statement) çekiyoruz
                    string sql = AppStrings.SelectCustomerstatementsWhereCustomeridCustomerid;

                    var parameters = new DynamicParameters();
                    // The partner's Id is passed as a Dapper parameter, not concatenated into the
                    // SQL text.
                    parameters.Add(AppStrings.CustomerIdParameter, currentCustomer.Id);

                    // The non-generic Query returns dynamic rows, so each column below is read by
                    // name and converted explicitly.
                    var transactions = db.Query(sql, parameters).ToList();

                    // Finans değişkenleri
                    decimal totalDebit = 0, totalCredit = 0, runningBalance = 0;

                    // Hareketleri ekranda gösterilecek modele çeviriyoruz
                    var displayData = transactions.Select(t =>
                    {
                        // A null Debit or Credit counts as zero, so a row with only one side
                        // filled still adds correctly.
                        decimal debit = (t.Debit != null) ? Convert.ToDecimal(t.Debit) : 0m;
                        decimal credit = (t.Credit != null) ? Convert.ToDecimal(t.Credit) : 0m;

                        // The totals and running balance are changed inside the Select lambda.
                        // They are correct only because the ToList at the end enumerates the
                        // sequence exactly once, in query order. Enumerating it a second time
                        // would double them. Example: debit 100, then credit 40, then debit 25
                        // gives balances 100, 60, 85 and totals 125 and 40.
                        totalDebit += debit;
                        totalCredit += credit;
                        // A positive balance means debits exceed credits so far; a negative one
                        // means credits do.
                        runningBalance += (debit - credit);

                        // The date is stored as preformatted text, so the grid and the printout
                        // show it without further formatting. TransactionType keeps the raw stored
                        // value, which Dgv_CellFormatting turns into display text.
                        return new StatementDisplayModel
                        {
                            Id = Convert.ToInt32(t.Id),
                            TransactionDate = Convert.ToDateTime(t.TransactionDate).ToString(AppStrings.DisplayDateFormat),
                            TransactionType = t.TransactionType?.ToString(),
                            Description = t.Description?.ToString(),
                            Debit = debit,
                            Credit = credit,
                            RunningBalance = runningBalance
                        };
                    }).ToList();

                    // DataGrid'e bağla
                    dgv.DataSource = displayData;

                    // "Toplam Borç", "Toplam Alacak" Label'larını doldur
                    if (totalDebitLabel != null)
                    {
                        // The same translated amount format is used for both totals and for the
                        // status amount, so all three print alike.
                        totalDebitLabel.Text = totalDebit.ToString(Bootstrap.Translate(AppStrings.TutarFormati, AppStrings.AmountFormat)) ?? AppStrings.Empty;
                    }
                    if (totalCreditLabel != null)
                    {
                        totalCreditLabel.Text = totalCredit.ToString(Bootstrap.Translate(AppStrings.TutarFormati, AppStrings.AmountFormat)) ?? AppStrings.Empty;
                    }

                    // Net bakiyeye göre durum yazısını belirleme
                    if (lblDurum != null)
                    {
                        // Net equals the final running balance, since both are the sum of debit
                        // minus credit.
                        decimal net = totalDebit - totalCredit;

                        // For a Customer, a positive net shows the debt wording in dark red and a
                        // negative net the receivable wording in dark green. Example: debit 500
                        // and credit 200 give net 300, shown as 300 in dark red. A CustomerType
                        // that is neither Customer nor Supplier leaves the status label at its
                        // designer text.
                        if (currentCustomer.CustomerType == AppStrings.Customer)
                        {
                            if (net > 0)
                            {
                                // Math.Abs drops the sign, because the wording and colour already
                                // carry the direction.
                                lblDurum.Text = Bootstrap.Translate(AppStrings.BakiyenizBorcunuzVar, AppStrings.RemainingDebtEn) + AppStrings.LabelSeparator + Math.Abs(net).ToString(Bootstrap.Translate(AppStrings.TutarFormati, AppStrings.AmountFormat));
                                lblDurum.ForeColor = Color.DarkRed;
                            }
                            else if (net < 0)
                            {
                                lblDurum.Text = Bootstrap.Translate(AppStrings.BakiyenizAlacaginizVar, AppStrings.RemainingReceivableEn) + AppStrings.LabelSeparator + Math.Abs(net).ToString(Bootstrap.Translate(AppStrings.TutarFormati, AppStrings.AmountFormat));
                                lblDurum.ForeColor = Color.DarkGreen;
                            }
                            else
                            {
                                // At exactly zero no amount is printed, only the zero-balance
                                // wording followed by the currency text.
                                lblDurum.Text = Bootstrap.Translate(AppStrings.CariHesapBakiyeSifirdir, AppStrings.ZeroBalanceEn) + AppStrings.Separator + Bootstrap.Translate(AppStrings.ParaBirimi, AppStrings.CurrencyEn);
                                lblDurum.ForeColor = Color.Black;
                            }
                        }
                        else if (currentCustomer.CustomerType == AppStrings.Supplier)
                        {
                            // Mantık tersine (Tedarikçi)
                            if (net < 0)
                            {
                                // For a Supplier the signs are reversed. With the same debit 500
                                // and credit 200, net 300 falls into the dark green branch below,
                                // and only a negative net is shown in dark red.
                                lblDurum.Text = Bootstrap.Translate(AppStrings.BakiyenizBorcunuzVar_Tedarikci, AppStrings.SupplierRemainingDebtEn) + AppStrings.LabelSeparator + Math.Abs(net).ToString(Bootstrap.Translate(AppStrings.TutarFormati, AppStrings.AmountFormat));
                                lblDurum.ForeColor = Color.DarkRed;
                            }
                            else if (net > 0)
                            {
                                lblDurum.Text = Bootstrap.Translate(AppStrings.BakiyenizAlacaginizVar_Tedarikci, AppStrings.SupplierRemainingReceivableEn) + AppStrings.LabelSeparator + Math.Abs(net).ToString(Bootstrap.Translate(AppStrings.TutarFormati, AppStrings.AmountFormat));
                                lblDurum.ForeColor = Color.DarkGreen;
                            }
                            else
                            {
                                lblDurum.Text = Bootstrap.Translate(AppStrings.CariHesapBakiyeSifirdir_Tedarikci, AppStrings.ZeroBalanceEn) + AppStrings.Separator + Bootstrap.Translate(AppStrings.ParaBirimi, AppStrings.CurrencyEn);
                                lblDurum.ForeColor = Color.Black;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On failure the grid stays unbound and the labels keep their designer
                    // placeholders. PreparePrint then finds zero rows and refuses to print.
                    MessageBox.Show(Bootstrap.Translate(AppStrings.VeritabanisiSorgusuSirasindaHataOlustu, AppStrings.DatabaseQueryErrorEn) + ex.Message,
                                    Bootstrap.Translate(AppStrings.Hata, AppStrings.ErrorEn), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        // ---------------------------------------------------------
        //  CELL FORMATTING (TÜR SÜTUNU İÇİN RENKLENDİRME)
        // ---------------------------------------------------------
        private void Dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells arrive with row index -1 and are left as they are.
            if (e.RowIndex < 0)
                return;

            // "Tür" sütunu
            if (dgv.Columns[e.ColumnIndex].Name == AppStrings.StatementColType)
            {
                // Only the Type column is translated. Null values and codes that match none of the
                // four below are shown unchanged.
                if (e.Value != null)
                {
                    string val = e.Value.ToString();

                    // Only the displayed text and colour change; the bound StatementDisplayModel
                    // keeps the stored code. Reading a cell's FormattedValue also goes through
                    // this handler, so the print path receives the translated text.
                    if (val == AppStrings.TypeCarryForward)
                    {
                        e.Value = Bootstrap.Translate(AppStrings.Devreden, AppStrings.CarryForwardEn);
                        e.CellStyle.ForeColor = Color.DarkBlue;
                    }
                    else if (val == AppStrings.Accepted)
                    {
                        e.Value = Bootstrap.Translate(AppStrings.Tahsilat, AppStrings.CollectionEn);
                        e.CellStyle.ForeColor = Color.DarkGreen;
                    }
                    else if (val == AppStrings.Bill)
                    {
                        e.Value = Bootstrap.Translate(AppStrings.Fatura, AppStrings.InvoiceEn);
                        e.CellStyle.ForeColor = Color.DarkOrange;
                    }
                    else if (val == AppStrings.Issued)
                    {
                        e.Value = Bootstrap.Translate(AppStrings.Odeme, AppStrings.Issued);
                        e.CellStyle.ForeColor = Color.Black;
                        e.CellStyle.Font = new Font(dgv.Font, FontStyle.Bold);
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the data is loaded. It replaces the designer's English captions and colours
        /// with translated text and palette colours, then shrinks the button fonts where the new
        /// captions are too wide.
        /// </summary>
        private void StilUygula()
        {
            BackColor = Color.WhiteSmoke;

            if (lblDurum != null)
            {
                lblDurum.Font = new Font(AppStrings.FormFont, 12, FontStyle.Bold);
            }

            if (BtnPrint != null)
            {
                BtnPrint.BackColor = Palette.SubtleColor;
                BtnPrint.ForeColor = Color.White;
            }

            if (btnPdf != null)
            {
                btnPdf.BackColor = Palette.LinkColor;
                btnPdf.ForeColor = Color.White;
            }

            // These assignments have no null guard, unlike the ones above, so all three caption
            // labels must exist when Load runs.
            lblDebitTitle.Text = Bootstrap.Translate(AppStrings.ToplamBorc, AppStrings.TotalDebitEn);
            lblCreditTitle.Text = Bootstrap.Translate(AppStrings.ToplamAlacak, AppStrings.TotalCreditEn);
            lblStatusTitle.Text = Bootstrap.Translate(AppStrings.BakiyeDurumu, AppStrings.BalanceStatusEn);
            BtnPrint.Text = Bootstrap.Translate(AppStrings.Yazdir, AppStrings.PrintEn);
            btnPdf.Text = Bootstrap.Translate(AppStrings.PdfKaydet, AppStrings.SavePdfEn);

            // Must come after the Text assignments, because FitButtonText measures the caption the
            // button currently holds.
            FitButtonText(BtnPrint);
            FitButtonText(btnPdf);
        }

        // Yazdırma öncesi kayıt kontrolü ve şirket bilgilerinin okunması
        private bool PreparePrint()
        {
            // Zero rows occurs both when the partner has no transactions and when the load query
            // failed.
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.YazdirilacakKayitYok, AppStrings.NoRecordsToPrintEn),
                                Bootstrap.Translate(AppStrings.Uyari, AppStrings.WarningEn), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // BeginPrint resets this index again. Resetting here as well means PrintPage starts at
            // row 0 even before that event fires.
            _currentPrintRowIndex = 0;

            try
            {
                using (var db = DatabaseBootstrap.OpenConnection())
                {
                    // QueryFirstOrDefault returns null when the settings query yields no row, and
                    // then the fields below are left untouched.
                    dynamic company = db.QueryFirstOrDefault(AppStrings.SelectCompanySettingsSql);

                    if (company != null)
                    {
                        // A null company title falls back to the translated default title. A null
                        // name or address becomes empty, so the subtitle line prints only the
                        // separator.
                        _companyTitle = company.CompanyTitle ?? Bootstrap.Translate(AppStrings.VarsayilanBaslik, AppStrings.DefaultTitleEn);
                        _companyName = company.CompanyName ?? AppStrings.Empty;
                        _companyAddress = company.CompanyAddress ?? AppStrings.Empty;
                    }
                }

                // Returns true even when no settings row was found. Only an exception blocks
                // printing.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure reading company settings cancels the print or PDF request that
                // called this method.
                MessageBox.Show(Bootstrap.Translate(AppStrings.SirketBilgileriAlinamadi, AppStrings.CompanyInfoErrorEn) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The user first picks a printer, then sees a preview. Printing from the preview window
        /// sends the pages to the printer chosen in the dialog.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // İlk olarak kayıt kontrolü
            if (!PreparePrint())
            {
                return;
            }

            try
            {
                // _printDoc is shared with the PDF path. The PDF path restores the previous
                // printer settings after its job, so this dialog starts from the last print
                // settings.
                if (_printDoc == null) _printDoc = new PrintDocument();

                using (PrintDialog printDialog = new PrintDialog())
                {
                    printDialog.Document = _printDoc;
                    // Requests the newer style of the Windows print dialog.
                    printDialog.UseEXDialog = true;

                    // Yazıcı seçildikten sonra önizleme açılır
                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Önizleme
                        using (PrintPreviewDialog previewDialog = new PrintPreviewDialog())
                        {
                            try
                            {
                                // Any failure while building the window icon is swallowed, so the
                                // preview still opens with its default icon.
                                if (ImageResources.LoadBitmap22() != null)
                                {
                                    Icon printIcon = Icon.FromHandle(ImageResources.LoadBitmap22().GetHicon());
                                    previewDialog.Icon = printIcon;
                                }
                            }
                            catch
                            {
                            }

                            // The preview gets the same PrintDocument, so its pages come from
                            // _printDoc_PrintPage with the settings just chosen in the print
                            // dialog.
                            previewDialog.Document = _printDoc;
                            previewDialog.Width = 900;
                            previewDialog.Height = 700;
                            // Showing the preview renders every page at once, raising BeginPrint
                            // and then PrintPage until HasMorePages is false.
                            previewDialog.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.YazdirmaOnizlemesiAcilirkenBirHataOlustu, AppStrings.PrintPreviewErrorEn) + ex.Message,
                                Bootstrap.Translate(AppStrings.HataBaslik, AppStrings.ErrorTitleEn), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs when the window closes. It disposes the shared PrintDocument and the
        /// _printPreviewDialog field, which Dispose does not handle.
        /// </summary>
        private void StatementForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Eğer PrintDocument veya PreviewDialog dispose edilmediyse elle dispose ediyoruz
            if (_printDoc != null)
                _printDoc.Dispose();

            if (_printPreviewDialog != null)
                _printPreviewDialog.Dispose();
        }

        /// <summary>
        /// Checks for rows and loads company info through PreparePrint, asks for a target path, and
        /// prints the document to that file through the printer named by AppStrings.PdfPrinterName.
        /// </summary>
        private void btnPdf_Click(object sender, EventArgs e)
        {
            if (!PreparePrint())
            {
                return;
            }

            // Diyaloğu açıyoruz
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // The filter and title come from translated resources, and the suggested file name
                // combines the translated statement word, the partner's commercial title and the
                // current time in FileDateFormat.
                sfd.Filter = Bootstrap.Translate(AppStrings.PdfDosyaFiltresi, AppStrings.PdfFilterEn);
                sfd.Title = Bootstrap.Translate(AppStrings.PdfKaydetBaslik, AppStrings.SavePdfTitleEn);
                sfd.FileName = Bootstrap.Translate(AppStrings.CariEkstresi, AppStrings.AccountStatementFileEn) + AppStrings.Underscore + currentCustomer.CommercialTitle + AppStrings.Underscore + DateTime.Now.ToString(AppStrings.FileDateFormat) + AppStrings.PdfExtension;

                // Cancelling the save dialog ends the method without printing anything.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    PrinterSettings previousSettings = null;
                    try
                    {
                        // Recreated here in case the shared document is null, since the print
                        // button's path uses the same field.
                        if (_printDoc == null)
                        {
                            _printDoc = new PrintDocument();
                        }

                        // PDF Ayarları
                        previousSettings = _printDoc.PrinterSettings;
                        _printDoc.PrinterSettings = new PrinterSettings();
                        _printDoc.PrinterSettings.PrinterName = AppStrings.PdfPrinterName;
                        // PrintToFile together with PrintFileName sends the output to the chosen
                        // path instead of to a device. The previous settings are put back on
                        // _printDoc once this job ends.
                        _printDoc.PrinterSettings.PrintToFile = true;
                        _printDoc.PrinterSettings.PrintFileName = sfd.FileName;

                        // Sayfa indeksini sıfırla
                        _currentPrintRowIndex = 0;

                        // Yazdırma komutu
                        _printDoc.Print();

                        // The success message appears after Print returns, which happens only
                        // after every page has been rendered.
                        MessageBox.Show(Bootstrap.Translate(AppStrings.EkstrePdfKaydedildi, AppStrings.StatementSavedPdfEn),
                                        Bootstrap.Translate(AppStrings.Bilgi, AppStrings.InformationEn), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        // The translated message has its line-break placeholder replaced before
                        // the exception text is appended.
                        MessageBox.Show(Bootstrap.Translate(AppStrings.PdfOlusturulamadi, AppStrings.PdfCreateFailedEn).Replace(AppStrings.LineBreakPlaceholder, AppStrings.LineBreak) + ex.Message,
                                        Bootstrap.Translate(AppStrings.PdfHata, AppStrings.PdfErrorEn), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (previousSettings != null && _printDoc != null)
                        {
                            _printDoc.PrinterSettings = previousSettings;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws one page per call. The row to start from comes from _currentPrintRowIndex. The
        /// header block appears only while that index is 0, column headers appear on every page,
        /// and the totals footer appears only on the page where the last row fits.
        /// </summary>
        private void _printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;

                using (Font titleFont = new Font(AppStrings.PrintFont, 16, FontStyle.Bold))
                using (Font subtitleFont = new Font(AppStrings.PrintFont, 10, FontStyle.Regular))
                using (Font headerFont = new Font(AppStrings.PrintFont, 10, FontStyle.Bold))
                using (Font rowFont = new Font(AppStrings.PrintFont, 9, FontStyle.Regular))
                using (Font rowBoldFont = new Font(AppStrings.PrintFont, 9, FontStyle.Bold))
                using (StringFormat centerFormat = new StringFormat { Alignment = StringAlignment.Center })
                using (StringFormat rightFormat = new StringFormat { Alignment = StringAlignment.Far })
                using (StringFormat wrapFormat = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.LineLimit })
                using (Pen linePen = new Pen(Color.Black, 1))
                {
                    // Print coordinates are in hundredths of an inch. A 40-unit margin on each
                    // side of an 850-wide page gives right = 810 and usableWidth = 770.
                    Brush brush = Brushes.Black;
                    int left = 40;
                    int right = e.PageBounds.Width - 40;
                    int usableWidth = right - left;
                    int y = 50;

                    // Başlık bilgileri yalnızca ilk sayfada
                    if (_currentPrintRowIndex == 0)
                    {
                        // Passing a point with a centre-aligned format centres each header line on
                        // the page's middle x.
                        g.DrawString(_companyTitle, titleFont, brush, e.PageBounds.Width / 2, y, centerFormat);
                        y += 25;
                        g.DrawString(_companyName + AppStrings.NameSeparator + _companyAddress, subtitleFont, brush, e.PageBounds.Width / 2, y, centerFormat);
                        y += 30;

                        string accountType = currentCustomer.CustomerType == AppStrings.Customer
                            ? Bootstrap.Translate(AppStrings.Musteri, AppStrings.CustomerEn)
                            : Bootstrap.Translate(AppStrings.Tedarikci, AppStrings.SupplierEn);
                        // Any CustomerType other than Customer is printed as Supplier here, even
                        // though the screen status treats other types separately.
                        g.DrawString(Bootstrap.Translate(AppStrings.HesapTuru, AppStrings.AccountTypeEn) + AppStrings.Separator + accountType, headerFont, brush, e.PageBounds.Width / 2, y, centerFormat);
                        y += 40;

                        g.DrawString(Bootstrap.Translate(AppStrings.CariKodu, AppStrings.AccountCodeEn) + AppStrings.LabelSeparator + currentCustomer.CustomerCode, rowBoldFont, brush, left, y);
                        y += 20;
                        g.DrawString(Bootstrap.Translate(AppStrings.TicariUnvan, AppStrings.CommercialTitleEn) + AppStrings.LabelSeparator + currentCustomer.CommercialTitle, rowBoldFont, brush, left, y);
                        y += 20;
                        g.DrawString(Bootstrap.Translate(AppStrings.YetkiliKisi, AppStrings.ContactPersonEn) + AppStrings.LabelSeparator + currentCustomer.ContactPerson, rowBoldFont, brush, left, y);
                        y += 20;
                        // The print date drawn next sits at right - 100 and y - 60. That is 60
                        // units above the phone line, so it shares a baseline with the account
                        // code line.
                        g.DrawString(Bootstrap.Translate(AppStrings.Telefon, AppStrings.PhoneEn) + AppStrings.LabelSeparator + currentCustomer.Phone, rowBoldFont, brush, left, y);

                        // Sağ üstte yazdırma tarihi
                        g.DrawString(Bootstrap.Translate(AppStrings.Tarih, AppStrings.DateEn) + AppStrings.DateSeparator + DateTime.Now.ToString(AppStrings.PrintDateFormat), rowFont, brush, right - 100, y - 60);
                        // Leaves a 40-unit gap between the partner block and the table headers.
                        y += 40;
                    }

                    // Sütun genişlikleri ve konumları
                    int dateWidth = 110;
                    // Three amount columns of 100 each, plus date 110 and type 70, use 480 units.
                    // With usableWidth 770 the description column gets 290.
                    int typeWidth = 70;
                    int amountWidth = 100;
                    // A page narrower than these fixed widths would make this value zero or
                    // negative, so the description column relies on normal page widths.
                    int descriptionWidth = usableWidth - (dateWidth + typeWidth + amountWidth * 3);

                    // Columns are laid end to end. With left 40 and width 770: date 40, type 150,
                    // description 220, debit 510, credit 610, balance 710, and the balance column
                    // ends at 810, the right margin.
                    int dateX = left;
                    int typeX = dateX + dateWidth;
                    int descriptionX = typeX + typeWidth;
                    int debitX = descriptionX + descriptionWidth;
                    int creditX = debitX + amountWidth;
                    int balanceX = creditX + amountWidth;

                    // Tablo başlıkları
                    g.DrawString(Bootstrap.Translate(AppStrings.Tarih, AppStrings.DateEn), headerFont, brush, dateX, y);
                    g.DrawString(Bootstrap.Translate(AppStrings.TurBaslik, AppStrings.TypeHeaderEn), headerFont, brush, typeX, y);
                    g.DrawString(Bootstrap.Translate(AppStrings.AciklamaBaslik, AppStrings.DescriptionEn), headerFont, brush, descriptionX, y);
                    // Amount headers are right-aligned inside 100-wide, 20-high rectangles so they
                    // line up with the right-aligned values below them.
                    g.DrawString(Bootstrap.Translate(AppStrings.BorcBaslik, AppStrings.DebitEn), headerFont, brush, new Rectangle(debitX, y, amountWidth, 20), rightFormat);
                    g.DrawString(Bootstrap.Translate(AppStrings.AlacakBaslik, AppStrings.CreditEn), headerFont, brush, new Rectangle(creditX, y, amountWidth, 20), rightFormat);
                    g.DrawString(Bootstrap.Translate(AppStrings.BakiyeBaslik, AppStrings.BalanceEn), headerFont, brush, new Rectangle(balanceX, y, amountWidth, 20), rightFormat);
                    y += 25;
                    // The rule under the headers is drawn on every page, because the header code
                    // sits outside the first-page block.
                    g.DrawLine(linePen, left, y, right, y);
                    y += 10;

                    // Satırlar
                    while (_currentPrintRowIndex < dgv.Rows.Count)
                    {
                        // Rows are read from the grid, not from the query result, so the printout
                        // shows exactly the grid's current rows and their formatted text.
                        DataGridViewRow row = dgv.Rows[_currentPrintRowIndex];

                        // FormattedValue already goes through Dgv_CellFormatting. The mapping
                        // below changes the text only when the formatted value still equals one of
                        // the four stored codes.
                        string rawType = row.Cells[AppStrings.StatementColType].FormattedValue?.ToString() ?? AppStrings.Empty;
                        string typeText = rawType;
                        if (rawType == AppStrings.TypeCarryForward)
                        {
                            typeText = Bootstrap.Translate(AppStrings.Devreden, AppStrings.CarryForwardEn);
                        }
                        else if (rawType == AppStrings.Accepted)
                        {
                            typeText = Bootstrap.Translate(AppStrings.Tahsilat, AppStrings.CollectionEn);
                        }
                        else if (rawType == AppStrings.Bill)
                        {
                            typeText = Bootstrap.Translate(AppStrings.Fatura, AppStrings.InvoiceEn);
                        }
                        else if (rawType == AppStrings.Issued)
                        {
                            typeText = Bootstrap.Translate(AppStrings.Odeme, AppStrings.Issued);
                        }

                        string dateText = row.Cells[AppStrings.TransactionDate].FormattedValue?.ToString() ?? AppStrings.Empty;
                        string descriptionText = row.Cells[AppStrings.StatementColDescription].FormattedValue?.ToString() ?? AppStrings.Empty;
                        // If an amount cell has no formatted value, ZeroAmount is printed in its
                        // place.
                        string debitText = row.Cells[AppStrings.StatementColDebit].FormattedValue?.ToString() ?? AppStrings.ZeroAmount;
                        string creditText = row.Cells[AppStrings.StatementColCredit].FormattedValue?.ToString() ?? AppStrings.ZeroAmount;
                        string balanceText = row.Cells[AppStrings.StatementColBalance].FormattedValue?.ToString() ?? AppStrings.ZeroAmount;

                        // Açıklamanın yüksekliğine göre satır yüksekliği
                        SizeF descriptionSize = g.MeasureString(descriptionText, rowFont, descriptionWidth, wrapFormat);
                        // Row height is the measured wrapped description height plus 10, and never
                        // less than 30. Example: a one-line measure of 14.5 gives 24, which is
                        // raised to 30. A three-line measure of 43 gives 53.
                        int rowHeight = (int)descriptionSize.Height + 10;
                        if (rowHeight < 30)
                        {
                            rowHeight = 30;
                        }

                        // Sayfa doldu, kalan satırlar sonraki sayfaya
                        if (y + rowHeight >= e.PageBounds.Height - 100)
                        {
                            // The row that does not fit is neither drawn nor counted, so the next
                            // PrintPage call starts with it. With a page height of 1100, a row
                            // must end above y = 1000.
                            e.HasMorePages = true;
                            return;
                        }

                        // Each cell is drawn inside a rectangle of the row's height, so long text
                        // wraps and is clipped to its column instead of spilling into the next
                        // one.
                        g.DrawString(dateText, rowFont, brush, new Rectangle(dateX, y, dateWidth, rowHeight));
                        // The type text is bold, to match the emphasis it gets in the grid.
                        g.DrawString(typeText, rowBoldFont, brush, new Rectangle(typeX, y, typeWidth, rowHeight));
                        g.DrawString(descriptionText, rowFont, brush, new Rectangle(descriptionX, y, descriptionWidth, rowHeight), wrapFormat);
                        g.DrawString(debitText, rowFont, brush, new Rectangle(debitX, y, amountWidth, rowHeight), rightFormat);
                        g.DrawString(creditText, rowFont, brush, new Rectangle(creditX, y, amountWidth, rowHeight), rightFormat);
                        g.DrawString(balanceText, rowBoldFont, brush, new Rectangle(balanceX, y, amountWidth, rowHeight), rightFormat);

                        // Five units of spacing separate rows. The index moves forward only after
                        // the row has been fully drawn.
                        y += rowHeight;
                        y += 5;
                        _currentPrintRowIndex++;
                    }

                    // Alt toplamlar
                    y += 10;
                    // The footer is reached only after the loop has drawn every remaining row, so
                    // it appears only on the last page.
                    g.DrawLine(linePen, left, y, right, y);
                    y += 20;

                    // The footer reuses the on-screen label text with a currency suffix removed.
                    // totalDebitLabel has ParaSoneki removed while totalCreditLabel has ParaSoneki2
                    // removed. The fallback text applies only when a label is null.
                    string totalDebitText = totalDebitLabel?.Text.Replace(Bootstrap.Translate(AppStrings.ParaSoneki, AppStrings.CurrencySuffixEn), AppStrings.Empty) ?? AppStrings.ZeroAmountText + Bootstrap.Translate(AppStrings.ParaBirimi, AppStrings.CurrencyEn);
                    string totalCreditText = totalCreditLabel?.Text.Replace(Bootstrap.Translate(AppStrings.ParaSoneki2, AppStrings.CurrencySuffix2En), AppStrings.Empty) ?? AppStrings.ZeroAmountText + Bootstrap.Translate(AppStrings.ParaBirimi, AppStrings.CurrencyEn);
                    string statusText = lblDurum?.Text ?? Bootstrap.Translate(AppStrings.BakiyeEtiketi, AppStrings.BalanceLabelEn) + AppStrings.ZeroBalanceSuffix + Bootstrap.Translate(AppStrings.ParaBirimi, AppStrings.CurrencyEn);

                    // Footer lines are right-aligned against the right margin, 25 units apart.
                    g.DrawString(Bootstrap.Translate(AppStrings.ToplamBorcEtiketi, AppStrings.TotalDebitLabelEn) + AppStrings.LabelSeparator + totalDebitText, headerFont, brush, right, y, rightFormat);
                    y += 25;
                    g.DrawString(Bootstrap.Translate(AppStrings.ToplamAlacakEtiketi, AppStrings.TotalCreditLabelEn) + AppStrings.LabelSeparator + totalCreditText, headerFont, brush, right, y, rightFormat);
                    y += 25;
                    g.DrawString(statusText, headerFont, brush, right, y, rightFormat);

                    // Clearing HasMorePages ends the job after this page.
                    e.HasMorePages = false;
                }
            }
            catch (Exception ex)
            {
                // A drawing error is reported to the user, and HasMorePages is set to false so the
                // job stops instead of requesting further pages.
                MessageBox.Show(Bootstrap.Translate(AppStrings.YazdirmaHatasi, AppStrings.PrintErrorEn) + ex.Message,
                                Bootstrap.Translate(AppStrings.YazdirmaHataBaslik, AppStrings.PrintErrorTitleEn), MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.HasMorePages = false;
            }
        }

        // Buton yazısı sığmıyorsa yazı tipini küçültür
        public void FitButtonText(Button button)
        {
            // Reserves the horizontal padding plus 8 pixels, plus the image width when the button
            // shows an image. BtnPrint has padding 5 on each side, so 18 plus its image width is
            // taken from its 187-pixel width.
            int reserved = button.Padding.Horizontal + 8;
            if (button.Image != null)
            {
                reserved += button.Image.Width;
            }
            else if (button.ImageList != null && button.ImageIndex >= 0)
            {
                reserved += button.ImageList.ImageSize.Width;
            }

            int available = button.Width - reserved;
            // If the padding and image leave no room for text, the font is left as it is.
            if (available <= 0)
            {
                return;
            }

            Font baseFont = button.Font;
            float size = baseFont.Size;
            // Shrinks the trial size by 0.5 point until the caption fits or the size reaches 6
            // points. Example: a 12-point caption measuring 175 against 150 available is retried
            // at 11.5, 11 and so on until it measures 150 or less.
            while (true)
            {
                using (Font testFont = new Font(baseFont.Name, size, baseFont.Style))
                {
                    if (TextRenderer.MeasureText(button.Text, testFont).Width <= available || size <= 6f)
                    {
                        break;
                    }
                }
                size -= 0.5f;
            }

            // The font is replaced only when it was shrunk. This method never enlarges a font, so
            // a longer caption later can only make it smaller.
            if (size < baseFont.Size)
            {
                button.Font = new Font(baseFont.Name, size, baseFont.Style);
            }
        }

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base Form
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
        /// Creates and lays out the controls: a top panel for the heading, the grid docked to fill,
        /// and a 335-high bottom panel holding the totals, status and two buttons anchored
        /// bottom-right. The English texts set here are placeholders that StilUygula and
        /// BilgileriDoldur replace on Load. Only btnPdf's Click is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StatementForm));
            lbl = new Label();
            dgv = new DataGridView();
            lblDebitTitle = new Label();
            totalDebitLabel = new Label();
            lblCreditTitle = new Label();
            totalCreditLabel = new Label();
            lblStatusTitle = new Label();
            lblDurum = new Label();
            pnlTop = new Panel();
            pnlBottom = new Panel();
            btnPdf = new RoundedButton();
            BtnPrint = new RoundedButton();
            ((ISupportInitialize)dgv).BeginInit();
            pnlTop.SuspendLayout();
            pnlBottom.SuspendLayout();
            SuspendLayout();
            // 
            // lbl
            // 
            lbl.AutoSize = true;
            lbl.Font = new Font(AppStrings.FormFont, 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            lbl.Location = new Point(9, 5);
            lbl.Margin = new Padding(4, 0, 4, 0);
            lbl.Name = AppStrings.HeaderLabelName;
            lbl.Size = new Size(70, 28);
            lbl.TabIndex = 0;
            lbl.Text = AppStrings.LabelPlaceholder;
            // 
            // dgv
            // 
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Dock = DockStyle.Fill;
            dgv.Location = new Point(0, 0);
            dgv.Margin = new Padding(5);
            dgv.Name = AppStrings.GridName;
            dgv.RowHeadersWidth = 51;
            dgv.Size = new Size(1331, 709);
            dgv.TabIndex = 1;
            // 
            // lblDebitTitle
            // 
            lblDebitTitle.AutoSize = true;
            lblDebitTitle.Font = new Font(AppStrings.FormFont, 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblDebitTitle.Location = new Point(9, 5);
            lblDebitTitle.Margin = new Padding(4, 0, 4, 0);
            lblDebitTitle.Name = AppStrings.TotalDebitCaptionName;
            lblDebitTitle.Size = new Size(130, 28);
            lblDebitTitle.TabIndex = 2;
            lblDebitTitle.Text = AppStrings.TotalDebitEn;
            // 
            // totalDebitLabel
            // 
            totalDebitLabel.AutoSize = true;
            totalDebitLabel.Font = new Font(AppStrings.FormFont, 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            totalDebitLabel.Location = new Point(56, 31);
            totalDebitLabel.Margin = new Padding(4, 0, 4, 0);
            totalDebitLabel.Name = AppStrings.TotalDebitValueName;
            totalDebitLabel.Size = new Size(70, 28);
            totalDebitLabel.TabIndex = 3;
            totalDebitLabel.Text = AppStrings.LabelPlaceholder;
            // 
            // lblCreditTitle
            // 
            lblCreditTitle.AutoSize = true;
            lblCreditTitle.Font = new Font(AppStrings.FormFont, 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblCreditTitle.Location = new Point(9, 71);
            lblCreditTitle.Margin = new Padding(4, 0, 4, 0);
            lblCreditTitle.Name = AppStrings.TotalCreditCaptionName;
            lblCreditTitle.Size = new Size(150, 28);
            lblCreditTitle.TabIndex = 4;
            lblCreditTitle.Text = AppStrings.TotalCreditEn;
            // 
            // totalCreditLabel
            // 
            totalCreditLabel.AutoSize = true;
            totalCreditLabel.Font = new Font(AppStrings.FormFont, 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            totalCreditLabel.Location = new Point(56, 97);
            totalCreditLabel.Margin = new Padding(4, 0, 4, 0);
            totalCreditLabel.Name = AppStrings.TotalCreditValueName;
            totalCreditLabel.Size = new Size(70, 28);
            totalCreditLabel.TabIndex = 5;
            totalCreditLabel.Text = AppStrings.LabelPlaceholder;
            // 
            // lblStatusTitle
            // 
            lblStatusTitle.AutoSize = true;
            lblStatusTitle.Font = new Font(AppStrings.FormFont, 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblStatusTitle.Location = new Point(15, 138);
            lblStatusTitle.Margin = new Padding(4, 0, 4, 0);
            lblStatusTitle.Name = AppStrings.StatusCaptionName;
            lblStatusTitle.Size = new Size(115, 28);
            lblStatusTitle.TabIndex = 6;
            lblStatusTitle.Text = AppStrings.BalanceStatusEn;
            // 
            // lblDurum
            // 
            lblDurum.AutoSize = true;
            lblDurum.Font = new Font(AppStrings.StatusFont, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblDurum.Location = new Point(56, 164);
            lblDurum.Margin = new Padding(4, 0, 4, 0);
            lblDurum.Name = AppStrings.StatusLabelName;
            lblDurum.Size = new Size(53, 23);
            lblDurum.TabIndex = 7;
            lblDurum.Text = AppStrings.LabelPlaceholder;
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(lbl);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(0, 0);
            pnlTop.Margin = new Padding(4);
            pnlTop.Name = AppStrings.TopPanelName;
            pnlTop.Padding = new Padding(5);
            pnlTop.Size = new Size(1331, 108);
            pnlTop.TabIndex = 8;
            // 
            // pnlBottom
            // 
            pnlBottom.Controls.Add(btnPdf);
            pnlBottom.Controls.Add(BtnPrint);
            pnlBottom.Controls.Add(lblDebitTitle);
            pnlBottom.Controls.Add(totalDebitLabel);
            pnlBottom.Controls.Add(lblDurum);
            pnlBottom.Controls.Add(lblCreditTitle);
            pnlBottom.Controls.Add(lblStatusTitle);
            pnlBottom.Controls.Add(totalCreditLabel);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new Point(0, 374);
            pnlBottom.Margin = new Padding(4);
            pnlBottom.Name = AppStrings.BottomPanelName;
            pnlBottom.Padding = new Padding(5);
            pnlBottom.Size = new Size(1331, 335);
            pnlBottom.TabIndex = 9;
            // 
            // btnPdf
            // 
            btnPdf.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPdf.BackColor = Color.MediumSlateBlue;
            btnPdf.FillColor = Color.MediumSlateBlue;
            btnPdf.BorderColor = Color.PaleVioletRed;
            btnPdf.CornerRadius = 10;
            btnPdf.BorderWidth = 0;
            btnPdf.Cursor = Cursors.Hand;
            btnPdf.FlatAppearance.BorderSize = 0;
            btnPdf.FlatStyle = FlatStyle.Flat;
            btnPdf.Font = new Font(AppStrings.StatusFont, 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            btnPdf.ForeColor = Color.White;
            btnPdf.Image = ImageResources.LoadBitmap83();
            btnPdf.ImageAlign = ContentAlignment.MiddleLeft;
            btnPdf.Location = new Point(1119, 265);
            btnPdf.Margin = new Padding(4);
            btnPdf.Name = AppStrings.PdfButtonName;
            btnPdf.Padding = new Padding(5);
            btnPdf.Size = new Size(187, 55);
            btnPdf.TabIndex = 20;
            btnPdf.Text = AppStrings.SavePdfEn;
            btnPdf.TextAlign = ContentAlignment.MiddleLeft;
            btnPdf.TextColor = Color.White;
            btnPdf.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnPdf.UseVisualStyleBackColor = false;
            btnPdf.Click += btnPdf_Click;
            // 
            // BtnPrint
            // 
            BtnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnPrint.BackColor = Color.MediumSlateBlue;
            BtnPrint.FillColor = Color.MediumSlateBlue;
            BtnPrint.BorderColor = Color.PaleVioletRed;
            BtnPrint.CornerRadius = 10;
            BtnPrint.BorderWidth = 0;
            BtnPrint.Cursor = Cursors.Hand;
            BtnPrint.FlatAppearance.BorderSize = 0;
            BtnPrint.FlatStyle = FlatStyle.Flat;
            BtnPrint.Font = new Font(AppStrings.StatusFont, 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            BtnPrint.ForeColor = Color.White;
            BtnPrint.Image = ImageResources.LoadBitmap80();
            BtnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            BtnPrint.Location = new Point(925, 265);
            BtnPrint.Margin = new Padding(4);
            BtnPrint.Name = AppStrings.PrintButtonName;
            BtnPrint.Padding = new Padding(5);
            BtnPrint.Size = new Size(187, 55);
            BtnPrint.TabIndex = 19;
            BtnPrint.Text = AppStrings.PrintEn;
            BtnPrint.TextAlign = ContentAlignment.MiddleLeft;
            BtnPrint.TextColor = Color.White;
            BtnPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnPrint.UseVisualStyleBackColor = false;
            // 
            // StatementForm
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1065, 567);
            Controls.Add(pnlBottom);
            Controls.Add(pnlTop);
            Controls.Add(dgv);
            Icon = (Icon)resources.GetObject(AppStrings.FormIconKey);
            Margin = new Padding(4);
            MinimumSize = new Size(1080, 605);
            Name = AppStrings.StatementFormName;
            Text = AppStrings.StatementFormName;
            FormClosed += StatementForm_FormClosed;
            Load += StatementForm_Load;
            ((ISupportInitialize)dgv).EndInit();
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            pnlBottom.ResumeLayout(false);
            pnlBottom.PerformLayout();
            ResumeLayout(false);
        }
    }
}
