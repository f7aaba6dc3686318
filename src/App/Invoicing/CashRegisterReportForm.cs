/*
 * Loads one cash register's transactions, in the current sort order, into an in-memory table that
 * carries a running balance, and binds a pageSize slice of it to the grid. LoadData queries the
 * register, the company details and every transaction, fills transactionsTable and the three
 * totals labels, and ShowPage then binds the slice for currentPage. A header click changes
 * sortColumn or sortDirection and queries everything again, while the paging buttons only move
 * currentPage over rows already loaded. Export, print and PDF output all read the whole
 * transactionsTable, and printing walks it with printRowIndex across PrintPage calls, starting
 * from zero at BeginPrint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dapper;
using Localization;
using Microsoft.Data.Sqlite;
using TelleTro.Models;

namespace App.Invoicing
{
    /// <summary>
    /// Form for one register, chosen by the id given to the constructor; data is loaded on Load,
    /// not at construction.
    /// </summary>
    public class CashRegisterReportForm : Form
    {
        /// <summary>
        /// Register id used as the query parameter both for the register itself and for its
        /// transactions.
        /// </summary>
        private int registerId;
        /// <summary>
        /// One-based page shown in the grid; the header click handler resets it to 1 and the paging
        /// buttons move it.
        /// </summary>
        private int currentPage = 1;
        /// <summary>
        /// Rows per grid page; page count is the ceiling of totalRowCount over this, e.g. 32 rows
        /// give 3 pages, the last holding rows 30 and 31.
        /// </summary>
        private int pageSize = 15;
        /// <summary>
        /// Number of transactions returned by the last LoadData; the paging code reads it, not the
        /// grid.
        /// </summary>
        private int totalRowCount;
        /// <summary>
        /// Every transaction for the register in query order, with the running balance already
        /// computed; the grid only ever gets copies of slices of it.
        /// </summary>
        private DataTable transactionsTable;
        /// <summary>
        /// Sort key spliced into the query text; it starts as the same key as the first grid column
        /// and is otherwise assigned only from fixed AppStrings values in the header click handler.
        /// </summary>
        private string sortColumn = AppStrings.kw();
        /// <summary>
        /// Sort direction spliced next to sortColumn; it flips between AppStrings.kX() and
        /// AppStrings.LL() only.
        /// </summary>
        private string sortDirection = AppStrings.kX();
        private CashRegister cashRegister;
        /// <summary>
        /// Company details start as AppStrings.aD() and are replaced from the database by LoadData;
        /// they head the first printed page.
        /// </summary>
        private string companyName = AppStrings.aD();
        private string companyAddress = AppStrings.aD();
        private string companyPhone = AppStrings.aD();
        private PrintDocument printDocument;
        private PrintPreviewDialog printPreviewDialog;
        /// <summary>
        /// Index of the next transactionsTable row to draw; it survives between PrintPage calls so
        /// each page continues where the last one stopped.
        /// </summary>
        private int printRowIndex;
        private IContainer components;
        private Panel headerPanel;
        private Label currencyLabel;
        private Label registerLabel;
        private Panel totalsPanel;
        private Label totalIncomeLabel;
        private Label totalExpenseLabel;
        private Label balanceLabel;
        private DataGridView transactionsGrid;
        private Panel buttonPanel;
        private RoundedButton exportButton;
        private RoundedButton pdfButton;
        private Panel pagingPanel;
        private RoundedButton previousButton;
        private RoundedButton nextButton;
        private Label pageLabel;
        private RoundedButton printButton;
        public CashRegisterReportForm(int cashRegisterId)
        {
            InitializeComponent();
            registerId = cashRegisterId;
            // Title joins a prefix, the running application's version, a separator and a
            // translated caption.
            Text = AppStrings.cz() + Application.ProductVersion + AppStrings.DA() + Bootstrap.Translate(AppStrings.kx(), AppStrings.kY());
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(1000, 600);
            // Styling, columns and data are deferred to Load, so InitializeComponent has already
            // created every control before they are touched.
            Load += Form_Load;
            if (previousButton != null)
            {
                previousButton.Click += PreviousButton_Click;
            }
            if (nextButton != null)
            {
                nextButton.Click += NextButton_Click;
            }
            if (pdfButton != null)
            {
                pdfButton.Click += PdfButton_Click;
            }
            if (exportButton != null)
            {
                exportButton.Click += ExportButton_Click;
            }
            if (printButton != null)
            {
                printButton.Click += PrintButton_Click;
            }
            if (transactionsGrid != null)
            {
                // Header clicks drive sorting by re-querying; the columns use Programmatic sort
                // mode so the grid does not reorder rows itself.
                transactionsGrid.ColumnHeaderMouseClick += TransactionsGrid_ColumnHeaderMouseClick;
            }
            transactionsGrid.BackgroundColor = Palette.TextColor;
            // One PrintDocument serves the printer preview and the file output, so both share
            // PrintPage, BeginPrint and printRowIndex.
            printDocument = new PrintDocument();
            printPreviewDialog = new PrintPreviewDialog();
            printDocument.PrintPage += PrintDocument_PrintPage;
            // BeginPrint fires at the start of every print job, including the rendering a preview
            // dialog does, so each job starts from the first row and with the page header.
            printDocument.BeginPrint += PrintDocument_BeginPrint;
        }
        /// <summary>
        /// Rewinds printing to the first row; without this a second print or preview would begin
        /// after the last row and print only the totals.
        /// </summary>
        private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            printRowIndex = 0;
        }
        /// <summary>
        /// Order matters: columns must exist before LoadData fills the table their DataPropertyName
        /// values bind to, and ShowPage needs the filled table.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            StyleControls();
            SetupGridColumns();
            LoadData();
            ShowPage();
        }
        /// <summary>
        /// Sets read-only full-row grid behaviour and button colours, then translates the three
        /// action captions and shrinks each caption's font until it fits its button.
        /// </summary>
        private void StyleControls()
        {
            if (transactionsGrid != null)
            {
                transactionsGrid.ReadOnly = true;
                transactionsGrid.AllowUserToAddRows = false;
                transactionsGrid.AllowUserToDeleteRows = false;
                transactionsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                transactionsGrid.RowHeadersVisible = false;
                transactionsGrid.BackgroundColor = Color.White;
                transactionsGrid.RowTemplate.Height = 35;
                transactionsGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
            }
            if (exportButton != null)
            {
                exportButton.BackColor = Palette.PrimaryColor;
                exportButton.ForeColor = Color.White;
                exportButton.FlatStyle = FlatStyle.Flat;
            }
            if (pdfButton != null)
            {
                pdfButton.BackColor = Palette.LinkColor;
                pdfButton.ForeColor = Color.White;
                pdfButton.FlatStyle = FlatStyle.Flat;
            }
            if (printButton != null)
            {
                printButton.BackColor = Palette.SubtleColor;
                printButton.ForeColor = Color.White;
                printButton.FlatStyle = FlatStyle.Flat;
            }
            if (nextButton != null)
            {
                nextButton.BackColor = Palette.PrimaryColor;
                nextButton.ForeColor = Color.White;
                nextButton.FlatStyle = FlatStyle.Flat;
            }
            if (previousButton != null)
            {
                previousButton.BackColor = Palette.PrimaryColor;
                previousButton.ForeColor = Color.White;
                previousButton.FlatStyle = FlatStyle.Flat;
            }
            exportButton.Text = Bootstrap.Translate(AppStrings.ky(), AppStrings.kZ());
            pdfButton.Text = Bootstrap.Translate(AppStrings.kz(), AppStrings.LA());
            printButton.Text = Bootstrap.Translate(AppStrings.La(), AppStrings.LB());
            // Fitting runs after the translated text is set, because the width it measures is that
            // of the final caption.
            FitButtonFont(exportButton);
            FitButtonFont(pdfButton);
            FitButtonFont(printButton);
        }
        /// <summary>
        /// Builds seven fixed columns bound by DataPropertyName to the names transactionsTable
        /// uses, so the sliced tables from ShowPage bind without generated columns.
        /// </summary>
        private void SetupGridColumns()
        {
            if (transactionsGrid == null)
            {
                return;
            }
            // AutoGenerateColumns is off so binding a page table adds no extra columns beside
            // these seven.
            transactionsGrid.AutoGenerateColumns = false;
            transactionsGrid.Columns.Clear();
            transactionsGrid.Columns.Add(new DataGridViewTextBoxColumn
            {
                HeaderText = Bootstrap.Translate(AppStrings.Lb(), AppStrings.ES()),
                DataPropertyName = AppStrings.kw(),
                Width = 150,
                SortMode = DataGridViewColumnSortMode.Programmatic
            });
            transactionsGrid.Columns.Add(new DataGridViewTextBoxColumn
            {
                HeaderText = Bootstrap.Translate(AppStrings.LC(), AppStrings.Lc()),
                DataPropertyName = AppStrings.LD(),
                Width = 100,
                SortMode = DataGridViewColumnSortMode.Programmatic
            });
            transactionsGrid.Columns.Add(new DataGridViewTextBoxColumn
            {
                HeaderText = Bootstrap.Translate(AppStrings.Ld(), AppStrings.LE()),
                DataPropertyName = AppStrings.Le(),
                Width = 120,
                SortMode = DataGridViewColumnSortMode.Programmatic
            });
            transactionsGrid.Columns.Add(new DataGridViewTextBoxColumn
            {
                HeaderText = Bootstrap.Translate(AppStrings.LF(), AppStrings.Dz()),
                DataPropertyName = AppStrings.Lf(),
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                SortMode = DataGridViewColumnSortMode.Programmatic
            });
            // Amount columns use the AppStrings.ET() number format, right alignment and a colour;
            // income cells are dark green here and expense cells dark red below.
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn
            {
                HeaderText = Bootstrap.Translate(AppStrings.LG(), AppStrings.Lg()),
                DataPropertyName = AppStrings.LH(),
                Width = 130,
                SortMode = DataGridViewColumnSortMode.Programmatic
            };
            dataGridViewTextBoxColumn.DefaultCellStyle.Format = AppStrings.ET();
            dataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn.DefaultCellStyle.ForeColor = Color.DarkGreen;
            transactionsGrid.Columns.Add(dataGridViewTextBoxColumn);
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn
            {
                HeaderText = Bootstrap.Translate(AppStrings.Lh(), AppStrings.LI()),
                DataPropertyName = AppStrings.Li(),
                Width = 130,
                SortMode = DataGridViewColumnSortMode.Programmatic
            };
            dataGridViewTextBoxColumn2.DefaultCellStyle.Format = AppStrings.ET();
            dataGridViewTextBoxColumn2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn2.DefaultCellStyle.ForeColor = Color.DarkRed;
            transactionsGrid.Columns.Add(dataGridViewTextBoxColumn2);
            // The running balance column is NotSortable, because the balance only means something
            // in the order it was accumulated.
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn
            {
                HeaderText = Bootstrap.Translate(AppStrings.LJ(), AppStrings.Lj()),
                DataPropertyName = AppStrings.LK(),
                Width = 140,
                SortMode = DataGridViewColumnSortMode.NotSortable
            };
            dataGridViewTextBoxColumn3.DefaultCellStyle.Format = AppStrings.ET();
            dataGridViewTextBoxColumn3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn3.DefaultCellStyle.Font = new Font(transactionsGrid.Font, FontStyle.Bold);
            transactionsGrid.Columns.Add(dataGridViewTextBoxColumn3);
        }
        /// <summary>
        /// Maps the clicked column to a sort key for the query: the LD column sorts by
        /// AppStrings.Lk(), both amount columns by AppStrings.EH(), and any other column by its own
        /// property name.
        /// </summary>
        private void TransactionsGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string propertyName = transactionsGrid.Columns[e.ColumnIndex].DataPropertyName;
            // Columns with no property name and the balance column are ignored, so clicking them
            // changes nothing.
            if (string.IsNullOrEmpty(propertyName) || propertyName == AppStrings.LK())
            {
                return;
            }
            string sortKey = propertyName;
            if (propertyName == AppStrings.LD())
            {
                sortKey = AppStrings.Lk();
            }
            if (propertyName == AppStrings.LH() || propertyName == AppStrings.Li())
            {
                sortKey = AppStrings.EH();
            }
            // Clicking the same key again flips the direction; a new key starts at
            // AppStrings.kX(). Since both amount columns map to one key, clicking income and then
            // expense flips the direction instead of starting over.
            if (sortColumn == sortKey)
            {
                sortDirection = ((sortDirection == AppStrings.kX()) ? AppStrings.LL() : AppStrings.kX());
            }
            else
            {
                sortColumn = sortKey;
                sortDirection = AppStrings.kX();
            }
            // The new order changes every page, so the view goes back to page 1 before the table
            // is rebuilt from a fresh query.
            currentPage = 1;
            LoadData();
            ShowPage();
        }
        /// <summary>
        /// Opens a connection for this call, reads the register, company details and all its
        /// transactions, then rebuilds transactionsTable and the totals; it runs on Load and after
        /// every sort change.
        /// </summary>
        private void LoadData()
        {
            using (SqliteConnection sqliteConnection = DatabaseBootstrap.OpenConnection())
            {
                DynamicParameters dynamicParameters = new DynamicParameters();
                dynamicParameters.Add(AppStrings.aH(), registerId, null, null, null, null, null);
                cashRegister = sqliteConnection.QueryFirstOrDefault<CashRegister>(AppStrings.fE(), dynamicParameters, null, null, null);
                // With no matching register it returns before anything else is set, so
                // transactionsTable keeps its earlier value, which is null on the first load, and
                // ShowPage then shows nothing.
                if (cashRegister == null)
                {
                    return;
                }
                // Company details come from the first row of a parameterless query; a missing row
                // leaves the AppStrings.aD() defaults, and null columns get fallbacks.
                dynamic company = sqliteConnection.QueryFirstOrDefault(AppStrings.Ll());
                if (company != null)
                {
                    companyName = (company.SalonName ?? Bootstrap.Translate(AppStrings.LM(), AppStrings.Lm()));
                    companyAddress = (company.Address ?? AppStrings.aD());
                    companyPhone = (company.Phone ?? AppStrings.aD());
                }
                if (registerLabel != null)
                {
                    registerLabel.Text = Bootstrap.Translate(AppStrings.LN(), AppStrings.Ln()) + AppStrings.o() + cashRegister.RegisterName + AppStrings.LO() + cashRegister.RegisterCode + AppStrings.Lo();
                }
                if (currencyLabel != null)
                {
                    currencyLabel.Text = Bootstrap.Translate(AppStrings.LP(), AppStrings.Lp()) + AppStrings.o() + cashRegister.Currency;
                }
                // The query text is assembled as prefix, sort key, separator, direction and
                // suffix, so rows, and with them the running balance, arrive in the chosen order.
                string sql = AppStrings.LQ() + sortColumn + AppStrings.o() + sortDirection + AppStrings.Lq();
                DynamicParameters transactionParameters = new DynamicParameters();
                transactionParameters.Add(AppStrings.LR(), registerId, null, null, null, null, null);
                List<dynamic> list = sqliteConnection.Query(sql, transactionParameters, null, true, null, null).ToList();
                // totalRowCount is taken from the query result, so it always equals the row count
                // of the table built below.
                totalRowCount = list.Count;
                transactionsTable = new DataTable();
                // The first four columns hold text and the last three hold decimals; the names
                // must match the grid columns' DataPropertyName values and the keys that export
                // and print read.
                transactionsTable.Columns.Add(AppStrings.kw(), typeof(string));
                transactionsTable.Columns.Add(AppStrings.LD(), typeof(string));
                transactionsTable.Columns.Add(AppStrings.Le(), typeof(string));
                transactionsTable.Columns.Add(AppStrings.Lf(), typeof(string));
                transactionsTable.Columns.Add(AppStrings.LH(), typeof(decimal));
                transactionsTable.Columns.Add(AppStrings.Li(), typeof(decimal));
                transactionsTable.Columns.Add(AppStrings.LK(), typeof(decimal));
                // The running balance and the income and expense totals all start at zero for each
                // load.
                decimal balance = 0m;
                decimal totalIncome = 0m;
                decimal totalExpense = 0m;
                foreach (dynamic item in list)
                {
                    // Convert.ToDecimal accepts whatever numeric type the provider returns for the
                    // amount.
                    decimal amount = Convert.ToDecimal(item.TransactionAmount);
                    // A row counts as income when TransactionType equals AppStrings.Eb() and as
                    // expense when it equals AppStrings.EB(); any other type adds zero to both and
                    // leaves the balance unchanged.
                    decimal income = (item.TransactionType == AppStrings.Eb()) ? amount : 0m;
                    decimal expense = (item.TransactionType == AppStrings.EB()) ? amount : 0m;
                    balance += income;
                    balance -= expense;
                    totalIncome += income;
                    totalExpense += expense;
                    // A zero amount is stored as DBNull so its cell stays blank, while the balance
                    // is always stored. Example: income 100 then expense 30 gives rows showing 100
                    // with balance 100, then 30 with balance 70.
                    transactionsTable.Rows.Add(item.ReceiptNo, item.TransactionYear, item.PersonnelName, item.Description, (income > decimal.Zero) ? ((object)income) : DBNull.Value, (expense > decimal.Zero) ? ((object)expense) : DBNull.Value, balance);
                }
                if (totalIncomeLabel != null)
                {
                    totalIncomeLabel.Text = string.Format(AppStrings.Ls(), Bootstrap.Translate(AppStrings.LT(), AppStrings.Lt()), totalIncome, cashRegister.Currency);
                }
                if (totalExpenseLabel != null)
                {
                    totalExpenseLabel.Text = string.Format(AppStrings.Ls(), Bootstrap.Translate(AppStrings.LU(), AppStrings.Lu()), totalExpense, cashRegister.Currency);
                }
                if (balanceLabel != null)
                {
                    balanceLabel.Text = string.Format(AppStrings.Ls(), Bootstrap.Translate(AppStrings.LV(), AppStrings.Lv()), balance, cashRegister.Currency);
                    // A balance of exactly zero is shown in green, as is any positive balance.
                    balanceLabel.ForeColor = ((balance >= decimal.Zero) ? Color.DarkGreen : Color.DarkRed);
                }
            }
        }
        /// <summary>
        /// Binds the currentPage slice of transactionsTable to the grid and refreshes the page
        /// label and buttons; it returns at once when no table or no rows exist.
        /// </summary>
        private void ShowPage()
        {
            if (transactionsTable == null || transactionsTable.Rows.Count == 0)
            {
                return;
            }
            // Skip and Take cut the page, e.g. page 2 with pageSize 15 covers rows 15 to 29; a
            // page past the end yields no rows.
            IEnumerable<DataRow> pageRows = transactionsTable.AsEnumerable().Skip((currentPage - 1) * pageSize).Take(pageSize);
            // The Any check is needed because CopyToDataTable throws on an empty sequence.
            if (pageRows.Any())
            {
                // CopyToDataTable makes a new table with the same columns, so the grid holds a
                // copy and transactionsTable is not bound to any control.
                DataTable dataSource = pageRows.CopyToDataTable();
                if (transactionsGrid != null)
                {
                    transactionsGrid.DataSource = dataSource;
                }
            }
            else if (transactionsGrid != null)
            {
                transactionsGrid.DataSource = null;
            }
            UpdatePagingInfo();
        }
        /// <summary>
        /// Steps back one page over the loaded table without querying again; it stops at page 1.
        /// </summary>
        private void PreviousButton_Click(object sender, EventArgs e)
        {
            if (currentPage > 1)
            {
                currentPage--;
                ShowPage();
            }
        }
        private void NextButton_Click(object sender, EventArgs e)
        {
            // Page count is the ceiling of rows over pageSize, e.g. 30 rows give exactly 2 pages,
            // 31 give 3; with 0 rows it is 0 and the page never advances.
            int pageCount = (int)Math.Ceiling((double)totalRowCount / pageSize);
            if (currentPage < pageCount)
            {
                currentPage++;
                ShowPage();
            }
        }
        /// <summary>
        /// Shows the current and total page and enables each paging button only where a move is
        /// possible.
        /// </summary>
        private void UpdatePagingInfo()
        {
            if (pageLabel == null)
            {
                return;
            }
            int totalPages = (int)Math.Ceiling((double)totalRowCount / pageSize);
            // With no rows the total is forced to 1 so the label reads page 1 of 1 rather than 1
            // of 0.
            if (totalPages == 0)
            {
                totalPages = 1;
            }
            pageLabel.Text = string.Format(AppStrings.LW(), currentPage, totalPages);
            if (previousButton != null)
            {
                previousButton.Enabled = currentPage > 1;
            }
            if (nextButton != null)
            {
                nextButton.Enabled = currentPage < totalPages;
            }
        }
        /// <summary>
        /// Writes every row of transactionsTable, not just the visible page, in the current sort
        /// order, as formatted text lines after a translated header line.
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            if (transactionsTable == null || transactionsTable.Rows.Count == 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.Lw(), AppStrings.LX()), Bootstrap.Translate(AppStrings.Lx(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = Bootstrap.Translate(AppStrings.LY(), AppStrings.Ly());
                saveFileDialog.Title = Bootstrap.Translate(AppStrings.LZ(), AppStrings.Lz());
                // The suggested file name is formatted from a translated word, the register name
                // and the current time; with no register the name argument is null and
                // string.Format puts nothing in its place.
                saveFileDialog.FileName = string.Format(AppStrings.lA(), Bootstrap.Translate(AppStrings.la(), AppStrings.lB()), cashRegister?.RegisterName, DateTime.Now);
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine(Bootstrap.Translate(AppStrings.lb(), AppStrings.lC()));
                    foreach (DataRow item in transactionsTable.Rows)
                    {
                        // Blank amounts from DBNull become AppStrings.Fv(); others are formatted
                        // with the same AppStrings.ET() format the grid uses.
                        string income = (item[AppStrings.LH()] != DBNull.Value) ? Convert.ToDecimal(item[AppStrings.LH()]).ToString(AppStrings.ET()) : AppStrings.Fv();
                        string expense = (item[AppStrings.Li()] != DBNull.Value) ? Convert.ToDecimal(item[AppStrings.Li()]).ToString(AppStrings.ET()) : AppStrings.Fv();
                        string balance = (item[AppStrings.LK()] != DBNull.Value) ? Convert.ToDecimal(item[AppStrings.LK()]).ToString(AppStrings.ET()) : AppStrings.Fv();
                        stringBuilder.AppendLine(string.Format(AppStrings.lc(), item[AppStrings.kw()], item[AppStrings.LD()], item[AppStrings.Le()], item[AppStrings.Lf()], income, expense, balance));
                    }
                    // Encoding.UTF8 writes a byte order mark before the text; any write error is
                    // caught below and shown with its message.
                    File.WriteAllText(saveFileDialog.FileName, stringBuilder.ToString(), Encoding.UTF8);
                    MessageBox.Show(Bootstrap.Translate(AppStrings.lD(), AppStrings.ld()), Bootstrap.Translate(AppStrings.lE(), AppStrings.le()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Bootstrap.Translate(AppStrings.lF(), AppStrings.lf()) + ex.Message, Bootstrap.Translate(AppStrings.lG(), AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// After the print dialog is confirmed, the printer chosen there stays in printDocument's
        /// PrinterSettings and the document is opened in a preview dialog.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (transactionsTable == null || transactionsTable.Rows.Count == 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.lg(), AppStrings.lH()), Bootstrap.Translate(AppStrings.lh(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // Giving PrintDialog the document makes the user's printer and page choices apply
                // to printDocument itself.
                using (PrintDialog printDialog = new PrintDialog())
                {
                    printDialog.Document = printDocument;
                    printDialog.UseEXDialog = true;
                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        using (PrintPreviewDialog previewDialog = new PrintPreviewDialog())
                        {
                            try
                            {
                                // The preview icon is optional; any failure loading or converting
                                // the bitmap is swallowed so the preview still opens.
                                Bitmap iconBitmap = ImageResources.LoadBitmap22();
                                if (iconBitmap != null)
                                {
                                    previewDialog.Icon = Icon.FromHandle(iconBitmap.GetHicon());
                                }
                            }
                            catch
                            {
                            }
                            previewDialog.Document = printDocument;
                            previewDialog.Width = 900;
                            previewDialog.Height = 700;
                            // The preview renders the document through BeginPrint and PrintPage,
                            // so it shows the same pages the printer would get.
                            previewDialog.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.lI(), AppStrings.li()) + ex.Message, Bootstrap.Translate(AppStrings.lJ(), AppStrings.lj()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Sends printDocument to the printer named by AppStrings.lN() with PrintToFile set, so the
        /// PrintPage output goes to the chosen file; with no rows it returns without a message.
        /// </summary>
        private void PdfButton_Click(object sender, EventArgs e)
        {
            if (transactionsTable == null || transactionsTable.Rows.Count == 0)
            {
                return;
            }
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = Bootstrap.Translate(AppStrings.lK(), AppStrings.lk());
                saveFileDialog.Title = Bootstrap.Translate(AppStrings.lL(), AppStrings.ll());
                saveFileDialog.FileName = string.Format(AppStrings.lM(), Bootstrap.Translate(AppStrings.lm(), AppStrings.lB()), cashRegister?.RegisterName, DateTime.Now);
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    // These settings are written on the shared printDocument and stay on it after
                    // this call.
                    printDocument.PrinterSettings.PrinterName = AppStrings.lN();
                    printDocument.PrinterSettings.PrintToFile = true;
                    printDocument.PrinterSettings.PrintFileName = saveFileDialog.FileName;
                    printRowIndex = 0;
                    // Print runs the whole job before returning, calling PrintPage once per page,
                    // so the success message appears only after the file is written.
                    printDocument.Print();
                    MessageBox.Show(Bootstrap.Translate(AppStrings.ln(), AppStrings.lO()), Bootstrap.Translate(AppStrings.lo(), AppStrings.le()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Bootstrap.Translate(AppStrings.lP(), AppStrings.lp()).Replace(AppStrings.j(), AppStrings.K()) + ex.Message, Bootstrap.Translate(AppStrings.lG(), AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// Draws one printed page: the company and register header on the first page only, then
        /// column headings, then rows from printRowIndex until the page is full, and the totals
        /// after the last row.
        /// </summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                Graphics graphics = e.Graphics;
                using (Font titleFont = new Font(AppStrings.lQ(), 16f, FontStyle.Bold))
                {
                    using (Font regularFont = new Font(AppStrings.lQ(), 10f, FontStyle.Regular))
                    {
                        using (Font boldFont = new Font(AppStrings.lQ(), 10f, FontStyle.Bold))
                        {
                            using (Font smallFont = new Font(AppStrings.lQ(), 9f, FontStyle.Regular))
                            {
                                using (Font smallBoldFont = new Font(AppStrings.lQ(), 9f, FontStyle.Bold))
                                {
                                    using (StringFormat farFormat = new StringFormat
                                    {
                                        Alignment = StringAlignment.Far
                                    })
                                    {
                                        using (StringFormat centerFormat = new StringFormat
                                        {
                                            Alignment = StringAlignment.Center
                                        })
                                        {
                                            using (StringFormat wrapFormat = new StringFormat
                                            {
                                                Trimming = StringTrimming.EllipsisCharacter,
                                                FormatFlags = StringFormatFlags.LineLimit
                                            })
                                            {
                                                using (Pen pen = new Pen(Color.Black, 1f))
                                                {
                                                    Brush black = Brushes.Black;
                                                    // Margins are 40 units on each side of PageBounds
                                                    // and drawing starts 50 units from the top; e.g. a
                                                    // page 850 wide gives a drawing width of 770.
                                                    int left = 40;
                                                    int right = e.PageBounds.Width - 40;
                                                    int width = right - left;
                                                    int y = 50;
                                                    // printRowIndex is 0 only before any row has been
                                                    // drawn in this job, so the header block appears on
                                                    // the first page alone.
                                                    if (printRowIndex == 0)
                                                    {
                                                        graphics.DrawString(companyName, titleFont, black, (float)(e.PageBounds.Width / 2), y, centerFormat);
                                                        y += 25;
                                                        graphics.DrawString(companyAddress + AppStrings.lq() + companyPhone, regularFont, black, (float)(e.PageBounds.Width / 2), y, centerFormat);
                                                        y += 30;
                                                        graphics.DrawString(Bootstrap.Translate(AppStrings.lR(), AppStrings.lr()), boldFont, black, (float)(e.PageBounds.Width / 2), y, centerFormat);
                                                        y += 40;
                                                        // The register name and currency are read straight
                                                        // from cashRegister, which print and PDF only reach
                                                        // when rows were loaded for a found register.
                                                        graphics.DrawString(Bootstrap.Translate(AppStrings.lS(), AppStrings.Ln()) + AppStrings.o() + cashRegister.RegisterName, smallBoldFont, black, left, y);
                                                        graphics.DrawString(string.Format(AppStrings.ls(), Bootstrap.Translate(AppStrings.lT(), AppStrings.lt()), DateTime.Now), smallFont, black, right, y, farFormat);
                                                        y += 20;
                                                        graphics.DrawString(Bootstrap.Translate(AppStrings.lU(), AppStrings.Lp()) + AppStrings.o() + cashRegister.Currency, smallBoldFont, black, left, y);
                                                        y += 40;
                                                    }
                                                    // Receipt gets 120 units, each amount column 100 and
                                                    // the description the rest; with width 770 the
                                                    // description is 350 wide, and columns start at 40,
                                                    // 160, 510, 610 and 710, ending at 810.
                                                    int receiptWidth = 120;
                                                    int amountWidth = 100;
                                                    int descriptionWidth = width - (receiptWidth + amountWidth * 3);
                                                    int receiptX = left;
                                                    int descriptionX = receiptX + receiptWidth;
                                                    int incomeX = descriptionX + descriptionWidth;
                                                    int expenseX = incomeX + amountWidth;
                                                    int balanceX = expenseX + amountWidth;
                                                    graphics.DrawString(Bootstrap.Translate(AppStrings.lu(), AppStrings.ES()), boldFont, black, receiptX, y);
                                                    graphics.DrawString(Bootstrap.Translate(AppStrings.lV(), AppStrings.Dz()), boldFont, black, descriptionX, y);
                                                    // Amount headings are drawn into 100-wide rectangles
                                                    // with far alignment so they line up right with the
                                                    // amounts beneath.
                                                    graphics.DrawString(Bootstrap.Translate(AppStrings.lv(), AppStrings.Lg()), boldFont, black, new Rectangle(incomeX, y, amountWidth, 20), farFormat);
                                                    graphics.DrawString(Bootstrap.Translate(AppStrings.lW(), AppStrings.LI()), boldFont, black, new Rectangle(expenseX, y, amountWidth, 20), farFormat);
                                                    graphics.DrawString(Bootstrap.Translate(AppStrings.lw(), AppStrings.fQ()), boldFont, black, new Rectangle(balanceX, y, amountWidth, 20), farFormat);
                                                    y += 25;
                                                    graphics.DrawLine(pen, left, y, right, y);
                                                    y += 10;
                                                    while (printRowIndex < transactionsTable.Rows.Count)
                                                    {
                                                        // Only the receipt, description and three amount
                                                        // columns are printed; the LD and Le columns are
                                                        // left out.
                                                        DataRow dataRow = transactionsTable.Rows[printRowIndex];
                                                        string receipt = dataRow[AppStrings.kw()].ToString();
                                                        string description = dataRow[AppStrings.Lf()].ToString();
                                                        // Blank income or expense prints as AppStrings.aD(),
                                                        // while a blank balance would print as
                                                        // AppStrings.Fv().
                                                        string income = (dataRow[AppStrings.LH()] != DBNull.Value) ? Convert.ToDecimal(dataRow[AppStrings.LH()]).ToString(AppStrings.ET()) : AppStrings.aD();
                                                        string expense = (dataRow[AppStrings.Li()] != DBNull.Value) ? Convert.ToDecimal(dataRow[AppStrings.Li()]).ToString(AppStrings.ET()) : AppStrings.aD();
                                                        string balance = (dataRow[AppStrings.LK()] != DBNull.Value) ? Convert.ToDecimal(dataRow[AppStrings.LK()]).ToString(AppStrings.ET()) : AppStrings.Fv();
                                                        // Row height follows the wrapped description at its
                                                        // column width plus 10, with at least 30, so long
                                                        // descriptions take several lines.
                                                        SizeF sizeF = graphics.MeasureString(description, smallFont, descriptionWidth, wrapFormat);
                                                        int rowHeight = (int)sizeF.Height + 10;
                                                        if (rowHeight < 30)
                                                        {
                                                            rowHeight = 30;
                                                        }
                                                        // When the row would reach 100 units above the
                                                        // bottom edge, the page ends without drawing it;
                                                        // printRowIndex still points at that row, so the
                                                        // next PrintPage starts with it.
                                                        if (y + rowHeight >= e.PageBounds.Height - 100)
                                                        {
                                                            e.HasMorePages = true;
                                                            return;
                                                        }
                                                        graphics.DrawString(receipt, smallFont, black, new Rectangle(receiptX, y, receiptWidth, rowHeight));
                                                        graphics.DrawString(description, smallFont, black, new Rectangle(descriptionX, y, descriptionWidth, rowHeight), wrapFormat);
                                                        graphics.DrawString(income, smallFont, black, new Rectangle(incomeX, y, amountWidth, rowHeight), farFormat);
                                                        graphics.DrawString(expense, smallFont, black, new Rectangle(expenseX, y, amountWidth, rowHeight), farFormat);
                                                        graphics.DrawString(balance, smallBoldFont, black, new Rectangle(balanceX, y, amountWidth, rowHeight), farFormat);
                                                        y += rowHeight;
                                                        y += 5;
                                                        printRowIndex++;
                                                    }
                                                    // Reached only after all rows are drawn, so the
                                                    // divider and totals appear on the last page alone.
                                                    y += 10;
                                                    graphics.DrawLine(pen, left, y, right, y);
                                                    y += 20;
                                                    // Totals are copied from the on-screen labels, so
                                                    // the printout shows exactly what LoadData computed;
                                                    // a missing label prints AppStrings.Fv().
                                                    string totalIncome = totalIncomeLabel?.Text ?? AppStrings.Fv();
                                                    string totalExpense = totalExpenseLabel?.Text ?? AppStrings.Fv();
                                                    string totalBalance = balanceLabel?.Text ?? AppStrings.Fv();
                                                    graphics.DrawString(totalIncome, smallBoldFont, Brushes.DarkGreen, right, y, farFormat);
                                                    y += 25;
                                                    graphics.DrawString(totalExpense, smallBoldFont, Brushes.DarkRed, right, y, farFormat);
                                                    y += 25;
                                                    graphics.DrawString(totalBalance, titleFont, black, right, y, farFormat);
                                                    // Ends the job; without this the document would keep
                                                    // asking for pages.
                                                    e.HasMorePages = false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any drawing error is shown and printing stops after the current page.
                MessageBox.Show(Bootstrap.Translate(AppStrings.lX(), AppStrings.lx()) + ex.Message);
                e.HasMorePages = false;
            }
        }
        /// <summary>
        /// Releases the print objects this form created, hooked to FormClosed in
        /// InitializeComponent.
        /// </summary>
        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (printDocument != null)
            {
                printDocument.Dispose();
            }
            if (printPreviewDialog != null)
            {
                printPreviewDialog.Dispose();
            }
        }
        /// <summary>
        /// Shrinks the button font in 0.5 point steps until the caption fits the width left after
        /// padding, 8 units and any image, stopping at 6 points. Example: width 187, horizontal
        /// padding 10 and a 32-wide image leave 137 units; a 12-point caption too wide for that
        /// shrinks until it fits, at most 12 steps.
        /// </summary>
        public void FitButtonFont(Button button)
        {
            int reservedWidth = button.Padding.Horizontal + 8;
            if (button.Image != null)
            {
                reservedWidth += button.Image.Width;
            }
            else if (button.ImageList != null && button.ImageIndex >= 0)
            {
                reservedWidth += button.ImageList.ImageSize.Width;
            }
            // A button narrower than its padding and image leaves a zero or negative width, so the
            // loop runs down to the 6 point floor.
            int availableWidth = button.Width - reservedWidth;
            Font originalFont = button.Font;
            float size = originalFont.Size;
            Font fittedFont = new Font(originalFont.Name, size, originalFont.Style);
            // Each trial font is disposed before the next is made, so only the final font survives
            // and is given to the button.
            while (TextRenderer.MeasureText(button.Text, fittedFont).Width > availableWidth && size > 6f)
            {
                size -= 0.5f;
                fittedFont.Dispose();
                fittedFont = new Font(originalFont.Name, size, originalFont.Style);
            }
            if (!object.ReferenceEquals(button.Font, originalFont))
            {
                button.Font.Dispose();
            }
            button.Font = fittedFont;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the header, grid, totals and button panels with their docking; the form has the
        /// same minimum and maximum size and no maximize box, so its size is fixed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CashRegisterReportForm));
            headerPanel = new Panel();
            currencyLabel = new Label();
            registerLabel = new Label();
            totalsPanel = new Panel();
            balanceLabel = new Label();
            totalExpenseLabel = new Label();
            totalIncomeLabel = new Label();
            transactionsGrid = new DataGridView();
            buttonPanel = new Panel();
            printButton = new RoundedButton();
            pagingPanel = new Panel();
            previousButton = new RoundedButton();
            nextButton = new RoundedButton();
            pageLabel = new Label();
            pdfButton = new RoundedButton();
            exportButton = new RoundedButton();
            headerPanel.SuspendLayout();
            totalsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(transactionsGrid)).BeginInit();
            buttonPanel.SuspendLayout();
            pagingPanel.SuspendLayout();
            SuspendLayout();
            headerPanel.Controls.Add(currencyLabel);
            headerPanel.Controls.Add(registerLabel);
            headerPanel.Dock = DockStyle.Top;
            headerPanel.Location = new Point(0, 0);
            headerPanel.Margin = new Padding(4, 4, 4, 4);
            headerPanel.Name = AppStrings.hB();
            headerPanel.Padding = new Padding(5, 5, 5, 5);
            headerPanel.Size = new Size(1109, 38);
            headerPanel.TabIndex = 0;
            currencyLabel.AutoSize = true;
            currencyLabel.Dock = DockStyle.Left;
            currencyLabel.Font = new Font(AppStrings.bI(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            currencyLabel.Location = new Point(75, 5);
            currencyLabel.Margin = new Padding(4, 0, 4, 0);
            currencyLabel.Name = AppStrings.lY();
            currencyLabel.Size = new Size(70, 28);
            currencyLabel.TabIndex = 1;
            currencyLabel.Text = AppStrings.Ey();
            currencyLabel.TextAlign = ContentAlignment.MiddleCenter;
            registerLabel.AutoSize = true;
            registerLabel.Dock = DockStyle.Left;
            registerLabel.Font = new Font(AppStrings.bI(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            registerLabel.Location = new Point(5, 5);
            registerLabel.Margin = new Padding(4, 0, 4, 0);
            registerLabel.Name = AppStrings.ly();
            registerLabel.Size = new Size(70, 28);
            registerLabel.TabIndex = 0;
            registerLabel.Text = AppStrings.Ey();
            registerLabel.TextAlign = ContentAlignment.MiddleCenter;
            totalsPanel.Controls.Add(balanceLabel);
            totalsPanel.Controls.Add(totalExpenseLabel);
            totalsPanel.Controls.Add(totalIncomeLabel);
            totalsPanel.Dock = DockStyle.Bottom;
            totalsPanel.Location = new Point(0, 389);
            totalsPanel.Margin = new Padding(4, 4, 4, 4);
            totalsPanel.Name = AppStrings.lZ();
            totalsPanel.Padding = new Padding(5, 5, 5, 5);
            totalsPanel.Size = new Size(1109, 101);
            totalsPanel.TabIndex = 2;
            balanceLabel.AutoSize = true;
            balanceLabel.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            balanceLabel.Location = new Point(9, 66);
            balanceLabel.Margin = new Padding(4, 0, 4, 0);
            balanceLabel.Name = AppStrings.lz();
            balanceLabel.Padding = new Padding(3, 2, 3, 2);
            balanceLabel.Size = new Size(69, 32);
            balanceLabel.TabIndex = 2;
            balanceLabel.Text = AppStrings.Ey();
            totalExpenseLabel.AutoSize = true;
            totalExpenseLabel.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            totalExpenseLabel.Location = new Point(9, 36);
            totalExpenseLabel.Margin = new Padding(4, 0, 4, 0);
            totalExpenseLabel.Name = AppStrings.MA();
            totalExpenseLabel.Padding = new Padding(3, 2, 3, 2);
            totalExpenseLabel.Size = new Size(69, 32);
            totalExpenseLabel.TabIndex = 1;
            totalExpenseLabel.Text = AppStrings.Ey();
            totalIncomeLabel.AutoSize = true;
            totalIncomeLabel.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            totalIncomeLabel.Location = new Point(9, 5);
            totalIncomeLabel.Margin = new Padding(4, 0, 4, 0);
            totalIncomeLabel.Name = AppStrings.Ma();
            totalIncomeLabel.Padding = new Padding(3, 2, 3, 2);
            totalIncomeLabel.Size = new Size(69, 32);
            totalIncomeLabel.TabIndex = 0;
            totalIncomeLabel.Text = AppStrings.Ey();
            transactionsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            transactionsGrid.Location = new Point(0, 46);
            transactionsGrid.Margin = new Padding(4, 4, 4, 4);
            transactionsGrid.Name = AppStrings.MB();
            transactionsGrid.RowHeadersWidth = 51;
            transactionsGrid.Size = new Size(1112, 346);
            transactionsGrid.TabIndex = 3;
            buttonPanel.Controls.Add(printButton);
            buttonPanel.Controls.Add(pagingPanel);
            buttonPanel.Controls.Add(pdfButton);
            buttonPanel.Controls.Add(exportButton);
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Location = new Point(0, 490);
            buttonPanel.Margin = new Padding(4, 4, 4, 4);
            buttonPanel.Name = AppStrings.Mb();
            buttonPanel.Padding = new Padding(5, 5, 5, 5);
            buttonPanel.Size = new Size(1109, 68);
            buttonPanel.TabIndex = 1;
            printButton.BackColor = Color.MediumSlateBlue;
            printButton.FillColor = Color.MediumSlateBlue;
            printButton.BorderColor = Color.PaleVioletRed;
            printButton.CornerRadius = 10;
            printButton.BorderWidth = 0;
            printButton.Cursor = Cursors.Hand;
            printButton.FlatAppearance.BorderSize = 0;
            printButton.FlatStyle = FlatStyle.Flat;
            printButton.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            printButton.ForeColor = Color.White;
            printButton.Image = ImageResources.LoadBitmap80();
            printButton.ImageAlign = ContentAlignment.MiddleLeft;
            printButton.Location = new Point(399, 7);
            printButton.Margin = new Padding(4, 4, 4, 4);
            printButton.Name = AppStrings.MC();
            printButton.Padding = new Padding(5, 5, 5, 5);
            printButton.Size = new Size(187, 55);
            printButton.TabIndex = 23;
            printButton.Text = AppStrings.LB();
            printButton.TextAlign = ContentAlignment.MiddleLeft;
            printButton.TextColor = Color.White;
            printButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            printButton.UseVisualStyleBackColor = false;
            pagingPanel.Controls.Add(previousButton);
            pagingPanel.Controls.Add(nextButton);
            pagingPanel.Controls.Add(pageLabel);
            pagingPanel.Dock = DockStyle.Right;
            pagingPanel.Location = new Point(876, 5);
            pagingPanel.Margin = new Padding(4, 4, 4, 4);
            pagingPanel.Name = AppStrings.Mc();
            pagingPanel.Padding = new Padding(0, 0, 5, 0);
            pagingPanel.Size = new Size(228, 58);
            pagingPanel.TabIndex = 22;
            previousButton.BackColor = Color.MediumSlateBlue;
            previousButton.FillColor = Color.MediumSlateBlue;
            previousButton.BorderColor = Color.PaleVioletRed;
            previousButton.CornerRadius = 25;
            previousButton.BorderWidth = 0;
            previousButton.Cursor = Cursors.Hand;
            previousButton.Dock = DockStyle.Left;
            previousButton.FlatAppearance.BorderSize = 0;
            previousButton.FlatStyle = FlatStyle.Flat;
            previousButton.ForeColor = Color.White;
            previousButton.Image = ImageResources.LoadBitmap67();
            previousButton.Location = new Point(0, 0);
            previousButton.Margin = new Padding(4, 4, 4, 4);
            previousButton.Name = AppStrings.MD();
            previousButton.Size = new Size(67, 58);
            previousButton.TabIndex = 9;
            previousButton.TextColor = Color.White;
            previousButton.UseVisualStyleBackColor = false;
            nextButton.BackColor = Color.MediumSlateBlue;
            nextButton.FillColor = Color.MediumSlateBlue;
            nextButton.BorderColor = Color.PaleVioletRed;
            nextButton.CornerRadius = 25;
            nextButton.BorderWidth = 0;
            nextButton.Cursor = Cursors.Hand;
            nextButton.Dock = DockStyle.Right;
            nextButton.FlatAppearance.BorderSize = 0;
            nextButton.FlatStyle = FlatStyle.Flat;
            nextButton.ForeColor = Color.White;
            nextButton.Image = ImageResources.LoadBitmap68();
            nextButton.Location = new Point(156, 0);
            nextButton.Margin = new Padding(4, 4, 4, 4);
            nextButton.Name = AppStrings.Md();
            nextButton.Size = new Size(67, 58);
            nextButton.TabIndex = 10;
            nextButton.TextColor = Color.White;
            nextButton.UseVisualStyleBackColor = false;
            pageLabel.Anchor = AnchorStyles.None;
            pageLabel.AutoSize = true;
            pageLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            pageLabel.Location = new Point(87, 16);
            pageLabel.Margin = new Padding(4, 0, 4, 0);
            pageLabel.Name = AppStrings.ME();
            pageLabel.Size = new Size(53, 23);
            pageLabel.TabIndex = 11;
            pageLabel.Text = AppStrings.Ey();
            pdfButton.BackColor = Color.MediumSlateBlue;
            pdfButton.FillColor = Color.MediumSlateBlue;
            pdfButton.BorderColor = Color.PaleVioletRed;
            pdfButton.CornerRadius = 10;
            pdfButton.BorderWidth = 0;
            pdfButton.Cursor = Cursors.Hand;
            pdfButton.FlatAppearance.BorderSize = 0;
            pdfButton.FlatStyle = FlatStyle.Flat;
            pdfButton.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            pdfButton.ForeColor = Color.White;
            pdfButton.Image = ImageResources.LoadBitmap83();
            pdfButton.ImageAlign = ContentAlignment.MiddleLeft;
            pdfButton.Location = new Point(204, 7);
            pdfButton.Margin = new Padding(4, 4, 4, 4);
            pdfButton.Name = AppStrings.Me();
            pdfButton.Padding = new Padding(5, 5, 5, 5);
            pdfButton.Size = new Size(187, 55);
            pdfButton.TabIndex = 21;
            pdfButton.Text = AppStrings.LA();
            pdfButton.TextAlign = ContentAlignment.MiddleLeft;
            pdfButton.TextColor = Color.White;
            pdfButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            pdfButton.UseVisualStyleBackColor = false;
            exportButton.BackColor = Color.MediumSlateBlue;
            exportButton.FillColor = Color.MediumSlateBlue;
            exportButton.BorderColor = Color.PaleVioletRed;
            exportButton.CornerRadius = 10;
            exportButton.BorderWidth = 0;
            exportButton.Cursor = Cursors.Hand;
            exportButton.FlatAppearance.BorderSize = 0;
            exportButton.FlatStyle = FlatStyle.Flat;
            exportButton.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            exportButton.ForeColor = Color.White;
            exportButton.Image = ImageResources.LoadBitmap02();
            exportButton.ImageAlign = ContentAlignment.MiddleLeft;
            exportButton.Location = new Point(9, 7);
            exportButton.Margin = new Padding(4, 4, 4, 4);
            exportButton.Name = AppStrings.MF();
            exportButton.Padding = new Padding(5, 5, 5, 5);
            exportButton.Size = new Size(187, 55);
            exportButton.TabIndex = 20;
            exportButton.Text = AppStrings.kZ();
            exportButton.TextAlign = ContentAlignment.MiddleLeft;
            exportButton.TextColor = Color.White;
            exportButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            exportButton.UseVisualStyleBackColor = false;
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1109, 558);
            Controls.Add(transactionsGrid);
            Controls.Add(totalsPanel);
            Controls.Add(headerPanel);
            Controls.Add(buttonPanel);
            Icon = (Icon)componentResourceManager.GetObject(AppStrings.DI());
            Margin = new Padding(4, 4, 4, 4);
            MaximizeBox = false;
            MaximumSize = new Size(1127, 605);
            MinimumSize = new Size(1127, 605);
            Name = AppStrings.Mf();
            Text = AppStrings.Mf();
            FormClosed += Form_FormClosed;
            headerPanel.ResumeLayout(false);
            headerPanel.PerformLayout();
            totalsPanel.ResumeLayout(false);
            totalsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(transactionsGrid)).EndInit();
            buttonPanel.ResumeLayout(false);
            pagingPanel.ResumeLayout(false);
            pagingPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
