/*
 * Builds a sales invoice from an order's lines inside a fixed-size dialog. The BindingList details
 * is the only store for invoice lines: the grid edits it, AddButton_Click and
 * DetailsGrid_CellClick add and remove rows, UpdateTotals sums it into the summary labels, and
 * SaveButton_Click writes it out. Each line's VAT amount and line total are recomputed whenever
 * quantity, price, VAT rate or VAT amount change, and isRecalculating stops the handlers from
 * reacting to their own writes. The constructor builds and themes the controls, the Load handler
 * then sets up inputs, bindings and grid and loads the order, and saving runs a stock check before
 * one transaction that writes every table or none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using Localization;
using Microsoft.Data.Sqlite;
using GarraBex;
using GarraBex.Models;

namespace App.Invoicing
{
    public class InvoiceForm2 : Form
    {
        #region Alanlar ve Özellikler

        /// <summary>
        /// The order being invoiced. Load accepts null and then skips loading customer and lines,
        /// but SaveButton_Click reads its Id and CustomerId when building every insert.
        /// </summary>
        private Order order;
        /// <summary>
        /// Re-entrancy guard: set while code writes VatAmount, VatRate, Quantity or LineTotal
        /// itself, so DetailsGrid_CellValueChanged ignores the resulting change events instead of
        /// recalculating again.
        /// </summary>
        private bool isRecalculating;

        /// <summary>
        /// Culture and number style used by DetailsGrid_CellParsing; every parse is tried with this
        /// culture first and then with the invariant culture.
        /// </summary>
        private readonly CultureInfo culture = CultureInfo.CurrentCulture;
        private readonly NumberStyles numberStyles = NumberStyles.Number;

        private IContainer components;
        private Label subtotalValueLabel;
        private Label vatValueLabel;
        private Label totalValueLabel;
        private Button addButton;
        private Button saveButton;
        private TableLayoutPanel productPanel;
        private PictureBox productIcon;
        private ComboBox productComboBox;
        private TableLayoutPanel customerPanel;
        private PictureBox customerIcon;
        private ComboBox customerComboBox;
        private TableLayoutPanel datePanel;
        private PictureBox dateIcon;
        private DateTimePicker invoiceDatePicker;
        private TableLayoutPanel quantityPanel;
        private PictureBox quantityIcon;
        private TextBox quantityTextBox;
        private DataGridView detailsGrid;
        private TableLayoutPanel invoiceNoPanel;
        private PictureBox invoiceNoIcon;
        private TextBox invoiceNoTextBox;
        private Panel bottomPanel;
        private Label subtotalCaptionLabel;
        private Panel summaryPanel;
        private Label vatCaptionLabel;
        private Label totalCaptionLabel;
        private Label dateLabel;
        private Label productLabel;
        private Label customerLabel;
        private Label invoiceNoLabel;
        private Label quantityLabel;
        /// <summary>
        /// Data source of detailsGrid. It holds every line shown on the invoice, and totals and the
        /// saved rows are computed only from this list.
        /// </summary>
        private BindingList<InvoiceDetail> details = new BindingList<InvoiceDetail>();

        #endregion

        public InvoiceForm2(Order order)
        {
            // Controls must exist before ApplyTheme colours and relabels them, so
            // InitializeComponent runs first.
            InitializeComponent();
            this.order = order;
            ApplyTheme();
        }

        #region Initialization

        /// <summary>
        /// Runs once the window handle exists. Grid columns, combo bindings and input handlers are
        /// attached here rather than in the constructor, and the previewed invoice number is
        /// generated before any order lines are loaded.
        /// </summary>
        private void InvoiceForm2_Load(object sender, EventArgs e)
        {
            ConfigureInputs();
            ConfigureBindings();
            ConfigureGrid();

            base.Text = AppStrings.cz() + Application.ProductVersion + AppStrings.DA() + Bootstrap.Translate(AppStrings.GK(), AppStrings.Gk());
            saveButton.Text = Bootstrap.Translate(AppStrings.GL(), AppStrings.Gl());
            saveButton.Width = 140;

            // The number shown here is only a preview; SaveButton_Click generates it again inside
            // its transaction, and that second value is the one stored and reported.
            invoiceNoTextBox.Text = GenerateInvoiceNumber();
            invoiceNoTextBox.ReadOnly = true;
            invoiceDatePicker.Value = DateTime.Now;

            customerComboBox.DropDownWidth = 250;
            productComboBox.DropDownWidth = 250;

            // With an order, only that customer is loaded and the combo is locked, so the invoice
            // cannot be moved to another customer; its lines are then copied into details.
            if (this.order != null)
            {
                LoadCustomer(this.order.CustomerId);
                this.customerComboBox.Enabled = false;
                LoadOrderDetails();
            }

            // Focus goes to the summary panel so that no input with placeholder text gets focus at
            // start-up, which would make its Enter handler clear the placeholder.
            base.ActiveControl = summaryPanel;
        }

        /// <summary>
        /// Returns the next invoice number for the current prefix. The prefix is built from
        /// AppStrings pieces around DateTime.Now formatted with AppStrings.Gm(), and the highest
        /// existing number is fetched by ExecuteScalar. With no match the start value
        /// AppStrings.Go() is appended. Otherwise the text after the last '-' is parsed and
        /// incremented, keeping at least six digits: a last part of length 4 pads to 6, one of
        /// length 8 keeps 8. When a connection is passed it is used and left open, together with
        /// the caller's transaction.
        /// </summary>
        private string GenerateInvoiceNumber(IDbConnection connection = null, IDbTransaction transaction = null)
        {
            IDbConnection openConn = connection ?? DatabaseBootstrap.OpenConnection();
            try
            {
                string prefix = AppStrings.GM() + DateTime.Now.ToString(AppStrings.Gm()) + AppStrings.GN();
                string sql = AppStrings.Gn();
                DynamicParameters param = new DynamicParameters();
                param.Add(AppStrings.GO(), prefix + AppStrings.dH());

                string lastNumber = openConn.ExecuteScalar<string>(sql, param, transaction);
                if (string.IsNullOrEmpty(lastNumber))
                {
                    return prefix + AppStrings.Go();
                }

                string[] parts = lastNumber.Split('-');
                if (parts.Length != 0)
                {
                    string lastPart = parts.Last();
                    if (long.TryParse(lastPart, out long sequence))
                    {
                        int padding = lastPart.Length < 6 ? 6 : lastPart.Length;
                        return prefix + (sequence + 1).ToString(AppStrings.GP() + padding);
                    }
                }

                return prefix + AppStrings.Go();
            }
            finally
            {
                // Only a connection opened here is disposed; a caller-supplied one stays open for
                // the caller's transaction.
                if (connection == null) openConn.Dispose();
            }
        }

        /// <summary>
        /// Lets through only digits and control keys such as Backspace, so typed quantities are
        /// plain non-negative integers; pasted text is not filtered by this handler.
        /// </summary>
        private void QuantityTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies the order's lines into details, recomputing VAT and line totals from quantity,
        /// unit price and VAT rate instead of keeping stored amounts. Example: 3 × 12.50 at rate 20
        /// gives net 37.50, VAT 7.50 and line total 45.00.
        /// </summary>
        private void LoadOrderDetails()
        {
            using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
            {
                string sql = AppStrings.Gp();
                DynamicParameters param = new DynamicParameters();
                param.Add(AppStrings.GQ(), this.order.Id);
                List<InvoiceDetail> list = connection.Query<InvoiceDetail>(sql, param).ToList();
                
                foreach (InvoiceDetail item in list)
                {
                    decimal lineNet = (decimal)item.Quantity * item.UnitPrice;
                    decimal vatAmount = lineNet * item.VatRate / 100m;
                    vatAmount = Math.Round(vatAmount, 2);
                    item.VatAmount = vatAmount;
                    item.LineTotal = Math.Round(lineNet + vatAmount, 2);
                    this.details.Add(item);
                }

                // Called once after the whole list is filled so the summary labels reflect every
                // loaded line.
                UpdateTotals();
            }
        }

        /// <summary>
        /// DropDown style keeps the combos editable so the typed text can serve as a search term;
        /// the KeyDown handlers attached here run that search on Enter.
        /// </summary>
        private void ConfigureInputs()
        {
            customerComboBox.DropDownStyle = ComboBoxStyle.DropDown;
            productComboBox.DropDownStyle = ComboBoxStyle.DropDown;
            customerComboBox.KeyDown += CustomerComboBox_KeyDown;
            productComboBox.KeyDown += ProductComboBox_KeyDown;
            invoiceDatePicker.Format = DateTimePickerFormat.Custom;
            invoiceDatePicker.CustomFormat = AppStrings.DL();
        }

        /// <summary>
        /// The display and value member names must match properties of Customer and Product; the
        /// KeyDown handlers set the same names again when they rebind.
        /// </summary>
        private void ConfigureBindings()
        {
            customerComboBox.DisplayMember = AppStrings.dJ();
            customerComboBox.ValueMember = AppStrings.a();
            productComboBox.DisplayMember = AppStrings.Gq();
            productComboBox.ValueMember = AppStrings.a();
        }

        /// <summary>
        /// Widens the drop-down list to fit its longest item text, capped at maxWidth and never
        /// narrower than the combo. Each item is measured with the combo font, plus 10 pixels and,
        /// if there are more items than MaxDropDownItems, the vertical scroll bar width. Example: a
        /// combo 265 wide whose widest item measures 300 with 17 for the scroll bar becomes 327; an
        /// item measuring 600 is capped at 400 when called with 400. With no items nothing changes.
        /// </summary>
        private void AdjustDropDownWidth(ComboBox comboBox, int maxWidth = 500)
        {
            if (comboBox.Items.Count != 0)
            {
                int width = comboBox.Width;
                using (Graphics graphics = comboBox.CreateGraphics())
                {
                    int scrollBarWidth = ((comboBox.Items.Count > comboBox.MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0);
                    foreach (object item in comboBox.Items)
                    {
                        string itemText = comboBox.GetItemText(item);
                        int itemWidth = (int)graphics.MeasureString(itemText, comboBox.Font).Width + scrollBarWidth + 10;
                        if (itemWidth > width)
                        {
                            width = itemWidth;
                        }
                    }
                }

                if (width > maxWidth)
                {
                    width = maxWidth;
                }

                comboBox.DropDownWidth = width;
            }
        }

        /// <summary>
        /// Builds the grid columns by hand, so only these columns appear. Each column binds to an
        /// InvoiceDetail property through DataPropertyName. CellParsing and CellValueChanged pick
        /// columns by the same AppStrings names, so a column name changed here must be changed
        /// there too.
        /// </summary>
        private void ConfigureGrid()
        {
            detailsGrid.AutoGenerateColumns = false;
            detailsGrid.DataSource = details;
            detailsGrid.ScrollBars = ScrollBars.Both;

            // Rows are added only through AddButton_Click, never by the grid's own new-row line.
            detailsGrid.AllowUserToAddRows = false;
            detailsGrid.ReadOnly = false;
            detailsGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

            detailsGrid.Columns.Clear();
            detailsGrid.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = AppStrings.Gq(),
                HeaderText = Bootstrap.Translate(AppStrings.GR(), AppStrings.Gr()),
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true
            }); 
            
            var columnMiktar = new DataGridViewTextBoxColumn
            {
                DataPropertyName = AppStrings.GS(),
                HeaderText = Bootstrap.Translate(AppStrings.Gs(), AppStrings.GT()),
                Width = 60,
                ReadOnly = false
            };
            // Light yellow marks the editable columns: quantity, unit price, VAT rate and VAT
            // amount. Product name and line total stay read-only.
            columnMiktar.DefaultCellStyle.BackColor = Color.LightYellow;
            detailsGrid.Columns.Add(columnMiktar);

            var columnFiyat = new DataGridViewTextBoxColumn
            {
                DataPropertyName = AppStrings.Gt(),
                HeaderText = Bootstrap.Translate(AppStrings.GU(), AppStrings.Gu()),
                Width = 90,
                DefaultCellStyle = new DataGridViewCellStyle { Format = AppStrings.ET() },
                ReadOnly = false
            };
            columnFiyat.DefaultCellStyle.BackColor = Color.LightYellow;
            detailsGrid.Columns.Add(columnFiyat);

            var columnKdvOran = new DataGridViewTextBoxColumn
            {
                DataPropertyName = AppStrings.GV(),
                HeaderText = Bootstrap.Translate(AppStrings.Gv(), AppStrings.GW()),
                Width = 70,
                DefaultCellStyle = new DataGridViewCellStyle { Format = AppStrings.ET() },
                ReadOnly = false
            };
            columnKdvOran.DefaultCellStyle.BackColor = Color.LightYellow;
            detailsGrid.Columns.Add(columnKdvOran);

            var columnKdvTutar = new DataGridViewTextBoxColumn
            {
                DataPropertyName = AppStrings.Gw(),
                HeaderText = Bootstrap.Translate(AppStrings.GX(), AppStrings.Gx()),
                Width = 80,
                DefaultCellStyle = new DataGridViewCellStyle { Format = AppStrings.ET() },
                ReadOnly = false
            };
            columnKdvTutar.DefaultCellStyle.BackColor = Color.LightYellow;
            detailsGrid.Columns.Add(columnKdvTutar);

            detailsGrid.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = AppStrings.GY(),
                HeaderText = Bootstrap.Translate(AppStrings.Gy(), AppStrings.GZ()),
                Width = 100,
                DefaultCellStyle = new DataGridViewCellStyle { Format = AppStrings.ET() },
                ReadOnly = true
            });
            
            // Button column that deletes a row; DetailsGrid_CellClick finds it by its Name, so
            // that name must stay unique among the columns.
            DataGridViewButtonColumn deleteColumn = new DataGridViewButtonColumn
            {
                Name = AppStrings.Gz(),
                HeaderText = Bootstrap.Translate(AppStrings.gA(), AppStrings.ga()),
                Text = AppStrings.gB(),
                UseColumnTextForButtonValue = true,
                Width = 40,
                ReadOnly = true
            };
            detailsGrid.Columns.Add(deleteColumn);
            
            // Handlers are attached after the columns exist, since DetailsGrid_CellClick looks up
            // the delete column by name.
            detailsGrid.CellClick += DetailsGrid_CellClick;
            detailsGrid.DataError += DetailsGrid_DataError;
            detailsGrid.CellParsing += DetailsGrid_CellParsing;
            detailsGrid.CellValueChanged += DetailsGrid_CellValueChanged;
            detailsGrid.CurrentCellDirtyStateChanged += DetailsGrid_CurrentCellDirtyStateChanged;
        }

        private void DetailsGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e) { }

        /// <summary>
        /// Turns typed cell text into the bound property type before the grid converts it. Quantity
        /// and VAT rate become int: an integer is tried first, then a decimal that is cast to int,
        /// dropping the fraction, so 2.9 becomes 2. Price and VAT amount become decimal. Each parse
        /// tries the current culture, then the invariant one. If nothing parses, ParsingApplied
        /// stays false and the grid's own conversion runs, which can raise DataError.
        /// </summary>
        private void DetailsGrid_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.Value != null && e.Value.ToString() != AppStrings.aD())
            {
                string prop = detailsGrid.Columns[e.ColumnIndex].DataPropertyName;
                if (prop == AppStrings.Gw() || prop == AppStrings.Gt() || prop == AppStrings.GV() || prop == AppStrings.GS())
                {
                    string val = e.Value != null ? e.Value.ToString().Trim() : string.Empty;
                    if (prop == AppStrings.GS() || prop == AppStrings.GV()) // Miktar, KDV oranı - Int
                    {
                        if (int.TryParse(val, numberStyles, culture, out int intVal) || int.TryParse(val, numberStyles, CultureInfo.InvariantCulture, out intVal))
                        {
                            e.Value = intVal;
                            e.ParsingApplied = true;
                        }
                        else if (decimal.TryParse(val, numberStyles, culture, out decimal decVal) || decimal.TryParse(val, numberStyles, CultureInfo.InvariantCulture, out decVal))
                        {
                            e.Value = (int)decVal;
                            e.ParsingApplied = true;
                        }
                    }
                    else // Fiyat, KDV Tutar - Decimal
                    {
                         if (decimal.TryParse(val, numberStyles, culture, out decimal decVal) || decimal.TryParse(val, numberStyles, CultureInfo.InvariantCulture, out decVal))
                        {
                            e.Value = decVal;
                            e.ParsingApplied = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recalculates one line after an edit to quantity, price, VAT rate or VAT amount. For the
        /// first three, VAT is derived from the rate: 4 × 25.00 at 18 gives net 100.00 and VAT
        /// 18.00. For a VAT amount edit, the rate is derived and rounded to an int while the typed
        /// amount is kept: VAT 9.20 on net 50.00 gives 18.4, so rate 18 and line total 59.20.
        /// Math.Round on a decimal rounds halves to even, so 18.5 becomes 18.
        /// </summary>
        private void DetailsGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && !isRecalculating)
            {
                string dataPropertyName = detailsGrid.Columns[e.ColumnIndex].DataPropertyName;
                if (dataPropertyName == AppStrings.GS() || dataPropertyName == AppStrings.Gt() || dataPropertyName == AppStrings.GV() || dataPropertyName == AppStrings.Gw())
                {
                    // Set before any property write so change notifications raised by those writes
                    // do not re-enter this handler.
                    isRecalculating = true;
                    InvoiceDetail invoiceDetail = details[e.RowIndex];
                    decimal lineNet = (decimal)invoiceDetail.Quantity * invoiceDetail.UnitPrice;
                    try
                    {
                        if (dataPropertyName == AppStrings.GV() || dataPropertyName == AppStrings.GS() || dataPropertyName == AppStrings.Gt())
                        {
                            decimal vatAmount = lineNet * invoiceDetail.VatRate / 100m;
                            invoiceDetail.VatAmount = Math.Round(vatAmount, 2);
                        }
                        else if (dataPropertyName == AppStrings.Gw())
                        {
                            // A zero or negative net cannot carry a rate, so the rate is reset to
                            // 0 instead of dividing by zero.
                            if (lineNet > 0m)
                            {
                                decimal vatRate = invoiceDetail.VatAmount * 100m / lineNet;
                                invoiceDetail.VatRate = (int)Math.Round(vatRate);
                            }
                            else
                            {
                                invoiceDetail.VatRate = 0;
                            }
                        }
                        invoiceDetail.LineTotal = Math.Round(lineNet + invoiceDetail.VatAmount, 2);
                    }
                    catch { }
                    // The flag is cleared before ResetItem, and ResetItem redraws the row so the
                    // grid shows the recomputed VAT and line total.
                    isRecalculating = false;
                    details.ResetItem(e.RowIndex);
                    UpdateTotals();
                }
            }
        }

        /// <summary>
        /// Replaces the grid's default exception dialog with a warning, and CancelEdit puts the
        /// cell back to its value before the failed edit.
        /// </summary>
        private void DetailsGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            MessageBox.Show(Bootstrap.Translate(AppStrings.gb(), AppStrings.gC()), Bootstrap.Translate(AppStrings.gc(), AppStrings.dP()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            detailsGrid.CancelEdit();
        }

        /// <summary>
        /// Loads the customer with the given id as the only combo item and selects it by value,
        /// using the ValueMember set in ConfigureBindings.
        /// </summary>
        private void LoadCustomer(int customerId)
        {
            using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
            {
                DynamicParameters param = new DynamicParameters();
                param.Add(AppStrings.aH(), customerId);
                List<Customer> list = connection.Query<Customer>(sql: AppStrings.gD(), param: param).ToList();
                customerComboBox.DataSource = list;
                customerComboBox.SelectedValue = customerId;
            }
        }

        /// <summary>
        /// On Enter, searches customers with the trimmed text wrapped in AppStrings.dH() on both
        /// sides. SuppressKeyPress stops the key from reaching the combo. Blank text does nothing;
        /// no match shows a message and leaves the current list.
        /// </summary>
        private void CustomerComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                string searchText = customerComboBox.Text.Trim();
                if (!string.IsNullOrWhiteSpace(searchText))
                {
                    using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
                    {
                        DynamicParameters param = new DynamicParameters();
                        param.Add(AppStrings.dg(), AppStrings.dH() + searchText + AppStrings.dH());
                        string sql = AppStrings.gd();
                        List<Customer> list = connection.Query<Customer>(sql: sql, param: param).ToList();
                        if (list.Count == 0)
                        {
                            MessageBox.Show(Bootstrap.Translate(AppStrings.gE(), AppStrings.ge()));
                            return;
                        }

                        // The data source is cleared and the members reassigned before binding the
                        // new list, so the combo rebinds to the search results with the right
                        // display and value fields.
                        customerComboBox.DataSource = null;
                        customerComboBox.DisplayMember = AppStrings.dJ();
                        customerComboBox.ValueMember = AppStrings.a();
                        customerComboBox.DataSource = list;
                        AdjustDropDownWidth(customerComboBox, 400);
                        customerComboBox.DroppedDown = true;
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Product search, run the same way as the customer search: Enter with non-blank text
        /// queries with the text wrapped in AppStrings.dH(), shows a message when nothing matches,
        /// and otherwise rebinds and opens the list.
        /// </summary>
        private void ProductComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                string searchText = productComboBox.Text.Trim();
                if (!string.IsNullOrWhiteSpace(searchText))
                {
                    using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
                    {
                        DynamicParameters param = new DynamicParameters();
                        param.Add(AppStrings.dg(), AppStrings.dH() + searchText + AppStrings.dH());

                        string sql = AppStrings.gF();
                        List<Product> list = connection.Query<Product>(sql: sql, param: param).ToList();
                        if (list.Count == 0)
                        {
                            MessageBox.Show(Bootstrap.Translate(AppStrings.gf(), AppStrings.gG()));
                            return;
                        }

                        productComboBox.DataSource = null;
                        productComboBox.DisplayMember = AppStrings.Gq();
                        productComboBox.ValueMember = AppStrings.a();
                        productComboBox.DataSource = list;
                        AdjustDropDownWidth(productComboBox, 400);
                        productComboBox.DroppedDown = true;
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Adds the selected product with the typed quantity. A product already in details is
        /// merged into its line: the quantity is increased and VAT and total are recomputed with
        /// that line's own unit price and rate, not the product's current ones. A new line takes
        /// SalePrice and VatRate from the product. Example: 4 × 25.00 at rate 20 gives VAT 20.00
        /// and line total 120.00. The quantity must parse as a positive int, so the placeholder
        /// text or an empty box is rejected.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            if (productComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.gg(), AppStrings.gH())); return;
            }
            if (!int.TryParse(quantityTextBox.Text, out var quantity) || quantity <= 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.gh(), AppStrings.gI()));
                return;
            }

            Product product = (Product)productComboBox.SelectedItem;
            // Despite its name, lineTotal is the net amount without VAT; the VAT is added only
            // when LineTotal is set.
            decimal lineTotal = quantity * product.SalePrice;
            decimal vatAmount = Math.Round(lineTotal * (decimal)product.VatRate / 100m, 2);
            InvoiceDetail invoiceDetail = details.FirstOrDefault((InvoiceDetail detail) => detail.ProductId == product.Id);
            // Guards against DetailsGrid_CellValueChanged reacting to the property writes below
            // while the line is merged or added.
            isRecalculating = true;
            if (invoiceDetail != null)
            {
                invoiceDetail.Quantity += quantity;
                decimal lineNet = invoiceDetail.Quantity * invoiceDetail.UnitPrice;
                invoiceDetail.VatAmount = Math.Round(lineNet * (decimal)invoiceDetail.VatRate / 100m, 2);
                invoiceDetail.LineTotal = Math.Round(lineNet + invoiceDetail.VatAmount, 2);
                // ResetItem is needed because changing properties of an existing item does not add
                // or remove anything in the list, and the grid must show the new quantity and
                // amounts.
                details.ResetItem(details.IndexOf(invoiceDetail));
            }
            else
            {
                InvoiceDetail newDetail = new InvoiceDetail
                {
                    ProductId = product.Id,
                    ProductName = product.ProductName,
                    Quantity = quantity,
                    UnitPrice = product.SalePrice,
                    CostPrice = product.PurchasePrice,
                    VatRate = product.VatRate,
                    VatAmount = vatAmount,
                    
                    LineTotal = Math.Round(lineTotal + vatAmount, 2)
                };
                details.Add(newDetail);
            }

            isRecalculating = false;
            UpdateTotals();
            quantityTextBox.Clear();
            productComboBox.Focus();
        }

        /// <summary>
        /// A click on the delete button column removes that row from details; header clicks have a
        /// negative row index and are ignored. Totals are recomputed right away.
        /// </summary>
        private void DetailsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == detailsGrid.Columns[AppStrings.Gz()].Index)
            {
                details.RemoveAt(e.RowIndex);
                UpdateTotals();
            }
        }

        /// <summary>
        /// Sums the unrounded net of every line and the stored, already rounded line VAT amounts,
        /// then rounds only the displayed values. Example: nets 37.50 and 100.00 with VAT 7.50 and
        /// 20.00 show 137.50, 27.50 and 165.00. Each label is formatted with the translated format
        /// string.
        /// </summary>
        private void UpdateTotals()
        {
            decimal subtotal = 0m;
            decimal vatTotal = 0m;
            foreach (InvoiceDetail item in details)
            {
                subtotal += (decimal)item.Quantity * item.UnitPrice;
                vatTotal += item.VatAmount;
            }

            decimal grandTotal = Math.Round(subtotal + vatTotal, 2);
            if (subtotalValueLabel != null) subtotalValueLabel.Text = Math.Round(subtotal, 2).ToString(Bootstrap.Translate(AppStrings.dA(), AppStrings.da()));
            if (vatValueLabel != null) vatValueLabel.Text = Math.Round(vatTotal, 2).ToString(Bootstrap.Translate(AppStrings.dA(), AppStrings.da()));
            if (totalValueLabel != null) totalValueLabel.Text = grandTotal.ToString(Bootstrap.Translate(AppStrings.dA(), AppStrings.da()));
        }

        #endregion

        #region Database Saving

        /// <summary>
        /// Checks that there are lines and that the invoice date lies between the first day of the
        /// month three months back and today, then checks stock, then writes everything in one
        /// transaction. Example: any day in month 7 allows dates back to day 1 of month 4. The time
        /// part of the picker is dropped for these checks but kept in the value written to the
        /// database.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (details.Count == 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.gi(), AppStrings.gJ()));
                return;
            }

            DateTime today = DateTime.Today;
            DateTime date = invoiceDatePicker.Value.Date;
            DateTime earliestDate = new DateTime(today.Year, today.Month, 1).AddMonths(-3);
            if (date < earliestDate)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.gj(), AppStrings.gK()), Bootstrap.Translate(AppStrings.gk(), AppStrings.gL()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (date > today)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.gl(), AppStrings.gM()), Bootstrap.Translate(AppStrings.gk(), AppStrings.gL()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The stock check runs on this connection before the transaction starts. Shortages
            // only warn: choosing No cancels the save, and Yes continues with the save.
            using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
            {
                bool hasStockShortage = false;
                string stockWarning = Bootstrap.Translate(AppStrings.gm(), AppStrings.gN()).Replace(AppStrings.j(), AppStrings.K());
                foreach (InvoiceDetail detail in details)
                {
                    DynamicParameters param = new DynamicParameters();
                    param.Add(AppStrings.aH(), detail.ProductId);

                    // Stock for each product is read as an int and compared with the line
                    // quantity; each product short of stock adds one formatted entry to the
                    // warning text.
                    int stock = connection.ExecuteScalar<int>(AppStrings.gn(), param);
                    if (detail.Quantity > stock)
                    {
                        hasStockShortage = true;
                        stockWarning += string.Format(AppStrings.gO(), detail.ProductName, Bootstrap.Translate(AppStrings.go(), AppStrings.gP()), stock, Bootstrap.Translate(AppStrings.gp(), AppStrings.gQ()), detail.Quantity);
                    }
                }

                if (hasStockShortage && MessageBox.Show(stockWarning, Bootstrap.Translate(AppStrings.gq(), AppStrings.gR()), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;
                using (SqliteTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // Totals are recomputed from details in the same way as UpdateTotals, so
                        // the saved header matches the totals shown on screen.
                        decimal subtotal = details.Sum((InvoiceDetail x) => (decimal)x.Quantity * x.UnitPrice);
                        decimal vatTotal = details.Sum((InvoiceDetail x) => x.VatAmount);
                        decimal grandTotal = Math.Round(subtotal + vatTotal, 2);
                        string invoiceType = AppStrings.gr();
                        // The invoice number is generated again on this connection inside the
                        // transaction; this value, not the text box, is stored, written into the
                        // ledger description and shown in the success message.
                        string invoiceNo = GenerateInvoiceNumber(connection, transaction);
                        string invoiceSql = AppStrings.gS();
                        DynamicParameters invoiceParams = new DynamicParameters();
                        invoiceParams.Add(AppStrings.gs(), this.order.CustomerId);
                        invoiceParams.Add(AppStrings.GQ(), this.order.Id);
                        invoiceParams.Add(AppStrings.gT(), invoiceNo);
                        invoiceParams.Add(AppStrings.gt(), invoiceDatePicker.Value.ToString(AppStrings.Ed()));
                        invoiceParams.Add(AppStrings.gU(), invoiceType);
                        invoiceParams.Add(AppStrings.gu(), subtotal);
                        invoiceParams.Add(AppStrings.gV(), vatTotal);
                        invoiceParams.Add(AppStrings.gv(), grandTotal);
                        // The id returned here links every line, the ledger entry and nothing
                        // else; lines cannot be written before the header exists.
                        int invoiceId = DatabaseBootstrap.ExecuteScalarGuarded(invoiceSql, invoiceParams, transaction, true);
                        string lineSql = AppStrings.gW();
                        // For every line, the line row is inserted and the product's stock row is
                        // updated with the line quantity, both in the same transaction. The amount
                        // passed under AppStrings.gy() is CostPrice multiplied by quantity.
                        foreach (InvoiceDetail detail in details)
                        {
                            DynamicParameters lineParams = new DynamicParameters();
                            lineParams.Add(AppStrings.gw(), invoiceId);
                            lineParams.Add(AppStrings.gX(), detail.ProductId);
                            lineParams.Add(AppStrings.gx(), detail.Quantity);
                            lineParams.Add(AppStrings.gY(), detail.UnitPrice);
                            lineParams.Add(AppStrings.gy(), detail.CostPrice * (decimal)detail.Quantity);
                            lineParams.Add(AppStrings.gZ(), detail.VatRate);
                            lineParams.Add(AppStrings.gz(), detail.VatAmount);
                            lineParams.Add(AppStrings.HA(), detail.LineTotal);
                            DatabaseBootstrap.ExecuteGuarded(lineSql, lineParams, transaction, false);

                            DynamicParameters pStock = new DynamicParameters();
                            pStock.Add(AppStrings.gx(), detail.Quantity);
                            pStock.Add(AppStrings.gX(), detail.ProductId);
                            connection.Execute(AppStrings.Ha(), pStock, transaction);
                        }

                        // One ledger entry for the customer with the grand total under
                        // AppStrings.HE(), 0 under AppStrings.He(), and a translated description
                        // built from the order id and invoice number.
                        string ledgerSql = AppStrings.HB();
                        DynamicParameters ledgerParams = new DynamicParameters();
                        ledgerParams.Add(AppStrings.gs(), this.order.CustomerId);
                        ledgerParams.Add(AppStrings.gt(), invoiceDatePicker.Value.ToString(AppStrings.Ed()));
                        ledgerParams.Add(AppStrings.Hb(), Bootstrap.Translate(AppStrings.HC(), AppStrings.Hc()) + this.order.Id.ToString() + Bootstrap.Translate(AppStrings.HD(), AppStrings.Hd()) + invoiceNo);
                        ledgerParams.Add(AppStrings.HE(), grandTotal);
                        ledgerParams.Add(AppStrings.He(), 0);
                        ledgerParams.Add(AppStrings.HF(), invoiceId);
                        DatabaseBootstrap.ExecuteGuarded(ledgerSql, ledgerParams, transaction, true);
                        
                        DynamicParameters pOrderStat = new DynamicParameters();
                        pOrderStat.Add(AppStrings.GQ(), this.order.Id);
                        DatabaseBootstrap.ExecuteGuarded(AppStrings.Hf(), pOrderStat, transaction, true);

                        // A second pass over details writes one movement row per line, keyed by
                        // the order id, with quantity, unit price, CostPrice and line total.
                        string moveSql = AppStrings.HG();
                        foreach (InvoiceDetail movement in details) {
                            DynamicParameters pMov = new DynamicParameters();
                            pMov.Add(AppStrings.Hg(), this.order.Id);
                            pMov.Add(AppStrings.gX(), movement.ProductId);
                            pMov.Add(AppStrings.gx(), movement.Quantity);
                            pMov.Add(AppStrings.gY(), movement.UnitPrice);
                            pMov.Add(AppStrings.HH(), movement.CostPrice);
                            pMov.Add(AppStrings.HA(), movement.LineTotal);
                            DatabaseBootstrap.ExecuteGuarded(moveSql, pMov, transaction, false);
                        }

                        // The order row is updated with the grand total as the last write before
                        // commit.
                        DynamicParameters pOrderUpd = new DynamicParameters();
                        pOrderUpd.Add(AppStrings.HA(), grandTotal);
                        pOrderUpd.Add(AppStrings.GQ(), this.order.Id);
                        DatabaseBootstrap.ExecuteGuarded(AppStrings.Hh(), pOrderUpd, transaction, true);

                        // Commit happens only after all writes succeed; the form closes only after
                        // a successful commit.
                        transaction.Commit();
                        MessageBox.Show(Bootstrap.Translate(AppStrings.HI(), AppStrings.Hi()).Replace(AppStrings.j(), AppStrings.K()) + AppStrings.o() + invoiceNo + Bootstrap.Translate(AppStrings.HJ(), AppStrings.Hj()).Replace(AppStrings.j(), AppStrings.K()), Bootstrap.Translate(AppStrings.HK(), AppStrings.v()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Close();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        MessageBox.Show(Bootstrap.Translate(AppStrings.Hk(), AppStrings.HL()) + ex.Message, Bootstrap.Translate(AppStrings.Hl(), AppStrings.EL()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        #endregion

        #region Görsel Düzenlemeler

        /// <summary>
        /// Colours the buttons and labels and sets translated texts, including the placeholder
        /// texts that the Enter and Leave handlers compare against. Button fonts are then shrunk to
        /// fit with the widths and texts set at this point.
        /// </summary>
        private void ApplyTheme()
        {
            saveButton.BackColor = Palette.PrimaryColor;
            saveButton.ForeColor = Palette.BackgroundColor;
            saveButton.FlatAppearance.MouseOverBackColor = Palette.HoverColor;
            saveButton.FlatAppearance.MouseDownBackColor = Palette.PrimaryColor;

            addButton.BackColor = Palette.SubtleColor;
            addButton.ForeColor = Palette.BackgroundColor;
            addButton.FlatAppearance.MouseOverBackColor = Palette.AccentColor;
            addButton.FlatAppearance.MouseDownBackColor = Palette.SubtleColor;

            customerLabel.ForeColor = Palette.PrimaryColor;
            dateLabel.ForeColor = Palette.PrimaryColor;
            invoiceNoLabel.ForeColor = Palette.PrimaryColor;
            productLabel.ForeColor = Palette.PrimaryColor;
            quantityLabel.ForeColor = Palette.PrimaryColor;

            subtotalCaptionLabel.Text = Bootstrap.Translate(AppStrings.HM(), AppStrings.Hm());
            vatCaptionLabel.Text = Bootstrap.Translate(AppStrings.HN(), AppStrings.Hn());
            totalCaptionLabel.Text = Bootstrap.Translate(AppStrings.HO(), AppStrings.Ho());

            productLabel.Text = Bootstrap.Translate(AppStrings.HP(), AppStrings.Hp());
            productComboBox.Text = Bootstrap.Translate(AppStrings.HQ(), AppStrings.Hq());
            customerLabel.Text = Bootstrap.Translate(AppStrings.HR(), AppStrings.Hr());
            customerComboBox.Text = Bootstrap.Translate(AppStrings.HS(), AppStrings.Hs());
            dateLabel.Text = Bootstrap.Translate(AppStrings.HT(), AppStrings.ES());

            quantityLabel.Text = Bootstrap.Translate(AppStrings.Ht(), AppStrings.HU()); 
            quantityTextBox.Text = Bootstrap.Translate(AppStrings.Ht(), AppStrings.HU());
            invoiceNoLabel.Text = Bootstrap.Translate(AppStrings.Hu(), AppStrings.HV());
            invoiceNoTextBox.Text = Bootstrap.Translate(AppStrings.Hu(), AppStrings.HV());
            addButton.Text = Bootstrap.Translate(AppStrings.Hv(), AppStrings.HW());
            saveButton.Text = Bootstrap.Translate(AppStrings.Hw(), AppStrings.aL());

            FitButtonText(addButton);
            FitButtonText(saveButton);
        }

        private void VatValueLabel_Click(object sender, EventArgs e) { }
        private void TotalValueLabel_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Draws a 2-pixel frame in the primary colour around the panel. The rectangle is one pixel
        /// smaller than the panel so its right and bottom edges stay inside the drawn area; the
        /// other panel Paint handlers do the same for their own panels.
        /// </summary>
        private void CustomerPanel_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2f))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, customerPanel.Width - 1, customerPanel.Height - 1);
            }
        }

        private void ProductPanel_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2f))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, productPanel.Width - 1, productPanel.Height - 1);
            }
        }

        private void QuantityPanel_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2f))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, quantityPanel.Width - 1, quantityPanel.Height - 1);
            }
        }

        private void DatePanel_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2f))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, datePanel.Width - 1, datePanel.Height - 1);
            }
        }

        private void InvoiceNoPanel_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2f))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, invoiceNoPanel.Width - 1, invoiceNoPanel.Height - 1);
            }
        }

        /// <summary>
        /// Removes the placeholder text when the box gets focus, but only if the text is still
        /// exactly the translated placeholder, so a typed quantity is kept.
        /// </summary>
        private void QuantityTextBox_Enter(object sender, EventArgs e)
        {
            if (quantityTextBox.Text == Bootstrap.Translate(AppStrings.Ht(), AppStrings.HU()))
            {
                quantityTextBox.Text = AppStrings.aD();
                quantityTextBox.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Puts the placeholder back in grey when the box is left empty or blank; AddButton_Click
        /// then rejects it because it does not parse as an int.
        /// </summary>
        private void QuantityTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(quantityTextBox.Text))
            {
                quantityTextBox.Text = Bootstrap.Translate(AppStrings.Ht(), AppStrings.HU());
                quantityTextBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Placeholder handling for the customer combo, the same way as for the quantity box.
        /// </summary>
        private void CustomerComboBox_Enter(object sender, EventArgs e)
        {
            if (customerComboBox.Text == Bootstrap.Translate(AppStrings.HS(), AppStrings.Hs()))
            {
                customerComboBox.Text = AppStrings.aD();
                customerComboBox.ForeColor = Color.Black;
            }
        }

        private void CustomerComboBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(customerComboBox.Text))
            {
                customerComboBox.Text = Bootstrap.Translate(AppStrings.HS(), AppStrings.Hs());
                customerComboBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Placeholder handling for the product combo, the same way as for the quantity box.
        /// </summary>
        private void ProductComboBox_Enter(object sender, EventArgs e)
        {
            if (productComboBox.Text == Bootstrap.Translate(AppStrings.HQ(), AppStrings.Hq()))
            {
                productComboBox.Text = AppStrings.aD();
                productComboBox.ForeColor = Color.Black;
            }
        }

        private void ProductComboBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(productComboBox.Text))
            {
                productComboBox.Text = Bootstrap.Translate(AppStrings.HQ(), AppStrings.Hq());
                productComboBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// The box is multiline, so a carriage return would otherwise insert a line break; marking
        /// it handled keeps the number on one line.
        /// </summary>
        private void InvoiceNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter in the quantity box triggers the add button, not the save button; SuppressKeyPress
        /// keeps the multiline box from adding a line break.
        /// </summary>
        private void QuantityTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                addButton.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter in the invoice number box also triggers the save button, with the key press
        /// suppressed.
        /// </summary>
        private void InvoiceNoTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                saveButton.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Shrinks the button font in steps of 0.5 points until the text fits the room left after
        /// padding, 8 pixels and any image, stopping at 6 points even if it still does not fit.
        /// Example: a 160-wide button with no padding and a 32-wide image leaves 120 pixels; a text
        /// measuring 130 at 9.75 is retried at 9.25, 8.75 and so on. The font is replaced only if
        /// it shrank; when no room is left it returns without changes.
        /// </summary>
        public void FitButtonText(Button button)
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
            if (availableWidth <= 0)
            {
                return;
            }

            Font font = button.Font;
            float fontSize = font.Size;
            while (true)
            {
                // Each test font is disposed right after measuring; only the final size creates a
                // font kept by the button.
                using (Font testFont = new Font(font.Name, fontSize, font.Style))
                {
                    if (TextRenderer.MeasureText(button.Text, testFont).Width <= availableWidth || fontSize <= 6f)
                    {
                        break;
                    }
                }

                fontSize -= 0.5f;
            }

            if (fontSize < font.Size)
            {
                button.Font = new Font(font.Name, fontSize, font.Style);
            }
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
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
        /// Creates, positions and sizes every control and attaches the Load, Enter, Leave, KeyDown,
        /// KeyPress, Paint and Click handlers. The grid handlers and the combo KeyDown handlers are
        /// attached later, in ConfigureGrid and ConfigureInputs. The form has a fixed minimum and
        /// maximum size.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InvoiceForm2));
            subtotalValueLabel = new Label();
            vatValueLabel = new Label();
            totalValueLabel = new Label();
            productPanel = new TableLayoutPanel();
            productIcon = new PictureBox();
            productComboBox = new ComboBox();
            customerPanel = new TableLayoutPanel();
            customerIcon = new PictureBox();
            customerComboBox = new ComboBox();
            datePanel = new TableLayoutPanel();
            dateIcon = new PictureBox();
            invoiceDatePicker = new DateTimePicker();
            quantityPanel = new TableLayoutPanel();
            quantityIcon = new PictureBox();
            quantityTextBox = new TextBox();
            detailsGrid = new DataGridView();
            invoiceNoPanel = new TableLayoutPanel();
            invoiceNoIcon = new PictureBox();
            invoiceNoTextBox = new TextBox();
            bottomPanel = new Panel();
            quantityLabel = new Label();
            customerLabel = new Label();
            invoiceNoLabel = new Label();
            dateLabel = new Label();
            productLabel = new Label();
            summaryPanel = new Panel();
            totalCaptionLabel = new Label();
            vatCaptionLabel = new Label();
            subtotalCaptionLabel = new Label();
            saveButton = new Button();
            addButton = new Button();
            productPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)productIcon).BeginInit();
            customerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)customerIcon).BeginInit();
            datePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dateIcon).BeginInit();
            quantityPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)quantityIcon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)detailsGrid).BeginInit();
            invoiceNoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)invoiceNoIcon).BeginInit();
            bottomPanel.SuspendLayout();
            summaryPanel.SuspendLayout();
            SuspendLayout();
            subtotalValueLabel.Anchor = AnchorStyles.Top;
            subtotalValueLabel.AutoSize = true;
            subtotalValueLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            subtotalValueLabel.Location = new Point(63, 38);
            subtotalValueLabel.Margin = new Padding(4, 0, 4, 0);
            subtotalValueLabel.MaximumSize = new Size(200, 0);
            subtotalValueLabel.MinimumSize = new Size(200, 0);
            subtotalValueLabel.Name = AppStrings.HX();
            subtotalValueLabel.Size = new Size(200, 23);
            subtotalValueLabel.TabIndex = 1;
            subtotalValueLabel.Text = AppStrings.Hx();
            subtotalValueLabel.TextAlign = ContentAlignment.MiddleCenter;
            vatValueLabel.Anchor = AnchorStyles.Top;
            vatValueLabel.AutoSize = true;
            vatValueLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            vatValueLabel.Location = new Point(64, 96);
            vatValueLabel.Margin = new Padding(4, 0, 4, 0);
            vatValueLabel.MaximumSize = new Size(200, 0);
            vatValueLabel.MinimumSize = new Size(200, 0);
            vatValueLabel.Name = AppStrings.HY();
            vatValueLabel.Size = new Size(200, 23);
            vatValueLabel.TabIndex = 1;
            vatValueLabel.Text = AppStrings.Hn();
            vatValueLabel.TextAlign = ContentAlignment.MiddleCenter;
            vatValueLabel.Click += new EventHandler(VatValueLabel_Click);
            totalValueLabel.Anchor = AnchorStyles.Top;
            totalValueLabel.AutoSize = true;
            totalValueLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            totalValueLabel.Location = new Point(63, 159);
            totalValueLabel.Margin = new Padding(4, 0, 4, 0);
            totalValueLabel.MaximumSize = new Size(200, 0);
            totalValueLabel.MinimumSize = new Size(200, 0);
            totalValueLabel.Name = AppStrings.Hy();
            totalValueLabel.Size = new Size(200, 23);
            totalValueLabel.TabIndex = 1;
            totalValueLabel.Text = AppStrings.Ho();
            totalValueLabel.TextAlign = ContentAlignment.MiddleCenter;
            totalValueLabel.Click += new EventHandler(TotalValueLabel_Click);
            productPanel.ColumnCount = 2;
            productPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53f));
            productPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            productPanel.Controls.Add(productIcon, 0, 0);
            productPanel.Controls.Add(productComboBox, 1, 0);
            productPanel.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            productPanel.Location = new Point(356, 34);
            productPanel.Margin = new Padding(4);
            productPanel.Name = AppStrings.bV();
            productPanel.Padding = new Padding(3, 2, 3, 2);
            productPanel.RowCount = 1;
            productPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            productPanel.Size = new Size(333, 49);
            productPanel.TabIndex = 3;
            productPanel.Paint += new PaintEventHandler(ProductPanel_Paint);
            productIcon.Dock = DockStyle.Left;
            productIcon.Image = ImageResources.LoadBitmap46();
            productIcon.ImeMode = ImeMode.NoControl;
            productIcon.Location = new Point(7, 6);
            productIcon.Margin = new Padding(4);
            productIcon.Name = AppStrings.bU();
            productIcon.Size = new Size(43, 37);
            productIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            productIcon.TabIndex = 0;
            productIcon.TabStop = false;
            productComboBox.FlatStyle = FlatStyle.Flat;
            productComboBox.ForeColor = SystemColors.WindowFrame;
            productComboBox.FormattingEnabled = true;
            productComboBox.Location = new Point(60, 6);
            productComboBox.Margin = new Padding(4);
            productComboBox.Name = AppStrings.HZ();
            productComboBox.Size = new Size(265, 36);
            productComboBox.TabIndex = 1;
            productComboBox.Text = AppStrings.Hq();
            productComboBox.Enter += new EventHandler(ProductComboBox_Enter);
            productComboBox.Leave += new EventHandler(ProductComboBox_Leave);
            customerPanel.ColumnCount = 2;
            customerPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53f));
            customerPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            customerPanel.Controls.Add(customerIcon, 0, 0);
            customerPanel.Controls.Add(customerComboBox, 1, 0);
            customerPanel.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            customerPanel.Location = new Point(707, 33);
            customerPanel.Margin = new Padding(4);
            customerPanel.Name = AppStrings.bS();
            customerPanel.Padding = new Padding(3, 2, 3, 2);
            customerPanel.RowCount = 1;
            customerPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            customerPanel.Size = new Size(333, 49);
            customerPanel.TabIndex = 2;
            customerPanel.Paint += new PaintEventHandler(CustomerPanel_Paint);
            customerIcon.Dock = DockStyle.Left;
            customerIcon.Image = ImageResources.LoadBitmap72();
            customerIcon.ImeMode = ImeMode.NoControl;
            customerIcon.Location = new Point(7, 6);
            customerIcon.Margin = new Padding(4);
            customerIcon.Name = AppStrings.bs();
            customerIcon.Size = new Size(43, 37);
            customerIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            customerIcon.TabIndex = 0;
            customerIcon.TabStop = false;
            customerComboBox.FlatStyle = FlatStyle.Flat;
            customerComboBox.ForeColor = SystemColors.WindowFrame;
            customerComboBox.FormattingEnabled = true;
            customerComboBox.Location = new Point(60, 6);
            customerComboBox.Margin = new Padding(4);
            customerComboBox.Name = AppStrings.ed();
            customerComboBox.Size = new Size(265, 36);
            customerComboBox.TabIndex = 1;
            customerComboBox.Text = AppStrings.Hs();
            customerComboBox.Enter += new EventHandler(CustomerComboBox_Enter);
            customerComboBox.Leave += new EventHandler(CustomerComboBox_Leave);
            datePanel.ColumnCount = 2;
            datePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53f));
            datePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            datePanel.Controls.Add(dateIcon, 0, 0);
            datePanel.Controls.Add(invoiceDatePicker, 1, 0);
            datePanel.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            datePanel.Location = new Point(356, 112);
            datePanel.Margin = new Padding(4);
            datePanel.Name = AppStrings.bP();
            datePanel.Padding = new Padding(3, 2, 3, 2);
            datePanel.RowCount = 1;
            datePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            datePanel.Size = new Size(333, 49);
            datePanel.TabIndex = 5;
            datePanel.Paint += new PaintEventHandler(DatePanel_Paint);
            dateIcon.Dock = DockStyle.Left;
            dateIcon.Image = ImageResources.LoadBitmap18();
            dateIcon.ImeMode = ImeMode.NoControl;
            dateIcon.Location = new Point(7, 6);
            dateIcon.Margin = new Padding(4);
            dateIcon.Name = AppStrings.bp();
            dateIcon.Size = new Size(43, 37);
            dateIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            dateIcon.TabIndex = 0;
            dateIcon.TabStop = false;
            invoiceDatePicker.CalendarForeColor = SystemColors.WindowFrame;
            invoiceDatePicker.CustomFormat = AppStrings.aD();
            invoiceDatePicker.Location = new Point(60, 6);
            invoiceDatePicker.Margin = new Padding(4);
            invoiceDatePicker.MinDate = new DateTime(2025, 1, 1, 0, 0, 0, 0);
            invoiceDatePicker.Name = AppStrings.eC();
            invoiceDatePicker.Size = new Size(265, 34);
            invoiceDatePicker.TabIndex = 1;
            invoiceDatePicker.Value = new DateTime(2026, 2, 19, 16, 58, 19, 0);
            quantityPanel.ColumnCount = 2;
            quantityPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53f));
            quantityPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            quantityPanel.Controls.Add(quantityIcon, 0, 0);
            quantityPanel.Controls.Add(quantityTextBox, 1, 0);
            quantityPanel.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            quantityPanel.Location = new Point(707, 112);
            quantityPanel.Margin = new Padding(4);
            quantityPanel.Name = AppStrings.bt();
            quantityPanel.Padding = new Padding(3, 2, 3, 2);
            quantityPanel.RowCount = 1;
            quantityPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            quantityPanel.Size = new Size(333, 49);
            quantityPanel.TabIndex = 4;
            quantityPanel.Paint += new PaintEventHandler(QuantityPanel_Paint);
            quantityIcon.Dock = DockStyle.Left;
            quantityIcon.Image = ImageResources.LoadBitmap27();
            quantityIcon.ImeMode = ImeMode.NoControl;
            quantityIcon.Location = new Point(7, 6);
            quantityIcon.Margin = new Padding(4);
            quantityIcon.Name = AppStrings.bv();
            quantityIcon.Size = new Size(43, 37);
            quantityIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            quantityIcon.TabIndex = 0;
            quantityIcon.TabStop = false;
            quantityTextBox.BorderStyle = BorderStyle.None;
            quantityTextBox.Dock = DockStyle.Fill;
            quantityTextBox.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            quantityTextBox.ForeColor = SystemColors.WindowFrame;
            quantityTextBox.Location = new Point(61, 7);
            quantityTextBox.Margin = new Padding(5);
            quantityTextBox.Multiline = true;
            quantityTextBox.Name = AppStrings.Hz();
            quantityTextBox.Size = new Size(264, 35);
            quantityTextBox.TabIndex = 1;
            quantityTextBox.Text = AppStrings.HU();
            quantityTextBox.Enter += new EventHandler(QuantityTextBox_Enter);
            quantityTextBox.KeyDown += new KeyEventHandler(QuantityTextBox_KeyDown);
            quantityTextBox.KeyPress += new KeyPressEventHandler(QuantityTextBox_KeyPress);
            quantityTextBox.Leave += new EventHandler(QuantityTextBox_Leave);
            detailsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            detailsGrid.Location = new Point(0, 2);
            detailsGrid.Margin = new Padding(4);
            detailsGrid.Name = AppStrings.hA();
            detailsGrid.RowHeadersWidth = 51;
            detailsGrid.Size = new Size(1072, 284);
            detailsGrid.TabIndex = 22;
            invoiceNoPanel.ColumnCount = 2;
            invoiceNoPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53f));
            invoiceNoPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            invoiceNoPanel.Controls.Add(invoiceNoIcon, 0, 0);
            invoiceNoPanel.Controls.Add(invoiceNoTextBox, 1, 0);
            invoiceNoPanel.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            invoiceNoPanel.Location = new Point(356, 190);
            invoiceNoPanel.Margin = new Padding(4);
            invoiceNoPanel.Name = AppStrings.bn();
            invoiceNoPanel.Padding = new Padding(3, 2, 3, 2);
            invoiceNoPanel.RowCount = 1;
            invoiceNoPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            invoiceNoPanel.Size = new Size(333, 49);
            invoiceNoPanel.TabIndex = 6;
            invoiceNoPanel.Paint += new PaintEventHandler(InvoiceNoPanel_Paint);
            invoiceNoIcon.Dock = DockStyle.Left;
            invoiceNoIcon.Image = ImageResources.LoadBitmap81();
            invoiceNoIcon.ImeMode = ImeMode.NoControl;
            invoiceNoIcon.Location = new Point(7, 6);
            invoiceNoIcon.Margin = new Padding(4);
            invoiceNoIcon.Name = AppStrings.bO();
            invoiceNoIcon.Size = new Size(43, 37);
            invoiceNoIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            invoiceNoIcon.TabIndex = 0;
            invoiceNoIcon.TabStop = false;
            invoiceNoTextBox.BorderStyle = BorderStyle.None;
            invoiceNoTextBox.Dock = DockStyle.Fill;
            invoiceNoTextBox.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            invoiceNoTextBox.ForeColor = SystemColors.WindowFrame;
            invoiceNoTextBox.Location = new Point(61, 7);
            invoiceNoTextBox.Margin = new Padding(5);
            invoiceNoTextBox.Multiline = true;
            invoiceNoTextBox.Name = AppStrings.ha();
            invoiceNoTextBox.Size = new Size(264, 35);
            invoiceNoTextBox.TabIndex = 1;
            invoiceNoTextBox.Text = AppStrings.HV();
            invoiceNoTextBox.KeyDown += new KeyEventHandler(InvoiceNoTextBox_KeyDown);
            invoiceNoTextBox.KeyPress += new KeyPressEventHandler(InvoiceNoTextBox_KeyPress);
            bottomPanel.Controls.Add(quantityLabel);
            bottomPanel.Controls.Add(customerLabel);
            bottomPanel.Controls.Add(invoiceNoLabel);
            bottomPanel.Controls.Add(dateLabel);
            bottomPanel.Controls.Add(productLabel);
            bottomPanel.Controls.Add(summaryPanel);
            bottomPanel.Controls.Add(customerPanel);
            bottomPanel.Controls.Add(saveButton);
            bottomPanel.Controls.Add(invoiceNoPanel);
            bottomPanel.Controls.Add(addButton);
            bottomPanel.Controls.Add(productPanel);
            bottomPanel.Controls.Add(quantityPanel);
            bottomPanel.Controls.Add(datePanel);
            bottomPanel.Dock = DockStyle.Bottom;
            bottomPanel.Location = new Point(0, 285);
            bottomPanel.Margin = new Padding(4);
            bottomPanel.Name = AppStrings.hB();
            bottomPanel.Padding = new Padding(5);
            bottomPanel.Size = new Size(1069, 273);
            bottomPanel.TabIndex = 24;
            quantityLabel.AutoSize = true;
            quantityLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            quantityLabel.Location = new Point(703, 87);
            quantityLabel.Margin = new Padding(4, 0, 4, 0);
            quantityLabel.Name = AppStrings.hb();
            quantityLabel.Size = new Size(60, 23);
            quantityLabel.TabIndex = 13;
            quantityLabel.Text = AppStrings.HU();
            customerLabel.AutoSize = true;
            customerLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            customerLabel.Location = new Point(703, 10);
            customerLabel.Margin = new Padding(4, 0, 4, 0);
            customerLabel.Name = AppStrings.Ew();
            customerLabel.Size = new Size(68, 23);
            customerLabel.TabIndex = 12;
            customerLabel.Text = AppStrings.Hr();
            invoiceNoLabel.AutoSize = true;
            invoiceNoLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            invoiceNoLabel.Location = new Point(352, 165);
            invoiceNoLabel.Margin = new Padding(4, 0, 4, 0);
            invoiceNoLabel.Name = AppStrings.hC();
            invoiceNoLabel.Size = new Size(86, 23);
            invoiceNoLabel.TabIndex = 11;
            invoiceNoLabel.Text = AppStrings.HV();
            dateLabel.AutoSize = true;
            dateLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            dateLabel.Location = new Point(352, 87);
            dateLabel.Margin = new Padding(4, 0, 4, 0);
            dateLabel.Name = AppStrings.EV();
            dateLabel.Size = new Size(46, 23);
            dateLabel.TabIndex = 10;
            dateLabel.Text = AppStrings.ES();
            productLabel.AutoSize = true;
            productLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            productLabel.Location = new Point(352, 10);
            productLabel.Margin = new Padding(4, 0, 4, 0);
            productLabel.Name = AppStrings.hc();
            productLabel.Size = new Size(48, 23);
            productLabel.TabIndex = 9;
            productLabel.Text = AppStrings.Hp();
            summaryPanel.Controls.Add(totalCaptionLabel);
            summaryPanel.Controls.Add(vatCaptionLabel);
            summaryPanel.Controls.Add(totalValueLabel);
            summaryPanel.Controls.Add(subtotalCaptionLabel);
            summaryPanel.Controls.Add(subtotalValueLabel);
            summaryPanel.Controls.Add(vatValueLabel);
            summaryPanel.Location = new Point(9, 9);
            summaryPanel.Margin = new Padding(4);
            summaryPanel.Name = AppStrings.hD();
            summaryPanel.Size = new Size(327, 192);
            summaryPanel.TabIndex = 0;
            totalCaptionLabel.Anchor = AnchorStyles.Top;
            totalCaptionLabel.AutoSize = true;
            totalCaptionLabel.Font = new Font(AppStrings.bI(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            totalCaptionLabel.Location = new Point(63, 130);
            totalCaptionLabel.Margin = new Padding(4, 0, 4, 0);
            totalCaptionLabel.MaximumSize = new Size(200, 0);
            totalCaptionLabel.MinimumSize = new Size(200, 0);
            totalCaptionLabel.Name = AppStrings.hd();
            totalCaptionLabel.Size = new Size(200, 28);
            totalCaptionLabel.TabIndex = 1;
            totalCaptionLabel.Text = AppStrings.Ho();
            totalCaptionLabel.TextAlign = ContentAlignment.MiddleCenter;
            vatCaptionLabel.Anchor = AnchorStyles.Top;
            vatCaptionLabel.AutoSize = true;
            vatCaptionLabel.Font = new Font(AppStrings.bI(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            vatCaptionLabel.Location = new Point(63, 70);
            vatCaptionLabel.Margin = new Padding(4, 0, 4, 0);
            vatCaptionLabel.MaximumSize = new Size(200, 0);
            vatCaptionLabel.MinimumSize = new Size(200, 0);
            vatCaptionLabel.Name = AppStrings.hE();
            vatCaptionLabel.Size = new Size(200, 28);
            vatCaptionLabel.TabIndex = 1;
            vatCaptionLabel.Text = AppStrings.Hn();
            vatCaptionLabel.TextAlign = ContentAlignment.MiddleCenter;
            subtotalCaptionLabel.Anchor = AnchorStyles.Top;
            subtotalCaptionLabel.AutoSize = true;
            subtotalCaptionLabel.Font = new Font(AppStrings.bI(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            subtotalCaptionLabel.Location = new Point(63, 11);
            subtotalCaptionLabel.Margin = new Padding(4, 0, 4, 0);
            subtotalCaptionLabel.MaximumSize = new Size(200, 0);
            subtotalCaptionLabel.MinimumSize = new Size(200, 0);
            subtotalCaptionLabel.Name = AppStrings.he();
            subtotalCaptionLabel.Size = new Size(200, 28);
            subtotalCaptionLabel.TabIndex = 1;
            subtotalCaptionLabel.Text = AppStrings.Hm();
            subtotalCaptionLabel.TextAlign = ContentAlignment.MiddleCenter;
            saveButton.Cursor = Cursors.Hand;
            saveButton.FlatAppearance.BorderSize = 0;
            saveButton.FlatStyle = FlatStyle.Flat;
            saveButton.Font = new Font(AppStrings.bI(), 9.75f, FontStyle.Bold);
            saveButton.Image = ImageResources.LoadBitmap06();
            saveButton.ImageAlign = ContentAlignment.MiddleLeft;
            saveButton.ImeMode = ImeMode.NoControl;
            saveButton.Location = new Point(865, 207);
            saveButton.Margin = new Padding(5);
            saveButton.Name = AppStrings.bi();
            saveButton.Size = new Size(160, 57);
            saveButton.TabIndex = 8;
            saveButton.Text = AppStrings.aL();
            saveButton.TextAlign = ContentAlignment.MiddleLeft;
            saveButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            saveButton.UseVisualStyleBackColor = true;
            saveButton.Click += new EventHandler(SaveButton_Click);
            addButton.Cursor = Cursors.Hand;
            addButton.FlatAppearance.BorderSize = 0;
            addButton.FlatStyle = FlatStyle.Flat;
            addButton.Font = new Font(AppStrings.bI(), 9.75f, FontStyle.Bold);
            addButton.Image = ImageResources.LoadBitmap40();
            addButton.ImageAlign = ContentAlignment.MiddleLeft;
            addButton.ImeMode = ImeMode.NoControl;
            addButton.Location = new Point(748, 207);
            addButton.Margin = new Padding(5);
            addButton.Name = AppStrings.hF();
            addButton.Size = new Size(107, 57);
            addButton.TabIndex = 7;
            addButton.Text = AppStrings.HW();
            addButton.TextAlign = ContentAlignment.MiddleLeft;
            addButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            addButton.UseVisualStyleBackColor = true;
            addButton.Click += new EventHandler(AddButton_Click);
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1069, 558);
            Controls.Add(bottomPanel);
            Controls.Add(detailsGrid);
            Icon = (Icon)resources.GetObject(AppStrings.DI());
            Margin = new Padding(4);
            MaximizeBox = false;
            MaximumSize = new Size(1087, 605);
            MinimumSize = new Size(1087, 605);
            Name = AppStrings.hf();
            Text = AppStrings.hf();
            Load += new EventHandler(InvoiceForm2_Load);
            productPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)productIcon).EndInit();
            customerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)customerIcon).EndInit();
            datePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dateIcon).EndInit();
            quantityPanel.ResumeLayout(false);
            quantityPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)quantityIcon).EndInit();
            ((System.ComponentModel.ISupportInitialize)detailsGrid).EndInit();
            invoiceNoPanel.ResumeLayout(false);
            invoiceNoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)invoiceNoIcon).EndInit();
            bottomPanel.ResumeLayout(false);
            bottomPanel.PerformLayout();
            summaryPanel.ResumeLayout(false);
            summaryPanel.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
