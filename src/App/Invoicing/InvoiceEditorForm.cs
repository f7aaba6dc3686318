/*
 * Backs a dialog that lets the user cut down the lines of an existing invoice and saves the
 * removed part as a return. The constructor builds the grid columns, loads the invoice lines into
 * an editable binding list plus an unbound snapshot, and shows the totals. As cells are edited,
 * CellParsing turns the text into numbers, CellValueChanged clamps the values and keeps quantity,
 * price, VAT rate, VAT amount and line total consistent, and RecalculateTotals refreshes the
 * labels. BtnFinish_Click compares each snapshot line with the grid row loaded alongside it and writes
 * a return master, its detail lines, stock updates and one account row in a single transaction.
 */
using App.Invoicing;
using Dapper;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GarraBex.Models;


namespace App.Invoicing
{
    public partial class InvoiceEditorForm : Form
    {
        /// <summary>
        /// Used as the query parameter when the lines are loaded, to look up the source record, and
        /// again as a parameter of the return master insert.
        /// </summary>
        private int _invoiceId;
        private int _customerId;
        /// <summary>
        /// Compared against gr() to pick the window title, the record type, the stock statement and
        /// which side of the account row carries the gross amount.
        /// </summary>
        private string _invoiceType;

        /// <summary>
        /// Set only while CellValueChanged writes back to the row, so that any nested
        /// CellValueChanged those writes raise returns without recalculating.
        /// </summary>
        private bool _isUpdating = false; // Hesap döngüsünü önlemek için bayrak

        // Dil ayarları
        private readonly CultureInfo _currentCulture = CultureInfo.CurrentCulture;
        /// <summary>
        /// NumberStyles.Number accepts leading or trailing signs, thousands separators and a
        /// decimal point, so input such as "1.250,50" can parse under a culture that uses those
        /// separators.
        /// </summary>
        private readonly NumberStyles _numberStyle = NumberStyles.Number;

        /// <summary>
        /// The grid's data source, so rows the user deletes or edits are reflected here directly;
        /// RecalculateTotals sums only these rows.
        /// </summary>
        private BindingList<InvoiceDetail> _itemsBindingList = new BindingList<InvoiceDetail>();
        /// <summary>
        /// Snapshot of the loaded quantities, prices and costs that is never bound to the grid; it
        /// is the upper limit for edited quantities and the baseline from which return quantities
        /// are computed.
        /// </summary>
        private List<InvoiceDetail> _originalItems = new List<InvoiceDetail>();
        // The grid row created together with each snapshot line, at the same index.
        private List<InvoiceDetail> _originalRows = new List<InvoiceDetail>();

        /// <summary>
        /// SetupGrid must run before LoadInvoiceItems so the binding list is already the data
        /// source and the columns exist when rows are added. LoadInvoiceItems ends by filling the
        /// total labels, and ApplyTheme then styles the button and resizes its font.
        /// </summary>
        public InvoiceEditorForm(int invoiceId, int customerId, string invoiceType)
        {
            InitializeComponent();
            _invoiceId = invoiceId;
            _customerId = customerId;
            _invoiceType = invoiceType;
            // The title uses the same gr() test on the invoice type that later picks the stock and
            // account branches.
            this.Text = (invoiceType == Localization.AppStrings.gr()? Localization.AppStrings.cz() + Application.ProductVersion + Localization.AppStrings.DA() + Bootstrap.Translate(Localization.AppStrings.nR(), Localization.AppStrings.nr()) : Localization.AppStrings.cz() + Application.ProductVersion + Localization.AppStrings.DA() + Bootstrap.Translate(Localization.AppStrings.nQ(), Localization.AppStrings.nq()));

            StartPosition = FormStartPosition.CenterParent;
            this.Size = new Size(950, 550);

            SetupGrid();
            LoadInvoiceItems();
            ApplyTheme();

            if (btnFinish != null)
            {
                // The click handler is attached here in code, after the lines are loaded, so
                // saving can never run against an empty snapshot that is still being filled.
                btnFinish.Click += BtnFinish_Click;
            }
        }

        /// <summary>
        /// Builds the columns by hand. Only the yellow columns can be edited; the name and line
        /// total columns are read-only because CellValueChanged computes the total.
        /// </summary>
        private void SetupGrid()
        {
            // Without this, the grid would add a column for every public property of InvoiceDetail
            // next to the ones defined below.
            dgvSatirMaliyetKontrol.AutoGenerateColumns = false;
            dgvSatirMaliyetKontrol.DataSource = _itemsBindingList;
            // With no placeholder row, every grid RowIndex maps one to one to an index in
            // _itemsBindingList, which CellValueChanged and CellClick depend on.
            dgvSatirMaliyetKontrol.AllowUserToAddRows = false;
            dgvSatirMaliyetKontrol.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

            // Removes any columns the designer may have created, so the order below is the only
            // column layout.
            dgvSatirMaliyetKontrol.Columns.Clear();
            dgvSatirMaliyetKontrol.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = Localization.AppStrings.Gq(),
                HeaderText = Bootstrap.Translate(Localization.AppStrings.nS(), Localization.AppStrings.Gr()),
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true
            });
            var qtyColumn = new DataGridViewTextBoxColumn
            {
                DataPropertyName = Localization.AppStrings.GS(),
                HeaderText = Bootstrap.Translate(Localization.AppStrings.ns(), Localization.AppStrings.nT()),
                Width = 110,
                ReadOnly = false
            };
            qtyColumn.DefaultCellStyle.BackColor = Color.LightYellow;
            dgvSatirMaliyetKontrol.Columns.Add(qtyColumn);
            var priceColumn = new DataGridViewTextBoxColumn
            {
                DataPropertyName = Localization.AppStrings.Gt(),
                HeaderText = Bootstrap.Translate(Localization.AppStrings.nt(), Localization.AppStrings.Gu()),
                Width = 90,
                DefaultCellStyle = new DataGridViewCellStyle { Format = Localization.AppStrings.ET() },
                ReadOnly = false
            };
            priceColumn.DefaultCellStyle.BackColor = Color.LightYellow;
            dgvSatirMaliyetKontrol.Columns.Add(priceColumn);
            var vatColumn = new DataGridViewTextBoxColumn
            {
                DataPropertyName = Localization.AppStrings.GV(),
                HeaderText = Bootstrap.Translate(Localization.AppStrings.nU(), Localization.AppStrings.GW()),
                Width = 70,
                DefaultCellStyle = new DataGridViewCellStyle
                {
                    Format = Localization.AppStrings.ET()
                },
                ReadOnly = false
            };
            vatColumn.DefaultCellStyle.BackColor = Color.LightYellow;
            dgvSatirMaliyetKontrol.Columns.Add(vatColumn);
            var vatAmountColumn = new DataGridViewTextBoxColumn
            {
                DataPropertyName = Localization.AppStrings.Gw(),
                HeaderText = Bootstrap.Translate(Localization.AppStrings.nu(), Localization.AppStrings.Gx()),
                Width = 80,
                DefaultCellStyle = new DataGridViewCellStyle { Format = Localization.AppStrings.ET() },
                ReadOnly = false
            };
            vatAmountColumn.DefaultCellStyle.BackColor = Color.LightYellow;
            dgvSatirMaliyetKontrol.Columns.Add(vatAmountColumn);
            dgvSatirMaliyetKontrol.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = Localization.AppStrings.GY(),
                HeaderText = Bootstrap.Translate(Localization.AppStrings.nV(), Localization.AppStrings.GZ()),
                Width = 110,
                DefaultCellStyle = new DataGridViewCellStyle {
                    Format = Localization.AppStrings.ET()
                },
                ReadOnly = true
            });
            // A button column bound to no property; CellClick identifies it by its Name Gz(), not
            // by its position.
            var deleteColumn = new DataGridViewButtonColumn
            {
                Name = Localization.AppStrings.Gz(),
                HeaderText = Bootstrap.Translate(Localization.AppStrings.nv(), Localization.AppStrings.nW()),
                Text = Bootstrap.Translate(Localization.AppStrings.nw(), Localization.AppStrings.nX()),
                UseColumnTextForButtonValue = true,
                Width = 110
            };
            dgvSatirMaliyetKontrol.Columns.Add(deleteColumn);

            // CellParsing turns the typed text into a number before binding, DataError handles
            // whatever it cannot parse, and the dirty-state handler commits edits at once so
            // CellValueChanged runs while the cell is still current.
            dgvSatirMaliyetKontrol.CellClick += DgvSatirMaliyetKontrol_CellClick;
            dgvSatirMaliyetKontrol.DataError += DgvSatirMaliyetKontrol_DataError;
            dgvSatirMaliyetKontrol.CellParsing += DgvSatirMaliyetKontrol_CellParsing;
            dgvSatirMaliyetKontrol.CellValueChanged += DgvSatirMaliyetKontrol_CellValueChanged;
            dgvSatirMaliyetKontrol.CurrentCellDirtyStateChanged += DgvSatirMaliyetKontrol_CurrentCellDirtyStateChanged;
        }

        /// <summary>
        /// Reads the invoice's lines and fills both the editable list and the snapshot with the
        /// same values, so every quantity starts equal to its original.
        /// </summary>
        private void LoadInvoiceItems()
        {
            using (var conn = DatabaseBootstrap.OpenConnection())
            {
                string sql;
                // Runs the nx() query and checks, ignoring case, whether any returned row has a
                // PH() field equal to Vp(); this decides between two SQL texts. BtnFinish_Click
                // makes the same check when it picks the master insert statement.
                if (conn.Query(Localization.AppStrings.nx()).ToList().Any(x => ((IDictionary<string, object>)x)[Localization.AppStrings.PH()].ToString().Equals(Localization.AppStrings.Vp(), StringComparison.OrdinalIgnoreCase)))
                {
                    sql = Localization.AppStrings.nY();
                }
                else
                {
                    sql = Localization.AppStrings.ny();
                }
                
                var parameters = new DynamicParameters();
                parameters.Add(Localization.AppStrings.a(), _invoiceId);

                // Dapper maps the result columns onto InvoiceDetail properties by name.
                var items = conn.Query<InvoiceDetail>(sql, parameters).ToList(); 

                foreach (var item in items)
                {
                    // Lines with zero or negative quantity are skipped, which also keeps the
                    // division by Quantity below from dividing by zero.
                    if (item.Quantity > 0)
                    {
                        decimal lineTotal = item.Quantity * item.UnitPrice;
                        decimal vatAmount = Math.Round(lineTotal * item.VatRate / 100, 2);
                        decimal gross = lineTotal + vatAmount;
                        // Unit cost comes from the stored total. For example, TotalCostPrice 250
                        // over Quantity 10 gives 25, which BtnFinish_Click later multiplies by the
                        // returned quantity.
                        decimal unitCostPriceBeforeReturn = item.TotalCostPrice / item.Quantity;
                        // The grid row stores LineTotal as the gross amount. For example, 3 × 40 =
                        // 120 net, 18% VAT = 21.60, so LineTotal is 141.60.
                        _itemsBindingList.Add(new InvoiceDetail
                        {
                            ProductId = item.ProductId,
                            ProductName = item.ProductName,
                            Quantity = item.Quantity,
                            UnitPrice = item.UnitPrice,
                            CostPrice = unitCostPriceBeforeReturn,
                            TotalCostPrice = item.TotalCostPrice,
                            VatRate = item.VatRate,
                            VatAmount = vatAmount,
                            LineTotal = gross
                        });
                        // A separate object, so edits in the grid row never change the baseline
                        // quantity or price.
                        _originalItems.Add(new InvoiceDetail
                        {
                            ProductId = item.ProductId,
                            Quantity = item.Quantity,
                            UnitPrice = item.UnitPrice,
                            CostPrice = unitCostPriceBeforeReturn,
                            TotalCostPrice = item.TotalCostPrice,
                            VatRate = item.VatRate
                        });
                        _originalRows.Add(_itemsBindingList[_itemsBindingList.Count - 1]);
                    }
                }
                // Fills the labels once after loading, because no CellValueChanged has fired yet.
                RecalculateTotals();
            }
        }

        // Hücre değişir değişmez düzenlemeyi kaydeder.
        private void DgvSatirMaliyetKontrol_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing here pushes the edited value into the bound item without waiting for the
            // user to leave the cell, so totals follow the typing.
            if (dgvSatirMaliyetKontrol.IsCurrentCellDirty)
            {
                dgvSatirMaliyetKontrol.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Only the four numeric columns are handled. The GS() and GV() columns take whole numbers
        /// and the Gt() and Gw() columns take decimals. Each input is tried in the current culture
        /// first, then in the invariant culture.
        /// </summary>
        private void DgvSatirMaliyetKontrol_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            string propName = dgvSatirMaliyetKontrol.Columns[e.ColumnIndex].DataPropertyName;
            if (propName == Localization.AppStrings.GS() || propName == Localization.AppStrings.Gt() || propName == Localization.AppStrings.GV() || propName == Localization.AppStrings.Gw())
            {
                // An empty cell is treated as zero, not as a parse error, so clearing a cell never
                // reaches DataError.
                if (e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString()))
                {
                    // The boxed type has to match the bound property: an int for the whole-number
                    // columns and a decimal for the money columns.
                    e.Value = (propName == Localization.AppStrings.GS() || propName == Localization.AppStrings.GV()) ? (object)0 : 0.00m;
                    e.ParsingApplied = true;
                    return;
                }
                string valueToParse = e.Value.ToString().Trim();
                if (propName == Localization.AppStrings.GS() || propName == Localization.AppStrings.GV())
                {
                    // Tamsayı (int) parse mantığı
                    if (int.TryParse(valueToParse, _numberStyle, _currentCulture, out int intResult) ||
                        int.TryParse(valueToParse, _numberStyle, CultureInfo.InvariantCulture, out intResult))
                    {
                        e.Value = intResult;
                        e.ParsingApplied = true;
                    }
                    else if (decimal.TryParse(valueToParse, _numberStyle, _currentCulture, out decimal decResult) ||
                             decimal.TryParse(valueToParse, _numberStyle, CultureInfo.InvariantCulture, out decResult))
                    {
                        // A decimal typed into a whole-number column is rounded with Math.Round's
                        // default to-even rule. For example, 12.5 becomes 12 and 13.5 becomes 14.
                        e.Value = (int)Math.Round(decResult);
                        e.ParsingApplied = true;
                    }
                }
                else
                {
                    // DECIMAL parse mantığı
                    if (decimal.TryParse(valueToParse, _numberStyle, _currentCulture, out decimal decResult) ||
                        decimal.TryParse(valueToParse, _numberStyle, CultureInfo.InvariantCulture, out decResult))
                    {
                        // If neither culture parses the text, ParsingApplied stays false and the
                        // grid tries its own conversion, which can end in DataError.
                        e.Value = decResult;
                        e.ParsingApplied = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after a numeric value has been committed to the bound item. It clamps the values,
        /// limits the quantity, recomputes either the VAT amount or the VAT rate depending on which
        /// column changed, and always recomputes the gross line total.
        /// </summary>
        private void DgvSatirMaliyetKontrol_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Sadece düzenlenen hücre geçerliyse ve bir satırdaysak, bu metodu çalıştır.
            if (e.RowIndex >= 0 && !_isUpdating)
            {
                string propName = dgvSatirMaliyetKontrol.Columns[e.ColumnIndex].DataPropertyName;
                
                // Sadece Miktar, Birim Fiyat, KDV Oranı veya KDV Tutarı gibi para/sayı alanları değiştiğinde çalışsın
                if (propName == Localization.AppStrings.GS() || propName == Localization.AppStrings.Gt() || propName == Localization.AppStrings.GV() || propName == Localization.AppStrings.Gw())
                {
                    // Hesap sırasında yeniden tetiklenmeyi engelle
                    _isUpdating = true;

                    // Değişen satırı al
                    InvoiceDetail item = _itemsBindingList[e.RowIndex];
                    // The original is the snapshot line loaded together with this row; if none
                    // was, original is null and the quantity limit below is skipped.
                    var original = _originalItems.ElementAtOrDefault(_originalRows.IndexOf(item));

                    // Değerlerin mantıksız (sınırlı) olmasını engelle
                    if (item.Quantity < 0) item.Quantity = 0;
                    // Negative values are clamped to zero before any arithmetic, so the totals and
                    // later return amounts never work with negative prices or VAT.
                    if (item.UnitPrice < 0) item.UnitPrice = 0;
                    if (item.VatRate < 0) item.VatRate = 0;
                    if (item.VatAmount < 0) item.VatAmount = 0; // KDV tutarı negatif olamaz

                    // Miktar kontrolü: orijinal miktarı geçemez
                    if (propName == Localization.AppStrings.GS() && original != null && item.Quantity > original.Quantity)
                    {
                        // The quantity can only go down. A value above the original is reset to
                        // the original quantity after the warning, so return quantities are never
                        // negative.
                        MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.nZ(), Localization.AppStrings.nz()), Bootstrap.Translate(Localization.AppStrings.OA(), Localization.AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        item.Quantity = original.Quantity;
                    }

                    // Satır Çarpımı
                    decimal lineTotal = item.Quantity * item.UnitPrice;

                    // 1. Eğer Birim Fiyat, Miktar veya KDV Oranı değiştiyse KDV Tutarını Otomatik Yeniden Hesapla
                    if (propName == Localization.AppStrings.GV() || propName == Localization.AppStrings.GS() || propName == Localization.AppStrings.Gt())
                    {
                        // Example: quantity 3, price 40 and rate 18 give lineTotal 120 and VAT
                        // 21.60. With quantity 0 the VAT amount is forced to 0.
                        item.VatAmount = item.Quantity > 0 ? Math.Round(lineTotal * item.VatRate / 100, 2) : 0;
                    }
                    // 2. Eğer kullanıcı KDV Tutarına elle yazı yazdıysa, KDV Oranını Geri Hesapla
                    else if (propName == Localization.AppStrings.Gw())
                    {
                        if (lineTotal > 0)
                        {
                            // The rate is derived back from a typed amount. 24 on a net of 120
                            // gives exactly 20. 25 gives 20.83, which is stored as 21 while the
                            // typed 25 stays as the VAT amount, so the gross becomes 145.
                            decimal calculatedVatRate = (item.VatAmount * 100) / lineTotal;
                            item.VatRate = (int)Math.Round(calculatedVatRate);
                        }
                        else
                        {
                            item.VatRate = 0;
                        }
                    }

                    // Satır Toplamını (Brüt) Her Zaman Güncelle
                    item.LineTotal = Math.Round(lineTotal + item.VatAmount, 2);

                    // The flag is cleared before the repaint and the totals refresh, so the next
                    // user edit is processed normally.
                    _isUpdating = false;

                    // Repaints the row so values changed in code, such as the clamped quantity or
                    // the recomputed VAT, appear at once.
                    dgvSatirMaliyetKontrol.InvalidateRow(e.RowIndex);
                    RecalculateTotals();
                }
            }
        }

        // Bir hücrede hata olduğunda uygulamanın durmasını engeller.
        private void DgvSatirMaliyetKontrol_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The grid's default exception is suppressed. The user sees a warning and CancelEdit
            // restores the cell's previous value.
            e.ThrowException = false;
            MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.Oa(), Localization.AppStrings.OB()), Bootstrap.Translate(Localization.AppStrings.Ob(), Localization.AppStrings.dP()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            dgvSatirMaliyetKontrol.CancelEdit();
        }

        private void DgvSatirMaliyetKontrol_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the button column count; header clicks have RowIndex -1 and are
            // ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgvSatirMaliyetKontrol.Columns[e.ColumnIndex].Name == Localization.AppStrings.Gz())
            {
                // The row leaves the binding list but stays in _originalItems, so on save its
                // current quantity counts as 0 and the whole original quantity is returned.
                _itemsBindingList.RemoveAt(e.RowIndex);
                RecalculateTotals();
            }
        }

        /// <summary>
        /// Totals are taken only from the rows still in the grid. Net is summed from quantity ×
        /// price, and VAT from each row's stored VatAmount, so amounts the user typed by hand are
        /// included as typed.
        /// </summary>
        private void RecalculateTotals()
        {
            decimal subTotal = 0, totalVat = 0;
            foreach (var item in _itemsBindingList)
            {
                subTotal += item.Quantity * item.UnitPrice;
                totalVat += item.VatAmount; // Gridde elle değiştirilen ve formata uyan KDV
            }
            // Net and VAT are summed unrounded and rounded only for display. The gross is rounded
            // once from the raw sums, not from the two displayed values.
            decimal gross = Math.Round(subTotal + totalVat, 2);

            if (lblNetTotal != null) lblNetTotal.Text = Bootstrap.Translate(Localization.AppStrings.OC(),Localization.AppStrings.Oc()) + Localization.AppStrings.o() + Math.Round(subTotal, 2).ToString(Bootstrap.Translate(Localization.AppStrings.dA(),Localization.AppStrings.da()));
            if (lblVATTotal != null) lblVATTotal.Text = Bootstrap.Translate(Localization.AppStrings.OD(), Localization.AppStrings.Od()) + Localization.AppStrings.o() + Math.Round(totalVat, 2).ToString(Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da()));
            if (lblGrossTotal != null) lblGrossTotal.Text = Bootstrap.Translate(Localization.AppStrings.OE(), Localization.AppStrings.Oe()) + Localization.AppStrings.o() + gross.ToString(Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da()));
        }

        /// <summary>
        /// Builds the return from the difference between the snapshot and the grid, asks the user
        /// to confirm the gross, then saves every record in one transaction.
        /// </summary>
        private void BtnFinish_Click(object sender, EventArgs e)
        {
            var returnItems = new List<InvoiceDetail>();
            decimal totalNet = 0, totalVat = 0, totalGross = 0;

            // The loop runs over the snapshot, not the grid, so deleted rows are still visited and
            // counted as fully returned.
            foreach (var originalItem in _originalItems)
            {
                var loadedRow = _originalRows[_originalItems.IndexOf(originalItem)];
                var currentItem = _itemsBindingList.Contains(loadedRow) ? loadedRow : null;
                int currentQty = currentItem != null ? currentItem.Quantity : 0;
                // Example: original 10 and remaining 7 give returnQty 3. Because of the quantity
                // limit in CellValueChanged, this is never negative, and 0 means the line is not
                // returned.
                int returnQty = originalItem.Quantity - currentQty;

                // Orijinal maliyeti kaydet
                decimal costPricePerUnit = currentItem != null ? currentItem.CostPrice : originalItem.CostPrice;

                // Only lines with a positive difference become return lines, so an invoice left
                // unchanged produces no return lines.
                if (returnQty > 0)
                {
                    // The price comes from the edited row when it still exists, so a price changed
                    // in the grid is the price used for the return.
                    decimal unitPrice = (currentItem != null) ? currentItem.UnitPrice : originalItem.UnitPrice;
                    int vatRate = originalItem.VatRate;

                    if (currentItem != null)
                    {
                        vatRate = (currentItem.Quantity == 0) ? originalItem.VatRate : currentItem.VatRate;
                    }

                    // Example: 3 × 40 = 120 net, 18% gives 21.60 VAT and 141.60 gross. The VAT is
                    // recomputed from the rate rather than copied from the grid row's VatAmount.
                    decimal netAmount = returnQty * unitPrice;
                    decimal vatAmount = Math.Round(netAmount * vatRate / 100, 2);
                    decimal grossAmount = netAmount + vatAmount;

                    // With the 25 unit cost from loading, returning 3 records a cost of 75.
                    decimal totalReturnCost = costPricePerUnit * returnQty;

                    returnItems.Add(new InvoiceDetail
                    {
                        ProductId = originalItem.ProductId,
                        Quantity = returnQty,
                        UnitPrice = unitPrice,
                        TotalCostPrice = totalReturnCost,
                        VatRate = vatRate,
                        VatAmount = vatAmount,
                        LineTotal = grossAmount
                    });
                    totalNet += netAmount;
                    totalVat += vatAmount;
                    totalGross += grossAmount;
                }
            }

            // Nothing is written when no line decreased; the user is warned and the form stays
            // open.
            if (returnItems.Count == 0)
            {
                MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.OF(), Localization.AppStrings.Of()), Bootstrap.Translate(Localization.AppStrings.OG(), Localization.AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Answering No returns before any connection is opened, so declining writes nothing.
            if (MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.Og(), Localization.AppStrings.OH()) + Localization.AppStrings.o() + totalGross.ToString(Bootstrap.Translate(Localization.AppStrings.dA(),Localization.AppStrings.da())) + Localization.AppStrings.o() + Bootstrap.Translate(Localization.AppStrings.Oh(),Localization.AppStrings.OI()).Replace(Localization.AppStrings.j(),Localization.AppStrings.K()), Bootstrap.Translate(Localization.AppStrings.Oi(),Localization.AppStrings.OJ()), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;

            using (var conn = DatabaseBootstrap.OpenConnection())
            {
                // All inserts and stock updates share this transaction, so a failure anywhere
                // rolls back the master, the lines, the stock changes and the account row
                // together.
                using (var transaction = conn.BeginTransaction())
                {
                    try
                    {
                        // The record type for the master row depends only on whether the invoice
                        // type equals gr().
                        string piorKeretSpec = _invoiceType == Localization.AppStrings.gr() ? Localization.AppStrings.OK() : Localization.AppStrings.Oj();
                        // The same timestamped description goes on the master row and, with extra
                        // text around it, on the account row.
                        string autoDescription = Localization.AppStrings.Ok() + DateTime.Now.ToString(Localization.AppStrings.OL()); ;
                        var sourceParameters = new DynamicParameters();
                        sourceParameters.Add(Localization.AppStrings.a(), _invoiceId);
                        // A scalar query keyed by the current invoice id; its result is passed as
                        // the source reference on both the master row and the account row.
                        int sourceItemId = conn.ExecuteScalar<int>(Localization.AppStrings.Ol(), sourceParameters, transaction);
                        // Repeats the check made while loading, inside the transaction, to pick
                        // between two master insert statements.
                        bool isItemConnection = conn.Query(Localization.AppStrings.nx(), null, transaction).ToList().Any(x => ((IDictionary<string, object>)x)[Localization.AppStrings.PH()].ToString().Equals(Localization.AppStrings.Vp(), StringComparison.OrdinalIgnoreCase));
                        string returnMasterSql = Localization.AppStrings.aD();
                        if (isItemConnection)
                        { 
                            returnMasterSql = Localization.AppStrings.OM();
                        }
                        else
                        {
                            returnMasterSql = Localization.AppStrings.Om();
                        }
                        var invoiceparameters = new DynamicParameters();
                        invoiceparameters.Add(Localization.AppStrings.ON(), sourceItemId); //Kaynak Fatura
                        invoiceparameters.Add(Localization.AppStrings.Ii(), _customerId);
                        invoiceparameters.Add(Localization.AppStrings.On(), autoDescription);
                        invoiceparameters.Add(Localization.AppStrings.ED(), DateTime.Now.ToString(Localization.AppStrings.Ed()));
                        invoiceparameters.Add(Localization.AppStrings.OO(), piorKeretSpec); //Kayıt türü
                        invoiceparameters.Add(Localization.AppStrings.Oo(), totalNet);
                        invoiceparameters.Add(Localization.AppStrings.OP(), totalVat);
                        invoiceparameters.Add(Localization.AppStrings.Op(), totalGross);
                        invoiceparameters.Add(Localization.AppStrings.OQ(), _invoiceId);
                        // The new master's id comes back as a scalar and becomes the foreign key
                        // of every detail row and the reference on the account row.
                        int newMasterInvoiceId = DatabaseBootstrap.ExecuteScalarGuarded(returnMasterSql, invoiceparameters, transaction, true);

                        // Each line writes its detail row, then its stock change, both inside the
                        // same transaction.
                        foreach (var item in returnItems)
                        {
                            var itemParams = new DynamicParameters();
                            itemParams.Add(Localization.AppStrings.Oq(), newMasterInvoiceId);
                            itemParams.Add(Localization.AppStrings.IJ(), item.ProductId);
                            itemParams.Add(Localization.AppStrings.Ij(), item.Quantity);
                            itemParams.Add(Localization.AppStrings.IK(), item.UnitPrice);
                            itemParams.Add(Localization.AppStrings.GV(), item.VatRate);
                            itemParams.Add(Localization.AppStrings.Gw(), item.VatAmount);
                            itemParams.Add(Localization.AppStrings.Ig(), item.LineTotal);
                            itemParams.Add(Localization.AppStrings.OR(), item.TotalCostPrice);

                            // Each detail row stores the recomputed VAT and gross along with the
                            // cost computed from the snapshot's unit cost.
                            DatabaseBootstrap.ExecuteGuarded(Localization.AppStrings.Or(), itemParams, transaction, false);

                            // Stok güncelle
                            var stockParams = new DynamicParameters();
                            stockParams.Add(Localization.AppStrings.Ij(), item.Quantity);
                            stockParams.Add(Localization.AppStrings.IJ(), item.ProductId);

                            // The stock statement is chosen by the same gr() test, and each
                            // product's stock moves by exactly the returned quantity.
                            if (_invoiceType == Localization.AppStrings.gr())
                            {
                                // Satış iade: stoğa geri ekle
                                conn.Execute(Localization.AppStrings.OS(), stockParams, transaction);
                            }
                            else
                            {
                                // Alış iade: stoktan düş
                                string stockSql = Localization.AppStrings.Os();
                                conn.Execute(stockSql, stockParams, transaction);
                            }
                        }

                        // Cari hareket
                        var param = new DynamicParameters();
                        // One account row is written for the whole return, carrying the totalGross
                        // summed over all return lines.
                        param.Add(Localization.AppStrings.ON(), sourceItemId); //Kaynak Fatura
                        param.Add(Localization.AppStrings.ED(), DateTime.Now.ToString(Localization.AppStrings.Ed()));
                        param.Add(Localization.AppStrings.OO(), Localization.AppStrings.NB()); //Kayıt türü
                        param.Add(Localization.AppStrings.Ee(), (_invoiceType == Localization.AppStrings.gr()? Bootstrap.Translate(Localization.AppStrings.OU(),Localization.AppStrings.Ou()) + Localization.AppStrings.o() + autoDescription  + Localization.AppStrings.Lo() : Bootstrap.Translate(Localization.AppStrings.OT(),Localization.AppStrings.Ot()) + Localization.AppStrings.o() + autoDescription + Localization.AppStrings.Lo()));
                        param.Add(Localization.AppStrings.Eh(), newMasterInvoiceId);
                        // Only one of the two amount fields receives totalGross and the other gets
                        // 0, so which side is used depends on the invoice type.
                        if (_invoiceType == Localization.AppStrings.gr())
                        {
                            param.Add(Localization.AppStrings.EF(), 0); //ALACAK
                            param.Add(Localization.AppStrings.Ef(), totalGross); //BORÇ
                        }
                        else
                        {
                            param.Add(Localization.AppStrings.EF(), totalGross); //ALACAK
                            param.Add(Localization.AppStrings.Ef(), 0); //BORÇ
                        }
                        DatabaseBootstrap.ExecuteGuarded(Localization.AppStrings.OV(), param, transaction, true);

                        // Commit comes after every write. Until this point, an exception leaves
                        // nothing stored.
                        transaction.Commit();
                        MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.Ov(),Localization.AppStrings.OW()).Replace(Localization.AppStrings.j(),Localization.AppStrings.K()), Bootstrap.Translate(Localization.AppStrings.Ow(),Localization.AppStrings.le()), MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // DialogResult OK tells the caller that a return was saved.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        // After the rollback the form stays open with the user's edits still in
                        // place, so the save can be tried again.
                        transaction.Rollback();
                        MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.OX(),Localization.AppStrings.Ox()) + ex.Message, Bootstrap.Translate(Localization.AppStrings.OY(), Localization.AppStrings.EL()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Styles the form and the finish button. The width is set before FitButtonText runs
        /// because that method measures against the current width.
        /// </summary>
        private void ApplyTheme()
        {
            this.BackColor = Color.WhiteSmoke;
            if (btnFinish != null)
            {
                btnFinish.BackColor = Palette.SubtleColor;
                btnFinish.ForeColor = Color.White;
                btnFinish.FlatStyle = FlatStyle.Flat;
                btnFinish.Text = Bootstrap.Translate(Localization.AppStrings.Oy(), Localization.AppStrings.OZ());
                // FitButtonText measures against this width, so changing it changes the font size
                // that results.
                btnFinish.Width = 280;
            }
            dgvSatirMaliyetKontrol.BackgroundColor = Color.White;
            // Shrinks the button font until the translated text fits the 280 width set above.
            FitButtonText(btnFinish);
        }

        /// <summary>
        /// Shrinks the button's font in half-point steps until its text fits next to its image, and
        /// never goes below 6 points.
        /// </summary>
        public void FitButtonText(Button button)
        {
            // The reserved space is the button padding plus 8 pixels, plus the image width when
            // there is an image. For example, no padding and a 32-pixel image reserve 40, leaving
            // 240 of a 280-wide button for text.
            int hPad = button.Padding.Horizontal + 8;

            if (button.Image != null)
                hPad += button.Image.Width;
            else if (button.ImageList != null && button.ImageIndex >= 0)
                hPad += button.ImageList.ImageSize.Width;

            int maxWidth = button.Width - hPad;

            Font original = button.Font;
            float fontSize = original.Size;
            // A new Font with the same family and style is always created, even when the text
            // already fits, so the button ends up with a fresh Font instance.
            Font testFont = new Font(original.Name, fontSize, original.Style);

            // Each pass lowers the size by 0.5 and disposes the previous test font. A 9.75-point
            // font that never fits stops at 5.75, the first size not above 6.
            while (TextRenderer.MeasureText(button.Text, testFont).Width > maxWidth && fontSize > 6f)
            {
                fontSize -= 0.5f;
                testFont.Dispose();
                testFont = new Font(original.Name, fontSize, original.Style);
            }

            if (!ReferenceEquals(button.Font, original))
                button.Font.Dispose();

            // The last size tried is assigned even if the text still does not fit at that size.
            button.Font = testFont;
        }
    }
}
