/*
 * Builds a sales invoice from an order and saves it. On load, the grid is bound to the shared
 * `details` list and a preview invoice number is generated. When an order is passed, its customer
 * is fixed and its lines are loaded with VAT and line totals computed. Staff search customers and
 * products by pressing Enter in the combo boxes, add lines with a quantity, and edit quantity,
 * price, VAT rate or VAT amount in the grid. Every change recalculates the row and the totals
 * labels. Saving checks the date window, then writes everything on one transaction, taking the
 * final number inside it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using System.Globalization;
using Dapper;
using Localization;
using Microsoft.Data.Sqlite;

namespace App.Invoicing
{
    public class InvoiceForm : Form
    {
        /// <summary>
        /// The order being invoiced. It may be null: Load then skips loading a customer and lines.
        /// Saving reads its `CustomerId` and `Id` for every insert and update, and never reads the
        /// customer combo box.
        /// </summary>
        GarraBex.Models.Order order;
        /// <summary>
        /// Set while code changes line items itself, so `detailsGrid_CellValueChanged` ignores
        /// value changes it did not come from a user edit.
        /// </summary>
        bool isUpdating = false;
        /// <summary>
        /// Grid input is parsed with the current culture first and the invariant culture second, so
        /// both "12,5" and "12.5" can succeed depending on the machine's settings.
        /// </summary>
        CultureInfo culture = CultureInfo.CurrentCulture;
        NumberStyles numberStyles = NumberStyles.Number;
        /// <summary>
        /// The single source of invoice lines. The grid is bound to it, add/delete/edit handlers
        /// change it, and both `UpdateTotals` and the save routine sum it directly.
        /// </summary>
        BindingList<GarraBex.Models.InvoiceDetail> details = new BindingList<GarraBex.Models.InvoiceDetail>();

        private IContainer components = null;
        private TableLayoutPanel customerPanel;
        private PictureBox customerPictureBox;
        private ComboBox customerComboBox;
        private TableLayoutPanel productPanel;
        private PictureBox productPictureBox;
        private ComboBox productComboBox;
        private TableLayoutPanel quantityPanel;
        private PictureBox quantityPictureBox;
        private TextBox quantityTextBox;
        private TableLayoutPanel invoiceNoPanel;
        private PictureBox invoiceNoPictureBox;
        private TextBox invoiceNoTextBox;
        private TableLayoutPanel datePanel;
        private PictureBox datePictureBox;
        private DateTimePicker invoiceDatePicker;
        private Label subtotalLabel;
        private Label vatTotalLabel;
        private Label grandTotalLabel;
        private DataGridView detailsGrid;
        private Button addButton;
        private Button saveButton;
        private Panel totalsPanel;
        private Label subtotalCaptionLabel;
        private Label vatCaptionLabel;
        private Label grandTotalCaptionLabel;
        private Panel bottomPanel;
        private Label invoiceNoCaptionLabel;
        private Label quantityCaptionLabel;
        private Label customerCaptionLabel;
        private Label productCaptionLabel;
        private Label dateCaptionLabel;

        public InvoiceForm(GarraBex.Models.Order order)
        {
            // `ApplyTheme` touches designer-created controls, so it must run after
            // `InitializeComponent`.
            InitializeComponent();
            this.order = order;
            ApplyTheme();
        }

        void InvoiceForm_Load(object sender, EventArgs e)
        {
            // Runs before `ConfigureGrid`, which binds the grid to `details`. `LoadOrderDetails`
            // further down adds rows that must appear in an already bound grid.
            ConfigureInputs();
            ConfigureComboBoxMembers();
            ConfigureGrid();
            Text = AppStrings.cz() + Application.ProductVersion + AppStrings.DA() + Bootstrap.Translate(AppStrings.Jl(), AppStrings.JM());
            saveButton.Text = Bootstrap.Translate(AppStrings.Jm(), AppStrings.JN());
            // Set after `ApplyTheme` already ran `FitButtonText` on the designer width, so any
            // font shrink was measured against the earlier text and width.
            saveButton.Width = 160;
            // Uses its own short-lived connection and is only a preview. Saving generates the
            // number again inside the transaction, so the stored number can differ if another
            // invoice was saved in between.
            invoiceNoTextBox.Text = GenerateInvoiceNumber(null, null);
            invoiceNoTextBox.ReadOnly = true;
            invoiceDatePicker.Value = DateTime.Now;
            customerComboBox.DropDownWidth = 250;
            productComboBox.DropDownWidth = 250;

            if (order != null)
            {
                LoadCustomers(order.CustomerId);
                // The customer comes from the order, so the combo box is locked to the one
                // customer `LoadCustomers` returned.
                customerComboBox.Enabled = false;
                LoadOrderDetails();
            }
            // Focusing a non-input panel keeps the placeholder inputs from getting focus on open,
            // which would make their Enter handlers clear the placeholder text.
            ActiveControl = totalsPanel;
        }

        /// <summary>
        /// Returns the prefix plus the next sequence number after the latest existing number that
        /// matches the prefix pattern. When `connection` is null it opens and later disposes its
        /// own connection. A passed connection and transaction are used as is and left open for the
        /// caller.
        /// </summary>
        string GenerateInvoiceNumber(IDbConnection connection = null, IDbTransaction transaction = null)
        {
            var myConnection = connection ?? DatabaseBootstrap.OpenConnection();
            try
            {
                // The prefix embeds the current date/time formatted with `Gm`, so the sequence
                // continues only among numbers that share that formatted part.
                string prefix = AppStrings.Jn() + DateTime.Now.ToString(AppStrings.Gm()) + AppStrings.GN();
                string query = AppStrings.Gn();
                var p = new DynamicParameters();
                p.Add(AppStrings.GO(), prefix + AppStrings.dH());
                string last = myConnection.ExecuteScalar<string>(query, p, transaction);

                // No earlier matching number means the sequence starts from the fixed suffix `Go`.
                if (string.IsNullOrEmpty(last))
                    return prefix + AppStrings.Go();

                var parts = last.Split('-');
                // Only the text after the last '-' is parsed. If it is not a whole number, the
                // code falls back to the starting suffix below.
                if (parts.Length > 0 && long.TryParse(parts.Last(), out long no))
                {
                    // The width is the last segment's length, but never below 6. A segment of 4
                    // digits gives 6, and a segment of 7 digits gives 7, so the width is kept when
                    // the number grows past six digits.
                    int pad = parts.Last().Length < 6 ? 6 : parts.Last().Length;
                    return prefix + (no + 1).ToString(AppStrings.GP() + pad);
                }
                return prefix + AppStrings.Go();
            }
            finally
            {
                // Disposes only the connection this method opened itself.
                if (connection == null) myConnection.Dispose();
            }
        }

        private void quantityTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits and control keys such as Backspace, so signs, separators
            // and letters can't be typed into the quantity.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Loads the order's lines into `details`, computing VAT and line totals instead of
        /// trusting stored values. Example: 3 × 12.50 at 18% gives 37.50, VAT 6.75, line total
        /// 44.25.
        /// </summary>
        void LoadOrderDetails()
        {
            using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
            {
                string query = AppStrings.Gp();
                var p = new DynamicParameters();
                p.Add(AppStrings.GQ(), order.Id);
                var list = connection.Query<GarraBex.Models.InvoiceDetail>(query, p).ToList();
                foreach (var item in list)
                {
                    decimal net = item.Quantity * item.UnitPrice;
                    decimal vat = net * item.VatRate / 100;
                    // VAT is rounded to 2 places per line before it is summed, so the totals add
                    // up the rounded amounts.
                    vat = Math.Round(vat, 2);
                    item.VatAmount = vat;
                    item.LineTotal = Math.Round(net + vat, 2);

                    details.Add(item);
                }
                UpdateTotals();
            }
        }

        void ConfigureInputs()
        {
            // `DropDown` style lets staff type a search term into the box, which the KeyDown
            // handlers subscribed below use.
            customerComboBox.DropDownStyle = ComboBoxStyle.DropDown;
            productComboBox.DropDownStyle = ComboBoxStyle.DropDown;
            customerComboBox.KeyDown += customerComboBox_KeyDown;
            productComboBox.KeyDown += productComboBox_KeyDown;
            invoiceDatePicker.Format = DateTimePickerFormat.Custom;
            invoiceDatePicker.CustomFormat = AppStrings.DL();
            // The add button's Click is wired here rather than in `InitializeComponent`, so this
            // method must run exactly once or Click would fire more than once.
            if (addButton != null)
                addButton.Click += addButton_Click;
        }

        void ConfigureComboBoxMembers()
        {
            customerComboBox.DisplayMember = AppStrings.dJ();
            // Both combo boxes use the same `ValueMember`, which `LoadCustomers` sets again when
            // it rebinds.
            customerComboBox.ValueMember = AppStrings.a();
            productComboBox.DisplayMember = AppStrings.Gq();
            productComboBox.ValueMember = AppStrings.a();
        }

        /// <summary>
        /// Widens a combo box's drop-down to its widest item text. It never goes below the box's
        /// own width and is capped at `maxWidth`. If the list is longer than `MaxDropDownItems`,
        /// room for a scroll bar is added, plus 10 px of slack.
        /// </summary>
        void AdjustDropDownWidth(ComboBox comboBox, int maxWidth = 500)
        {
            // Nothing is measured on an empty list, and the current `DropDownWidth` is kept.
            if (comboBox.Items.Count == 0) return;
            int width = comboBox.Width;
            using (Graphics g = comboBox.CreateGraphics())
            {
                int scrollWidth = comboBox.Items.Count > comboBox.MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0;
                foreach (object item in comboBox.Items)
                {
                    string text = comboBox.GetItemText(item);
                    int itemWidth = (int)g.MeasureString(text, comboBox.Font).Width + scrollWidth + 10;
                    if (itemWidth > width)
                        width = itemWidth;
                }
            }
            if (width > maxWidth)
                width = maxWidth;
            comboBox.DropDownWidth = width;
        }

        void ConfigureGrid()
        {
            // Columns are declared by hand below, and each is bound through `DataPropertyName` to
            // a property of the line items.
            detailsGrid.AutoGenerateColumns = false;
            detailsGrid.DataSource = details;
            detailsGrid.ScrollBars = ScrollBars.Both;
            // Rows are only created by the add button, so the grid's blank new-row is turned off.
            detailsGrid.AllowUserToAddRows = false;
            detailsGrid.ReadOnly = false;
            detailsGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            // The designer may have created columns, so they are cleared to avoid duplicates.
            detailsGrid.Columns.Clear();

            detailsGrid.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = AppStrings.Gq(),
                HeaderText = Bootstrap.Translate(AppStrings.JO(), AppStrings.Gr()),
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true
            });

            // Editable columns get a light yellow background. The editable ones are quantity, unit
            // price, VAT rate and VAT amount. The product name and line total columns are
            // read-only.
            var quantityColumn = new DataGridViewTextBoxColumn
            {
                DataPropertyName = AppStrings.GS(),
                HeaderText = Bootstrap.Translate(AppStrings.Jo(), AppStrings.GT()),
                Width = 60,
                ReadOnly = false
            };
            quantityColumn.DefaultCellStyle.BackColor = Color.LightYellow;
            detailsGrid.Columns.Add(quantityColumn);

            var unitPriceColumn = new DataGridViewTextBoxColumn
            {
                DataPropertyName = AppStrings.Gt(),
                HeaderText = Bootstrap.Translate(AppStrings.JP(), AppStrings.Gu()),
                Width = 90,
                DefaultCellStyle = new DataGridViewCellStyle { Format = AppStrings.ET() },
                ReadOnly = false
            };
            unitPriceColumn.DefaultCellStyle.BackColor = Color.LightYellow;
            detailsGrid.Columns.Add(unitPriceColumn);

            var vatRateColumn = new DataGridViewTextBoxColumn
            {
                DataPropertyName = AppStrings.GV(),
                HeaderText = Bootstrap.Translate(AppStrings.Jp(), AppStrings.GW()),
                Width = 70,
                DefaultCellStyle = new DataGridViewCellStyle { Format = AppStrings.ET() },
                ReadOnly = false
            };
            vatRateColumn.DefaultCellStyle.BackColor = Color.LightYellow;
            detailsGrid.Columns.Add(vatRateColumn);

            var vatAmountColumn = new DataGridViewTextBoxColumn
            {
                DataPropertyName = AppStrings.Gw(),
                HeaderText = Bootstrap.Translate(AppStrings.JQ(), AppStrings.Gx()),
                Width = 80,
                DefaultCellStyle = new DataGridViewCellStyle { Format = AppStrings.ET() },
                ReadOnly = false
            };
            vatAmountColumn.DefaultCellStyle.BackColor = Color.LightYellow;
            detailsGrid.Columns.Add(vatAmountColumn);

            detailsGrid.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = AppStrings.GY(),
                HeaderText = Bootstrap.Translate(AppStrings.Jq(), AppStrings.GZ()),
                Width = 100,
                DefaultCellStyle = new DataGridViewCellStyle { Format = AppStrings.ET() },
                ReadOnly = true
            });

            // The delete column is found by `Name`, not by data property, in
            // `detailsGrid_CellClick`.
            var deleteColumn = new DataGridViewButtonColumn
            {
                Name = AppStrings.Gz(),
                HeaderText = Bootstrap.Translate(AppStrings.JR(), AppStrings.ga()),
                Text = AppStrings.gB(),
                UseColumnTextForButtonValue = true,
                Width = 40,
                ReadOnly = true
            };
            detailsGrid.Columns.Add(deleteColumn);

            // Grid events are attached here and not in the designer, so this method must also run
            // only once.
            detailsGrid.CellClick += detailsGrid_CellClick;
            detailsGrid.DataError += detailsGrid_DataError;
            detailsGrid.CellParsing += detailsGrid_CellParsing;
            detailsGrid.CellValueChanged += detailsGrid_CellValueChanged;
            detailsGrid.CurrentCellDirtyStateChanged += detailsGrid_CurrentCellDirtyStateChanged;
        }

        private void detailsGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns typed text into the bound types. Quantity and VAT rate become `int` and the money
        /// columns become `decimal`. The current culture is tried first, then the invariant one.
        /// Text equal to `aD` and other columns are left to the grid's default parsing.
        /// </summary>
        private void detailsGrid_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.Value != null && e.Value.ToString() != AppStrings.aD())
            {
                string columnName = detailsGrid.Columns[e.ColumnIndex].DataPropertyName;
                if (columnName == AppStrings.Gw() || columnName == AppStrings.Gt() || columnName == AppStrings.GV() || columnName == AppStrings.GS())
                {
                    string value = e.Value != null ? e.Value.ToString().Trim() : string.Empty;
                    if (columnName == AppStrings.GS() || columnName == AppStrings.GV())
                    {
                        // Quantity and VAT rate are whole numbers. "5" parses directly; "7.9"
                        // fails `int` parsing, parses as decimal, and is truncated to 7 by the
                        // cast below.
                        if (int.TryParse(value, numberStyles, culture, out var val) || int.TryParse(value, numberStyles, CultureInfo.InvariantCulture, out val))
                        {
                            e.Value = val; e.ParsingApplied = true; return;
                        }
                        if (decimal.TryParse(value, numberStyles, culture, out var d) || decimal.TryParse(value, numberStyles, CultureInfo.InvariantCulture, out d))
                        {
                            e.Value = (int)d; e.ParsingApplied = true; return;
                        }
                    }
                    else
                    {
                        // If neither culture parses the text, `ParsingApplied` stays false. The
                        // grid then tries its own conversion, and a failure there goes to
                        // `detailsGrid_DataError`.
                        if (decimal.TryParse(value, numberStyles, culture, out var d) || decimal.TryParse(value, numberStyles, CultureInfo.InvariantCulture, out d))
                        {
                            e.Value = d; e.ParsingApplied = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recalculates a row after a user edit, then refreshes that row and the totals. Editing
        /// quantity, price or rate recomputes the VAT amount from the rate. Editing the VAT amount
        /// instead derives the rate from it.
        /// </summary>
        void detailsGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && !isUpdating)
            {
                string columnName = detailsGrid.Columns[e.ColumnIndex].DataPropertyName;
                if (columnName == AppStrings.GS() || columnName == AppStrings.Gt() || columnName == AppStrings.GV() || columnName == AppStrings.Gw())
                {
                    // Raised before the item is changed, so changes made here can't start a second
                    // recalculation of the same row.
                    isUpdating = true;
                    var item = details[e.RowIndex];
                    decimal net = item.Quantity * item.UnitPrice;
                    try
                    {
                        if (columnName == AppStrings.GV() || columnName == AppStrings.GS() || columnName == AppStrings.Gt())
                        {
                            // Example: quantity 4 at 25.00 with 8% gives net = 100 and VAT = 8.00.
                            decimal vat = net * item.VatRate / 100;
                            item.VatAmount = Math.Round(vat, 2);
                        }
                        else if (columnName == AppStrings.Gw())
                        {
                            if (net > 0)
                            {
                                // The rate is rounded to a whole number using `Math.Round`'s
                                // default to-even rule. For net = 200 and VAT 17, 8.5% becomes 8.
                                // The typed VAT amount is kept as entered, so it may not equal the
                                // rate × net.
                                decimal percent = (item.VatAmount * 100) / net;
                                item.VatRate = (int)Math.Round(percent);
                            }
                            else
                            {
                                // With a zero (or negative) net amount there is nothing to divide
                                // by, so the rate is forced to 0.
                                item.VatRate = 0;
                            }
                        }

                        item.LineTotal = Math.Round(net + item.VatAmount, 2);
                    }
                    catch { }
                    isUpdating = false;
                    // Makes the bound grid show the recalculated VAT and total for that row.
                    details.ResetItem(e.RowIndex);
                    UpdateTotals();
                }
            }
        }

        void detailsGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Stops the grid from throwing on a bad value. The user sees a warning and the cell
            // goes back to its value before editing.
            e.ThrowException = false;
            MessageBox.Show(Bootstrap.Translate(AppStrings.Jr(), AppStrings.JS()), Bootstrap.Translate(AppStrings.Js(), AppStrings.dP()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            detailsGrid.CancelEdit();
        }

        /// <summary>
        /// Loads the customer list for the given id into the combo box and selects that id. The
        /// query receives only the id parameter, and `DataSource` is set before the display and
        /// value members.
        /// </summary>
        void LoadCustomers(int selectedId)
        {
            using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
            {
                var p = new DynamicParameters();
                p.Add(AppStrings.aH(), selectedId);
                var sql = AppStrings.gD();
                var list = connection.Query<GarraBex.Models.Customer>(sql, p).ToList();
                customerComboBox.DataSource = list;
                customerComboBox.DisplayMember = AppStrings.dJ();
                customerComboBox.ValueMember = AppStrings.a();
                customerComboBox.SelectedValue = selectedId;
            }
        }

        /// <summary>
        /// Enter runs a search on the typed text. With no matches a message is shown and the
        /// current list stays. Otherwise the combo box is bound to the results and its list is
        /// opened.
        /// </summary>
        void customerComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The key is suppressed so Enter does not also reach the combo box's default
                // handling.
                e.SuppressKeyPress = true;
                string term = customerComboBox.Text.Trim();
                if (string.IsNullOrWhiteSpace(term)) return;
                using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
                {
                    string searchSql = AppStrings.JT();
                    var p = new DynamicParameters();
                    // The term is wrapped on both sides with `dH` before being passed as a
                    // parameter, so user text never becomes part of the SQL string.
                    p.Add(AppStrings.dg(), AppStrings.dH() + term + AppStrings.dH());
                    var sql = searchSql;
                    var results = connection.Query<GarraBex.Models.Customer>(sql, p).ToList();
                    if (results.Count == 0)
                    {
                        MessageBox.Show(Bootstrap.Translate(AppStrings.Jt(), AppStrings.JU()));
                        return;
                    }

                    // Clearing `DataSource` first lets the display and value members be set again
                    // before the new list is bound.
                    customerComboBox.DataSource = null;
                    customerComboBox.DisplayMember = AppStrings.dJ();
                    customerComboBox.ValueMember = AppStrings.a();
                    customerComboBox.DataSource = results;

                    AdjustDropDownWidth(customerComboBox, 400);
                    customerComboBox.DroppedDown = true;
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same search flow as the customer box, using the product query and product display
        /// member.
        /// </summary>
        void productComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                string term = productComboBox.Text.Trim();
                if (string.IsNullOrWhiteSpace(term)) return;
                using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
                {
                    var p = new DynamicParameters();
                    p.Add(AppStrings.dg(), AppStrings.dH() + term + AppStrings.dH());
                    var sql = AppStrings.Ju();
                    var results = connection.Query<GarraBex.Models.Product>(sql, p).ToList();
                    if (results.Count == 0)
                    {
                        MessageBox.Show(Bootstrap.Translate(AppStrings.JV(), AppStrings.gG()));
                        return;
                    }

                    productComboBox.DataSource = null;
                    productComboBox.DisplayMember = AppStrings.Gq();
                    productComboBox.ValueMember = AppStrings.a();
                    productComboBox.DataSource = results;

                    AdjustDropDownWidth(productComboBox, 400);
                    productComboBox.DroppedDown = true;
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Adds the selected product with the typed quantity. If the product is already on the
        /// invoice, its quantity is increased instead of adding a second row.
        /// </summary>
        void addButton_Click(object sender, EventArgs e)
        {
            if (productComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.Jv(), AppStrings.gH()));
                return;
            }
            // Rejects empty, non-numeric or zero quantities. Text that does not parse, such as the
            // placeholder, shows the same message.
            if (!int.TryParse(quantityTextBox.Text, out int quantity) || quantity <= 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.JW(), AppStrings.gI()));
                return;
            }

            var product = (GarraBex.Models.Product)productComboBox.SelectedItem;
            // New lines take the product's current sale price and VAT rate. Example: 2 × 49.90 at
            // 20% gives 99.80 net, 19.96 VAT and a 119.76 total.
            decimal lineAmount = quantity * product.SalePrice;
            decimal vatAmount = Math.Round(lineAmount * product.VatRate / 100, 2);
            var existing = details.FirstOrDefault(x => x.ProductId == product.Id);

            isUpdating = true;
            if (existing != null)
            {
                // A merged line keeps its own unit price and VAT rate, even if they were edited in
                // the grid. Only the quantity grows, and VAT and total are worked out again from
                // those values.
                existing.Quantity += quantity;
                decimal amount = existing.Quantity * existing.UnitPrice;
                existing.VatAmount = Math.Round(amount * existing.VatRate / 100, 2);
                existing.LineTotal = Math.Round(amount + existing.VatAmount, 2);
                // The line is changed in place, so the bound grid needs `ResetItem` to show the
                // new values.
                details.ResetItem(details.IndexOf(existing));
            }
            else
            {
                details.Add(new GarraBex.Models.InvoiceDetail
                {
                    ProductId = product.Id,
                    ProductName = product.ProductName,
                    Quantity = quantity,
                    UnitPrice = product.SalePrice,
                    CostPrice = product.PurchasePrice,
                    VatRate = product.VatRate,
                    VatAmount = vatAmount,
                    LineTotal = Math.Round(lineAmount + vatAmount, 2)
                });
            }
            isUpdating = false;
            UpdateTotals();
            // Clears the quantity and returns focus to the product box, ready for the next line.
            quantityTextBox.Clear();
            productComboBox.Focus();
        }

        void detailsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give row index -1 and are ignored. Any click on the delete button
            // column removes the row at once, without asking.
            if (e.RowIndex >= 0 && e.ColumnIndex == detailsGrid.Columns[AppStrings.Gz()].Index)
            {
                details.RemoveAt(e.RowIndex);
                UpdateTotals();
            }
        }

        /// <summary>
        /// Works out the three totals from `details` and writes them to the labels. The subtotal
        /// sums the unrounded net amounts, and VAT sums the already-rounded line amounts. All three
        /// are shown to 2 places using the translated number format.
        /// </summary>
        void UpdateTotals()
        {
            decimal subtotal = 0;
            decimal vatTotal = 0;
            foreach (var item in details)
            {
                subtotal += item.Quantity * item.UnitPrice;
                vatTotal += item.VatAmount;
            }
            // The grand total adds the unrounded subtotal to the VAT total and only then rounds.
            // It can therefore differ by a cent from adding the two displayed labels.
            decimal grandTotal = Math.Round(subtotal + vatTotal, 2);

            if (subtotalLabel != null)
                subtotalLabel.Text = Math.Round(subtotal, 2).ToString(Bootstrap.Translate(AppStrings.dA(), AppStrings.da()));
            if (vatTotalLabel != null)
                vatTotalLabel.Text = Math.Round(vatTotal, 2).ToString(Bootstrap.Translate(AppStrings.dA(), AppStrings.da()));
            if (grandTotalLabel != null)
                grandTotalLabel.Text = grandTotal.ToString(Bootstrap.Translate(AppStrings.dA(), AppStrings.da()));
        }

        /// <summary>
        /// Checks the lines and the date, then writes the invoice and all related records on one
        /// connection and transaction. Any exception rolls everything back and shows the error.
        /// Success shows the invoice number and closes the form.
        /// </summary>
        void saveButton_Click(object sender, EventArgs e)
        {
            if (details.Count == 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.Jw(), AppStrings.gJ()));
                return;
            }

            DateTime today = DateTime.Today;
            DateTime invoiceDate = invoiceDatePicker.Value.Date;
            // The earliest allowed date is the first day of the month three months back. If today
            // is 15 May, that is 1 February, and 31 January is refused.
            DateTime earliestDate = new DateTime(today.Year, today.Month, 1).AddMonths(-3);
            if (invoiceDate < earliestDate)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.JX(), AppStrings.Jx()), Bootstrap.Translate(AppStrings.JY(), AppStrings.gL()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Future dates are refused. Both sides are compared as dates only, so the time part of
            // the picker does not matter.
            if (invoiceDate > today)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.Jy(), AppStrings.gM()), Bootstrap.Translate(AppStrings.JY(), AppStrings.gL()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
            using (SqliteTransaction transaction = connection.BeginTransaction())
            {
                try
                {
                    // Totals are worked out again from `details` in the same way as
                    // `UpdateTotals`, so the saved figures match the labels.
                    decimal subtotal = details.Sum(x => x.Quantity * x.UnitPrice);
                    decimal vatTotal = details.Sum(x => x.VatAmount);
                    decimal grandTotal = Math.Round(subtotal + vatTotal, 2);
                    string description = AppStrings.JZ();
                    // The final number is read on the same transaction the invoice is inserted on,
                    // so the read and the insert belong to one unit of work.
                    string invoiceNo = GenerateInvoiceNumber(connection, transaction);

                    string invoiceSql = AppStrings.gS();
                    var p = new DynamicParameters();
                    p.Add(AppStrings.gs(), order.CustomerId);
                    p.Add(AppStrings.GQ(), order.Id);
                    p.Add(AppStrings.gT(), invoiceNo);
                    p.Add(AppStrings.gt(), invoiceDatePicker.Value.ToString(AppStrings.Ed()));
                    p.Add(AppStrings.gU(), description);
                    p.Add(AppStrings.gu(), subtotal);
                    p.Add(AppStrings.gV(), vatTotal);
                    p.Add(AppStrings.gv(), grandTotal);
                    // The new invoice id returned here is the foreign key for every detail row and
                    // for the ledger entry.
                    int invoiceId = DatabaseBootstrap.ExecuteScalarGuarded(invoiceSql, p, transaction, true);

                    string detailSql = AppStrings.Jz();
                    foreach (var item in details)
                    {
                        var detailParams = new DynamicParameters();
                        detailParams.Add(AppStrings.gw(), invoiceId);
                        detailParams.Add(AppStrings.gX(), item.ProductId);
                        detailParams.Add(AppStrings.gx(), item.Quantity);
                        detailParams.Add(AppStrings.gY(), item.UnitPrice);
                        detailParams.Add(AppStrings.gZ(), item.VatRate);
                        detailParams.Add(AppStrings.gz(), item.VatAmount);
                        detailParams.Add(AppStrings.HA(), item.LineTotal);
                        // Line cost is stored as unit cost × quantity. The per-unit cost goes
                        // separately into the stock update below.
                        detailParams.Add(AppStrings.gy(), item.CostPrice * item.Quantity);
                        DatabaseBootstrap.ExecuteGuarded(detailSql, detailParams, transaction, false);

                        var stockParams = new DynamicParameters();
                        stockParams.Add(AppStrings.gx(), item.Quantity);
                        stockParams.Add(AppStrings.gX(), item.ProductId);
                        stockParams.Add(AppStrings.jA(), item.CostPrice);
                        string stockSql = AppStrings.ja();
                        // Runs once per line inside the loop, so a product that appears on two
                        // lines would update stock twice. Lines are merged by product on add, so
                        // normally each product has one line.
                        connection.Execute(stockSql, stockParams, transaction);
                    }

                    string ledgerSql = AppStrings.HB();
                    var ledgerParams = new DynamicParameters();
                    ledgerParams.Add(AppStrings.gs(), order.CustomerId);
                    ledgerParams.Add(AppStrings.gt(), invoiceDatePicker.Value.ToString(AppStrings.Ed()));
                    // The ledger description combines translated text with the order id and
                    // invoice number, so the entry can be traced to both.
                    ledgerParams.Add(AppStrings.Hb(), Bootstrap.Translate(AppStrings.jB(), AppStrings.jb()) + order.Id.ToString() + Bootstrap.Translate(AppStrings.jC(), AppStrings.Hd()) + invoiceNo);
                    ledgerParams.Add(AppStrings.HE(), 0);
                    // One amount parameter is fixed at 0 and the other carries the grand total.
                    ledgerParams.Add(AppStrings.He(), grandTotal);
                    ledgerParams.Add(AppStrings.HF(), invoiceId);
                    DatabaseBootstrap.ExecuteGuarded(ledgerSql, ledgerParams, transaction, true);

                    var orderParams = new DynamicParameters();
                    orderParams.Add(AppStrings.GQ(), order.Id);
                    DatabaseBootstrap.ExecuteGuarded(AppStrings.Hf(), orderParams, transaction, true);

                    string orderDetailSql = AppStrings.jc();
                    // A second pass over the same lines writes the order-detail rows. It uses the
                    // grid's final quantities, prices and totals.
                    foreach (var item in details)
                    {
                        var orderDetailParams = new DynamicParameters();
                        orderDetailParams.Add(AppStrings.Hg(), order.Id);
                        orderDetailParams.Add(AppStrings.gX(), item.ProductId);
                        orderDetailParams.Add(AppStrings.gx(), item.Quantity);
                        orderDetailParams.Add(AppStrings.gY(), item.UnitPrice);
                        orderDetailParams.Add(AppStrings.HH(), item.CostPrice);
                        orderDetailParams.Add(AppStrings.HA(), item.LineTotal);
                        DatabaseBootstrap.ExecuteGuarded(orderDetailSql, orderDetailParams, transaction, false);
                    }

                    var totalParams = new DynamicParameters();
                    totalParams.Add(AppStrings.HA(), grandTotal);
                    totalParams.Add(AppStrings.GQ(), order.Id);
                    DatabaseBootstrap.ExecuteGuarded(AppStrings.Hh(), totalParams, transaction, true);

                    // Nothing is stored until this commit. A failure in any earlier statement
                    // leaves the database unchanged.
                    transaction.Commit();

                    MessageBox.Show(Bootstrap.Translate(AppStrings.jD(), AppStrings.jd()).Replace(AppStrings.j(), AppStrings.K()) + AppStrings.o() + invoiceNo + Bootstrap.Translate(AppStrings.jE(), AppStrings.je()).Replace(AppStrings.j(), AppStrings.K()), Bootstrap.Translate(AppStrings.jF(), AppStrings.v()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                catch (Exception ex)
                {
                    // Rolls back every write made in this save, including the invoice number.
                    transaction.Rollback();
                    MessageBox.Show(Bootstrap.Translate(AppStrings.jf(), AppStrings.HL()) + ex.Message, Bootstrap.Translate(AppStrings.jG(), AppStrings.EL()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs from the constructor. It colours the buttons and captions, sets translated captions
        /// and placeholder texts, and shrinks button fonts to fit. Load later overwrites the
        /// invoice number box and the save button text.
        /// </summary>
        void ApplyTheme()
        {
            if (saveButton != null)
            {
                saveButton.BackColor = Color.Maroon;
                saveButton.ForeColor = Color.White;
                saveButton.FlatAppearance.MouseOverBackColor = Color.DarkRed;
                saveButton.FlatAppearance.MouseDownBackColor = Color.Maroon;
            }
            if (addButton != null)
            {
                addButton.BackColor = Color.RoyalBlue;
                addButton.ForeColor = Color.White;
            }
            productComboBox.DropDownWidth = 250;
            customerComboBox.DropDownWidth = 250;

            customerCaptionLabel.ForeColor = Palette.PrimaryColor;
            dateCaptionLabel.ForeColor = Palette.PrimaryColor;
            invoiceNoCaptionLabel.ForeColor = Palette.PrimaryColor;
            productCaptionLabel.ForeColor = Palette.PrimaryColor;
            quantityCaptionLabel.ForeColor = Palette.PrimaryColor;

            subtotalCaptionLabel.Text = Bootstrap.Translate(AppStrings.jg(), AppStrings.Hm());
            vatCaptionLabel.Text = Bootstrap.Translate(AppStrings.jH(), AppStrings.Hn());
            grandTotalCaptionLabel.Text = Bootstrap.Translate(AppStrings.jh(), AppStrings.Ho());
            quantityCaptionLabel.Text = Bootstrap.Translate(AppStrings.jI(), AppStrings.HU());
            // The input boxes start with their captions as gray-style placeholder text. The
            // Enter/Leave handlers below compare against these same translated strings.
            quantityTextBox.Text = Bootstrap.Translate(AppStrings.jI(), AppStrings.HU());
            invoiceNoCaptionLabel.Text = Bootstrap.Translate(AppStrings.ji(), AppStrings.HV());
            invoiceNoTextBox.Text = Bootstrap.Translate(AppStrings.ji(), AppStrings.HV());
            customerCaptionLabel.Text = Bootstrap.Translate(AppStrings.jJ(), AppStrings.jj());
            customerComboBox.Text = Bootstrap.Translate(AppStrings.jK(), AppStrings.jk());
            productCaptionLabel.Text = Bootstrap.Translate(AppStrings.jL(), AppStrings.Hp());
            productComboBox.Text = Bootstrap.Translate(AppStrings.jl(), AppStrings.Hq());
            dateCaptionLabel.Text = Bootstrap.Translate(AppStrings.jM(), AppStrings.ES());
            addButton.Text = Bootstrap.Translate(AppStrings.jm(), AppStrings.HW());
            saveButton.Text = Bootstrap.Translate(AppStrings.jN(), AppStrings.aL());
            // Called after the texts are set, because fitting measures the current text.
            FitButtonText(addButton);
            FitButtonText(saveButton);
        }

        /// <summary>
        /// Draws a 2 px border in the primary colour. Width − 1 and height − 1 keep the right and
        /// bottom edges inside the panel. The four Paint handlers below do the same for their
        /// panels.
        /// </summary>
        void quantityPanel_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(p, 0, 0, quantityPanel.Width - 1, quantityPanel.Height - 1);
            }
        }

        void invoiceNoPanel_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(p, 0, 0, invoiceNoPanel.Width - 1, invoiceNoPanel.Height - 1);
            }
        }

        void customerPanel_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(p, 0, 0, customerPanel.Width - 1, customerPanel.Height - 1);
            }
        }

        void productPanel_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(p, 0, 0, productPanel.Width - 1, productPanel.Height - 1);
            }
        }

        void datePanel_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(p, 0, 0, datePanel.Width - 1, datePanel.Height - 1);
            }
        }

        /// <summary>
        /// Clears the placeholder on focus only when the text is exactly the translated
        /// placeholder, so a typed quantity is kept.
        /// </summary>
        void quantityTextBox_Enter(object sender, EventArgs e)
        {
            if (quantityTextBox.Text == Bootstrap.Translate(AppStrings.jI(), AppStrings.HU()))
            {
                quantityTextBox.Text = AppStrings.aD();
                quantityTextBox.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Puts the placeholder back in gray when the box is left blank or holds only whitespace.
        /// </summary>
        void quantityTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(quantityTextBox.Text))
            {
                quantityTextBox.Text = Bootstrap.Translate(AppStrings.jI(), AppStrings.HU());
                quantityTextBox.ForeColor = Color.Gray;
            }
        }

        void invoiceNoTextBox_Enter(object sender, EventArgs e)
        {
            if (invoiceNoTextBox.Text == Bootstrap.Translate(AppStrings.ji(), AppStrings.HV()))
            {
                invoiceNoTextBox.Text = AppStrings.aD();
                invoiceNoTextBox.ForeColor = Color.Black;
            }
        }

        void invoiceNoTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(invoiceNoTextBox.Text))
            {
                invoiceNoTextBox.Text = Bootstrap.Translate(AppStrings.ji(), AppStrings.HV());
                invoiceNoTextBox.ForeColor = Color.Gray;
            }
        }

        void customerComboBox_Enter(object sender, EventArgs e)
        {
            if (customerComboBox.Text == Bootstrap.Translate(AppStrings.jK(), AppStrings.jk()))
            {
                customerComboBox.Text = AppStrings.aD();
                customerComboBox.ForeColor = Color.Black;
            }
        }

        void customerComboBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(customerComboBox.Text))
            {
                customerComboBox.Text = Bootstrap.Translate(AppStrings.jK(), AppStrings.jk());
                customerComboBox.ForeColor = Color.Gray;
            }
        }

        void productComboBox_Enter(object sender, EventArgs e)
        {
            if (productComboBox.Text == Bootstrap.Translate(AppStrings.jl(), AppStrings.Hq()))
            {
                productComboBox.Text = AppStrings.aD();
                productComboBox.ForeColor = Color.Black;
            }
        }

        void productComboBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(productComboBox.Text))
            {
                productComboBox.Text = Bootstrap.Translate(AppStrings.jl(), AppStrings.Hq());
                productComboBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Swallows the Enter character so the multiline box does not insert a line break. Enter is
        /// handled as save by KeyDown instead.
        /// </summary>
        void invoiceNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) e.Handled = true;
        }

        /// <summary>
        /// Enter in the quantity box adds the line; it does not save the invoice.
        /// </summary>
        void quantityTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                addButton.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        void invoiceNoTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                saveButton.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Shrinks a button's font in 0.5 pt steps until the text fits beside the padding and the
        /// image, stopping at 6 pt. Example: a 9.75 pt font that overflows tries 9.25, then 8.75,
        /// and so on. The font is replaced only if it ended up smaller.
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

            int available = button.Width - reserved;
            // If padding and image already fill the button, there is no room to measure against,
            // and the font is left alone.
            if (available <= 0) return;
            Font font = button.Font;
            float size = font.Size;

            while (true)
            {
                // Each trial font is disposed straight away; only the final size is turned into a
                // lasting font.
                using (var testFont = new Font(font.Name, size, font.Style))
                {
                    if (TextRenderer.MeasureText(button.Text, testFont).Width > available && size > 6f)
                        size -= 0.5f;
                    else
                        break;
                }
            }

            if (size < font.Size)
                button.Font = new Font(font.Name, size, font.Style);
        }

        /// <summary>
        /// Releases designer components along with the form's own resources.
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
        /// Creates and lays out the controls and wires the Load, save button, Paint and placeholder
        /// Enter/Leave/Key handlers. Grid events and the add button's Click are attached later by
        /// `ConfigureGrid` and `ConfigureInputs`.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InvoiceForm));
            customerPanel = new TableLayoutPanel();
            customerPictureBox = new PictureBox();
            customerComboBox = new ComboBox();
            productPanel = new TableLayoutPanel();
            productPictureBox = new PictureBox();
            productComboBox = new ComboBox();
            quantityPanel = new TableLayoutPanel();
            quantityPictureBox = new PictureBox();
            quantityTextBox = new TextBox();
            invoiceNoPanel = new TableLayoutPanel();
            invoiceNoPictureBox = new PictureBox();
            invoiceNoTextBox = new TextBox();
            datePanel = new TableLayoutPanel();
            datePictureBox = new PictureBox();
            invoiceDatePicker = new DateTimePicker();
            subtotalLabel = new Label();
            vatTotalLabel = new Label();
            grandTotalLabel = new Label();
            detailsGrid = new DataGridView();
            addButton = new Button();
            saveButton = new Button();
            totalsPanel = new Panel();
            grandTotalCaptionLabel = new Label();
            vatCaptionLabel = new Label();
            subtotalCaptionLabel = new Label();
            bottomPanel = new Panel();
            dateCaptionLabel = new Label();
            productCaptionLabel = new Label();
            customerCaptionLabel = new Label();
            invoiceNoCaptionLabel = new Label();
            quantityCaptionLabel = new Label();
            customerPanel.SuspendLayout();
            ((ISupportInitialize)customerPictureBox).BeginInit();
            productPanel.SuspendLayout();
            ((ISupportInitialize)productPictureBox).BeginInit();
            quantityPanel.SuspendLayout();
            ((ISupportInitialize)quantityPictureBox).BeginInit();
            invoiceNoPanel.SuspendLayout();
            ((ISupportInitialize)invoiceNoPictureBox).BeginInit();
            datePanel.SuspendLayout();
            ((ISupportInitialize)datePictureBox).BeginInit();
            ((ISupportInitialize)detailsGrid).BeginInit();
            totalsPanel.SuspendLayout();
            bottomPanel.SuspendLayout();
            SuspendLayout();
            // 
            // customerPanel
            // 
            customerPanel.ColumnCount = 2;
            customerPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            customerPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            customerPanel.Controls.Add(customerPictureBox, 0, 0);
            customerPanel.Controls.Add(customerComboBox, 1, 0);
            customerPanel.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            customerPanel.Location = new Point(336, 113);
            customerPanel.Margin = new Padding(4, 4, 4, 4);
            customerPanel.Name = AppStrings.bq();
            customerPanel.Padding = new Padding(3, 2, 3, 2);
            customerPanel.RowCount = 1;
            customerPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            customerPanel.Size = new Size(333, 49);
            customerPanel.TabIndex = 3;
            customerPanel.Paint += customerPanel_Paint;
            // 
            // customerPictureBox
            // 
            customerPictureBox.Dock = DockStyle.Left;
            customerPictureBox.Image = ImageResources.LoadBitmap72();
            customerPictureBox.ImeMode = ImeMode.NoControl;
            customerPictureBox.Location = new Point(7, 6);
            customerPictureBox.Margin = new Padding(4, 4, 4, 4);
            customerPictureBox.Name = AppStrings.bR();
            customerPictureBox.Size = new Size(43, 37);
            customerPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            customerPictureBox.TabIndex = 0;
            customerPictureBox.TabStop = false;
            // 
            // customerComboBox
            // 
            customerComboBox.FlatStyle = FlatStyle.Flat;
            customerComboBox.ForeColor = SystemColors.WindowFrame;
            customerComboBox.FormattingEnabled = true;
            customerComboBox.Location = new Point(60, 6);
            customerComboBox.Margin = new Padding(4, 4, 4, 4);
            customerComboBox.Name = AppStrings.jn();
            customerComboBox.Size = new Size(265, 36);
            customerComboBox.TabIndex = 1;
            customerComboBox.Text = AppStrings.jk();
            customerComboBox.Enter += customerComboBox_Enter;
            customerComboBox.Leave += customerComboBox_Leave;
            // 
            // productPanel
            // 
            productPanel.ColumnCount = 2;
            productPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            productPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            productPanel.Controls.Add(productPictureBox, 0, 0);
            productPanel.Controls.Add(productComboBox, 1, 0);
            productPanel.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            productPanel.Location = new Point(677, 113);
            productPanel.Margin = new Padding(4, 4, 4, 4);
            productPanel.Name = AppStrings.bV();
            productPanel.Padding = new Padding(3, 2, 3, 2);
            productPanel.RowCount = 1;
            productPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            productPanel.Size = new Size(333, 49);
            productPanel.TabIndex = 4;
            productPanel.Paint += productPanel_Paint;
            // 
            // productPictureBox
            // 
            productPictureBox.Dock = DockStyle.Left;
            productPictureBox.Image = ImageResources.LoadBitmap46();
            productPictureBox.ImeMode = ImeMode.NoControl;
            productPictureBox.Location = new Point(7, 6);
            productPictureBox.Margin = new Padding(4, 4, 4, 4);
            productPictureBox.Name = AppStrings.bU();
            productPictureBox.Size = new Size(43, 37);
            productPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            productPictureBox.TabIndex = 0;
            productPictureBox.TabStop = false;
            // 
            // productComboBox
            // 
            productComboBox.FlatStyle = FlatStyle.Flat;
            productComboBox.ForeColor = SystemColors.WindowFrame;
            productComboBox.FormattingEnabled = true;
            productComboBox.Location = new Point(60, 6);
            productComboBox.Margin = new Padding(4, 4, 4, 4);
            productComboBox.Name = AppStrings.HZ();
            productComboBox.Size = new Size(265, 36);
            productComboBox.TabIndex = 1;
            productComboBox.Text = AppStrings.Hq();
            productComboBox.Enter += productComboBox_Enter;
            productComboBox.Leave += productComboBox_Leave;
            // 
            // quantityPanel
            // 
            quantityPanel.ColumnCount = 2;
            quantityPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            quantityPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            quantityPanel.Controls.Add(quantityPictureBox, 0, 0);
            quantityPanel.Controls.Add(quantityTextBox, 1, 0);
            quantityPanel.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            quantityPanel.Location = new Point(336, 36);
            quantityPanel.Margin = new Padding(4, 4, 4, 4);
            quantityPanel.Name = AppStrings.bt();
            quantityPanel.Padding = new Padding(3, 2, 3, 2);
            quantityPanel.RowCount = 1;
            quantityPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            quantityPanel.Size = new Size(333, 49);
            quantityPanel.TabIndex = 1;
            quantityPanel.Paint += quantityPanel_Paint;
            // 
            // quantityPictureBox
            // 
            quantityPictureBox.Dock = DockStyle.Left;
            quantityPictureBox.Image = ImageResources.LoadBitmap27();
            quantityPictureBox.ImeMode = ImeMode.NoControl;
            quantityPictureBox.Location = new Point(7, 6);
            quantityPictureBox.Margin = new Padding(4, 4, 4, 4);
            quantityPictureBox.Name = AppStrings.bv();
            quantityPictureBox.Size = new Size(43, 37);
            quantityPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            quantityPictureBox.TabIndex = 0;
            quantityPictureBox.TabStop = false;
            // 
            // quantityTextBox
            // 
            quantityTextBox.BorderStyle = BorderStyle.None;
            quantityTextBox.Dock = DockStyle.Fill;
            quantityTextBox.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            quantityTextBox.ForeColor = SystemColors.WindowFrame;
            quantityTextBox.Location = new Point(61, 7);
            quantityTextBox.Margin = new Padding(5, 5, 5, 5);
            quantityTextBox.Multiline = true;
            quantityTextBox.Name = AppStrings.Hz();
            quantityTextBox.Size = new Size(264, 35);
            quantityTextBox.TabIndex = 1;
            quantityTextBox.Text = AppStrings.HU();
            quantityTextBox.Enter += quantityTextBox_Enter;
            quantityTextBox.KeyDown += quantityTextBox_KeyDown;
            quantityTextBox.KeyPress += quantityTextBox_KeyPress;
            quantityTextBox.Leave += quantityTextBox_Leave;
            // 
            // invoiceNoPanel
            // 
            invoiceNoPanel.ColumnCount = 2;
            invoiceNoPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            invoiceNoPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            invoiceNoPanel.Controls.Add(invoiceNoPictureBox, 0, 0);
            invoiceNoPanel.Controls.Add(invoiceNoTextBox, 1, 0);
            invoiceNoPanel.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            invoiceNoPanel.Location = new Point(677, 36);
            invoiceNoPanel.Margin = new Padding(4, 4, 4, 4);
            invoiceNoPanel.Name = AppStrings.bS();
            invoiceNoPanel.Padding = new Padding(3, 2, 3, 2);
            invoiceNoPanel.RowCount = 1;
            invoiceNoPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            invoiceNoPanel.Size = new Size(333, 49);
            invoiceNoPanel.TabIndex = 2;
            invoiceNoPanel.Paint += invoiceNoPanel_Paint;
            // 
            // invoiceNoPictureBox
            // 
            invoiceNoPictureBox.Dock = DockStyle.Left;
            invoiceNoPictureBox.Image = ImageResources.LoadBitmap81();
            invoiceNoPictureBox.ImeMode = ImeMode.NoControl;
            invoiceNoPictureBox.Location = new Point(7, 6);
            invoiceNoPictureBox.Margin = new Padding(4, 4, 4, 4);
            invoiceNoPictureBox.Name = AppStrings.bs();
            invoiceNoPictureBox.Size = new Size(43, 37);
            invoiceNoPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            invoiceNoPictureBox.TabIndex = 0;
            invoiceNoPictureBox.TabStop = false;
            // 
            // invoiceNoTextBox
            // 
            invoiceNoTextBox.BorderStyle = BorderStyle.None;
            invoiceNoTextBox.Dock = DockStyle.Fill;
            invoiceNoTextBox.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            invoiceNoTextBox.ForeColor = SystemColors.WindowFrame;
            invoiceNoTextBox.Location = new Point(61, 7);
            invoiceNoTextBox.Margin = new Padding(5, 5, 5, 5);
            invoiceNoTextBox.Multiline = true;
            invoiceNoTextBox.Name = AppStrings.ha();
            invoiceNoTextBox.Size = new Size(264, 35);
            invoiceNoTextBox.TabIndex = 1;
            invoiceNoTextBox.Text = AppStrings.HV();
            invoiceNoTextBox.Enter += invoiceNoTextBox_Enter;
            invoiceNoTextBox.KeyDown += invoiceNoTextBox_KeyDown;
            invoiceNoTextBox.KeyPress += invoiceNoTextBox_KeyPress;
            invoiceNoTextBox.Leave += invoiceNoTextBox_Leave;
            // 
            // datePanel
            // 
            datePanel.ColumnCount = 2;
            datePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            datePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            datePanel.Controls.Add(datePictureBox, 0, 0);
            datePanel.Controls.Add(invoiceDatePicker, 1, 0);
            datePanel.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            datePanel.Location = new Point(336, 191);
            datePanel.Margin = new Padding(4, 4, 4, 4);
            datePanel.Name = AppStrings.bP();
            datePanel.Padding = new Padding(3, 2, 3, 2);
            datePanel.RowCount = 1;
            datePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            datePanel.Size = new Size(333, 49);
            datePanel.TabIndex = 5;
            datePanel.Paint += datePanel_Paint;
            // 
            // datePictureBox
            // 
            datePictureBox.Dock = DockStyle.Left;
            datePictureBox.Image = ImageResources.LoadBitmap18();
            datePictureBox.ImeMode = ImeMode.NoControl;
            datePictureBox.Location = new Point(7, 6);
            datePictureBox.Margin = new Padding(4, 4, 4, 4);
            datePictureBox.Name = AppStrings.bp();
            datePictureBox.Size = new Size(43, 37);
            datePictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            datePictureBox.TabIndex = 0;
            datePictureBox.TabStop = false;
            // 
            // invoiceDatePicker
            // 
            invoiceDatePicker.CalendarForeColor = SystemColors.WindowFrame;
            invoiceDatePicker.CustomFormat = AppStrings.aD();
            invoiceDatePicker.Location = new Point(60, 6);
            invoiceDatePicker.Margin = new Padding(4, 4, 4, 4);
            invoiceDatePicker.MinDate = new DateTime(2025, 1, 1, 0, 0, 0, 0);
            invoiceDatePicker.Name = AppStrings.eC();
            invoiceDatePicker.Size = new Size(265, 34);
            invoiceDatePicker.TabIndex = 1;
            invoiceDatePicker.Value = new DateTime(2026, 2, 19, 16, 58, 19, 0);
            // 
            // subtotalLabel
            // 
            subtotalLabel.Anchor = AnchorStyles.Top;
            subtotalLabel.AutoSize = true;
            subtotalLabel.Font = new Font(AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            subtotalLabel.Location = new Point(4, 26);
            subtotalLabel.Margin = new Padding(4, 0, 4, 0);
            subtotalLabel.MaximumSize = new Size(267, 0);
            subtotalLabel.MinimumSize = new Size(267, 0);
            subtotalLabel.Name = AppStrings.HX();
            subtotalLabel.Size = new Size(267, 23);
            subtotalLabel.TabIndex = 1;
            subtotalLabel.Text = AppStrings.Ey();
            subtotalLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // vatTotalLabel
            // 
            vatTotalLabel.Anchor = AnchorStyles.Top;
            vatTotalLabel.AutoSize = true;
            vatTotalLabel.Font = new Font(AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            vatTotalLabel.Location = new Point(0, 87);
            vatTotalLabel.Margin = new Padding(4, 0, 4, 0);
            vatTotalLabel.MaximumSize = new Size(267, 0);
            vatTotalLabel.MinimumSize = new Size(267, 0);
            vatTotalLabel.Name = AppStrings.HY();
            vatTotalLabel.Size = new Size(267, 23);
            vatTotalLabel.TabIndex = 1;
            vatTotalLabel.Text = AppStrings.Ey();
            vatTotalLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grandTotalLabel
            // 
            grandTotalLabel.AutoSize = true;
            grandTotalLabel.Font = new Font(AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            grandTotalLabel.Location = new Point(1, 151);
            grandTotalLabel.Margin = new Padding(4, 0, 4, 0);
            grandTotalLabel.MaximumSize = new Size(267, 0);
            grandTotalLabel.MinimumSize = new Size(267, 0);
            grandTotalLabel.Name = AppStrings.Hy();
            grandTotalLabel.Size = new Size(267, 23);
            grandTotalLabel.TabIndex = 1;
            grandTotalLabel.Text = AppStrings.Ey();
            grandTotalLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // detailsGrid
            // 
            detailsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            detailsGrid.Location = new Point(0, 2);
            detailsGrid.Margin = new Padding(4, 4, 4, 4);
            detailsGrid.Name = AppStrings.hA();
            detailsGrid.RowHeadersWidth = 51;
            detailsGrid.Size = new Size(1072, 277);
            detailsGrid.TabIndex = 20;
            // 
            // addButton
            // 
            addButton.Cursor = Cursors.Hand;
            addButton.FlatAppearance.BorderSize = 0;
            addButton.FlatStyle = FlatStyle.Flat;
            addButton.Font = new Font(AppStrings.bI(), 9.75F, FontStyle.Bold);
            addButton.Image = ImageResources.LoadBitmap40();
            addButton.ImageAlign = ContentAlignment.MiddleLeft;
            addButton.ImeMode = ImeMode.NoControl;
            addButton.Location = new Point(703, 202);
            addButton.Margin = new Padding(5, 5, 5, 5);
            addButton.Name = AppStrings.IZ();
            addButton.Size = new Size(107, 57);
            addButton.TabIndex = 6;
            addButton.Text = AppStrings.HW();
            addButton.TextAlign = ContentAlignment.MiddleLeft;
            addButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            addButton.UseVisualStyleBackColor = true;
            // 
            // saveButton
            // 
            saveButton.Cursor = Cursors.Hand;
            saveButton.FlatAppearance.BorderSize = 0;
            saveButton.FlatStyle = FlatStyle.Flat;
            saveButton.Font = new Font(AppStrings.bI(), 9.75F, FontStyle.Bold);
            saveButton.Image = ImageResources.LoadBitmap26();
            saveButton.ImageAlign = ContentAlignment.MiddleLeft;
            saveButton.ImeMode = ImeMode.NoControl;
            saveButton.Location = new Point(820, 202);
            saveButton.Margin = new Padding(5, 5, 5, 5);
            saveButton.Name = AppStrings.bi();
            saveButton.Size = new Size(156, 57);
            saveButton.TabIndex = 7;
            saveButton.Text = AppStrings.aL();
            saveButton.TextAlign = ContentAlignment.MiddleLeft;
            saveButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            saveButton.UseVisualStyleBackColor = true;
            saveButton.Click += saveButton_Click;
            // 
            // totalsPanel
            // 
            totalsPanel.Controls.Add(grandTotalCaptionLabel);
            totalsPanel.Controls.Add(vatCaptionLabel);
            totalsPanel.Controls.Add(subtotalCaptionLabel);
            totalsPanel.Controls.Add(subtotalLabel);
            totalsPanel.Controls.Add(grandTotalLabel);
            totalsPanel.Controls.Add(vatTotalLabel);
            totalsPanel.Location = new Point(9, 36);
            totalsPanel.Margin = new Padding(4, 4, 4, 4);
            totalsPanel.Name = AppStrings.jO();
            totalsPanel.Size = new Size(267, 214);
            totalsPanel.TabIndex = 0;
            // 
            // grandTotalCaptionLabel
            // 
            grandTotalCaptionLabel.AutoSize = true;
            grandTotalCaptionLabel.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            grandTotalCaptionLabel.Location = new Point(4, 126);
            grandTotalCaptionLabel.Margin = new Padding(4, 0, 4, 0);
            grandTotalCaptionLabel.MaximumSize = new Size(267, 0);
            grandTotalCaptionLabel.MinimumSize = new Size(267, 0);
            grandTotalCaptionLabel.Name = AppStrings.jo();
            grandTotalCaptionLabel.Size = new Size(267, 28);
            grandTotalCaptionLabel.TabIndex = 1;
            grandTotalCaptionLabel.Text = AppStrings.Ho();
            grandTotalCaptionLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // vatCaptionLabel
            // 
            vatCaptionLabel.Anchor = AnchorStyles.Top;
            vatCaptionLabel.AutoSize = true;
            vatCaptionLabel.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            vatCaptionLabel.Location = new Point(3, 59);
            vatCaptionLabel.Margin = new Padding(4, 0, 4, 0);
            vatCaptionLabel.MaximumSize = new Size(267, 0);
            vatCaptionLabel.MinimumSize = new Size(267, 0);
            vatCaptionLabel.Name = AppStrings.jP();
            vatCaptionLabel.Size = new Size(267, 28);
            vatCaptionLabel.TabIndex = 1;
            vatCaptionLabel.Text = AppStrings.Hn();
            vatCaptionLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // subtotalCaptionLabel
            // 
            subtotalCaptionLabel.Anchor = AnchorStyles.Top;
            subtotalCaptionLabel.AutoSize = true;
            subtotalCaptionLabel.Font = new Font(AppStrings.bI(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            subtotalCaptionLabel.Location = new Point(0, 0);
            subtotalCaptionLabel.Margin = new Padding(4, 0, 4, 0);
            subtotalCaptionLabel.MaximumSize = new Size(267, 0);
            subtotalCaptionLabel.MinimumSize = new Size(267, 0);
            subtotalCaptionLabel.Name = AppStrings.jp();
            subtotalCaptionLabel.Size = new Size(267, 28);
            subtotalCaptionLabel.TabIndex = 1;
            subtotalCaptionLabel.Text = AppStrings.Hm();
            subtotalCaptionLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // bottomPanel
            // 
            bottomPanel.Controls.Add(dateCaptionLabel);
            bottomPanel.Controls.Add(productCaptionLabel);
            bottomPanel.Controls.Add(customerCaptionLabel);
            bottomPanel.Controls.Add(invoiceNoCaptionLabel);
            bottomPanel.Controls.Add(quantityCaptionLabel);
            bottomPanel.Controls.Add(quantityPanel);
            bottomPanel.Controls.Add(saveButton);
            bottomPanel.Controls.Add(totalsPanel);
            bottomPanel.Controls.Add(addButton);
            bottomPanel.Controls.Add(invoiceNoPanel);
            bottomPanel.Controls.Add(customerPanel);
            bottomPanel.Controls.Add(datePanel);
            bottomPanel.Controls.Add(productPanel);
            bottomPanel.Dock = DockStyle.Bottom;
            bottomPanel.Location = new Point(0, 277);
            bottomPanel.Margin = new Padding(4, 4, 4, 4);
            bottomPanel.Name = AppStrings.jQ();
            bottomPanel.Padding = new Padding(5, 5, 5, 5);
            bottomPanel.Size = new Size(1069, 268);
            bottomPanel.TabIndex = 24;
            // 
            // dateCaptionLabel
            // 
            dateCaptionLabel.AutoSize = true;
            dateCaptionLabel.Font = new Font(AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dateCaptionLabel.Location = new Point(332, 166);
            dateCaptionLabel.Margin = new Padding(4, 0, 4, 0);
            dateCaptionLabel.Name = AppStrings.EV();
            dateCaptionLabel.Size = new Size(46, 23);
            dateCaptionLabel.TabIndex = 12;
            dateCaptionLabel.Text = AppStrings.ES();
            // 
            // productCaptionLabel
            // 
            productCaptionLabel.AutoSize = true;
            productCaptionLabel.Font = new Font(AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            productCaptionLabel.Location = new Point(673, 89);
            productCaptionLabel.Margin = new Padding(4, 0, 4, 0);
            productCaptionLabel.Name = AppStrings.hc();
            productCaptionLabel.Size = new Size(48, 23);
            productCaptionLabel.TabIndex = 11;
            productCaptionLabel.Text = AppStrings.Hp();
            // 
            // customerCaptionLabel
            // 
            customerCaptionLabel.AutoSize = true;
            customerCaptionLabel.Font = new Font(AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            customerCaptionLabel.Location = new Point(332, 89);
            customerCaptionLabel.Margin = new Padding(4, 0, 4, 0);
            customerCaptionLabel.Name = AppStrings.Ew();
            customerCaptionLabel.Size = new Size(76, 23);
            customerCaptionLabel.TabIndex = 10;
            customerCaptionLabel.Text = AppStrings.jj();
            // 
            // invoiceNoCaptionLabel
            // 
            invoiceNoCaptionLabel.AutoSize = true;
            invoiceNoCaptionLabel.Font = new Font(AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            invoiceNoCaptionLabel.Location = new Point(673, 11);
            invoiceNoCaptionLabel.Margin = new Padding(4, 0, 4, 0);
            invoiceNoCaptionLabel.Name = AppStrings.hC();
            invoiceNoCaptionLabel.Size = new Size(86, 23);
            invoiceNoCaptionLabel.TabIndex = 9;
            invoiceNoCaptionLabel.Text = AppStrings.HV();
            // 
            // quantityCaptionLabel
            // 
            quantityCaptionLabel.AutoSize = true;
            quantityCaptionLabel.Font = new Font(AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            quantityCaptionLabel.Location = new Point(332, 11);
            quantityCaptionLabel.Margin = new Padding(4, 0, 4, 0);
            quantityCaptionLabel.Name = AppStrings.hb();
            quantityCaptionLabel.Size = new Size(60, 23);
            quantityCaptionLabel.TabIndex = 8;
            quantityCaptionLabel.Text = AppStrings.HU();
            // 
            // InvoiceForm
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1069, 545);
            Controls.Add(bottomPanel);
            Controls.Add(detailsGrid);
            Icon = (Icon)resources.GetObject(AppStrings.DI());
            Margin = new Padding(4, 4, 4, 4);
            MaximizeBox = false;
            MaximumSize = new Size(1087, 592);
            MinimumSize = new Size(1087, 592);
            Name = AppStrings.jq();
            Text = AppStrings.jq();
            Load += InvoiceForm_Load;
            customerPanel.ResumeLayout(false);
            ((ISupportInitialize)customerPictureBox).EndInit();
            productPanel.ResumeLayout(false);
            ((ISupportInitialize)productPictureBox).EndInit();
            quantityPanel.ResumeLayout(false);
            quantityPanel.PerformLayout();
            ((ISupportInitialize)quantityPictureBox).EndInit();
            invoiceNoPanel.ResumeLayout(false);
            invoiceNoPanel.PerformLayout();
            ((ISupportInitialize)invoiceNoPictureBox).EndInit();
            datePanel.ResumeLayout(false);
            ((ISupportInitialize)datePictureBox).EndInit();
            ((ISupportInitialize)detailsGrid).EndInit();
            totalsPanel.ResumeLayout(false);
            totalsPanel.PerformLayout();
            bottomPanel.ResumeLayout(false);
            bottomPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
