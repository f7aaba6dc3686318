/*
 * Shows invoices from the SQLite database in a grid, fifteen to a page, with a text filter and
 * header-click sorting whose column and direction go into the query text. Editing opens an editor
 * form for rows that pass two checks. Deleting runs stock statements for each detail line plus a
 * fixed set of guarded statements inside one transaction, then reloads the grid. Printing and
 * exporting share one PrintDocument. PreparePrintData must run first to load the customer, detail
 * lines, balance and report settings into fields. PrintDocument_PrintPage then reads those fields
 * and carries its progress between pages in printRowIndex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Data.Sqlite;
using Dapper;
using GarraBex;
using GarraBex.Models;

namespace App.Invoicing
{
    /// <summary>
    /// The whole screen is one UserControl that needs a User at construction. It loads the first
    /// page from its constructor, so a database connection must be available when the control is
    /// created.
    /// </summary>
    public class InvoiceListControl2 : UserControl
    {
        private User currentUser;
        /// <summary>
        /// One-based page number. Every path that changes the filter or the sort resets it to 1
        /// before reloading, and LoadInvoices turns it into an offset of (currentPage - 1) *
        /// pageSize.
        /// </summary>
        private int currentPage = 1;
        /// <summary>
        /// Rows per page, used both for the paging parameters and for the page count: 31 matching
        /// rows give ceil(31 / 15) = 3 pages.
        /// </summary>
        private int pageSize = 15;
        /// <summary>
        /// Set by the count query in LoadInvoices before the page is fetched, so it counts every
        /// row matching the current filter, not just the visible ones.
        /// </summary>
        private int totalRecords;
        /// <summary>
        /// The sort column and direction are placed into the query text itself, because they form
        /// the ordering part of the page query. InvoicesGrid_ColumnHeaderMouseClick sets them only
        /// from a grid column's DataPropertyName and fixed strings.
        /// </summary>
        private string sortColumn = Localization.AppStrings.Vm();
        private string sortDirection = Localization.AppStrings.LL();
        /// <summary>
        /// selectedInvoice, printDetails, selectedCustomer, customerBalance, showVat and the report
        /// texts below are written by PreparePrintData and read by PrintDocument_PrintPage. Both
        /// print paths call PreparePrintData first and stop when it returns false.
        /// </summary>
        private Invoice selectedInvoice;
        private List<PrintDetailModel> printDetails;
        private Customer selectedCustomer;
        /// <summary>
        /// Index of the next detail row to draw. It survives between PrintPage calls, so each page
        /// continues where the last one stopped, and zero marks the first page, which alone gets
        /// the header block.
        /// </summary>
        private int printRowIndex = 0;
        /// <summary>
        /// One document instance is shared by print and export, so printer settings that export
        /// writes stay on it afterwards.
        /// </summary>
        private PrintDocument printDocument = new PrintDocument();
        private decimal customerBalance;
        /// <summary>
        /// Read from the settings row. When true, the printout adds VAT columns and takes its
        /// totals from the invoice's stored amounts instead of recomputing them.
        /// </summary>
        private bool showVat = false;
        /// <summary>
        /// Report header and footer texts. When the settings query returns no row, they keep their
        /// previous values.
        /// </summary>
        private string reportTitle = Localization.AppStrings.aD();
        private string sellerName = Localization.AppStrings.aD();
        private string sellerContact = Localization.AppStrings.aD();
        private string footerNote1 = Localization.AppStrings.aD();
        private string footerNote2 = Localization.AppStrings.aD();
        private string footerNote3 = Localization.AppStrings.aD();
        private IContainer? components;

        /// <summary>
        /// The order of steps matters. The controls must exist before ApplyTheme styles them and
        /// before the handlers attach, and LoadInvoices runs last so the first page appears once
        /// wiring is done. The delete click and the search box Enter, Leave and KeyPress handlers
        /// are attached inside InitializeComponent instead.
        /// </summary>
        public InvoiceListControl2(User user)
        {
            this.InitializeComponent();
            this.ApplyTheme();
            currentUser = user;

            // The null checks follow the nullable control fields. invoicesGrid and printDocument
            // are used without a check because InitializeComponent and the field initializer
            // always create them.
            if (searchTextBox != null) searchTextBox.KeyDown += SearchTextBox_KeyDown;
            if (previousPageButton != null) previousPageButton.Click += PreviousPageButton_Click;
            if (nextPageButton != null) nextPageButton.Click += NextPageButton_Click;
            invoicesGrid.ColumnHeaderMouseClick += InvoicesGrid_ColumnHeaderMouseClick;
            invoicesGrid.CellFormatting += InvoicesGrid_CellFormatting;
            printDocument.BeginPrint += PrintDocument_BeginPrint;
            printDocument.PrintPage += PrintDocument_PrintPage;
            if (printButton != null) printButton.Click += PrintButton_Click;
            if (exportButton != null) exportButton.Click += ExportButton_Click;
            if (editButton != null) editButton.Click += EditButton_Click;

            LoadInvoices();
        }

        /// <summary>
        /// Resets the row cursor each time a print run starts. Preview rendering and a later print
        /// from the preview therefore each begin at row zero and draw the header again.
        /// </summary>
        private void PrintDocument_BeginPrint(object? sender, PrintEventArgs e) { printRowIndex = 0; }
        /// <summary>
        /// Maps the clicked column to a sort expression. The column bound to Rb() gets the fixed
        /// RC(), and any other column gets VN() prefixed to its property name. Clicking the same
        /// column again flips the direction between kX() and LL(), while a different column starts
        /// at kX(). The page goes back to 1 before reloading.
        /// </summary>
        private void InvoicesGrid_ColumnHeaderMouseClick(object? sender, DataGridViewCellMouseEventArgs e)
        {
            string propertyName = invoicesGrid.Columns[e.ColumnIndex].DataPropertyName;
            // Columns with no data property have nothing to sort on and are ignored.
            if (string.IsNullOrEmpty(propertyName)) return;
            string newSortColumn = propertyName;
            if (propertyName == Localization.AppStrings.Rb()) newSortColumn = Localization.AppStrings.RC(); else newSortColumn = Localization.AppStrings.VN() + propertyName;
            if (sortColumn == newSortColumn) sortDirection = sortDirection == Localization.AppStrings.kX() ? Localization.AppStrings.LL() : Localization.AppStrings.kX();
            else { sortColumn = newSortColumn; sortDirection = Localization.AppStrings.kX(); }
            currentPage = 1; this.LoadInvoices();
        }

        /// <summary>
        /// Runs the count query and the page query with the same filter parameter, then rebuilds
        /// the grid columns from scratch and rebinds. Any exception is shown in a message box and
        /// not rethrown.
        /// </summary>
        public void LoadInvoices()
        {
            using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
            {
                try
                {
                    string query = Localization.AppStrings.Vn();
                    string countQuery = Localization.AppStrings.VO();
                    DynamicParameters parameters = new DynamicParameters();

                    // The filter applies only when the box holds real text. Blank text and the
                    // translated placeholder set by ApplyTheme and SearchTextBox_Leave both mean
                    // no filter.
                    if (searchTextBox != null && !string.IsNullOrWhiteSpace(searchTextBox.Text) && searchTextBox.Text != Bootstrap.Translate(Localization.AppStrings.Vo(), Localization.AppStrings.qb()))
                    {
                        string filter = Localization.AppStrings.VP();
                        // The same filter text is appended to both queries, so the count matches
                        // the rows that paging walks through.
                        query += filter; countQuery += filter;
                        // The trimmed search text is wrapped with dH() on both sides and bound as
                        // a parameter, not spliced into the SQL.
                        parameters.Add(Localization.AppStrings.hT(), Localization.AppStrings.dH() + searchTextBox.Text.Trim() + Localization.AppStrings.dH());
                    }

                    // The count runs before the paging parameters are added, so it covers all
                    // matching rows.
                    totalRecords = connection.ExecuteScalar<int>(countQuery, parameters);
                    // Example: page 3 with pageSize 15 gives an offset of 30, so rows 31 to 45 of
                    // the sorted result are fetched.
                    int offset = (currentPage - 1) * pageSize;
                    parameters.Add(Localization.AppStrings.RF(), pageSize); parameters.Add(Localization.AppStrings.Rf(), offset);
                    // The sort column and direction are concatenated between RG(), o() and Rg() to
                    // finish the page query.
                    string pagedQuery = query + Localization.AppStrings.RG() + sortColumn + Localization.AppStrings.o() + sortDirection + Localization.AppStrings.Rg();
                    List<Invoice> invoices = connection.Query<Invoice>(pagedQuery, parameters).ToList();

                    DataTable oldTable = invoicesGrid.DataSource as DataTable;
                    if (oldTable != null) oldTable.Dispose();
                    invoicesGrid.DataSource = null;
                    // Columns are cleared and recreated on every load with AutoGenerateColumns
                    // off. Only these eight columns appear, in this order, whatever properties
                    // Invoice has.
                    invoicesGrid.Columns.Clear();
                    invoicesGrid.AutoGenerateColumns = false;
                    // The three hidden columns carry bound values in each row without showing
                    // them.
                    invoicesGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = Localization.AppStrings.a(), Name = Localization.AppStrings.a(), Visible = false });
                    invoicesGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = Localization.AppStrings.hS(), Name = Localization.AppStrings.hS(), Visible = false });
                    invoicesGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = Localization.AppStrings.Vp(), Name = Localization.AppStrings.Vp(), Visible = false });
                    // Visible columns use Programmatic sort mode, so a header click raises
                    // ColumnHeaderMouseClick without the grid sorting its rows itself. Sorting
                    // always goes back through the query.
                    invoicesGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = Localization.AppStrings.VQ(), HeaderText = Bootstrap.Translate(Localization.AppStrings.Vq(), Localization.AppStrings.HV()), Width = 110, SortMode = DataGridViewColumnSortMode.Programmatic });
                    invoicesGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = Localization.AppStrings.Rb(), HeaderText = Bootstrap.Translate(Localization.AppStrings.VR(), Localization.AppStrings.Vr()), AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.Programmatic });
                    invoicesGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = Localization.AppStrings.ED(), HeaderText = Bootstrap.Translate(Localization.AppStrings.VS(), Localization.AppStrings.ES()), Width = 130, SortMode = DataGridViewColumnSortMode.Programmatic });
                    // This column alone gets a Name, which InvoicesGrid_CellFormatting matches to
                    // replace raw type values with labels.
                    invoicesGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = Localization.AppStrings.Lk(), HeaderText = Bootstrap.Translate(Localization.AppStrings.Vs(), Localization.AppStrings.VT()), Name = Localization.AppStrings.Lk(), Width = 110, SortMode = DataGridViewColumnSortMode.Programmatic });
                    DataGridViewTextBoxColumn totalColumn = new DataGridViewTextBoxColumn { DataPropertyName = Localization.AppStrings.Vt(), HeaderText = Bootstrap.Translate(Localization.AppStrings.VU(), Localization.AppStrings.Vu()), Width = 120, SortMode = DataGridViewColumnSortMode.Programmatic };
                    // The total's format string comes through Bootstrap.Translate, the same one
                    // PrintPage uses for printed totals.
                    totalColumn.DefaultCellStyle.Format = Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da());
                    totalColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    invoicesGrid.Columns.Add(totalColumn);
                    // The list is bound directly, so each row's DataBoundItem is the Invoice
                    // object that edit, delete and print read back.
                    invoicesGrid.DataSource = invoices ?? new List<Invoice>();
                    // The page label and the previous and next buttons are refreshed only after a
                    // successful load.
                    this.UpdatePagingInfo();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.VV(), Localization.AppStrings.Vv()) + Localization.AppStrings.H() + ex.Message);
                }
            }
        }

        /// <summary>
        /// Acts on the first selected row only. Rows whose type equals OK() are refused, and so are
        /// rows without a positive OrderId. Otherwise the editor form opens modally with the
        /// invoice id, the order id and gr(), and the list reloads only when the editor returns OK.
        /// </summary>
        private void EditButton_Click(object? sender, EventArgs e)
        {
            if (invoicesGrid.SelectedRows.Count == 0) { MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.VW(), Localization.AppStrings.Vw()), Bootstrap.Translate(Localization.AppStrings.VX(), Localization.AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
            Invoice invoice = invoicesGrid.SelectedRows[0].DataBoundItem as Invoice;
            if (invoice != null)
            {
                if (invoice.TransactionType == Localization.AppStrings.OK()) { MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.Vx(), Localization.AppStrings.VY()), Bootstrap.Translate(Localization.AppStrings.Vy(), Localization.AppStrings.VZ()), MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
                int orderId = invoice.OrderId;
                if (orderId <= 0) { MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.Vz(), Localization.AppStrings.vA()), Bootstrap.Translate(Localization.AppStrings.va(), Localization.AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
                using (InvoiceEditorForm editor = new InvoiceEditorForm(invoice.Id, orderId, Localization.AppStrings.gr())) { if (editor.ShowDialog() == DialogResult.OK) this.LoadInvoices(); }
            }
        }

        /// <summary>
        /// After a Yes confirmation, a check query on the invoice id can block the deletion before
        /// any transaction starts; in that case the method returns without reloading the grid.
        /// Otherwise every change runs in one transaction: the stock statements for each line, then
        /// vh, vI (gr() type only), vj and vK. Any exception rolls the whole transaction back and
        /// is reported.
        /// </summary>
        private void DeleteButton_Click(object? sender, EventArgs e)
        {
            if (invoicesGrid.SelectedRows.Count == 0) { MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.vB(), Localization.AppStrings.vb()), Bootstrap.Translate(Localization.AppStrings.VX(), Localization.AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
            Invoice invoice = invoicesGrid.SelectedRows[0].DataBoundItem as Invoice;
            if (invoice != null)
            {
                // The confirmation text depends on whether the row's type equals gr(). In both
                // variants j() is replaced with a fixed string.
                string confirmText = invoice.TransactionType == Localization.AppStrings.gr() ? Bootstrap.Translate(Localization.AppStrings.vd(), Localization.AppStrings.vE()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K()) : Bootstrap.Translate(Localization.AppStrings.vC(), Localization.AppStrings.vc()).Replace(Localization.AppStrings.j(), Localization.AppStrings.vD());
                if (MessageBox.Show(confirmText, Bootstrap.Translate(Localization.AppStrings.ve(), Localization.AppStrings.vF()), MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
                    {
                        DynamicParameters checkParameters = new DynamicParameters(); checkParameters.Add(Localization.AppStrings.aH(), invoice.Id);
                        string checkQuery = Localization.AppStrings.vf();
                        // ExecuteScalar<bool> turns the check result into a bool, and a true
                        // result stops the deletion with a warning.
                        if (connection.ExecuteScalar<bool>(checkQuery, checkParameters)) { MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.vG(), Localization.AppStrings.vg()), Bootstrap.Translate(Localization.AppStrings.VX(), Localization.AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }

                        using (SqliteTransaction transaction = connection.BeginTransaction())
                        {
                            try
                            {
                                DynamicParameters invoiceParameters = new DynamicParameters(); invoiceParameters.Add(Localization.AppStrings.aH(), invoice.Id);
                                // The details are read inside the transaction before anything is
                                // removed, because the stock loop and the fallback below both need
                                // them.
                                List<InvoiceDetail> details = connection.Query<InvoiceDetail>(Localization.AppStrings.vH(), invoiceParameters, transaction: transaction).ToList();
                                foreach (InvoiceDetail detail in details)
                                {
                                    DynamicParameters stockParameters = new DynamicParameters();
                                    stockParameters.Add(Localization.AppStrings.gx(), detail.Quantity); stockParameters.Add(Localization.AppStrings.gX(), detail.ProductId);
                                    // Each line's quantity and product id drive one stock
                                    // statement: OS() for type gr() and Ha() for type OK(). Lines
                                    // of any other type change no stock.
                                    if (invoice.TransactionType == Localization.AppStrings.gr()) connection.Execute(Localization.AppStrings.OS(), stockParameters, transaction);
                                    else if (invoice.TransactionType == Localization.AppStrings.OK()) connection.Execute(Localization.AppStrings.Ha(), stockParameters, transaction);
                                }
                                DatabaseBootstrap.ExecuteGuarded(Localization.AppStrings.vh(), invoiceParameters, transaction, true);
                                int affectedRows = 0;
                                if (invoice.TransactionType == Localization.AppStrings.gr())
                                {
                                    // A failure in vI is swallowed, leaves affectedRows at 0 and
                                    // marks vI as failed, which sends control to the fallback.
                                    bool deleteByInvoiceFailed = false;
                                    try { affectedRows = DatabaseBootstrap.ExecuteGuarded(Localization.AppStrings.vI(), invoiceParameters, transaction, true); } catch { deleteByInvoiceFailed = true; }
                                    // The fallback runs only when vI failed and the invoice has at
                                    // least one line; a sale with no installments of its own
                                    // touches none. It runs vi with the invoice's customer id and
                                    // the first line's product id only.
                                    if (deleteByInvoiceFailed && details.Count > 0)
                                    {
                                        int productId = details[0].ProductId;
                                        int customerId = invoice.CustomerId;
                                        string fallbackQuery = Localization.AppStrings.vi();
                                        DynamicParameters fallbackParameters = new DynamicParameters();
                                        fallbackParameters.Add(Localization.AppStrings.vJ(), customerId);
                                        fallbackParameters.Add(Localization.AppStrings.gX(), productId);
                                        affectedRows = DatabaseBootstrap.ExecuteGuarded(fallbackQuery, fallbackParameters, transaction, true);
                                    }
                                }
                                // vj and vK run for every type after the type-specific steps.
                                // Because all of these share the transaction, a failure in any of
                                // them also undoes the stock changes made above.
                                DatabaseBootstrap.ExecuteGuarded(Localization.AppStrings.vj(), invoiceParameters, transaction, true);
                                DatabaseBootstrap.ExecuteGuarded(Localization.AppStrings.vK(), invoiceParameters, transaction, true);
                                transaction.Commit();
                                // The success message differs only when the type is gr() and vI or
                                // the fallback reported at least one affected row.
                                if (invoice.TransactionType == Localization.AppStrings.gr() && affectedRows > 0) MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.vk(), Localization.AppStrings.vL()), Bootstrap.Translate(Localization.AppStrings.vl(), Localization.AppStrings.le()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.vM(), Localization.AppStrings.vm()), Bootstrap.Translate(Localization.AppStrings.vN(), Localization.AppStrings.Bz()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (Exception ex) { transaction.Rollback(); MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.vn(), Localization.AppStrings.vO()) + Localization.AppStrings.H() + ex.Message, Bootstrap.Translate(Localization.AppStrings.va(), Localization.AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                        }
                    }
                    // This call sits after the using blocks, so it also runs after a rolled-back
                    // delete.
                    this.LoadInvoices();
                }
            }
        }

        /// <summary>
        /// Loads everything PrintPage needs into fields and resets printRowIndex. It returns false,
        /// after showing a message, when no row is selected or any query throws. The customer query
        /// and the balance query share one parameter set keyed on the invoice's CustomerId, and the
        /// detail lines use the invoice Id.
        /// </summary>
        private bool PreparePrintData()
        {
            if (invoicesGrid.SelectedRows.Count == 0) { MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.vo(), Localization.AppStrings.vP()), Bootstrap.Translate(Localization.AppStrings.VX(), Localization.AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return false; }
            DataGridViewRow row = invoicesGrid.SelectedRows[0];
            selectedInvoice = row.DataBoundItem as Invoice;
            printRowIndex = 0;
            try
            {
                using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
                {
                    DynamicParameters customerParameters = new DynamicParameters(); customerParameters.Add(Localization.AppStrings.aH(), selectedInvoice.CustomerId);
                    // FirstOrDefault leaves selectedCustomer null when no customer row matches.
                    // PrintPage and the export file name read its fields through null-conditional
                    // access.
                    selectedCustomer = connection.Query<Customer>(Localization.AppStrings.vp(), customerParameters).FirstOrDefault();
                    string detailQuery = Localization.AppStrings.vQ();
                    DynamicParameters invoiceParameters = new DynamicParameters(); invoiceParameters.Add(Localization.AppStrings.aH(), selectedInvoice.Id);
                    printDetails = connection.Query<PrintDetailModel>(detailQuery, invoiceParameters).ToList();
                    customerBalance = connection.ExecuteScalar<decimal>(Localization.AppStrings.vq(), customerParameters);
                    string settingsQuery = Localization.AppStrings.vR();
                    // The untyped QueryFirstOrDefault returns a Dapper row that can be read as a
                    // dictionary by column name. A null result leaves every report field and
                    // showVat at its previous value.
                    IDictionary<string, object> settings = connection.QueryFirstOrDefault(settingsQuery) as IDictionary<string, object>;
                    if (settings != null)
                    {
                        // A null column value falls back to a translated default for the title and
                        // to aD() for the other texts. Non-null values are cast straight to
                        // string.
                        reportTitle = (string)(settings[Localization.AppStrings.B()] ?? Bootstrap.Translate(Localization.AppStrings.vr(), Localization.AppStrings.Lm()));
                        sellerName = (string)(settings[Localization.AppStrings.b()] ?? Localization.AppStrings.aD());
                        sellerContact = (string)(settings[Localization.AppStrings.C()] ?? Localization.AppStrings.aD());
                        footerNote1 = (string)(settings[Localization.AppStrings.E()] ?? Localization.AppStrings.aD());
                        footerNote2 = (string)(settings[Localization.AppStrings.e()] ?? Localization.AppStrings.aD());
                        footerNote3 = (string)(settings[Localization.AppStrings.F()] ?? Localization.AppStrings.aD());
                        // showVat is converted by reflection. The Convert method named by vS() is
                        // looked up for the value's runtime type, or for object when the value is
                        // null or no matching overload exists. The method is then invoked and its
                        // result cast to bool.
                        object showVatValue = settings[Localization.AppStrings.f()];
                        MethodInfo converter = typeof(Convert).GetMethod(Localization.AppStrings.vS(), new[] { showVatValue?.GetType() ?? typeof(object) }) ?? typeof(Convert).GetMethod(Localization.AppStrings.vS(), new[] { typeof(object) });
                        showVat = (bool)converter.Invoke(null, new[] { showVatValue });
                    }
                }
                return true;
            }
            catch (Exception ex) { MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.vs(), Localization.AppStrings.vT()) + Localization.AppStrings.H() + ex.Message); return false; }
        }
        /// <summary>
        /// Shows the printer dialog on the shared document and, if the user accepts, a 900 by 700
        /// preview. The preview renders pages through PrintDocument_PrintPage, and printing from
        /// the preview starts a new run that BeginPrint resets. Cancelling the printer dialog skips
        /// the preview.
        /// </summary>
        private void PrintButton_Click(object? sender, EventArgs e)
        {
            if (!this.PreparePrintData()) return;
            try
            {
                if (printDocument == null) printDocument = new PrintDocument();
                using (PrintDialog printDialog = new PrintDialog())
                {
                    printDialog.Document = printDocument; printDialog.UseEXDialog = true;
                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        using (PrintPreviewDialog previewDialog = new PrintPreviewDialog())
                        {
                            // The preview icon is optional. Any failure while building it is
                            // ignored, so the preview still opens.
                            try { if (ImageResources.LoadBitmap22() != null) { Icon icon = System.Drawing.Icon.FromHandle(ImageResources.LoadBitmap22().GetHicon()); previewDialog.Icon = icon; } } catch { }
                            previewDialog.Document = printDocument; previewDialog.Width = 900; previewDialog.Height = 700; previewDialog.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.vt(), Localization.AppStrings.vU()) + Localization.AppStrings.H() + ex.Message, Bootstrap.Translate(Localization.AppStrings.vu(), Localization.AppStrings.lj()), MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }
        /// <summary>
        /// PreparePrintData runs before the save dialog so the suggested file name can include the
        /// invoice number and the customer's commercial title, which is empty when no customer was
        /// found. On OK the document prints straight to the printer named lN(), with PrintToFile
        /// set and the chosen path as the output file, without a print dialog.
        /// </summary>
        private void ExportButton_Click(object? sender, EventArgs e)
        {
            if (!this.PreparePrintData()) return;
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                saveDialog.Filter = Bootstrap.Translate(Localization.AppStrings.vV(), Localization.AppStrings.lk());
                saveDialog.Title = Bootstrap.Translate(Localization.AppStrings.vv(), Localization.AppStrings.vW());
                saveDialog.FileName = Bootstrap.Translate(Localization.AppStrings.vw(), Localization.AppStrings.NC()) + Localization.AppStrings.Nn() + selectedInvoice.InvoiceNumber + Localization.AppStrings.Nn() + selectedCustomer?.CommercialTitle + Localization.AppStrings.No();
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        if (printDocument == null) printDocument = new PrintDocument();
                        // These PrinterSettings values stay on the shared document, so a later
                        // print dialog starts from them.
                        printDocument.PrinterSettings.PrinterName = Localization.AppStrings.lN(); printDocument.PrinterSettings.PrintToFile = true; printDocument.PrinterSettings.PrintFileName = saveDialog.FileName; printRowIndex = 0; printDocument.Print();
                        MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.vX(), Localization.AppStrings.vx()), Bootstrap.Translate(Localization.AppStrings.vY(), Localization.AppStrings.le()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex) { MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.vy(), Localization.AppStrings.uM()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K()) + Localization.AppStrings.H() + ex.Message, Bootstrap.Translate(Localization.AppStrings.vZ(), Localization.AppStrings.Nr()), MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                }
            }
        }
        /// <summary>
        /// Draws one page per call. The first page (printRowIndex 0) gets the seller header, the
        /// customer block and the column headings. Every page then draws detail rows until one
        /// would cross PageBounds.Height - 200, where the method sets HasMorePages and returns.
        /// Totals, the balance block and the footer notes are drawn only by the call that finishes
        /// all rows, so they always land on the last page.
        /// </summary>
        private void PrintDocument_PrintPage(object? sender, PrintPageEventArgs e)
        {
            try
            {
                // Fonts, string formats and pens are disposed at the end of each call through
                // using declarations. The brush is a shared system brush and is not disposed.
                Graphics graphics = e.Graphics; using Font titleFont = new Font(Localization.AppStrings.lQ(), 16, FontStyle.Bold), normalFont = new Font(Localization.AppStrings.lQ(), 10), boldFont = new Font(Localization.AppStrings.lQ(), 10, FontStyle.Bold), smallFont = new Font(Localization.AppStrings.lQ(), 9), smallBoldFont = new Font(Localization.AppStrings.lQ(), 9, FontStyle.Bold), italicFont = new Font(Localization.AppStrings.lQ(), 9, FontStyle.Italic);
                using StringFormat centerFormat = new StringFormat { Alignment = StringAlignment.Center }, nearFormat = new StringFormat { Alignment = StringAlignment.Near }, farFormat = new StringFormat { Alignment = StringAlignment.Far, FormatFlags = StringFormatFlags.NoWrap }, wrapFormat = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.LineLimit, Alignment = StringAlignment.Near };
                using Pen blackPen = new Pen(Color.Black, 1), grayPen = new Pen(Color.Gray, 1); Brush brush = Brushes.Black;
                int topMargin = 50; int leftMargin = 50; int rightEdge = e.PageBounds.Width - 50; int currentY = topMargin;
                // X values for right-aligned columns are right edges: each cell is drawn in a
                // rectangle from x - width to x with far alignment.
                int totalWidth = 85; int totalX = rightEdge; int vatAmountWidth = 0; int vatAmountX = 0; int vatRateWidth = 0; int vatRateX = 0; int unitPriceWidth = 85; int unitPriceX = 0; int quantityWidth = 50; int quantityX = 0; int barcodeX = leftMargin; int barcodeWidth = 100; int nameX = leftMargin + 105; int nameWidth = 0;
                // netTotal starts as the sum of rows printed on earlier pages, so once this page's
                // loop adds its own rows it covers every line even when the table spans pages.
                // Example: with 20 rows split 12 and 8, the second call starts with the first 12
                // rows summed and then adds the last 8.
                decimal netTotal = printDetails.Take(printRowIndex).Sum(d => (decimal)d.Quantity * d.UnitPrice); decimal grossTotal = netTotal;
                // Column positions depend on showVat. Example with a page 850 wide, so rightEdge
                // is 800: with VAT, vatAmountX is 705, vatRateX 620, unitPriceX 555, quantityX
                // 460, and the name column starts at 155 and is 295 wide. Without VAT, unitPriceX
                // is 700, quantityX 600, and the name width grows to 425.
                if (showVat) { vatAmountWidth = 75; vatAmountX = rightEdge - 95; vatRateWidth = 55; vatRateX = rightEdge - 180; unitPriceX = rightEdge - 245; quantityX = rightEdge - 340; nameWidth = (rightEdge - 350) - nameX; }
                else { unitPriceX = rightEdge - 100; quantityX = rightEdge - 200; nameWidth = (rightEdge - 220) - nameX; }
                // The header is drawn on the first page only. Continuation pages start their rows
                // at topMargin.
                if (printRowIndex == 0)
                {
                    graphics.DrawString(reportTitle, titleFont, brush, e.PageBounds.Width / 2, currentY, centerFormat); currentY += 25;
                    graphics.DrawString(sellerName + Localization.AppStrings.lq() + sellerContact, normalFont, brush, e.PageBounds.Width / 2, currentY, centerFormat); currentY += 30;
                    string documentTitle = selectedInvoice.TransactionType == Localization.AppStrings.gr() ? Bootstrap.Translate(Localization.AppStrings.Wa(), Localization.AppStrings.WB()) : Bootstrap.Translate(Localization.AppStrings.vz(), Localization.AppStrings.WA());
                    graphics.DrawString(documentTitle, boldFont, brush, e.PageBounds.Width / 2, currentY, centerFormat); currentY += 40;
                    graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.Wb(), Localization.AppStrings.WC()) + Localization.AppStrings.mt() + (selectedCustomer?.CustomerCode), smallBoldFont, brush, leftMargin, currentY); graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.Wc(), Localization.AppStrings.HV()) + Localization.AppStrings.H() + selectedInvoice.InvoiceNumber, smallBoldFont, brush, rightEdge, currentY, farFormat); currentY += 20;
                    graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.WD(), Localization.AppStrings.Wd()) + Localization.AppStrings.mt() + (selectedCustomer?.CommercialTitle), smallBoldFont, brush, leftMargin, currentY);
                    // The date is parsed again from its string form with DateTime.TryParse in the
                    // current culture. If that fails, the raw string is printed, or aD() when the
                    // date is null.
                    string dateText = Localization.AppStrings.aD(); if (DateTime.TryParse(selectedInvoice.Date?.ToString(), out DateTime invoiceDate)) dateText = invoiceDate.ToString(Localization.AppStrings.DL()); else dateText = selectedInvoice.Date?.ToString() ?? Localization.AppStrings.aD();
                    graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.WE(), Localization.AppStrings.We()) + Localization.AppStrings.H() + dateText, smallFont, brush, rightEdge, currentY, farFormat); currentY += 20;
                    graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.WF(), Localization.AppStrings.Wf()) + Localization.AppStrings.mt() + (selectedCustomer?.TaxNumber), smallBoldFont, brush, leftMargin, currentY); currentY += 20;
                    // The address goes into a 400-wide rectangle so long text wraps, but currentY
                    // advances a fixed 40 however many lines it takes.
                    float addressWidth = 400f; float addressHeight = 1000f; RectangleF addressRect = new RectangleF(leftMargin, currentY, addressWidth, addressHeight);
                    graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.WG(), Localization.AppStrings.aV()) + Localization.AppStrings.mt() + (selectedCustomer?.Address), smallBoldFont, brush, addressRect); currentY += 40;
                    graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.Wg(), Localization.AppStrings.@in()), boldFont, brush, barcodeX, currentY); graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.WH(), Localization.AppStrings.Gr()), boldFont, brush, nameX, currentY);
                    graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.Wh(), Localization.AppStrings.HU()), boldFont, brush, quantityX, currentY, farFormat); graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.WI(), Localization.AppStrings.Wi()), boldFont, brush, unitPriceX, currentY, farFormat); graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.WJ(), Localization.AppStrings.Ep()), boldFont, brush, totalX, currentY, farFormat);
                    if (showVat) { graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.Wj(), Localization.AppStrings.WK()), boldFont, brush, vatRateX, currentY, farFormat); graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.Wk(), Localization.AppStrings.WL()), boldFont, brush, vatAmountX, currentY, farFormat); }
                    currentY += 25; graphics.DrawLine(blackPen, leftMargin, currentY, rightEdge, currentY); currentY += 10;
                }
                while (printRowIndex < printDetails.Count)
                {
                    PrintDetailModel detail = printDetails[printRowIndex];
                    // Barcodes longer than 25 characters are cut to 25 and Wl() is appended. The
                    // product name is not cut here but wraps inside its rectangle.
                    string barcode = detail.ProductBarcode ?? Localization.AppStrings.aD(); string productName = detail.ProductName ?? Localization.AppStrings.aD(); if (barcode.Length > 25) barcode = barcode.Substring(0, 25) + Localization.AppStrings.Wl();
                    // Row height is the measured, wrapped name height plus 25, clamped to 25..60.
                    // A name measuring 14 high gives 39, and one measuring 45 gives 70, which is
                    // clamped to 60; the LineLimit and ellipsis trimming of wrapFormat hide any
                    // text beyond that.
                    SizeF nameSize = graphics.MeasureString(productName, smallFont, nameWidth, wrapFormat); int rowHeight = (int)nameSize.Height + 25; if (rowHeight < 25) rowHeight = 25; if (rowHeight > 60) rowHeight = 60;
                    // The fit is checked before drawing. A row that does not fit is left for the
                    // next page with printRowIndex unchanged, and that call draws it first.
                    if (currentY + rowHeight >= e.PageBounds.Height - 200) { e.HasMorePages = true; return; }
                    decimal lineTotal = (decimal)detail.Quantity * detail.UnitPrice;
                    graphics.DrawString(barcode, smallFont, brush, new RectangleF(barcodeX, currentY, barcodeWidth, rowHeight), nearFormat); graphics.DrawString(productName, smallFont, brush, new RectangleF(nameX, currentY, nameWidth, rowHeight), wrapFormat);
                    graphics.DrawString(detail.Quantity.ToString(), smallFont, brush, new RectangleF(quantityX - quantityWidth, currentY, quantityWidth, rowHeight), farFormat); graphics.DrawString(detail.UnitPrice.ToString(Localization.AppStrings.ET()), smallFont, brush, new RectangleF(unitPriceX - unitPriceWidth, currentY, unitPriceWidth, rowHeight), farFormat);
                    graphics.DrawString(lineTotal.ToString(Localization.AppStrings.ET()), smallBoldFont, brush, new RectangleF(totalX - totalWidth, currentY, totalWidth, rowHeight), farFormat);
                    // The VAT rate is prefixed with dH(), and the VAT amount uses the same ET()
                    // format as the prices. Both come from the detail row and are not recomputed.
                    if (showVat) { graphics.DrawString(Localization.AppStrings.dH() + detail.VatRate.ToString(), smallFont, brush, new RectangleF(vatRateX - vatRateWidth, currentY, vatRateWidth, rowHeight), farFormat); graphics.DrawString(detail.VatAmount.ToString(Localization.AppStrings.ET()), smallFont, brush, new RectangleF(vatAmountX - vatAmountWidth, currentY, vatAmountWidth, rowHeight), farFormat); }
                    currentY += rowHeight; printRowIndex++;
                    // grossTotal adds the same quantity times price as netTotal, so without VAT
                    // the printed grand total equals the subtotal.
                    netTotal += (decimal)detail.Quantity * detail.UnitPrice; grossTotal += lineTotal;
                }
                currentY += 10; graphics.DrawLine(blackPen, leftMargin, currentY, rightEdge, currentY); currentY += 20;
                int labelX = rightEdge - 120; int valueX = rightEdge;
                // With VAT, the subtotal, VAT and grand total come from the invoice's stored
                // values. Without VAT they are the recomputed row sum, zero, and the same sum
                // again.
                decimal subTotal = showVat ? selectedInvoice.SubTotal : netTotal; decimal vatTotal = showVat ? selectedInvoice.VatTotal : 0; decimal grandTotal = showVat ? selectedInvoice.GrandTotal : grossTotal;
                graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.WM(), Localization.AppStrings.Wm()) + Localization.AppStrings.WN(), boldFont, brush, labelX, currentY, farFormat); graphics.DrawString(subTotal.ToString(Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da())), smallFont, brush, valueX, currentY, farFormat); currentY += 25;
                graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.Wn(), Localization.AppStrings.WO()) + Localization.AppStrings.WN(), boldFont, brush, labelX, currentY, farFormat); graphics.DrawString(vatTotal.ToString(Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da())), smallFont, brush, valueX, currentY, farFormat); currentY += 25;

                if (showVat)
                {
                    // balanceDifference compares the customer's balance with this invoice's grand
                    // total. For a gr() invoice printed with VAT, a balance of 1500 against a
                    // total of 1000 gives 500 and prints three lines: total, difference and
                    // balance. A balance of 800 against 1000 gives -200 and prints the total, 200
                    // as overpaid, and the balance. A difference within a cent, a balance near
                    // zero, or another type prints only the grand total.
                    decimal balanceDifference = customerBalance - selectedInvoice.GrandTotal;
                    if (selectedInvoice.TransactionType == Localization.AppStrings.gr() && balanceDifference > 0.01m && customerBalance > 0.01m) { graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.Wo(), Localization.AppStrings.WP()) + Localization.AppStrings.WN(), boldFont, brush, labelX, currentY, farFormat); graphics.DrawString(selectedInvoice.GrandTotal.ToString(Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da())), smallBoldFont, brush, valueX, currentY, farFormat); currentY += 25; graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.Wp(), Localization.AppStrings.WQ()) + Localization.AppStrings.WN(), boldFont, brush, labelX, currentY, farFormat); graphics.DrawString(balanceDifference.ToString(Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da())), smallFont, brush, valueX, currentY, farFormat); currentY += 25; graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.Wq(), Localization.AppStrings.uB()) + Localization.AppStrings.WN(), boldFont, brush, labelX, currentY, farFormat); graphics.DrawString(customerBalance.ToString(Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da())), smallBoldFont, brush, valueX, currentY, farFormat); }
                    else if (selectedInvoice.TransactionType == Localization.AppStrings.gr() && balanceDifference < -0.01m && Math.Abs(customerBalance) > 0.01m) { decimal overpaid = Math.Abs(balanceDifference); graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.Wo(), Localization.AppStrings.WP()) + Localization.AppStrings.WN(), boldFont, brush, labelX, currentY, farFormat); graphics.DrawString(selectedInvoice.GrandTotal.ToString(Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da())), smallBoldFont, brush, valueX, currentY, farFormat); currentY += 25; graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.WR(), Localization.AppStrings.Wr()) + Localization.AppStrings.WN(), boldFont, brush, labelX, currentY, farFormat); graphics.DrawString(overpaid.ToString(Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da())), smallFont, brush, valueX, currentY, farFormat); currentY += 25; graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.Wq(), Localization.AppStrings.uB()) + Localization.AppStrings.WN(), boldFont, brush, labelX, currentY, farFormat); graphics.DrawString(customerBalance.ToString(Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da())), smallBoldFont, brush, valueX, currentY, farFormat); }
                    else { graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.Wq(), Localization.AppStrings.uB()) + Localization.AppStrings.WN(), boldFont, brush, labelX, currentY, farFormat); graphics.DrawString(selectedInvoice.GrandTotal.ToString(Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da())), smallBoldFont, brush, valueX, currentY, farFormat); }
                }
                else { graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.Wq(), Localization.AppStrings.uB()) + Localization.AppStrings.WN(), boldFont, brush, labelX, currentY, farFormat); graphics.DrawString(grandTotal.ToString(Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da())), smallBoldFont, brush, valueX, currentY, farFormat); }
                // Each footer note prints only when it is not blank and takes 15 units of height,
                // so blank settings leave no gap.
                currentY += 25; graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.WS(), Localization.AppStrings.Ws()) + Localization.AppStrings.Dv(), smallBoldFont, brush, leftMargin, currentY); currentY += 20;
                if (!string.IsNullOrWhiteSpace(footerNote1)) { graphics.DrawString(footerNote1, smallFont, brush, leftMargin, currentY); currentY += 15; }
                if (!string.IsNullOrWhiteSpace(footerNote2)) { graphics.DrawString(footerNote2, smallFont, brush, leftMargin, currentY); currentY += 15; }
                if (!string.IsNullOrWhiteSpace(footerNote3)) { graphics.DrawString(footerNote3, smallFont, brush, leftMargin, currentY); currentY += 15; }
                currentY += 40; graphics.DrawLine(grayPen, leftMargin, currentY, rightEdge, currentY); currentY += 10; graphics.DrawString(Bootstrap.Translate(Localization.AppStrings.WT(), Localization.AppStrings.Wt()), italicFont, brush, e.PageBounds.Width / 2, currentY, centerFormat);
                // Reached only after the last row, ending the run. An exception also shows a
                // message and sets HasMorePages to false, so a drawing error stops the job rather
                // than asking for more pages.
                e.HasMorePages = false;
            }
            catch (Exception ex) { MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.WU(), Localization.AppStrings.Wu()) + Localization.AppStrings.H() + ex.Message); e.HasMorePages = false; }
        }
        /// <summary>
        /// Enter starts a search from page 1 unless the box still shows the placeholder.
        /// SuppressKeyPress keeps the multiline box from taking a line break.
        /// </summary>
        private void SearchTextBox_KeyDown(object? sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; e.Handled = true; if (searchTextBox.Text != Bootstrap.Translate(Localization.AppStrings.Vo(), Localization.AppStrings.qb())) { currentPage = 1; this.LoadInvoices(); } } }
        /// <summary>
        /// The page count is ceil(totalRecords / pageSize) with a floor of 1: 0 rows show page 1 of
        /// 1, 30 rows give 2 pages and 31 give 3. Previous is enabled above page 1, and next below
        /// the last page.
        /// </summary>
        private void UpdatePagingInfo()
        {
            if (pageInfoLabel == null) return; int pageCount = (int)Math.Ceiling((double)totalRecords / pageSize); if (pageCount == 0) pageCount = 1;
            pageInfoLabel.Text = string.Format(Localization.AppStrings.LW(), currentPage, pageCount);
            if (previousPageButton != null) previousPageButton.Enabled = currentPage > 1; if (nextPageButton != null) nextPageButton.Enabled = currentPage < pageCount;
        }
        /// <summary>
        /// Each direction checks its bound before reloading. NextPageButton_Click recomputes the
        /// page count without the floor of 1, which gives 0 for an empty result, so it never
        /// advances then.
        /// </summary>
        private void PreviousPageButton_Click(object? sender, EventArgs e) { if (currentPage > 1) { currentPage--; this.LoadInvoices(); } }
        private void NextPageButton_Click(object? sender, EventArgs e) { int pageCount = (int)Math.Ceiling((double)totalRecords / pageSize); if (currentPage < pageCount) { currentPage++; this.LoadInvoices(); } }
        /// <summary>
        /// Marks the Return character as handled, alongside the key suppression in
        /// SearchTextBox_KeyDown.
        /// </summary>
        private void SearchTextBox_KeyPress(object? sender, KeyPressEventArgs e) { if (e.KeyChar == (char)Keys.Return) e.Handled = true; }
        /// <summary>
        /// Replaces the colors set in InitializeComponent with Palette values and makes the grid
        /// read-only with full-row selection. It also puts the translated placeholder into the
        /// search box, sets translated texts, and shrinks each action button's font to fit. It uses
        /// titleLabel and the buttons directly, so it must run after InitializeComponent.
        /// </summary>
        private void ApplyTheme()
        {
            if (deleteButton != null) { deleteButton.BackColor = Palette.LinkColor; deleteButton.ForeColor = System.Drawing.Color.White; }
            if (printButton != null) { printButton.BackColor = Palette.PrimaryColor; printButton.ForeColor = System.Drawing.Color.White; }
            if (exportButton != null) { exportButton.BackColor = Palette.LinkColor; exportButton.ForeColor = System.Drawing.Color.White; }
            if (editButton != null) { editButton.BackColor = Palette.SubtleColor; editButton.ForeColor = System.Drawing.Color.White; editButton.FlatStyle = FlatStyle.Flat; }
            if (nextPageButton != null) { nextPageButton.BackColor = Palette.PrimaryColor; nextPageButton.ForeColor = System.Drawing.Color.White; nextPageButton.FlatStyle = FlatStyle.Flat; }
            if (previousPageButton != null) { previousPageButton.BackColor = Palette.PrimaryColor; previousPageButton.ForeColor = System.Drawing.Color.White; previousPageButton.FlatStyle = FlatStyle.Flat; }
            invoicesGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            invoicesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            invoicesGrid.RowHeadersVisible = false;
            invoicesGrid.BackgroundColor = Palette.TextColor;
            invoicesGrid.ReadOnly = true;
            invoicesGrid.AllowUserToAddRows = false;
            invoicesGrid.AllowUserToDeleteRows = false;
            invoicesGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            // This placeholder is the same translated string that LoadInvoices and
            // SearchTextBox_KeyDown treat as no search.
            if (searchTextBox != null) { searchTextBox.Text = Bootstrap.Translate(Localization.AppStrings.Vo(), Localization.AppStrings.qb()); }
            titleLabel.Text = Bootstrap.Translate(Localization.AppStrings.WV(), Localization.AppStrings.oh());
            editButton.Text = Bootstrap.Translate(Localization.AppStrings.Wv(), Localization.AppStrings.WW());
            deleteButton.Text = Bootstrap.Translate(Localization.AppStrings.Ww(), Localization.AppStrings.WX());
            printButton.Text = Bootstrap.Translate(Localization.AppStrings.Wx(), Localization.AppStrings.LB());
            exportButton.Text = Bootstrap.Translate(Localization.AppStrings.WY(), Localization.AppStrings.LA());
            // Fitting runs after the translated text is set, since the needed width depends on the
            // final text.
            this.FitButtonFont((Button)editButton); this.FitButtonFont((Button)deleteButton); this.FitButtonFont((Button)printButton); this.FitButtonFont((Button)exportButton);
        }
        /// <summary>
        /// Enter clears the placeholder and turns the text black. Leave puts the gray placeholder
        /// back when the box is left blank, so an empty box never stays empty.
        /// </summary>
        private void SearchTextBox_Enter(object? sender, EventArgs e) { if (searchTextBox.Text == Bootstrap.Translate(Localization.AppStrings.Vo(), Localization.AppStrings.qb())) { searchTextBox.Text = Localization.AppStrings.aD(); searchTextBox.ForeColor = System.Drawing.Color.Black; } }
        private void SearchTextBox_Leave(object? sender, EventArgs e) { if (string.IsNullOrWhiteSpace(searchTextBox.Text)) { searchTextBox.Text = Bootstrap.Translate(Localization.AppStrings.Vo(), Localization.AppStrings.qb()); searchTextBox.ForeColor = System.Drawing.Color.Gray; } }
        /// <summary>
        /// Only the column named Lk() is changed. Type values equal to gr() or OK() are shown as
        /// translated labels in bold dark green or dark red, and other values and columns pass
        /// through unchanged. Only the displayed value changes; the bound Invoice keeps its raw
        /// type.
        /// </summary>
        private void InvoicesGrid_CellFormatting(object? sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && invoicesGrid.Columns[e.ColumnIndex].Name == Localization.AppStrings.Lk() && e.Value != null)
            {
                string transactionType = e.Value.ToString();
                if (transactionType == Localization.AppStrings.gr()) { e.Value = Bootstrap.Translate(Localization.AppStrings.Wy(), Localization.AppStrings.WZ()); e.CellStyle.ForeColor = System.Drawing.Color.DarkGreen; e.CellStyle.Font = new System.Drawing.Font(invoicesGrid.Font, FontStyle.Bold); }
                else if (transactionType == Localization.AppStrings.OK()) { e.Value = Bootstrap.Translate(Localization.AppStrings.Wz(), Localization.AppStrings.wA()); e.CellStyle.ForeColor = System.Drawing.Color.DarkRed; e.CellStyle.Font = new System.Drawing.Font(invoicesGrid.Font, FontStyle.Bold); }
            }
        }
        /// <summary>
        /// Shrinks the font in 0.5-point steps until the text fits or the size reaches 6. The space
        /// reserved is the horizontal padding plus 8, plus the image width. Example: a 190-wide
        /// button with Padding 4 on each side and a 32-wide image leaves 190 - (8 + 8 + 32) = 142
        /// for text. Each rejected trial font is disposed before the next one is made.
        /// </summary>
        public void FitButtonFont(Button button)
        {
            int reserved = button.Padding.Horizontal + 8;
            if (button.Image != null) reserved += button.Image.Width;
            else if (button.ImageList != null && button.ImageIndex >= 0) reserved += button.ImageList.ImageSize.Width;
            int availableWidth = button.Width - reserved; Font originalFont = button.Font; float fontSize = originalFont.Size;
            Font fittedFont = new Font(originalFont.Name, fontSize, originalFont.Style);
            while (TextRenderer.MeasureText(button.Text, fittedFont).Width > availableWidth && fontSize > 6) { fontSize -= 0.5f; fittedFont.Dispose(); fittedFont = new Font(originalFont.Name, fontSize, originalFont.Style); }
            if (!object.ReferenceEquals(button.Font, originalFont)) button.Font.Dispose();
            button.Font = fittedFont;
        }
        protected override void Dispose(bool disposing) { if (disposing && components != null) components.Dispose(); base.Dispose(disposing); }
        /// <summary>
        /// Builds the layout: a header panel docked at the top holds the title and an actions panel
        /// docked right, a footer panel at the bottom holds the paging controls, and the grid fills
        /// the rest. The controls are added in grid, footer, header order, so the header and footer
        /// dock first and the grid takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerPanel = new Panel(); this.actionsPanel = new Panel(); this.editButton = new RoundedButton(); this.exportButton = new RoundedButton(); this.printButton = new RoundedButton(); this.searchLayout = new TableLayoutPanel(); this.searchIcon = new PictureBox(); this.searchTextBox = new TextBox(); this.deleteButton = new RoundedButton(); this.titleLabel = new Label(); this.footerPanel = new Panel(); this.pagingPanel = new Panel(); this.previousPageButton = new RoundedButton(); this.nextPageButton = new RoundedButton(); this.pageInfoLabel = new Label(); this.invoicesGrid = new DataGridView();
            this.headerPanel.SuspendLayout(); this.actionsPanel.SuspendLayout(); this.searchLayout.SuspendLayout(); ((ISupportInitialize)this.searchIcon).BeginInit(); this.footerPanel.SuspendLayout(); this.pagingPanel.SuspendLayout(); ((ISupportInitialize)this.invoicesGrid).BeginInit(); base.SuspendLayout();
            this.headerPanel.BackColor = System.Drawing.Color.White; this.headerPanel.Controls.Add(this.actionsPanel); this.headerPanel.Controls.Add(this.titleLabel); this.headerPanel.Dock = DockStyle.Top; this.headerPanel.Location = new System.Drawing.Point(0, 0); this.headerPanel.Name = Localization.AppStrings.nl(); this.headerPanel.Size = new System.Drawing.Size(1062, 132); this.headerPanel.TabIndex = 3;
            this.actionsPanel.Controls.Add(this.editButton); this.actionsPanel.Controls.Add(this.exportButton); this.actionsPanel.Controls.Add(this.printButton); this.actionsPanel.Controls.Add(this.searchLayout); this.actionsPanel.Controls.Add(this.deleteButton); this.actionsPanel.Dock = DockStyle.Right; this.actionsPanel.Location = new System.Drawing.Point(452, 0); this.actionsPanel.Name = Localization.AppStrings.qx(); this.actionsPanel.Size = new System.Drawing.Size(610, 132); this.actionsPanel.TabIndex = 17;
            this.editButton.BackColor = System.Drawing.Color.MediumSlateBlue; this.editButton.FillColor = System.Drawing.Color.MediumSlateBlue; this.editButton.BorderColor = System.Drawing.Color.PaleVioletRed; this.editButton.CornerRadius = 10; this.editButton.BorderWidth = 0; this.editButton.Cursor = Cursors.Hand; this.editButton.FlatAppearance.BorderSize = 0; this.editButton.FlatStyle = FlatStyle.Flat; this.editButton.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162); this.editButton.ForeColor = System.Drawing.Color.White; this.editButton.Image = ImageResources.LoadBitmap33(); this.editButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft; this.editButton.Location = new System.Drawing.Point(3, 26); this.editButton.Name = Localization.AppStrings.wa(); this.editButton.Padding = new Padding(4); this.editButton.Size = new System.Drawing.Size(190, 45); this.editButton.TabIndex = 22; this.editButton.Text = Localization.AppStrings.WW(); this.editButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; this.editButton.TextColor = System.Drawing.Color.White; this.editButton.TextImageRelation = TextImageRelation.ImageBeforeText; this.editButton.UseVisualStyleBackColor = false;
            this.exportButton.BackColor = System.Drawing.Color.MediumSlateBlue; this.exportButton.FillColor = System.Drawing.Color.MediumSlateBlue; this.exportButton.BorderColor = System.Drawing.Color.PaleVioletRed; this.exportButton.CornerRadius = 10; this.exportButton.BorderWidth = 0; this.exportButton.Cursor = Cursors.Hand; this.exportButton.FlatAppearance.BorderSize = 0; this.exportButton.FlatStyle = FlatStyle.Flat; this.exportButton.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162); this.exportButton.ForeColor = System.Drawing.Color.White; this.exportButton.Image = ImageResources.LoadBitmap83(); this.exportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft; this.exportButton.Location = new System.Drawing.Point(461, 26); this.exportButton.Name = Localization.AppStrings.Me(); this.exportButton.Padding = new Padding(4); this.exportButton.Size = new System.Drawing.Size(140, 45); this.exportButton.TabIndex = 21; this.exportButton.Text = Localization.AppStrings.LA(); this.exportButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; this.exportButton.TextColor = System.Drawing.Color.White; this.exportButton.TextImageRelation = TextImageRelation.ImageBeforeText; this.exportButton.UseVisualStyleBackColor = false;
            this.printButton.BackColor = System.Drawing.Color.MediumSlateBlue; this.printButton.FillColor = System.Drawing.Color.MediumSlateBlue; this.printButton.BorderColor = System.Drawing.Color.PaleVioletRed; this.printButton.CornerRadius = 10; this.printButton.BorderWidth = 0; this.printButton.Cursor = Cursors.Hand; this.printButton.FlatAppearance.BorderSize = 0; this.printButton.FlatStyle = FlatStyle.Flat; this.printButton.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162); this.printButton.ForeColor = System.Drawing.Color.White; this.printButton.Image = ImageResources.LoadBitmap80(); this.printButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft; this.printButton.Location = new System.Drawing.Point(315, 26); this.printButton.Name = Localization.AppStrings.wB(); this.printButton.Padding = new Padding(4); this.printButton.Size = new System.Drawing.Size(140, 45); this.printButton.TabIndex = 20; this.printButton.Text = Localization.AppStrings.LB(); this.printButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; this.printButton.TextColor = System.Drawing.Color.White; this.printButton.TextImageRelation = TextImageRelation.ImageBeforeText; this.printButton.UseVisualStyleBackColor = false;
            this.searchLayout.ColumnCount = 2; this.searchLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F)); this.searchLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F)); this.searchLayout.Controls.Add(this.searchIcon, 0, 0); this.searchLayout.Controls.Add(this.searchTextBox, 1, 0); this.searchLayout.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold); this.searchLayout.Location = new System.Drawing.Point(351, 86); this.searchLayout.Name = Localization.AppStrings.bt(); this.searchLayout.Padding = new Padding(2); this.searchLayout.RowCount = 1; this.searchLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F)); this.searchLayout.Size = new System.Drawing.Size(250, 40); this.searchLayout.TabIndex = 8;
            this.searchIcon.Dock = DockStyle.Left; this.searchIcon.Image = ImageResources.LoadBitmap55(); this.searchIcon.ImeMode = ImeMode.NoControl; this.searchIcon.Location = new System.Drawing.Point(5, 5); this.searchIcon.Name = Localization.AppStrings.bv(); this.searchIcon.Size = new System.Drawing.Size(32, 30); this.searchIcon.SizeMode = PictureBoxSizeMode.CenterImage; this.searchIcon.TabIndex = 0; this.searchIcon.TabStop = false;
            this.searchTextBox.BorderStyle = BorderStyle.None; this.searchTextBox.Dock = DockStyle.Fill; this.searchTextBox.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold); this.searchTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame; this.searchTextBox.Location = new System.Drawing.Point(46, 6); this.searchTextBox.Margin = new Padding(4); this.searchTextBox.Multiline = true; this.searchTextBox.Name = Localization.AppStrings.qy(); this.searchTextBox.Size = new System.Drawing.Size(198, 28); this.searchTextBox.TabIndex = 1; this.searchTextBox.Text = Localization.AppStrings.qb();
            this.searchTextBox.Enter += new EventHandler(SearchTextBox_Enter); this.searchTextBox.KeyPress += new KeyPressEventHandler(SearchTextBox_KeyPress); this.searchTextBox.Leave += new EventHandler(SearchTextBox_Leave);
            this.deleteButton.BackColor = System.Drawing.Color.MediumSlateBlue; this.deleteButton.FillColor = System.Drawing.Color.MediumSlateBlue; this.deleteButton.BorderColor = System.Drawing.Color.PaleVioletRed; this.deleteButton.CornerRadius = 10; this.deleteButton.BorderWidth = 0; this.deleteButton.Cursor = Cursors.Hand; this.deleteButton.FlatAppearance.BorderSize = 0; this.deleteButton.FlatStyle = FlatStyle.Flat; this.deleteButton.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162); this.deleteButton.ForeColor = System.Drawing.Color.White; this.deleteButton.Image = ImageResources.LoadBitmap50(); this.deleteButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft; this.deleteButton.Location = new System.Drawing.Point(199, 26); this.deleteButton.Name = Localization.AppStrings.rV(); this.deleteButton.Padding = new Padding(4); this.deleteButton.Size = new System.Drawing.Size(110, 45); this.deleteButton.TabIndex = 18; this.deleteButton.Text = Localization.AppStrings.WX(); this.deleteButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; this.deleteButton.TextColor = System.Drawing.Color.White; this.deleteButton.TextImageRelation = TextImageRelation.ImageBeforeText; this.deleteButton.UseVisualStyleBackColor = false;
            this.deleteButton.Click += new EventHandler(DeleteButton_Click);
            this.titleLabel.AutoSize = true; this.titleLabel.Font = new System.Drawing.Font(Localization.AppStrings.bI(), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162); this.titleLabel.Location = new System.Drawing.Point(21, 26); this.titleLabel.Name = Localization.AppStrings.bX(); this.titleLabel.Size = new System.Drawing.Size(142, 25); this.titleLabel.TabIndex = 15; this.titleLabel.Text = Localization.AppStrings.oh();
            this.footerPanel.BackColor = System.Drawing.Color.White; this.footerPanel.Controls.Add(this.pagingPanel); this.footerPanel.Dock = DockStyle.Bottom; this.footerPanel.Location = new System.Drawing.Point(0, 474); this.footerPanel.Name = Localization.AppStrings.hB(); this.footerPanel.Padding = new Padding(2); this.footerPanel.Size = new System.Drawing.Size(1062, 50); this.footerPanel.TabIndex = 15;
            this.pagingPanel.Controls.Add(this.previousPageButton); this.pagingPanel.Controls.Add(this.nextPageButton); this.pagingPanel.Controls.Add(this.pageInfoLabel); this.pagingPanel.Dock = DockStyle.Right; this.pagingPanel.Location = new System.Drawing.Point(889, 2); this.pagingPanel.Name = Localization.AppStrings.Mc(); this.pagingPanel.Padding = new Padding(0, 0, 4, 0); this.pagingPanel.Size = new System.Drawing.Size(171, 46); this.pagingPanel.TabIndex = 12;
            this.previousPageButton.BackColor = System.Drawing.Color.MediumSlateBlue; this.previousPageButton.FillColor = System.Drawing.Color.MediumSlateBlue; this.previousPageButton.BorderColor = System.Drawing.Color.PaleVioletRed; this.previousPageButton.CornerRadius = 25; this.previousPageButton.BorderWidth = 0; this.previousPageButton.Cursor = Cursors.Hand; this.previousPageButton.Dock = DockStyle.Left; this.previousPageButton.FlatAppearance.BorderSize = 0; this.previousPageButton.FlatStyle = FlatStyle.Flat; this.previousPageButton.ForeColor = System.Drawing.Color.White; this.previousPageButton.Image = ImageResources.LoadBitmap67(); this.previousPageButton.Location = new System.Drawing.Point(0, 0); this.previousPageButton.Name = Localization.AppStrings.MD(); this.previousPageButton.Size = new System.Drawing.Size(50, 46); this.previousPageButton.TabIndex = 9; this.previousPageButton.TextColor = System.Drawing.Color.White; this.previousPageButton.UseVisualStyleBackColor = false;
            this.nextPageButton.BackColor = System.Drawing.Color.MediumSlateBlue; this.nextPageButton.FillColor = System.Drawing.Color.MediumSlateBlue; this.nextPageButton.BorderColor = System.Drawing.Color.PaleVioletRed; this.nextPageButton.CornerRadius = 25; this.nextPageButton.BorderWidth = 0; this.nextPageButton.Cursor = Cursors.Hand; this.nextPageButton.Dock = DockStyle.Right; this.nextPageButton.FlatAppearance.BorderSize = 0; this.nextPageButton.FlatStyle = FlatStyle.Flat; this.nextPageButton.ForeColor = System.Drawing.Color.White; this.nextPageButton.Image = ImageResources.LoadBitmap68(); this.nextPageButton.Location = new System.Drawing.Point(117, 0); this.nextPageButton.Name = Localization.AppStrings.Md(); this.nextPageButton.Size = new System.Drawing.Size(50, 46); this.nextPageButton.TabIndex = 10; this.nextPageButton.TextColor = System.Drawing.Color.White; this.nextPageButton.UseVisualStyleBackColor = false;
            this.pageInfoLabel.Anchor = AnchorStyles.None; this.pageInfoLabel.AutoSize = true; this.pageInfoLabel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162); this.pageInfoLabel.Location = new System.Drawing.Point(65, 13); this.pageInfoLabel.Name = Localization.AppStrings.ME(); this.pageInfoLabel.Size = new System.Drawing.Size(41, 17); this.pageInfoLabel.TabIndex = 11; this.pageInfoLabel.Text = Localization.AppStrings.Ey();
            this.invoicesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize; this.invoicesGrid.Dock = DockStyle.Fill; this.invoicesGrid.Location = new System.Drawing.Point(0, 132); this.invoicesGrid.Name = Localization.AppStrings.wb(); this.invoicesGrid.Size = new System.Drawing.Size(1062, 342); this.invoicesGrid.TabIndex = 16;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F); base.AutoScaleMode = AutoScaleMode.Font; base.Controls.Add(this.invoicesGrid); base.Controls.Add(this.footerPanel); base.Controls.Add(this.headerPanel); base.Name = Localization.AppStrings.wC(); base.Size = new System.Drawing.Size(1062, 524);
            this.headerPanel.ResumeLayout(false); this.headerPanel.PerformLayout(); this.actionsPanel.ResumeLayout(false); this.searchLayout.ResumeLayout(false); this.searchLayout.PerformLayout(); ((ISupportInitialize)this.searchIcon).EndInit(); this.footerPanel.ResumeLayout(false); this.pagingPanel.ResumeLayout(false); this.pagingPanel.PerformLayout(); ((ISupportInitialize)this.invoicesGrid).EndInit(); base.ResumeLayout(false);
        }
        /// <summary>
        /// Created in InitializeComponent and declared nullable. Some members test them for null,
        /// while others rely on InitializeComponent having run.
        /// </summary>
        private Panel? headerPanel;
        private Panel? actionsPanel;
        private TableLayoutPanel? searchLayout;
        private PictureBox? searchIcon;
        private TextBox? searchTextBox;
        private RoundedButton? deleteButton;
        private Label? titleLabel;
        private Panel? footerPanel;
        private Panel? pagingPanel;
        private RoundedButton? previousPageButton;
        private RoundedButton? nextPageButton;
        private Label? pageInfoLabel;
        private DataGridView? invoicesGrid;
        private RoundedButton? printButton;
        private RoundedButton? exportButton;
        private RoundedButton? editButton;
    }
}
