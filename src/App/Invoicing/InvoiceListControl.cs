/*
 * Shows a paged, sortable, searchable grid of invoices read from SQLite through Dapper, and lets
 * the user edit, cancel, print or print-to-file the selected row. LoadInvoices is the single
 * refresh path: it reads the shared sort, search and page fields, rebuilds the grid columns, binds
 * a List<Invoice> and calls UpdatePaging. Every search, header click, page button, edit and cancel
 * ends by calling it. Cancelling runs the stock, installment and delete statements inside one
 * SQLite transaction. Printing first calls LoadPrintData to fill the print fields, then uses the
 * shared printDocument, whose PrintPage handler draws rows from printRowIndex onward and resumes
 * there on each following page.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Data.Sqlite;
using Dapper;
using System.Collections.Generic;
using System.ComponentModel;
using GarraBex.Models;
using GarraBex;
using Localization;
using System.Drawing.Printing; // Yazdırma için
using System.IO; // Dosya işlemleri
using System.Data; // DataTable için

namespace App.Invoicing
{
    /// <summary>
    /// All grid, query and print state lives in instance fields, so each instance keeps its own
    /// sort, page and print data.
    /// </summary>
    public class InvoiceListControl : UserControl
    {
        private User currentUser;
        /// <summary>
        /// Rows per grid page. LoadInvoices turns it into the limit parameter and an offset of
        /// (currentPage - 1) * pageSize, and both paging buttons divide totalRecords by it.
        /// </summary>
        private int pageSize = 15;
        
        // SIRALAMA VE ARAMA
        private string sortColumn = AppStrings.Vm();
        /// <summary>
        /// sortColumn and sortDirection are concatenated into the query text rather than bound as
        /// parameters. They are only ever set from AppStrings values and from grid column
        /// DataPropertyName values in InvoiceGrid_ColumnHeaderMouseClick, never from typed text.
        /// </summary>
        private string sortDirection = AppStrings.LL();
        /// <summary>
        /// 1-based page number. It is reset to 1 on every new search or sort, so the offset never
        /// points past a shorter result.
        /// </summary>
        private int currentPage = 1;
        /// <summary>
        /// Set by the count query in LoadInvoices before the page query runs, and read by
        /// UpdatePaging and NextButton_Click to work out the page count.
        /// </summary>
        private int totalRecords;
        
        // YAZDIRMA
        private PrintDocument printDocument = new PrintDocument();
        /// <summary>
        /// printInvoice, printDetails, printCustomer and the company fields are filled by
        /// LoadPrintData just before each print or save, and PrintDocument_PrintPage then only
        /// reads them.
        /// </summary>
        private Invoice printInvoice; 
        private List<PrintDetailModel> printDetails;
        private Customer printCustomer;
        /// <summary>
        /// Index of the next detail row to draw. PrintDocument_PrintPage advances it and returns
        /// early when a page fills, so the next PrintPage call continues from here; BeginPrint,
        /// LoadPrintData and SaveFileButton_Click each reset it to 0 before a run.
        /// </summary>
        private int printRowIndex = 0; 
        /// <summary>
        /// Customer balance from LoadPrintData's scalar query. It is used only in the VAT totals
        /// block, where it is compared with the invoice GrandTotal.
        /// </summary>
        private decimal customerBalance = 0; 
        
        // VERGİ VE AYAR
        private bool isVatted = false;

        // Header Variables
        private string companyName = AppStrings.aD();
        /// <summary>
        /// Header and footer texts start as AppStrings.aD(). LoadPrintData replaces them only when
        /// a settings row comes back; otherwise the values from the previous load stay in place.
        /// </summary>
        private string companyAddress = AppStrings.aD();
        private string companyContact = AppStrings.aD();
        private string footerLine1 = AppStrings.aD();
        private string footerLine2 = AppStrings.aD();
        private string footerLine3 = AppStrings.aD();

        private IContainer components;
        private Panel headerPanel;
        private Panel actionsPanel;
        private TableLayoutPanel searchLayout;
        private PictureBox searchIcon;
        private TextBox searchTextBox;
        private RoundedButton cancelButton;
        private Label titleLabel;
        private Panel footerPanel;
        private Panel pagingPanel;
        private RoundedButton previousButton;
        private RoundedButton nextButton;
        private Label pageLabel;
        private DataGridView invoiceGrid;
        private RoundedButton printButton;
        private RoundedButton saveFileButton;
        private RoundedButton editButton;

        /// <summary>
        /// Builds the controls, applies the theme and translated texts, stores the user, wires the
        /// remaining handlers and then loads the first page, so the grid is filled as soon as the
        /// control is constructed.
        /// </summary>
        public InvoiceListControl(User user)
        {
            // InitializeComponent must run first, because ApplyTheme and the event wiring below
            // dereference the controls it creates.
            this.InitializeComponent();
            this.ApplyTheme(); // Tema
            this.currentUser = user; // Kullanıcı
            
            // Event'leri bağla (Null kontrolü eklenmiş)
            if (this.searchTextBox != null) this.searchTextBox.KeyDown += new KeyEventHandler(this.SearchTextBox_KeyDown);
            if (this.previousButton != null) this.previousButton.Click += new EventHandler(this.PreviousButton_Click); // Önceki sayfa
            if (this.nextButton != null) this.nextButton.Click += new EventHandler(this.NextButton_Click); // Sonraki sayfa
            
            // Grid ve Yazdırma Event'leri
            this.invoiceGrid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.InvoiceGrid_ColumnHeaderMouseClick);
            // CellFormatting only changes how the transaction type column is shown; the bound
            // Invoice values stay raw.
            this.invoiceGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(this.InvoiceGrid_CellFormatting);
            // PrintPage may be called several times in one run. It sets HasMorePages and relies on
            // printRowIndex to know where to continue.
            this.printDocument.BeginPrint += new PrintEventHandler(this.PrintDocument_BeginPrint); 
            this.printDocument.PrintPage += new PrintPageEventHandler(this.PrintDocument_PrintPage);
            if (this.printButton != null) this.printButton.Click += new EventHandler(this.PrintButton_Click);
            if (this.saveFileButton != null) this.saveFileButton.Click += new EventHandler(this.SaveFileButton_Click); 
            if (this.editButton != null) this.editButton.Click += new EventHandler(this.EditButton_Click);

            // Verileri Yükle
            this.LoadInvoices(); 
        }

        private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Without this reset, a second run would start with printRowIndex at
            // printDetails.Count and draw only the totals without header or rows. One example is
            // printing from the preview after it has already drawn every row.
            this.printRowIndex = 0; // Sayfa sayacını sıfırla (Her yazdırmada başa dön)
        }

        // --- SIRALAMA ---
        private void InvoiceGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The column is identified by DataPropertyName, not header text. Columns without one
            // cannot be sorted, and the click is ignored.
            string propertyName = this.invoiceGrid.Columns[e.ColumnIndex].DataPropertyName; 
            if (string.IsNullOrEmpty(propertyName)) return;

            string newSortColumn = propertyName;
            // The column bound to AppStrings.Rb() sorts by the fixed expression AppStrings.RC().
            // Every other column sorts by its property name prefixed with AppStrings.VN().
            if (propertyName == AppStrings.Rb())
            {
                newSortColumn = AppStrings.RC();
            }
            else
            {
                newSortColumn = AppStrings.VN() + propertyName;
            }
            
            // Clicking the column already in use flips the direction between AppStrings.kX() and
            // AppStrings.LL(), while any other column starts in the AppStrings.kX() direction. For
            // example, two clicks on one header give kX and then LL.
            if (this.sortColumn == newSortColumn)
            {
                this.sortDirection = (this.sortDirection == AppStrings.kX()) ? AppStrings.LL() : AppStrings.kX();
            }
            else
            {
                this.sortColumn = newSortColumn;
                this.sortDirection = AppStrings.kX();
            }
            
            // Goes back to page 1 because the new order makes the old offset meaningless.
            this.currentPage = 1;
            this.LoadInvoices();
        }

        /// <summary>
        /// Runs a count query and a page query on one connection, rebuilds the grid columns from
        /// scratch and binds the result. Every refresh passes through here, so changes to the
        /// column set or the query shape belong here.
        /// </summary>
        public void LoadInvoices() // LİSTELEME
        {
            using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
            {
                try
                {
                    // listSql and countSql start from separate AppStrings bases and get the same
                    // optional filter, so totalRecords counts exactly the rows the page query can
                    // return.
                    string listSql = AppStrings.Xx();
                    string countSql = AppStrings.XY();
                    
                    DynamicParameters parameters = new DynamicParameters();
                    
                    // The filter is added only for non-blank text that differs from the translated
                    // placeholder that ApplyTheme and SearchTextBox_Leave put in the box.
                    // Otherwise all invoices are listed.
                    if (this.searchTextBox != null && !string.IsNullOrWhiteSpace(this.searchTextBox.Text) && this.searchTextBox.Text != Bootstrap.Translate(AppStrings.Xy(), AppStrings.qb()))
                    {
                        string filterSql = AppStrings.VP();
                        listSql += filterSql;
                        countSql += filterSql;
                        // The trimmed search text is bound as a parameter, wrapped on both sides
                        // with AppStrings.dH(), and is never spliced into the SQL.
                        parameters.Add(AppStrings.hT(), AppStrings.dH() + this.searchTextBox.Text.Trim() + AppStrings.dH());
                    }
                    
                    // The count runs before the paging parameters are added, so it executes with
                    // only the filter parameter.
                    this.totalRecords = SqlMapper.ExecuteScalar<int>((System.Data.IDbConnection)connection, countSql, (object)parameters, (System.Data.IDbTransaction)null, new int?(), new System.Data.CommandType?());
                    
                    // Example: with currentPage 3 and pageSize 15 the offset is 30, so rows 31 to
                    // 45 of the sorted result are requested.
                    int offset = (this.currentPage - 1) * this.pageSize;
                    parameters.Add(AppStrings.RF(), this.pageSize);
                    parameters.Add(AppStrings.Rf(), offset);
                    
                    // Sort column and direction are concatenated here between AppStrings
                    // separators because they are identifiers, not values. See the sortDirection
                    // field for where they may come from.
                    string pagedSql = listSql + AppStrings.RG() + this.sortColumn + AppStrings.o() + this.sortDirection + AppStrings.Rg();
                    
                    // Dapper maps each result row onto Invoice by column name. The grid binds to
                    // this list, so each row's DataBoundItem is the Invoice that EditButton_Click,
                    // CancelButton_Click and LoadPrintData read.
                    List<Invoice> invoices = SqlMapper.Query<Invoice>((System.Data.IDbConnection)connection, pagedSql, (object)parameters, (System.Data.IDbTransaction)null, true, new int?(), new System.Data.CommandType?()).ToList<Invoice>();

                    // 1. Grid Düzenlemesi
                    DataTable oldTable = this.invoiceGrid.DataSource as DataTable; 
                    // Only a DataTable source is disposed; the List<Invoice> bound below is not.
                    if (oldTable != null) oldTable.Dispose();
                    
                    // The grid is unbound before Columns.Clear so the columns can be rebuilt
                    // without a source. Turning AutoGenerateColumns off keeps any Invoice
                    // properties other than the columns added below out of the grid.
                    this.invoiceGrid.DataSource = null;
                    this.invoiceGrid.Columns.Clear();
                    this.invoiceGrid.AutoGenerateColumns = false;

                    // --- GİZLİ KOLONLAR ---
                    this.invoiceGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.a(), Name = AppStrings.a(), Visible = false });
                    // The hidden columns bound to AppStrings.a(), hS() and Vp() carry their values
                    // on each row without showing them.
                    this.invoiceGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.hS(), Name = AppStrings.hS(), Visible = false });
                    this.invoiceGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.Vp(), Name = AppStrings.Vp(), Visible = false });

                    // --- TARİH SÜTUNU ---
                    this.invoiceGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.VQ(), HeaderText = Bootstrap.Translate(AppStrings.XZ(), AppStrings.HV()), Width = 110, SortMode = DataGridViewColumnSortMode.Programmatic });
                    
                    // --- CARİ UNVAN SÜTUNU ---
                    this.invoiceGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.Rb(), HeaderText = Bootstrap.Translate(AppStrings.Xz(), AppStrings.jj()), AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.Programmatic });
                    
                    // --- FATURA TÜRÜ SÜTUNU ---
                    this.invoiceGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.ED(), HeaderText = Bootstrap.Translate(AppStrings.xA(), AppStrings.We()), Width = 130, SortMode = DataGridViewColumnSortMode.Programmatic });
                    
                    // --- İŞLEM TÜRÜ SÜTUNU ---
                    this.invoiceGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.Lk(), HeaderText = Bootstrap.Translate(AppStrings.xa(), AppStrings.VT()), Name = AppStrings.Lk(), Width = 110, SortMode = DataGridViewColumnSortMode.Programmatic });
                    
                    // --- TUTAR SÜTUNU ---
                    DataGridViewTextBoxColumn amountColumn = new DataGridViewTextBoxColumn { 
                        DataPropertyName = AppStrings.Vt(), 
                        HeaderText = Bootstrap.Translate(AppStrings.xB(), AppStrings.Vu()), 
                        Width = 120,
                        SortMode = DataGridViewColumnSortMode.Programmatic
                    };
                    // The amount format is the translated AppStrings.dA() pattern, the same
                    // moneyFormat that PrintDocument_PrintPage uses for its totals.
                    amountColumn.DefaultCellStyle.Format = Bootstrap.Translate(AppStrings.dA(), AppStrings.da());
                    amountColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    amountColumn.DefaultCellStyle.ForeColor = Color.DarkRed; 
                    this.invoiceGrid.Columns.Add(amountColumn);


                    // --- VERİ BAĞLAMA ---
                    this.invoiceGrid.DataSource = invoices ?? new List<Invoice>();
                    
                    // UpdatePaging runs only after a successful load, and it reads the
                    // totalRecords just set.
                    this.UpdatePaging();
                }
                catch (Exception ex)
                {
                    // Errors from either query or from the grid rebuild are shown with the
                    // exception message and not rethrown. Paging is not updated in that case.
                    MessageBox.Show(Bootstrap.Translate(AppStrings.xb(), AppStrings.xC()) + ex.Message); 
                }
            }
        }

        
        /// <summary>
        /// Opens InvoiceEditorForm for the selected invoice and reloads the list only when the
        /// editor returns OK.
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            if (this.invoiceGrid.SelectedRows.Count == 0) { MessageBox.Show(Bootstrap.Translate(AppStrings.xc(), AppStrings.xD()), Bootstrap.Translate(AppStrings.xd(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
            // Reads the Invoice bound to the first selected row. A row without an Invoice does
            // nothing.
            Invoice invoice = this.invoiceGrid.SelectedRows[0].DataBoundItem as Invoice;
            if (invoice != null)
            {
                // Invoices whose TransactionType equals AppStrings.Oj() are refused with an error
                // message before the order check.
                if (invoice.TransactionType == AppStrings.Oj()) { MessageBox.Show(Bootstrap.Translate(AppStrings.xE(), AppStrings.VY()), Bootstrap.Translate(AppStrings.xe(), AppStrings.VZ()), MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
                int orderId = invoice.OrderId;
                // An OrderId of 0 or less stops here with an error, so the editor is only opened
                // with a positive order id.
                if (orderId <= 0) { MessageBox.Show(Bootstrap.Translate(AppStrings.xF(), AppStrings.vA()), Bootstrap.Translate(AppStrings.xf(), AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
                // The editor receives the invoice id, the order id and AppStrings.JZ(). It is
                // disposed after closing, and the list reloads only on DialogResult.OK.
                using (InvoiceEditorForm editor = new InvoiceEditorForm(invoice.Id, orderId, AppStrings.JZ())) { if (editor.ShowDialog() == DialogResult.OK) this.LoadInvoices(); }
            }
        }

        /// <summary>
        /// Cancels the selected invoice after the user confirms. It refuses if the AppStrings.xj()
        /// check returns true; otherwise it reverses stock and runs the delete statements in one
        /// transaction, then reloads the list.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e) // İPTAL
        {
            if (this.invoiceGrid.SelectedRows.Count == 0) { MessageBox.Show(Bootstrap.Translate(AppStrings.xG(), AppStrings.xg()), Bootstrap.Translate(AppStrings.xd(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
            Invoice invoice = this.invoiceGrid.SelectedRows[0].DataBoundItem as Invoice;
            
            if (invoice != null)
            {
                // The confirmation text depends on whether TransactionType equals AppStrings.JZ().
                // In both variants AppStrings.j() is replaced by AppStrings.K() after translation.
                string confirmMsg = (invoice.TransactionType == AppStrings.JZ()) ? Bootstrap.Translate(AppStrings.xI(), AppStrings.xi()).Replace(AppStrings.j(), AppStrings.K()) : Bootstrap.Translate(AppStrings.xH(), AppStrings.xh()).Replace(AppStrings.j(), AppStrings.K());
                if (MessageBox.Show(confirmMsg, Bootstrap.Translate(AppStrings.xJ(), AppStrings.vF()), MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
                    {
                        DynamicParameters checkParams = new DynamicParameters();
                        checkParams.Add(AppStrings.aH(), invoice.Id);
                        // This check runs outside the transaction and before any change. A true
                        // result ends the method with a warning, so nothing is modified and the
                        // list is not reloaded.
                        string sqlCheckCash = AppStrings.xj();
                        bool cashCheck = SqlMapper.ExecuteScalar<bool>((System.Data.IDbConnection)connection, sqlCheckCash, (object)checkParams, (System.Data.IDbTransaction)null, new int?(), new System.Data.CommandType?());
                        
                        if (cashCheck) { MessageBox.Show(Bootstrap.Translate(AppStrings.xK(), AppStrings.vg()), Bootstrap.Translate(AppStrings.xd(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
                        
                        // All stock updates and deletions below share this transaction. Any
                        // exception rolls all of them back, including stock changes already made.
                        using (SqliteTransaction transaction = connection.BeginTransaction())
                        {
                            try
                            {
                                DynamicParameters invoiceParams = new DynamicParameters();
                                invoiceParams.Add(AppStrings.aH(), invoice.Id);
                                // Details are read before anything is deleted, because both the
                                // stock updates and the installment fallback need them.
                                string sqlGetDetails = AppStrings.vH();
                                List<InvoiceDetail> details = SqlMapper.Query<InvoiceDetail>((System.Data.IDbConnection)connection, sqlGetDetails, (object)invoiceParams, (System.Data.IDbTransaction)transaction, true, new int?(), new System.Data.CommandType?()).ToList<InvoiceDetail>();
                                
                                // Each detail line applies its Quantity to its ProductId:
                                // AppStrings.Ha() for the JZ type and AppStrings.OS() for the Oj
                                // type. Any other type leaves stock untouched.
                                foreach (InvoiceDetail detail in details)
                                {
                                    DynamicParameters stockParams = new DynamicParameters();
                                    stockParams.Add(AppStrings.gx(), detail.Quantity);
                                    stockParams.Add(AppStrings.gX(), detail.ProductId);
                                    
                                    if (invoice.TransactionType == AppStrings.JZ()) 
                                        SqlMapper.Execute((System.Data.IDbConnection)connection, AppStrings.Ha(), (object)stockParams, (System.Data.IDbTransaction)transaction, new int?(), new System.Data.CommandType?());
                                    else if (invoice.TransactionType == AppStrings.Oj()) 
                                        SqlMapper.Execute((System.Data.IDbConnection)connection, AppStrings.OS(), (object)stockParams, (System.Data.IDbTransaction)transaction, new int?(), new System.Data.CommandType?());
                                }
                                
                                // The AppStrings.vh() statement runs for every invoice type, after
                                // the stock updates, keyed by the invoice id.
                                DatabaseBootstrap.ExecuteGuarded(AppStrings.vh(), (object)invoiceParams, (System.Data.IDbTransaction)transaction, true); 
                                
                                // deletedInstallments decides which success message appears after
                                // commit. It stays 0 for every type other than AppStrings.JZ().
                                int deletedInstallments = 0;
                                if (invoice.TransactionType == AppStrings.JZ())
                                {
                                    // An exception from the id-based installment delete is
                                    // swallowed, leaves the count at 0 and marks the delete as
                                    // failed. That sends control to the fallback below instead of
                                    // rolling back.
                                    bool deleteByInvoiceFailed = false;
                                    try { deletedInstallments = DatabaseBootstrap.ExecuteGuarded(AppStrings.vI(), (object)invoiceParams, (System.Data.IDbTransaction)transaction, true); } catch { deleteByInvoiceFailed = true; }
                                    // The fallback runs only when the delete by invoice id failed;
                                    // a sale with no installments of its own deletes nothing. It
                                    // deletes by customer id and by the ProductId of the first
                                    // detail line only; for example, an invoice with lines for
                                    // products 7 and 9 matches installments for product 7.
                                    if (deleteByInvoiceFailed && details.Count > 0)
                                    {
                                        int productId = details[0].ProductId; int customerId = invoice.CustomerId;
                                        string sqlDeleteInstall = AppStrings.vi();
                                        DynamicParameters installmentParams = new DynamicParameters(); 
                                        installmentParams.Add(AppStrings.vJ(), customerId); 
                                        installmentParams.Add(AppStrings.gX(), productId);
                                        deletedInstallments = DatabaseBootstrap.ExecuteGuarded(sqlDeleteInstall, (object)installmentParams, (System.Data.IDbTransaction)transaction, true);
                                    }
                                }
                                
                                // These two statements run for every type after the installment
                                // step, each with the invoice id parameter.
                                DatabaseBootstrap.ExecuteGuarded(AppStrings.vj(), (object)invoiceParams, (System.Data.IDbTransaction)transaction, true);
                                DatabaseBootstrap.ExecuteGuarded(AppStrings.vK(), (object)invoiceParams, (System.Data.IDbTransaction)transaction, true);
                                
                                // Commit comes before the message boxes, so the user sees a result
                                // only after the changes are stored.
                                transaction.Commit();
                                
                                // The first message appears only for the JZ type when at least one
                                // installment row was removed. Every other success shows the plain
                                // message.
                                if (invoice.TransactionType == AppStrings.JZ() && deletedInstallments > 0) 
                                    MessageBox.Show(Bootstrap.Translate(AppStrings.xk(), AppStrings.xL()), Bootstrap.Translate(AppStrings.xl(), AppStrings.Bz()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else 
                                    MessageBox.Show(Bootstrap.Translate(AppStrings.xM(), AppStrings.vm()), Bootstrap.Translate(AppStrings.xl(), AppStrings.Bz()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (Exception ex) { transaction.Rollback(); MessageBox.Show(Bootstrap.Translate(AppStrings.xm(), AppStrings.xN()) + ex.Message, Bootstrap.Translate(AppStrings.xn(), AppStrings.EL()), MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                        }
                    }
                    // The reload runs after either commit or rollback, but not after the early
                    // return from the check above.
                    this.LoadInvoices();
                }
            }
        }

        // --- YAZDIRMA MEKANİZMASI ---
        private bool LoadPrintData()
        {
            // Gathers everything PrintDocument_PrintPage draws: the selected invoice, its
            // customer, the print detail rows, the customer balance and the company settings. It
            // returns false after showing a message when nothing is selected or any query throws,
            // and both callers stop in that case.
            if (this.invoiceGrid.SelectedRows.Count == 0) { MessageBox.Show(Bootstrap.Translate(AppStrings.xO(), AppStrings.vP()), Bootstrap.Translate(AppStrings.xd(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return false; }

            DataGridViewRow selectedRow = this.invoiceGrid.SelectedRows[0];
            this.printInvoice = selectedRow.DataBoundItem as Invoice; 
            // Restarts at row 0 so a new invoice is never drawn from the position left by a
            // previous run.
            this.printRowIndex = 0;

            try
            {
                using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
                {
                    DynamicParameters customerParams = new DynamicParameters();
                    // customerParams binds AppStrings.aH() to the customer id. It is reused for
                    // the balance query below, which therefore receives the same value.
                    customerParams.Add(AppStrings.aH(), this.printInvoice.CustomerId);
                    string sqlCustomer = AppStrings.vp();
                    // FirstOrDefault leaves printCustomer null when no customer row matches. The
                    // print and file-name code reads it with ?., so missing fields print as empty
                    // text.
                    this.printCustomer = SqlMapper.Query<Customer>((System.Data.IDbConnection)connection, sqlCustomer, (object)customerParams, (System.Data.IDbTransaction)null, true, new int?(), new System.Data.CommandType?()).FirstOrDefault<Customer>();

                    string sqlDetails = AppStrings.vQ();
                    DynamicParameters invoiceParams = new DynamicParameters();
                    invoiceParams.Add(AppStrings.aH(), this.printInvoice.Id);
                    // PrintDetailModel rows supply the barcode, name, quantity, unit price and VAT
                    // values, and the row order becomes the order of the printed lines.
                    this.printDetails = SqlMapper.Query<PrintDetailModel>((System.Data.IDbConnection)connection, sqlDetails, (object)invoiceParams, (System.Data.IDbTransaction)null, true, new int?(), new System.Data.CommandType?()).ToList<PrintDetailModel>();
                    
                    string sqlDebt = AppStrings.xo();
                    this.customerBalance = SqlMapper.ExecuteScalar<decimal>((System.Data.IDbConnection)connection, sqlDebt, (object)customerParams, (System.Data.IDbTransaction)null, new int?(), new System.Data.CommandType?());

                    // Firma Bilgileri
                    string sqlSettings = AppStrings.vR();
                    // QueryFirstOrDefault without a type argument returns a dynamic row, so the
                    // property reads below are resolved at run time by column name.
                    var settingsObj = SqlMapper.QueryFirstOrDefault((System.Data.IDbConnection)connection, sqlSettings, (object)null, (System.Data.IDbTransaction)null, new int?(), new System.Data.CommandType?());
                    // With no settings row, the header fields and isVatted keep their previous
                    // values.
                    if (settingsObj != null)
                    {
                        // Each column has a fallback when null: the company name falls back to a
                        // translated default, and the rest fall back to AppStrings.aD().
                        this.companyName = settingsObj.CompanyName ?? Bootstrap.Translate(AppStrings.xP(), AppStrings.Lm());
                        this.companyAddress = settingsObj.Address ?? AppStrings.aD();
                        this.companyContact = settingsObj.Phone ?? AppStrings.aD();
                        this.footerLine1 = settingsObj.B1 ?? AppStrings.aD();
                        this.footerLine2 = settingsObj.B2 ?? AppStrings.aD();
                        this.footerLine3 = settingsObj.B3 ?? AppStrings.aD();

                        // Faturalı mı?
                        this.isVatted = Convert.ToBoolean(((IDictionary<string, object>)settingsObj)[AppStrings.f()]);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // A failure in any of the four queries shows the message and returns false, so no
                // print starts.
                MessageBox.Show(Bootstrap.Translate(AppStrings.xp(), AppStrings.NK()) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Loads the print data, lets the user pick a printer in PrintDialog, then shows a preview
        /// of the shared printDocument. The preview renders the pages, and paper output happens
        /// only if the user prints from the preview.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!this.LoadPrintData()) return; // Veri yükle
            try {
                // The existing instance is reused, so the PrintPage and BeginPrint handlers wired
                // in the constructor stay attached, along with any printer settings left by an
                // earlier save.
                if (this.printDocument == null) this.printDocument = new PrintDocument();
                using (PrintDialog dialog = new PrintDialog())
                {
                    // The printer chosen in the dialog is stored in printDocument.PrinterSettings,
                    // which the preview and any later print use.
                    dialog.Document = this.printDocument; dialog.UseEXDialog = true;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        using (PrintPreviewDialog preview = new PrintPreviewDialog())
                        {
                            // The preview icon is optional: any failure while loading or
                            // converting the bitmap is ignored.
                            try { if (ImageResources.LoadBitmap22() != null) ((Form)preview).Icon = Icon.FromHandle(ImageResources.LoadBitmap22().GetHicon()); } catch { }
                            preview.Document = this.printDocument; preview.Width = 900; preview.Height = 700;
                            // The preview raises BeginPrint and PrintPage to render, so
                            // LoadPrintData must have filled the print fields before this point.
                            preview.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialogs are shown here. Exceptions raised while drawing are
                // caught inside PrintDocument_PrintPage instead.
                MessageBox.Show(Bootstrap.Translate(AppStrings.xQ(), AppStrings.li()) + ex.Message, Bootstrap.Translate(AppStrings.xq(), AppStrings.lj()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Prints the selected invoice straight to a file with no print dialog or preview. The
        /// printer name comes from AppStrings.lN(), PrintToFile is set, and the chosen path becomes
        /// PrintFileName.
        /// </summary>
        private void SaveFileButton_Click(object sender, EventArgs e)
        {
            if (!this.LoadPrintData()) return; 
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = Bootstrap.Translate(AppStrings.xR(), AppStrings.lk());
                saveFileDialog.Title = Bootstrap.Translate(AppStrings.xr(), AppStrings.vW());
                // The default file name joins a translated prefix, the invoice number and the
                // customer's commercial title with AppStrings.Nn(), ending with AppStrings.No(). A
                // null customer adds an empty title.
                saveFileDialog.FileName = Bootstrap.Translate(AppStrings.xS(), AppStrings.xs()) + AppStrings.Nn() + this.printInvoice.InvoiceNumber + AppStrings.Nn() + this.printCustomer?.CommercialTitle + AppStrings.No();
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        if (this.printDocument == null) this.printDocument = new PrintDocument();
                        // These PrinterSettings stay on the shared printDocument after the save,
                        // so a later PrintDialog opens with them.
                        this.printDocument.PrinterSettings.PrinterName = AppStrings.lN();
                        this.printDocument.PrinterSettings.PrintToFile = true;
                        this.printDocument.PrinterSettings.PrintFileName = saveFileDialog.FileName;
                        // printRowIndex is reset right before Print, which runs the whole document
                        // on this thread, so the success message follows the last page.
                        this.printRowIndex = 0; this.printDocument.Print();
                        MessageBox.Show(Bootstrap.Translate(AppStrings.xT(), AppStrings.vx()), Bootstrap.Translate(AppStrings.xt(), AppStrings.le()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(Bootstrap.Translate(AppStrings.xU(), AppStrings.Nq()).Replace(AppStrings.j(), AppStrings.K()) + ex.Message, Bootstrap.Translate(AppStrings.xu(), AppStrings.Nr()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Draws one page. The first page gets the company and customer header and the table
        /// headings; every page gets detail rows from printRowIndex until one no longer fits; the
        /// last page gets the totals, footer lines and closing text. It returns with HasMorePages
        /// true when it needs to be called again.
        /// </summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e) // Yazdırma İçeriği
        {
            try
            {
                Graphics graphics = e.Graphics;
                // Fonts, formats and pens are created for each page and disposed once it is drawn,
                // and every font uses the AppStrings.lQ() family.
                using (Font titleFont = new Font(AppStrings.lQ(), 16f, FontStyle.Bold))
                using (Font regularFont = new Font(AppStrings.lQ(), 10f, FontStyle.Regular))
                using (Font boldFont = new Font(AppStrings.lQ(), 10f, FontStyle.Bold))
                using (Font smallFont = new Font(AppStrings.lQ(), 9f, FontStyle.Regular))
                using (Font smallBoldFont = new Font(AppStrings.lQ(), 9f, FontStyle.Bold))
                using (Font italicFont = new Font(AppStrings.lQ(), 9f, FontStyle.Italic))
                using (StringFormat centerFormat = new StringFormat { Alignment = StringAlignment.Center })
                using (StringFormat nearFormat = new StringFormat { Alignment = StringAlignment.Near })
                using (StringFormat farFormat = new StringFormat { Alignment = StringAlignment.Far, FormatFlags = StringFormatFlags.NoWrap })
                using (StringFormat wrapFormat = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.LineLimit, Alignment = StringAlignment.Near })
                using (Pen linePen = new Pen(Color.Black, 1))
                using (Pen grayPen = new Pen(Color.Gray, 1))
                {
                    Brush brush = Brushes.Black;

                    // Coordinates are in the page's hundredths of an inch with a 50-unit margin on
                    // each side. right, centerX and every column edge are derived from
                    // PageBounds.Width.
                    int left = 50, y = 50, right = e.PageBounds.Width - 50;
                    // The halving is integer division, so a width of 827 gives centerX 413.
                    float centerX = e.PageBounds.Width / 2;
                    // The amount column is right-aligned to the right margin. Each numeric cell is
                    // drawn in a rectangle that runs from its right edge minus its width to that
                    // edge.
                    int amountWidth = 85, amountRight = right;
                    int vatAmountWidth = 0, vatAmountRight = 0, vatRateWidth = 0, vatRateRight = 0;
                    int unitPriceWidth = 85, unitPriceRight = 0;
                    int quantityWidth = 50, quantityRight = 0;
                    int barcodeX = left, barcodeWidth = 100, nameX = left + 105, nameWidth = 0;

                    // Column right edges step leftward from right, with extra columns when VAT is
                    // shown. Example with PageBounds.Width 850 (right 800): with VAT, the VAT
                    // amount ends at 705, VAT rate at 620, unit price at 555 and quantity at 460;
                    // without VAT, unit price ends at 700 and quantity at 600. nameWidth is the
                    // space left after nameX (155).
                    if (this.isVatted) { vatAmountWidth = 75; vatAmountRight = right - 95; vatRateWidth = 55; vatRateRight = right - 180; unitPriceRight = right - 245; quantityRight = right - 340; nameWidth = right - 350 - nameX; }
                    else { unitPriceRight = right - 100; quantityRight = right - 200; nameWidth = right - 220 - nameX; }

                    // The header is drawn only while printRowIndex is 0, which is the first page
                    // of a run. Continuation pages start their rows directly at y = 50.
                    if (this.printRowIndex == 0)
                    {
                        graphics.DrawString(this.companyName, titleFont, brush, centerX, y, centerFormat);
                        y += 25;
                        // Address and contact share one centered line, joined by AppStrings.lq().
                        graphics.DrawString(this.companyAddress + AppStrings.lq() + this.companyContact, regularFont, brush, centerX, y, centerFormat);
                        y += 30;

                        // Fatura Tipi (Müşteri / Firma)
                        string titleStr = (this.printInvoice.TransactionType == AppStrings.JZ()) ? Bootstrap.Translate(AppStrings.xv(), AppStrings.xW()) : Bootstrap.Translate(AppStrings.xV(), AppStrings.WA());
                        // The document title depends only on whether TransactionType equals
                        // AppStrings.JZ().
                        graphics.DrawString(titleStr, boldFont, brush, centerX, y, centerFormat);
                        y += 40;

                        graphics.DrawString(Bootstrap.Translate(AppStrings.xw(), AppStrings.xX()) + AppStrings.mt() + this.printCustomer?.CustomerCode, smallBoldFont, brush, left, y);
                        // Right-hand fields are drawn with farFormat at x = right, so their text
                        // ends at the right margin.
                        graphics.DrawString(Bootstrap.Translate(AppStrings.xx(), AppStrings.HV()) + AppStrings.H() + this.printInvoice.InvoiceNumber, smallBoldFont, brush, right, y, farFormat);
                        y += 20;

                        graphics.DrawString(Bootstrap.Translate(AppStrings.xY(), AppStrings.xy()) + AppStrings.mt() + this.printCustomer?.CommercialTitle, smallBoldFont, brush, left, y);

                        string dateText = AppStrings.aD();
                        DateTime parsedDate;
                        // Date is turned into text and parsed again, so any stored form that
                        // DateTime.TryParse accepts is reformatted with AppStrings.DL().
                        // Unparseable text is printed as is, and a null Date prints
                        // AppStrings.aD().
                        if (DateTime.TryParse(this.printInvoice.Date?.ToString(), out parsedDate))
                            dateText = parsedDate.ToString(AppStrings.DL());
                        else
                            dateText = this.printInvoice.Date?.ToString() ?? AppStrings.aD();
                        graphics.DrawString(Bootstrap.Translate(AppStrings.xZ(), AppStrings.We()) + AppStrings.H() + dateText, smallFont, brush, right, y, farFormat);
                        y += 20;

                        graphics.DrawString(Bootstrap.Translate(AppStrings.xz(), AppStrings.Wf()) + AppStrings.mt() + this.printCustomer?.TaxNumber, smallBoldFont, brush, left, y);
                        y += 20;
                        // The address wraps inside a 400-wide rectangle, and y then advances by a
                        // fixed 40.
                        RectangleF addressRect = new RectangleF(left, y, 400f, 1000f);
                        graphics.DrawString(Bootstrap.Translate(AppStrings.YA(), AppStrings.aV()) + AppStrings.mt() + this.printCustomer?.Address, smallBoldFont, brush, addressRect);
                        y += 40;

                        // Tablo Başlıkları
                        graphics.DrawString(Bootstrap.Translate(AppStrings.Ya(), AppStrings.@in()), boldFont, brush, barcodeX, y);
                        graphics.DrawString(Bootstrap.Translate(AppStrings.YB(), AppStrings.Gr()), boldFont, brush, nameX, y);
                        graphics.DrawString(Bootstrap.Translate(AppStrings.Yb(), AppStrings.HU()), boldFont, brush, quantityRight, y, farFormat);
                        graphics.DrawString(Bootstrap.Translate(AppStrings.YC(), AppStrings.Wi()), boldFont, brush, unitPriceRight, y, farFormat);
                        graphics.DrawString(Bootstrap.Translate(AppStrings.Yc(), AppStrings.Ep()), boldFont, brush, amountRight, y, farFormat);

                        // The VAT headings are drawn only when isVatted is true, at the edges
                        // computed above.
                        if (this.isVatted) { graphics.DrawString(Bootstrap.Translate(AppStrings.YD(), AppStrings.WK()), boldFont, brush, vatRateRight, y, farFormat); graphics.DrawString(Bootstrap.Translate(AppStrings.Yd(), AppStrings.WL()), boldFont, brush, vatAmountRight, y, farFormat); }

                        y += 25;
                        // Draws a rule under the headings; the rows begin 10 units below it.
                        graphics.DrawLine(linePen, left, y, right, y);
                        y += 10;
                    }

                    while (this.printRowIndex < this.printDetails.Count)
                    {
                        PrintDetailModel detail = this.printDetails[this.printRowIndex];
                        string barcode = detail.ProductBarcode ?? AppStrings.aD();
                        string productName = detail.ProductName ?? AppStrings.aD();
                        // Barcodes longer than 25 characters are cut to their first 25 characters
                        // plus AppStrings.Wl().
                        if (barcode.Length > 25) barcode = barcode.Substring(0, 25) + AppStrings.Wl();

                        // Row height is the wrapped name height plus 25, clamped to the range 25
                        // to 60. Example: a one-line name measuring 14 high gives 39. A longer
                        // name is capped at 60, and wrapFormat's LineLimit drops any line that
                        // does not fit whole.
                        SizeF nameSize = graphics.MeasureString(productName, smallFont, nameWidth, wrapFormat); int rowHeight = (int)nameSize.Height + 25; if (rowHeight < 25) rowHeight = 25; if (rowHeight > 60) rowHeight = 60;
                        // When the row would reach PageBounds.Height - 200, the method returns
                        // with HasMorePages true and printRowIndex still on this row, so the next
                        // PrintPage draws it first. Example: with height 1100 the limit is 900, so
                        // at y 870 a 39-high row (ending at 909) moves to the next page. Totals
                        // are reached only after the last row.
                        if (y + rowHeight >= e.PageBounds.Height - 200) { e.HasMorePages = true; return; }

                        // The line total is computed here as Quantity times UnitPrice rather than
                        // read from the detail row.
                        decimal lineTotal = (decimal)detail.Quantity * detail.UnitPrice;

                        graphics.DrawString(barcode, smallFont, brush, new RectangleF(barcodeX, y, barcodeWidth, rowHeight), nearFormat);
                        graphics.DrawString(productName, smallFont, brush, new RectangleF(nameX, y, nameWidth, rowHeight), wrapFormat);
                        graphics.DrawString(detail.Quantity.ToString(), smallFont, brush, new RectangleF(quantityRight - quantityWidth, y, quantityWidth, rowHeight), farFormat);
                        graphics.DrawString(detail.UnitPrice.ToString(AppStrings.ET()), smallFont, brush, new RectangleF(unitPriceRight - unitPriceWidth, y, unitPriceWidth, rowHeight), farFormat);
                        graphics.DrawString(lineTotal.ToString(AppStrings.ET()), smallBoldFont, brush, new RectangleF(amountRight - amountWidth, y, amountWidth, rowHeight), farFormat);

                        if (this.isVatted)
                        {
                            // The VAT rate is prefixed with AppStrings.dH() and printed
                            // unformatted. The VAT amount uses the same AppStrings.ET() format as
                            // the prices.
                            graphics.DrawString(AppStrings.dH() + detail.VatRate.ToString(), smallFont, brush, new RectangleF(vatRateRight - vatRateWidth, y, vatRateWidth, rowHeight), farFormat);
                            graphics.DrawString(detail.VatAmount.ToString(AppStrings.ET()), smallFont, brush, new RectangleF(vatAmountRight - vatAmountWidth, y, vatAmountWidth, rowHeight), farFormat);
                        }
                        // The index advances only after the row is drawn, so a row is never
                        // skipped or drawn twice across a page break.
                        y += rowHeight; this.printRowIndex++;
                    }

                    // The totals, footer and closing text move to a fresh page when they would not
                    // fit below the last row drawn on this one.
                    int totalsHeight = 30 + 50 + 75 + 20 + 45 + 40 + 10 + (int)italicFont.GetHeight(graphics);
                    if (this.printRowIndex > 0 && y > 50 && y + totalsHeight >= e.PageBounds.Height - 50) { e.HasMorePages = true; return; }

                    y += 10; graphics.DrawLine(linePen, left, y, right, y); y += 20;

                    // itemsTotal sums Quantity * UnitPrice over every detail, not just the rows on
                    // this page.
                    decimal itemsTotal = this.printDetails.Sum(d => (decimal)d.Quantity * d.UnitPrice);
                    string moneyFormat = Bootstrap.Translate(AppStrings.dA(), AppStrings.da());
                    int labelX = right - 120, valueX = right; decimal subTotal = (this.isVatted) ? this.printInvoice.SubTotal : itemsTotal; decimal vatTotal = (this.isVatted) ? this.printInvoice.VatTotal : 0; decimal grandTotal = (this.isVatted) ? this.printInvoice.GrandTotal : itemsTotal;

                    graphics.DrawString(Bootstrap.Translate(AppStrings.YE(), AppStrings.Wm()) + AppStrings.WN(), boldFont, brush, labelX, y, farFormat); graphics.DrawString(subTotal.ToString(moneyFormat), smallFont, brush, valueX, y, farFormat); y += 25;
                    graphics.DrawString(Bootstrap.Translate(AppStrings.Ye(), AppStrings.WO()) + AppStrings.WN(), boldFont, brush, labelX, y, farFormat); graphics.DrawString(vatTotal.ToString(moneyFormat), smallFont, brush, valueX, y, farFormat); y += 25;

                    // GENEL TOPLAM VE BAKİYE KONTROLÜ
                    if (this.isVatted) {
                        // difference compares the customer balance with this invoice's GrandTotal.
                        // A 0.01 tolerance on each side treats tiny rounding gaps as equal.
                        decimal difference = this.customerBalance - this.printInvoice.GrandTotal;

                        // Eğer satıştaki bakiye (customerBalance) fatura toplamından (GrandTotal) yüksekse VE aradaki fark anlamlıysa
                        if (this.printInvoice.TransactionType == AppStrings.JZ() && difference > 0.01m && this.customerBalance > 0.01m) {
                            // Runs only for the JZ type when the balance exceeds the total. It
                            // prints the invoice total, then the difference under the
                            // AppStrings.Yf() label, then the full balance; for example, balance
                            // 1500 and total 1000 print 1000, 500 and 1500.
                            graphics.DrawString(Bootstrap.Translate(AppStrings.YF(), AppStrings.WP()) + AppStrings.WN(), boldFont, brush, labelX, y, farFormat); graphics.DrawString(this.printInvoice.GrandTotal.ToString(moneyFormat), smallBoldFont, brush, valueX, y, farFormat); y += 25;
                            graphics.DrawString(Bootstrap.Translate(AppStrings.Yf(), AppStrings.YG()) + AppStrings.WN(), boldFont, brush, labelX, y, farFormat); graphics.DrawString(difference.ToString(moneyFormat), smallFont, brush, valueX, y, farFormat); y += 25;
                            graphics.DrawString(Bootstrap.Translate(AppStrings.Yg(), AppStrings.uB()) + AppStrings.WN(), boldFont, brush, labelX, y, farFormat); graphics.DrawString(this.customerBalance.ToString(moneyFormat), smallBoldFont, brush, valueX, y, farFormat);
                        }
                        // Eğer bakiye, fatura toplamından düşükse
                        else if (this.printInvoice.TransactionType == AppStrings.JZ() && difference < -0.01m && Math.Abs(this.customerBalance) > 0.01m) {
                            // Runs only for the JZ type when the balance is below the total by
                            // more than 0.01 and is not near zero, and the shortfall is printed as
                            // a positive number. Example: balance 300 and total 1000 give
                            // difference -700, printed as 700, followed by the balance 300.
                            decimal absDifference = Math.Abs(difference);
                            graphics.DrawString(Bootstrap.Translate(AppStrings.YF(), AppStrings.WP()) + AppStrings.WN(), boldFont, brush, labelX, y, farFormat); graphics.DrawString(this.printInvoice.GrandTotal.ToString(moneyFormat), smallBoldFont, brush, valueX, y, farFormat); y += 25;
                            graphics.DrawString(Bootstrap.Translate(AppStrings.YH(), AppStrings.Yh()) + AppStrings.WN(), boldFont, brush, labelX, y, farFormat); graphics.DrawString(absDifference.ToString(moneyFormat), smallFont, brush, valueX, y, farFormat); y += 25;
                            graphics.DrawString(Bootstrap.Translate(AppStrings.Yg(), AppStrings.uB()) + AppStrings.WN(), boldFont, brush, labelX, y, farFormat); graphics.DrawString(this.customerBalance.ToString(moneyFormat), smallBoldFont, brush, valueX, y, farFormat);
                        } else {
                            // Other types, or a balance within 0.01 of the total or of zero, print
                            // only the invoice GrandTotal.
                            graphics.DrawString(Bootstrap.Translate(AppStrings.Yg(), AppStrings.uB()) + AppStrings.WN(), boldFont, brush, labelX, y, farFormat); graphics.DrawString(this.printInvoice.GrandTotal.ToString(moneyFormat), smallBoldFont, brush, valueX, y, farFormat);
                        }
                    } else { graphics.DrawString(Bootstrap.Translate(AppStrings.Yg(), AppStrings.uB()) + AppStrings.WN(), boldFont, brush, labelX, y, farFormat); graphics.DrawString(grandTotal.ToString(moneyFormat), smallBoldFont, brush, valueX, y, farFormat); }

                    // The footer heading is always drawn. Each footer line adds 15 only when it is
                    // non-blank, so empty lines leave no gap.
                    y += 25; graphics.DrawString(Bootstrap.Translate(AppStrings.YI(), AppStrings.Yi()), smallBoldFont, brush, left, y); y += 20;
                    if (!string.IsNullOrWhiteSpace(this.footerLine1)) { graphics.DrawString(this.footerLine1, smallFont, brush, left, y); y += 15; }
                    if (!string.IsNullOrWhiteSpace(this.footerLine2)) { graphics.DrawString(this.footerLine2, smallFont, brush, left, y); y += 15; }
                    if (!string.IsNullOrWhiteSpace(this.footerLine3)) { graphics.DrawString(this.footerLine3, smallFont, brush, left, y); y += 15; }
                    y += 40;

                    graphics.DrawLine(grayPen, left, y, right, y); y += 10;
                    graphics.DrawString(Bootstrap.Translate(AppStrings.YJ(), AppStrings.Wt()), italicFont, brush, centerX, y, centerFormat);
                    // Reaching this point means every row is drawn and the totals are on this page,
                    // so the run stops.
                    e.HasMorePages = false;
                }
            }
            catch (Exception ex) { MessageBox.Show(Bootstrap.Translate(AppStrings.Yj(), AppStrings.Wu()) + AppStrings.H() + ex.Message); e.HasMorePages = false; }
        }

        /// <summary>
        /// Enter runs a search from page 1. SuppressKeyPress keeps the key from inserting a line
        /// break, because the search box is multiline.
        /// </summary>
        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) 
            { 
                e.SuppressKeyPress = true; 
                e.Handled = true;
                // While the box still holds the placeholder, nothing reloads. An empty box reloads
                // with no filter, which clears a previous search.
                if (this.searchTextBox.Text != Bootstrap.Translate(AppStrings.Xy(), AppStrings.qb())) 
                { 
                    this.currentPage = 1;
                    this.LoadInvoices(); 
                }
            }
        }

        /// <summary>
        /// Shows the current page and page count through the AppStrings.LW() format. Each arrow is
        /// enabled only when a page exists in that direction.
        /// </summary>
        private void UpdatePaging()
        {
            if (this.pageLabel == null) return; 
            // Example: 31 records at 15 per page give ceil(2.07) = 3 pages. 0 records give 0,
            // which is shown as 1 so the label never reads page 1 of 0.
            int pageCount = (int)Math.Ceiling((double)this.totalRecords / (double)this.pageSize); 
            if (pageCount == 0) pageCount = 1;
            this.pageLabel.Text = string.Format(AppStrings.LW(), this.currentPage, pageCount); 
            if (this.previousButton != null) this.previousButton.Enabled = this.currentPage > 1; 
            if (this.nextButton != null) this.nextButton.Enabled = this.currentPage < pageCount;
        }

        private void PreviousButton_Click(object sender, EventArgs e)
        {
            // Going back stops at page 1, and each step queries the database again instead of
            // reusing earlier pages.
            if (this.currentPage > 1)
            {
                this.currentPage--;
                this.LoadInvoices();
            }
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            // The page count is recomputed here without the minimum of 1 that UpdatePaging
            // applies. With 0 records it is 0, so the page does not advance either way.
            int pageCount = (int)Math.Ceiling((double)this.totalRecords / (double)this.pageSize);
            if (this.currentPage < pageCount)
            {
                this.currentPage++;
                this.LoadInvoices();
            }
        }

        private void SearchTextBox_KeyPress(object sender, KeyPressEventArgs e) 
        { 
            // Marks the carriage return as handled so the multiline box does not insert it;
            // KeyDown runs the search itself.
            if (e.KeyChar == '\r') 
            { 
                e.Handled = true; 
            } 
        }

        /// <summary>
        /// Runs once from the constructor, after InitializeComponent. It replaces the designer
        /// colours with Palette colours, sets grid behaviour and translated texts, then shrinks
        /// each action button's font to fit its translated text.
        /// </summary>
        private void ApplyTheme()
        {
            if (this.cancelButton != null)
            {
                this.cancelButton.BackColor = Palette.LinkColor; 
                this.cancelButton.ForeColor = Color.White; 
            }
            if (this.printButton != null)
            {
                this.printButton.BackColor = Palette.PrimaryColor; 
                this.printButton.ForeColor = Color.White; 
            }
            if (this.saveFileButton != null)
            {
                this.saveFileButton.BackColor = Palette.LinkColor; 
                this.saveFileButton.ForeColor = Color.White; 
            }
            if (this.editButton != null)
            {
                this.editButton.BackColor = Palette.SubtleColor; 
                this.editButton.ForeColor = Color.White;
                this.editButton.FlatStyle = FlatStyle.Flat;
            }
            if (this.nextButton != null)
            {
                this.nextButton.BackColor = Palette.PrimaryColor;
                this.nextButton.ForeColor = Color.White;
                this.nextButton.FlatStyle = FlatStyle.Flat;
            }
            if (this.previousButton != null)
            {
                this.previousButton.BackColor = Palette.PrimaryColor;
                this.previousButton.ForeColor = Color.White;
                this.previousButton.FlatStyle = FlatStyle.Flat;
            }
            
            this.invoiceGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; 
            this.invoiceGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect; 
            this.invoiceGrid.RowHeadersVisible = false; 
            this.invoiceGrid.BackgroundColor = Palette.TextColor; 
            // With ReadOnly and full-row selection, the grid is only used to pick an invoice.
            // Changes go through InvoiceEditorForm and CancelButton_Click, which both read
            // SelectedRows[0].
            this.invoiceGrid.ReadOnly = true; 
            this.invoiceGrid.AllowUserToAddRows = false; 
            this.invoiceGrid.AllowUserToDeleteRows = false; 
            this.invoiceGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            
            if(this.searchTextBox != null) 
            {
                // This is the same translated string that LoadInvoices, SearchTextBox_KeyDown,
                // SearchTextBox_Enter and SearchTextBox_Leave compare against.
                this.searchTextBox.Text = Bootstrap.Translate(AppStrings.Xy(), AppStrings.qb()); 
            }

            this.titleLabel.Text = Bootstrap.Translate(AppStrings.YK(), AppStrings.oi()); 
            this.cancelButton.Text = Bootstrap.Translate(AppStrings.Yk(), AppStrings.WX()); 
            this.printButton.Text = Bootstrap.Translate(AppStrings.YL(), AppStrings.LB()); 
            this.saveFileButton.Text = Bootstrap.Translate(AppStrings.Yl(), AppStrings.LA()); 
            this.editButton.Text = Bootstrap.Translate(AppStrings.YM(), AppStrings.WW()); 

            // Fonts are fitted after the texts are set, because the translated text determines the
            // measured width.
            this.FitButtonFont((Button)this.cancelButton); 
            this.FitButtonFont((Button)this.printButton); 
            this.FitButtonFont((Button)this.saveFileButton); 
            this.FitButtonFont((Button)this.editButton);
        }

        /// <summary>
        /// Clears the placeholder on focus and switches to black text. Text the user typed is left
        /// alone.
        /// </summary>
        private void SearchTextBox_Enter(object sender, EventArgs e) 
        { 
            if (this.searchTextBox.Text == Bootstrap.Translate(AppStrings.Xy(), AppStrings.qb())) 
            { 
                this.searchTextBox.Text = AppStrings.aD(); 
                this.searchTextBox.ForeColor = Color.Black; 
            } 
        }
        
        /// <summary>
        /// Restores the gray placeholder on leaving only when the box is blank, so a real search
        /// term stays visible.
        /// </summary>
        private void SearchTextBox_Leave(object sender, EventArgs e) 
        { 
            if (string.IsNullOrWhiteSpace(this.searchTextBox.Text)) 
            { 
                this.searchTextBox.Text = Bootstrap.Translate(AppStrings.Xy(), AppStrings.qb()); 
                this.searchTextBox.ForeColor = Color.Gray; 
            } 
        }

        /// <summary>
        /// Replaces the raw AppStrings.JZ() and AppStrings.Oj() values in the column named
        /// AppStrings.Lk() with translated text in a bold colour, leaving other values and columns
        /// unchanged. The column is found by Name, which is why LoadInvoices gives it one.
        /// </summary>
        private void InvoiceGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex >= 0 skips the header row, and a null value is left as it is.
            if (e.RowIndex >= 0 && this.invoiceGrid.Columns[e.ColumnIndex].Name == AppStrings.Lk() && e.Value != null)
            {
                string transactionType = e.Value.ToString();
                if (transactionType == AppStrings.JZ())
                { 
                    e.Value = Bootstrap.Translate(AppStrings.Ym(), AppStrings.YN()); 
                    e.CellStyle.ForeColor = Color.DarkGreen; 
                    e.CellStyle.Font = new Font(this.invoiceGrid.Font, FontStyle.Bold); 
                } 
                else if (transactionType == AppStrings.Oj())
                { 
                    e.Value = Bootstrap.Translate(AppStrings.Yn(), AppStrings.wA()); 
                    e.CellStyle.ForeColor = Color.DarkRed; 
                    e.CellStyle.Font = new Font(this.invoiceGrid.Font, FontStyle.Bold); 
                }
            }
        }
        
        /// <summary>
        /// Shrinks a button's font in 0.5-point steps until its text fits the width left after
        /// padding, 8 extra units and any image, stopping at 6 points.
        /// </summary>
        public void FitButtonFont(Button button) 
        {
            // Example: a 140-wide button with padding 4 (8 horizontal) and a 32-wide image
            // reserves 8 + 8 + 32 = 48, leaving 92 for the text.
            int reserved = button.Padding.Horizontal + 8; 
            if (button.Image != null) 
            {
                reserved += button.Image.Width;
            } 
            else 
            {
                // The ImageList width counts only when no direct Image is set and an index is
                // selected.
                if ((button.ImageList != null) && (button.ImageIndex >= 0)) 
                {
                    reserved += button.ImageList.ImageSize.Width;
                }
            }
            
            int availableWidth = button.Width - reserved; 
            Font originalFont = button.Font; 
            float fontSize = originalFont.Size; 
            Font fittedFont = new Font(originalFont.Name, fontSize, originalFont.Style);
            
            // The loop stops at the first size that fits or once fontSize reaches 6. Starting at
            // 12 that is at most 12 steps, and the text may still overflow at 6.
            while (TextRenderer.MeasureText(button.Text, fittedFont).Width > availableWidth && fontSize > 6f) 
            { 
                fontSize = fontSize - 0.5f; 
                // Each rejected trial font is disposed before the next one is created.
                fittedFont.Dispose(); 
                fittedFont = new Font(originalFont.Name, fontSize, originalFont.Style); 
            }
            
            if (button.Font != originalFont) 
            {
                button.Font.Dispose(); 
            }
            // The fitted font is assigned even when no shrinking happened, in which case it is a
            // new Font of the original size.
            button.Font = fittedFont;
        }

        /// <summary>
        /// Releases components when present, then lets the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null) this.components.Dispose();
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Creates and lays out the child controls: a header with the title, action buttons and
        /// search box, a footer with the paging buttons and label, and the grid filling the rest.
        /// The grid is added first and the header last, so docking gives the header and footer
        /// their edges and the Fill grid the space between. The search box's Enter, Leave and
        /// KeyPress handlers and the cancel button's Click are wired here; ApplyTheme later
        /// overwrites the colours and texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerPanel = new Panel(); this.actionsPanel = new Panel(); this.editButton = new RoundedButton(); this.saveFileButton = new RoundedButton(); this.printButton = new RoundedButton(); this.searchLayout = new TableLayoutPanel(); this.searchIcon = new PictureBox(); this.searchTextBox = new TextBox(); this.cancelButton = new RoundedButton(); this.titleLabel = new Label(); this.footerPanel = new Panel(); this.pagingPanel = new Panel(); this.previousButton = new RoundedButton(); this.nextButton = new RoundedButton(); this.pageLabel = new Label(); this.invoiceGrid = new DataGridView(); this.headerPanel.SuspendLayout(); this.actionsPanel.SuspendLayout(); this.searchLayout.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)this.searchIcon).BeginInit(); this.footerPanel.SuspendLayout(); this.pagingPanel.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)this.invoiceGrid).BeginInit(); this.SuspendLayout(); 
            this.headerPanel.BackColor = Color.White; 
            this.headerPanel.Controls.Add(this.actionsPanel); 
            this.headerPanel.Controls.Add(this.titleLabel); 
            this.headerPanel.Dock = DockStyle.Top; 
            this.headerPanel.Location = new Point(0, 0); 
            this.headerPanel.Name = AppStrings.nl(); 
            this.headerPanel.Size = new Size(1063, 132); 
            this.headerPanel.TabIndex = 4; 
            this.actionsPanel.Controls.Add(this.editButton); 
            this.actionsPanel.Controls.Add(this.saveFileButton); 
            this.actionsPanel.Controls.Add(this.printButton); 
            this.actionsPanel.Controls.Add(this.searchLayout); 
            this.actionsPanel.Controls.Add(this.cancelButton); 
            this.actionsPanel.Dock = DockStyle.Right; 
            this.actionsPanel.Location = new Point(455, 0); 
            this.actionsPanel.Name = AppStrings.qx(); 
            this.actionsPanel.Size = new Size(608, 132); 
            this.actionsPanel.TabIndex = 17; 
            this.editButton.BackColor = Color.MediumSlateBlue; 
            this.editButton.FillColor = Color.MediumSlateBlue; 
            this.editButton.BorderColor = Color.PaleVioletRed; 
            this.editButton.CornerRadius = 10; 
            this.editButton.BorderWidth = 0; 
            this.editButton.Cursor = Cursors.Hand; 
            this.editButton.FlatAppearance.BorderSize = 0; 
            this.editButton.FlatStyle = FlatStyle.Flat; 
            this.editButton.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162); 
            this.editButton.ForeColor = Color.White; 
            this.editButton.Image = ImageResources.LoadBitmap33(); // Görsel
            this.editButton.ImageAlign = ContentAlignment.MiddleLeft; 
            this.editButton.Location = new Point(3, 26); 
            this.editButton.Name = AppStrings.wa(); 
            this.editButton.Padding = new Padding(4); 
            this.editButton.Size = new Size(190, 45); 
            this.editButton.TabIndex = 23; 
            this.editButton.Text = AppStrings.WW(); 
            this.editButton.TextAlign = ContentAlignment.MiddleLeft; 
            this.editButton.TextColor = Color.White; 
            this.editButton.TextImageRelation = TextImageRelation.ImageBeforeText; 
            this.editButton.UseVisualStyleBackColor = false; 
            this.saveFileButton.BackColor = Color.MediumSlateBlue; 
            this.saveFileButton.FillColor = Color.MediumSlateBlue; 
            this.saveFileButton.BorderColor = Color.PaleVioletRed; 
            this.saveFileButton.CornerRadius = 10; 
            this.saveFileButton.BorderWidth = 0; 
            this.saveFileButton.Cursor = Cursors.Hand; 
            this.saveFileButton.FlatAppearance.BorderSize = 0; 
            this.saveFileButton.FlatStyle = FlatStyle.Flat; 
            this.saveFileButton.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162); 
            this.saveFileButton.ForeColor = Color.White; 
            this.saveFileButton.Image = ImageResources.LoadBitmap83(); 
            this.saveFileButton.ImageAlign = ContentAlignment.MiddleLeft; 
            this.saveFileButton.Location = new Point(461, 26); 
            this.saveFileButton.Name = AppStrings.Me(); 
            this.saveFileButton.Padding = new Padding(4); 
            this.saveFileButton.Size = new Size(140, 45); 
            this.saveFileButton.TabIndex = 22; 
            this.saveFileButton.Text = AppStrings.LA(); 
            this.saveFileButton.TextAlign = ContentAlignment.MiddleLeft; 
            this.saveFileButton.TextColor = Color.White; 
            this.saveFileButton.TextImageRelation = TextImageRelation.ImageBeforeText; 
            this.saveFileButton.UseVisualStyleBackColor = false; 
            this.printButton.BackColor = Color.MediumSlateBlue; 
            this.printButton.FillColor = Color.MediumSlateBlue; 
            this.printButton.BorderColor = Color.PaleVioletRed; 
            this.printButton.CornerRadius = 10; 
            this.printButton.BorderWidth = 0; 
            this.printButton.Cursor = Cursors.Hand; 
            this.printButton.FlatAppearance.BorderSize = 0; 
            this.printButton.FlatStyle = FlatStyle.Flat; 
            this.printButton.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162); 
            this.printButton.ForeColor = Color.White; 
            this.printButton.Image = ImageResources.LoadBitmap80(); 
            this.printButton.ImageAlign = ContentAlignment.MiddleLeft; 
            this.printButton.Location = new Point(315, 26); 
            this.printButton.Name = AppStrings.wB(); 
            this.printButton.Padding = new Padding(4); 
            this.printButton.Size = new Size(140, 45); 
            this.printButton.TabIndex = 19; 
            this.printButton.Text = AppStrings.LB(); 
            this.printButton.TextAlign = ContentAlignment.MiddleLeft; 
            this.printButton.TextColor = Color.White; 
            this.printButton.TextImageRelation = TextImageRelation.ImageBeforeText; 
            this.printButton.UseVisualStyleBackColor = false; 
            this.searchLayout.ColumnCount = 2; 
            this.searchLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f)); 
            this.searchLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f)); 
            this.searchLayout.Controls.Add(this.searchIcon, 0, 0); 
            this.searchLayout.Controls.Add(this.searchTextBox, 1, 0); 
            this.searchLayout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold); 
            this.searchLayout.Location = new Point(351, 86); 
            this.searchLayout.Name = AppStrings.bt(); 
            this.searchLayout.Padding = new Padding(2); 
            this.searchLayout.RowCount = 1; 
            this.searchLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f)); 
            this.searchLayout.Size = new Size(250, 40); 
            this.searchLayout.TabIndex = 8; 
            this.searchIcon.Dock = DockStyle.Left; 
            this.searchIcon.Image = ImageResources.LoadBitmap55(); 
            this.searchIcon.ImeMode = ImeMode.NoControl; 
            this.searchIcon.Location = new Point(5, 5); 
            this.searchIcon.Name = AppStrings.bv(); 
            this.searchIcon.Size = new Size(32, 30); 
            this.searchIcon.SizeMode = PictureBoxSizeMode.CenterImage; 
            this.searchIcon.TabIndex = 0; 
            this.searchIcon.TabStop = false; 
            this.searchTextBox.BorderStyle = BorderStyle.None; 
            this.searchTextBox.Dock = DockStyle.Fill; 
            this.searchTextBox.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold); 
            this.searchTextBox.ForeColor = SystemColors.WindowFrame; 
            this.searchTextBox.Location = new Point(46, 6); 
            this.searchTextBox.Margin = new Padding(4); 
            this.searchTextBox.Multiline = true; 
            this.searchTextBox.Name = AppStrings.qy(); 
            this.searchTextBox.Size = new Size(198, 28); 
            this.searchTextBox.TabIndex = 1; 
            this.searchTextBox.Text = AppStrings.qb(); 
            this.searchTextBox.Enter += new EventHandler(this.SearchTextBox_Enter); 
            this.searchTextBox.KeyPress += new KeyPressEventHandler(this.SearchTextBox_KeyPress); 
            this.searchTextBox.Leave += new EventHandler(this.SearchTextBox_Leave); 
            this.cancelButton.BackColor = Color.MediumSlateBlue; 
            this.cancelButton.FillColor = Color.MediumSlateBlue; 
            this.cancelButton.BorderColor = Color.PaleVioletRed; 
            this.cancelButton.CornerRadius = 10; 
            this.cancelButton.BorderWidth = 0; 
            this.cancelButton.Cursor = Cursors.Hand; 
            this.cancelButton.FlatAppearance.BorderSize = 0; 
            this.cancelButton.FlatStyle = FlatStyle.Flat; 
            this.cancelButton.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162); 
            this.cancelButton.ForeColor = Color.White; 
            this.cancelButton.Image = ImageResources.LoadBitmap50(); 
            this.cancelButton.ImageAlign = ContentAlignment.MiddleLeft; 
            this.cancelButton.Location = new Point(199, 26); 
            this.cancelButton.Name = AppStrings.YO(); 
            this.cancelButton.Padding = new Padding(4); 
            this.cancelButton.Size = new Size(110, 45); 
            this.cancelButton.TabIndex = 18; 
            this.cancelButton.Text = AppStrings.WX(); 
            this.cancelButton.TextAlign = ContentAlignment.MiddleLeft; 
            this.cancelButton.TextColor = Color.White; 
            this.cancelButton.TextImageRelation = TextImageRelation.ImageBeforeText; 
            this.cancelButton.UseVisualStyleBackColor = false; 
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
            
            this.titleLabel.AutoSize = true; 
            this.titleLabel.Font = new Font(AppStrings.bI(), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162); 
            this.titleLabel.Location = new Point(21, 26); 
            this.titleLabel.Name = AppStrings.bX(); 
            this.titleLabel.Size = new Size(132, 25); 
            this.titleLabel.TabIndex = 15; 
            this.titleLabel.Text = AppStrings.oi();
            
            this.footerPanel.BackColor = Color.White; 
            this.footerPanel.Controls.Add(this.pagingPanel); 
            this.footerPanel.Dock = DockStyle.Bottom; 
            this.footerPanel.Location = new Point(0, 535); 
            this.footerPanel.Name = AppStrings.hB(); 
            this.footerPanel.Padding = new Padding(2); 
            this.footerPanel.Size = new Size(1063, 50); 
            this.footerPanel.TabIndex = 16; 
            
            this.pagingPanel.Controls.Add(this.previousButton); 
            this.pagingPanel.Controls.Add(this.nextButton); 
            this.pagingPanel.Controls.Add(this.pageLabel); 
            this.pagingPanel.Dock = DockStyle.Right; 
            this.pagingPanel.Location = new Point(890, 2); 
            this.pagingPanel.Name = AppStrings.Mc(); 
            this.pagingPanel.Padding = new Padding(0, 0, 4, 0); 
            this.pagingPanel.Size = new Size(171, 46); 
            this.pagingPanel.TabIndex = 12; 
            this.previousButton.BackColor = Color.MediumSlateBlue; 
            this.previousButton.FillColor = Color.MediumSlateBlue; 
            this.previousButton.BorderColor = Color.PaleVioletRed; 
            this.previousButton.CornerRadius = 25; 
            this.previousButton.BorderWidth = 0; 
            this.previousButton.Cursor = Cursors.Hand; 
            this.previousButton.Dock = DockStyle.Left; 
            this.previousButton.FlatAppearance.BorderSize = 0; 
            this.previousButton.FlatStyle = FlatStyle.Flat; 
            this.previousButton.ForeColor = Color.White; 
            this.previousButton.Image = ImageResources.LoadBitmap67(); 
            this.previousButton.Location = new Point(0, 0); 
            this.previousButton.Name = AppStrings.MD(); 
            this.previousButton.Size = new Size(50, 46); 
            this.previousButton.TabIndex = 9; 
            this.previousButton.TextColor = Color.White; 
            this.previousButton.UseVisualStyleBackColor = false; 
            this.nextButton.BackColor = Color.MediumSlateBlue; 
            this.nextButton.FillColor = Color.MediumSlateBlue; 
            this.nextButton.BorderColor = Color.PaleVioletRed; 
            this.nextButton.CornerRadius = 25; 
            this.nextButton.BorderWidth = 0; 
            this.nextButton.Cursor = Cursors.Hand; 
            this.nextButton.Dock = DockStyle.Right; 
            this.nextButton.FlatAppearance.BorderSize = 0; 
            this.nextButton.FlatStyle = FlatStyle.Flat; 
            this.nextButton.ForeColor = Color.White; 
            this.nextButton.Image = ImageResources.LoadBitmap68(); 
            this.nextButton.Location = new Point(117, 0); 
            this.nextButton.Name = AppStrings.Md(); 
            this.nextButton.Size = new Size(50, 46); 
            this.nextButton.TabIndex = 10; 
            this.nextButton.TextColor = Color.White; 
            this.nextButton.UseVisualStyleBackColor = false; 
            this.pageLabel.Anchor = AnchorStyles.None; 
            this.pageLabel.AutoSize = true; 
            this.pageLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162); 
            this.pageLabel.Location = new Point(65, 13); 
            this.pageLabel.Name = AppStrings.ME(); 
            this.pageLabel.Size = new Size(41, 17); 
            this.pageLabel.TabIndex = 11; 
            this.pageLabel.Text = AppStrings.Ey(); 
            
            this.invoiceGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize; 
            this.invoiceGrid.Dock = DockStyle.Fill; 
            this.invoiceGrid.Location = new Point(0, 132); 
            this.invoiceGrid.Name = AppStrings.Yo(); 
            this.invoiceGrid.Size = new Size(1063, 403); 
            this.invoiceGrid.TabIndex = 17; 
            this.AutoScaleDimensions = new SizeF(6f, 13f); this.AutoScaleMode = AutoScaleMode.Font;
            
            // Kontrollerin eklenmesi
            this.Controls.Add(this.invoiceGrid); 
            this.Controls.Add(this.footerPanel); 
            this.Controls.Add(this.headerPanel); 
            this.Name = AppStrings.YP(); 
            this.Size = new Size(1063, 585); 
            
            this.headerPanel.ResumeLayout(false); this.headerPanel.PerformLayout(); this.actionsPanel.ResumeLayout(false); this.searchLayout.ResumeLayout(false); this.searchLayout.PerformLayout(); ((System.ComponentModel.ISupportInitialize)this.searchIcon).EndInit(); this.footerPanel.ResumeLayout(false); this.pagingPanel.ResumeLayout(false); this.pagingPanel.PerformLayout(); ((System.ComponentModel.ISupportInitialize)this.invoiceGrid).EndInit(); this.ResumeLayout(false);
        }
    }
}
