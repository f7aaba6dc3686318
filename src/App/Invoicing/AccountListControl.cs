/*
 * Shows cash-desk entries from a SQLite database in a paged, sortable grid and keeps three totals
 * above it. LoadRecords is the single reload path. Sorting, searching, paging, taking payments and
 * deleting all change the shared fields currentPage, sortColumn and sortDirection, or the data,
 * and then call it. Each load opens its own connection, counts the matching rows, fetches one
 * page, rebuilds the grid columns, and recomputes the totals on that same connection. The row
 * handlers read the selected row by column name, so those names must match what the select query
 * returns.
 */
using Dapper;
using Localization;
using Microsoft.Data.Sqlite;
using GarraBex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace App.Invoicing
{
    public class AccountListControl : UserControl
    {
        private User currentUser;

        /// <summary>
        /// One-based page index. LoadRecords computes the offset as (currentPage - 1) * pageSize,
        /// so page 3 skips 30 rows.
        /// </summary>
        private int currentPage = 1;
        /// <summary>
        /// Rows per page. It is bound as the limit parameter and divided into totalRecords to get
        /// the page count.
        /// </summary>
        private int pageSize = 15;
        /// <summary>
        /// Number of rows that match the current filter. Every LoadRecords refreshes it, and the
        /// paging buttons read it, so it is only as current as the last load.
        /// </summary>
        private int totalRecords;

        // Sıralama durumu
        private string sortColumn = AppStrings.RB();
        /// <summary>
        /// Both values are concatenated into the paged query text in LoadRecords rather than bound
        /// as parameters. Only the header-click handler changes them.
        /// </summary>
        private string sortDirection = AppStrings.LL();

        /// <summary>
        /// The order of these calls matters. SetupButtons puts the translated placeholder into the
        /// search box before LoadRecords runs, so the first load sees the placeholder and applies
        /// no filter.
        /// </summary>
        public AccountListControl(User user)
        {
            InitializeComponent();
            SetupButtons();
            currentUser = user;

            // Pressing Enter in the search box runs a search. This handler is attached only here,
            // not in InitializeComponent.
            if (txtSearch != null) txtSearch.KeyDown += new KeyEventHandler(TxtSearch_KeyDown);

            // Buton Eventleri
            if (btnPrevPage != null) btnPrevPage.Click += new EventHandler(BtnPrevPage_Click);
            if (btnNextPage != null) btnNextPage.Click += new EventHandler(BtnNextPage_Click);
            // Every column uses programmatic sort mode, so the grid never sorts itself. A header
            // click re-queries the database through this handler instead.
            dgvKasa.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(DgvKasa_ColumnHeaderMouseClick);

            // Satır renkleme
            dgvKasa.CellFormatting += new DataGridViewCellFormattingEventHandler(DgvKasa_CellFormatting);

            if (btnRefresh != null) btnRefresh.Click += new EventHandler(BtnRefresh_Click);

            // The first load runs inside the constructor, so a database failure shows its message
            // box while the control is being created.
            LoadRecords();
        }

        /// <summary>
        /// Maps the clicked column's bound property to a sort key. Two properties get their own
        /// keys, one keeps its name, and every other property gets the Rc prefix. Clicking the
        /// column that is already sorted flips the direction; a different column starts with the kX
        /// direction.
        /// </summary>
        private void DgvKasa_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string propertyName = dgvKasa.Columns[e.ColumnIndex].DataPropertyName;
            // Columns without a bound property cannot be sorted, so the click is ignored.
            if (string.IsNullOrEmpty(propertyName)) return;

            string sortKey = propertyName;
            if (propertyName == AppStrings.Rb()) sortKey = AppStrings.RC();
            else if (propertyName == AppStrings.EH()) sortKey = AppStrings.EH();
            else if (propertyName == AppStrings.DU()) sortKey = AppStrings.Qw();
            else sortKey = AppStrings.Rc() + propertyName;

            // The comparison uses the mapped key rather than the property name, so toggling also
            // works for the columns whose key differs from their name.
            if (sortColumn == sortKey)
            {
                sortDirection = (sortDirection == AppStrings.kX()) ? AppStrings.LL() : AppStrings.kX();
            }
            else
            {
                sortColumn = sortKey;
                sortDirection = AppStrings.kX();
            }

            // Sorting returns to page 1, because the old page index refers to rows in the previous
            // order.
            currentPage = 1;
            LoadRecords();
        }

        /// <summary>
        /// The count query and the page query share the same filter fragment and parameter object,
        /// so the page count always agrees with the rows shown. The limit and offset parameters are
        /// added only after the count has run.
        /// </summary>
        public void LoadRecords()
        {
            using (SqliteConnection conn = DatabaseBootstrap.OpenConnection())
            {
                try
                {
                    string selectSql = AppStrings.RD();
                    string countSql = AppStrings.Rd();

                    DynamicParameters parameters = new DynamicParameters();

                    // Filtreleme kısmı
                    if (txtSearch != null && !string.IsNullOrWhiteSpace(txtSearch.Text) && txtSearch.Text != Bootstrap.Translate(AppStrings.RE(), AppStrings.qb()))
                    {
                        string filter = AppStrings.Re();
                        selectSql += filter;
                        countSql += filter;
                        // The trimmed search text is wrapped on both sides in the dH string and
                        // bound as a parameter.
                        parameters.Add(AppStrings.hT(), AppStrings.dH() + txtSearch.Text.Trim() + AppStrings.dH());
                    }

                    // For example, 31 matching rows with a page size of 15 give 3 pages, and page
                    // 3 shows one row.
                    totalRecords = conn.ExecuteScalar<int>(countSql, parameters);

                    int offset = (currentPage - 1) * pageSize;
                    parameters.Add(AppStrings.RF(), pageSize);
                    parameters.Add(AppStrings.Rf(), offset);

                    // The page query is built from the select, the sort column, the dH-free
                    // separator o, the direction, and a closing fragment that uses the limit and
                    // offset parameters.
                    string pagedSql = selectSql + AppStrings.RG() + sortColumn + AppStrings.o() + sortDirection + AppStrings.Rg();

                    // Rows come back as Dapper dynamic rows. The row handlers later cast
                    // DataBoundItem to IDictionary<string, object> to read these rows by column
                    // name.
                    List<dynamic> rows = conn.Query(pagedSql, parameters).ToList();

                    DataTable oldTable = dgvKasa.DataSource as DataTable;
                    if (oldTable != null) oldTable.Dispose();

                    // The grid is unbound and its columns are cleared before auto-generation is
                    // turned off. As a result, only the columns added below appear, and they are
                    // rebuilt on every load.
                    dgvKasa.DataSource = null;
                    dgvKasa.Columns.Clear();
                    dgvKasa.AutoGenerateColumns = false;

                    // These hidden columns keep the row id and the related id on each row. The
                    // action handlers read those values from the bound dictionary rather than from
                    // the cells.
                    dgvKasa.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.a(), Name = AppStrings.a(), Visible = false });
                    dgvKasa.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.RH(), Name = AppStrings.RH(), Visible = false });

                    dgvKasa.Columns.Add(new DataGridViewTextBoxColumn
                    {
                        DataPropertyName = AppStrings.kw(),
                        HeaderText = Bootstrap.Translate(AppStrings.Rh(), AppStrings.ES()),
                        Width = 130,
                        SortMode = DataGridViewColumnSortMode.Programmatic
                    });

                    // This column is named because CellFormatting looks it up by Name to translate
                    // the stored type codes.
                    dgvKasa.Columns.Add(new DataGridViewTextBoxColumn
                    {
                        DataPropertyName = AppStrings.Lk(),
                        HeaderText = Bootstrap.Translate(AppStrings.RI(), AppStrings.Lc()),
                        Name = AppStrings.Lk(),
                        Width = 110,
                        SortMode = DataGridViewColumnSortMode.Programmatic
                    });

                    dgvKasa.Columns.Add(new DataGridViewTextBoxColumn
                    {
                        DataPropertyName = AppStrings.DU(),
                        HeaderText = Bootstrap.Translate(AppStrings.Ri(), AppStrings.RJ()),
                        Width = 150,
                        SortMode = DataGridViewColumnSortMode.Programmatic
                    });

                    // Fill mode gives this column whatever width the fixed-width columns leave
                    // over.
                    dgvKasa.Columns.Add(new DataGridViewTextBoxColumn
                    {
                        DataPropertyName = AppStrings.Rb(),
                        HeaderText = Bootstrap.Translate(AppStrings.Rj(), AppStrings.RK()),
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                        SortMode = DataGridViewColumnSortMode.Programmatic
                    });

                    dgvKasa.Columns.Add(new DataGridViewTextBoxColumn
                    {
                        DataPropertyName = AppStrings.Lf(),
                        HeaderText = Bootstrap.Translate(AppStrings.Rk(), AppStrings.Dz()),
                        Width = 200,
                        SortMode = DataGridViewColumnSortMode.Programmatic
                    });

                    // The amount column is named so that CellFormatting can recolour its cell on
                    // each row.
                    DataGridViewTextBoxColumn amountColumn = new DataGridViewTextBoxColumn
                    {
                        DataPropertyName = AppStrings.EH(),
                        HeaderText = Bootstrap.Translate(AppStrings.RL(), AppStrings.Ep()),
                        Name = AppStrings.EH(),
                        Width = 120,
                        SortMode = DataGridViewColumnSortMode.Programmatic
                    };
                    // The three totals use this same translated number format.
                    amountColumn.DefaultCellStyle.Format = Bootstrap.Translate(AppStrings.dA(), AppStrings.da());
                    amountColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvKasa.Columns.Add(amountColumn);

                    dgvKasa.DataSource = rows;

                    UpdatePageNavigation();
                    // The totals reuse the open connection, so they must run before the using
                    // block disposes it.
                    HesaplaveGosterKasaBakiyesi(conn);
                }
                catch (Exception ex)
                {
                    // Any failure here, including one inside the totals, is reported only through
                    // a message box and is not rethrown.
                    MessageBox.Show(Bootstrap.Translate(AppStrings.Rl(), AppStrings.RM()) + ex.Message);
                }
            }
        }

        /// <summary>
        /// The first query returns a list of ids. When the list is non-empty, it is bound as a
        /// single list parameter, which Dapper expands into one value per id. Null sums from empty
        /// result sets become zero. The net balance is inside minus outside: for example, 1500 in
        /// and 400 out show 1100 in dark green, and any negative result shows in dark red.
        /// </summary>
        private void HesaplaveGosterKasaBakiyesi(IDbConnection conn)
        {
            List<int> ids = conn.Query<int>(AppStrings.Rm()).ToList();
            decimal inside = 0;
            if (ids.Count > 0)
            {
                DynamicParameters parameters = new DynamicParameters();
                parameters.Add(AppStrings.RN(), ids);
                inside = conn.ExecuteScalar<decimal?>(AppStrings.Rn(), parameters) ?? 0;
            }
            decimal outside = conn.ExecuteScalar<decimal?>(AppStrings.RO()) ?? 0;
            decimal balance = inside - outside;

            if (lblIcerdekiNakit != null) lblIcerdekiNakit.Text = Bootstrap.Translate(AppStrings.Ro(), AppStrings.RP()) + AppStrings.H() + inside.ToString(Bootstrap.Translate(AppStrings.dA(), AppStrings.da()));
            if (lblDisaridaOlanCari != null) lblDisaridaOlanCari.Text = Bootstrap.Translate(AppStrings.Rp(), AppStrings.RQ()) + AppStrings.H() + outside.ToString(Bootstrap.Translate(AppStrings.dA(), AppStrings.da()));
            if (lblKasaDevir != null)
            {
                lblKasaDevir.Text = Bootstrap.Translate(AppStrings.Rq(), AppStrings.RR()) + AppStrings.H() + balance.ToString(Bootstrap.Translate(AppStrings.dA(), AppStrings.da()));
                // A zero balance counts as non-negative and is shown in green.
                lblKasaDevir.ForeColor = (balance >= 0) ? Color.DarkGreen : Color.DarkRed;
            }
        }

        /// <summary>
        /// Runs when btnRefresh is clicked and takes a payment against the selected row. Only rows
        /// whose type equals Dm and that carry a related id get through. The list reloads only when
        /// PaymentDialog returns OK.
        /// </summary>
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            if (dgvKasa.SelectedRows.Count == 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.Rr(), AppStrings.RS()), Bootstrap.Translate(AppStrings.Rs(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // This cast works because the grid is bound to Dapper dynamic rows, which implement
            // IDictionary<string, object>.
            IDictionary<string, object> row = (IDictionary<string, object>)dgvKasa.SelectedRows[0].DataBoundItem;
            if ((row[AppStrings.Lk()]?.ToString()) != AppStrings.Dm())
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.RT(), AppStrings.Rt()), Bootstrap.Translate(AppStrings.RU(), AppStrings.Ru()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int relatedId = 0;
            // Dapper maps database nulls to null in these rows, so this check catches a row with
            // no related id.
            if (row[AppStrings.RH()] != null) relatedId = Convert.ToInt32(row[AppStrings.RH()]);
            else
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.RV(), AppStrings.Rv()), Bootstrap.Translate(AppStrings.RW(), AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            decimal amount = Convert.ToDecimal(row[AppStrings.EH()]);
            // The Rw/RX text is the fallback when the row has no description.
            string description = row[AppStrings.Lf()]?.ToString() ?? Bootstrap.Translate(AppStrings.Rw(), AppStrings.RX());
            using (PaymentDialog dialog = new PaymentDialog(relatedId, amount, description))
            {
                if (dialog.ShowDialog() == DialogResult.OK) LoadRecords();
            }
        }

        /// <summary>
        /// Opens the entry form modally and reloads afterwards however the form was closed, because
        /// its dialog result is not checked.
        /// </summary>
        private void BtnYeniIslem_Click(object sender, EventArgs e)
        {
            TransactionEntryForm form = new TransactionEntryForm();
            form.ShowDialog();
            LoadRecords();
        }

        /// <summary>
        /// Deletes the selected entry after a confirmation. For a Dm row with a related id, the
        /// row's amount must not exceed totalIn - totalOut for that related id. For example, 1000
        /// in and 700 out leave 300 available, so deleting a 500 entry is refused.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            if (dgvKasa.SelectedRows.Count == 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.Rx(), AppStrings.RY()), Bootstrap.Translate(AppStrings.Ry(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            IDictionary<string, object> row = (IDictionary<string, object>)dgvKasa.SelectedRows[0].DataBoundItem;
            int id = Convert.ToInt32(row[AppStrings.a()]);
            string type = row[AppStrings.Lk()]?.ToString();
            decimal amount = Convert.ToDecimal(row[AppStrings.EH()]);
            int? relatedId = ((row[AppStrings.RH()] != null) ? new int?(Convert.ToInt32(row[AppStrings.RH()])) : (int?)null);
            // The type label stays as aD when the type matches none of the three known codes.
            string typeLabel = AppStrings.aD();
            if (type == AppStrings.Dm()) typeLabel = Bootstrap.Translate(AppStrings.RZ(), AppStrings.Rz());
            else if (type == AppStrings.DO()) typeLabel = Bootstrap.Translate(AppStrings.rA(), AppStrings.ra());
            else if (type == AppStrings.Dp()) typeLabel = Bootstrap.Translate(AppStrings.rB(), AppStrings.rb());

            // Only Dm rows with a related id get the balance check; every other row goes straight
            // to the confirmation.
            if (type == AppStrings.Dm() && relatedId.HasValue)
            {
                using (SqliteConnection conn = DatabaseBootstrap.OpenConnection())
                {
                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add(AppStrings.dV(), relatedId.Value);
                    decimal totalIn = conn.ExecuteScalar<decimal?>(AppStrings.dv(), parameters) ?? 0;
                    decimal totalOut = conn.ExecuteScalar<decimal?>(AppStrings.dW(), parameters) ?? 0;
                    decimal available = totalIn - totalOut;

                    if (amount > available)
                    {
                        // In each translated fragment, the j string is replaced with K before the
                        // fragments are joined around the available amount and the entry amount.
                        MessageBox.Show(Bootstrap.Translate(AppStrings.rC(), AppStrings.rc()).Replace(AppStrings.j(), AppStrings.K()) + AppStrings.o()
                            + available.ToString(Bootstrap.Translate(AppStrings.dA(), AppStrings.da())) + AppStrings.o()
                            + Bootstrap.Translate(AppStrings.rD(), AppStrings.rd()).Replace(AppStrings.j(), AppStrings.K()) + AppStrings.o()
                            + amount.ToString(Bootstrap.Translate(AppStrings.dA(), AppStrings.da())) + AppStrings.o()
                            + Bootstrap.Translate(AppStrings.rE(), AppStrings.re()).Replace(AppStrings.j(), AppStrings.K()),
                            Bootstrap.Translate(AppStrings.rF(), AppStrings.rf()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
            }

            if (MessageBox.Show(Bootstrap.Translate(AppStrings.rG(), AppStrings.rg()) + AppStrings.o() + typeLabel + AppStrings.o() + Bootstrap.Translate(AppStrings.rH(), AppStrings.rh()).Replace(AppStrings.j(), AppStrings.K()),
                    Bootstrap.Translate(AppStrings.rI(), AppStrings.ri()), MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                using (SqliteConnection conn = DatabaseBootstrap.OpenConnection())
                using (SqliteTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        DynamicParameters parameters = new DynamicParameters();
                        parameters.Add(AppStrings.a(), id);
                        // Both statements share the id parameter and the transaction and run in
                        // this order, so they either commit together or not at all.
                        DatabaseBootstrap.ExecuteGuarded(AppStrings.rJ(), parameters, transaction, true);
                        DatabaseBootstrap.ExecuteGuarded(AppStrings.rj(), parameters, transaction, true);
                        transaction.Commit();
                        MessageBox.Show(Bootstrap.Translate(AppStrings.rK(), AppStrings.rk()), Bootstrap.Translate(AppStrings.rL(), AppStrings.Bz()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        // Any exception, including one from Commit, rolls back the transaction,
                        // which undoes the first statement if the second one fails.
                        transaction.Rollback();
                        MessageBox.Show(Bootstrap.Translate(AppStrings.rl(), AppStrings.rM()) + ex.Message, Bootstrap.Translate(AppStrings.rm(), AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                // The list reloads after every confirmed deletion, whether it succeeded or failed.
                LoadRecords();
            }
        }

        /// <summary>
        /// Replaces the stored type code with translated display text and colours both the type
        /// cell and that row's amount cell. The amount colour is set on the cell's own Style, so it
        /// persists, whereas e.CellStyle applies only to the current formatting pass. Header rows
        /// and unknown codes are left unchanged.
        /// </summary>
        private void DgvKasa_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && dgvKasa.Columns[e.ColumnIndex].Name == AppStrings.Lk() && e.Value != null)
            {
                string type = e.Value.ToString();
                if (type == AppStrings.Dm())
                {
                    e.Value = Bootstrap.Translate(AppStrings.rN(), AppStrings.rn());
                    e.CellStyle.ForeColor = Color.DarkGreen;
                    e.CellStyle.Font = new Font(dgvKasa.Font, FontStyle.Bold);
                    dgvKasa.Rows[e.RowIndex].Cells[AppStrings.EH()].Style.ForeColor = Color.DarkGreen;
                }
                else if (type == AppStrings.DO())
                {
                    e.Value = Bootstrap.Translate(AppStrings.rO(), AppStrings.ro());
                    e.CellStyle.ForeColor = Color.DarkRed;
                    e.CellStyle.Font = new Font(dgvKasa.Font, FontStyle.Bold);
                    dgvKasa.Rows[e.RowIndex].Cells[AppStrings.EH()].Style.ForeColor = Color.DarkRed;
                }
                else if (type == AppStrings.Dp())
                {
                    e.Value = Bootstrap.Translate(AppStrings.rP(), AppStrings.Dp());
                    e.CellStyle.ForeColor = Color.Black;
                    e.CellStyle.Font = new Font(dgvKasa.Font, FontStyle.Bold);
                    dgvKasa.Rows[e.RowIndex].Cells[AppStrings.EH()].Style.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// SuppressKeyPress stops the multiline box from inserting a newline. A blank box still
        /// reloads without a filter, and a box showing the placeholder triggers nothing.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (txtSearch.Text != Bootstrap.Translate(AppStrings.RE(), AppStrings.qb()))
                {
                    currentPage = 1;
                    LoadRecords();
                }
            }
        }

        // --- SAYFALAMA VE DİĞER METOTLAR ---

        private void UpdatePageNavigation()
        {
            if (lblPageInfo == null) return;
            // For example, 31 rows at 15 per page give the ceiling of 2.07, which is 3. Zero rows
            // would give 0 pages, so the count is raised to 1 to show page 1 of 1 with Next
            // disabled.
            int pageCount = (int)Math.Ceiling((double)totalRecords / (double)pageSize);
            if (pageCount == 0) pageCount = 1;

            lblPageInfo.Text = string.Format(AppStrings.LW(), currentPage, pageCount);

            if (btnPrevPage != null) btnPrevPage.Enabled = (currentPage > 1);
            if (btnNextPage != null) btnNextPage.Enabled = (currentPage < pageCount);
        }

        private void BtnPrevPage_Click(object sender, EventArgs e)
        {
            if (currentPage > 1) { currentPage--; LoadRecords(); }
        }

        private void BtnNextPage_Click(object sender, EventArgs e)
        {
            // This recomputes the count without the zero guard. With no rows, pageCount is 0 and
            // currentPage is 1, so nothing happens.
            int pageCount = (int)Math.Ceiling((double)totalRecords / (double)pageSize);
            if (currentPage < pageCount) { currentPage++; LoadRecords(); }
        }

        /// <summary>
        /// Must run after InitializeComponent, because the text assignments at the end use the
        /// buttons and the title without null checks. FitButtonText runs last because it measures
        /// the translated text.
        /// </summary>
        private void SetupButtons()
        {
            if (btnSearch != null)
            {
                btnSearch.BackColor = Palette.LinkColor;
                btnSearch.ForeColor = Color.White;
            }
            if (btnYeniIslem != null)
            {
                btnYeniIslem.BackColor = Palette.SubtleColor;
                btnYeniIslem.ForeColor = Color.White;
            }
            if (btnRefresh != null)
            {
                btnRefresh.BackColor = Palette.PrimaryColor;
                btnRefresh.ForeColor = Color.White;
                btnRefresh.FlatStyle = FlatStyle.Flat;
            }
            if (btnNextPage != null)
            {
                btnNextPage.BackColor = Palette.PrimaryColor;
                btnNextPage.ForeColor = Color.White;
                btnNextPage.FlatStyle = FlatStyle.Flat;
            }
            if (btnPrevPage != null)
            {
                btnPrevPage.BackColor = Palette.PrimaryColor;
                btnPrevPage.ForeColor = Color.White;
                btnPrevPage.FlatStyle = FlatStyle.Flat;
            }

            dgvKasa.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvKasa.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvKasa.RowHeadersVisible = false;
            dgvKasa.BackgroundColor = Palette.TextColor;
            dgvKasa.ReadOnly = true;
            dgvKasa.AllowUserToAddRows = false;
            dgvKasa.AllowUserToDeleteRows = false;
            dgvKasa.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            // LoadRecords, TxtSearch_KeyDown, TxtSearch_Enter and TxtSearch_Leave all compare
            // against this same translated placeholder.
            if (txtSearch != null) txtSearch.Text = Bootstrap.Translate(AppStrings.RE(), AppStrings.qb());

            btnRefresh.Text = Bootstrap.Translate(AppStrings.rp(), AppStrings.rQ());
            btnSearch.Text = Bootstrap.Translate(AppStrings.rq(), AppStrings.ga());
            btnYeniIslem.Text = Bootstrap.Translate(AppStrings.rR(), AppStrings.rr());
            lblTitle.Text = Bootstrap.Translate(AppStrings.rS(), AppStrings.RJ());
            FitButtonText(btnRefresh);
            FitButtonText(btnSearch);
            FitButtonText(btnYeniIslem);
        }

        /// <summary>
        /// On focus, the placeholder is cleared to aD and the text turns black, so the user types
        /// into an empty box.
        /// </summary>
        private void TxtSearch_Enter(object sender, EventArgs e)
        {
            if (txtSearch.Text == Bootstrap.Translate(AppStrings.RE(), AppStrings.qb()))
            {
                txtSearch.Text = AppStrings.aD();
                txtSearch.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// On leaving, a blank or whitespace-only box gets the placeholder back in gray.
        /// </summary>
        private void TxtSearch_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtSearch.Text))
            {
                txtSearch.Text = Bootstrap.Translate(AppStrings.RE(), AppStrings.qb());
                txtSearch.ForeColor = Color.Gray;
            }
        }

        private void TxtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The carriage-return character is swallowed as well, so Enter never adds a line break
            // to the multiline box.
            if (e.KeyChar == '\r') e.Handled = true;
        }

        /// <summary>
        /// Shrinks the font in 0.5-point steps until the text fits the width left after the
        /// padding, an 8-pixel allowance and any image. For example, a 150-pixel button with
        /// 4-pixel padding and a 20-pixel image leaves 150 - (8 + 8 + 20) = 114 pixels.
        /// </summary>
        public void FitButtonText(Button button)
        {
            int reservedWidth = button.Padding.Horizontal + 8;
            if (button.Image != null) reservedWidth += button.Image.Width;
            else if (button.ImageList != null && button.ImageIndex >= 0) reservedWidth += button.ImageList.ImageSize.Width;

            int availableWidth = button.Width - reservedWidth;
            // When no width is left for text, the font stays unchanged.
            if (availableWidth <= 0) return;

            Font originalFont = button.Font;
            float size = originalFont.Size;
            while (true)
            {
                using (Font probe = new Font(originalFont.Name, size, originalFont.Style))
                {
                    // Each probe font is disposed on every pass. The loop stops at 6 points even
                    // if the text still does not fit.
                    if (TextRenderer.MeasureText(button.Text, probe).Width <= availableWidth || size <= 6f) break;
                }
                size -= 0.5f;
            }
            // The button's font is replaced only when the size actually shrank.
            if (size < originalFont.Size) button.Font = new Font(originalFont.Name, size, originalFont.Style);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stays null unless something assigns it, which is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlActions;
        private RoundedButton btnYeniIslem;
        private System.Windows.Forms.TableLayoutPanel tlpSearch;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TextBox txtSearch;
        private RoundedButton btnSearch;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlPagination;
        private System.Windows.Forms.Panel pnlPageControls;
        private RoundedButton btnPrevPage;
        private RoundedButton btnNextPage;
        /// <summary>
        /// UpdatePageNavigation overwrites its designer text on every load.
        /// </summary>
        private System.Windows.Forms.Label lblPageInfo;
        /// <summary>
        /// Its columns are rebuilt and its data source rebound by every LoadRecords.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvKasa;
        /// <summary>
        /// These three total labels are rewritten by HesaplaveGosterKasaBakiyesi after each
        /// successful load.
        /// </summary>
        private System.Windows.Forms.Label lblIcerdekiNakit;
        private System.Windows.Forms.Label lblDisaridaOlanCari;
        private System.Windows.Forms.Label lblKasaDevir;
        private System.Windows.Forms.Panel pnlStats;
        private RoundedButton btnRefresh;

        /// <summary>
        /// Builds the layout: a header docked at the top holding the totals and the actions, a
        /// pagination bar docked at the bottom, and the grid filling the rest. The grid is added
        /// first, so with docking applied from the last-added control, it takes the space the two
        /// panels leave. Only the btnYeniIslem and btnSearch clicks and the search box's Enter,
        /// KeyPress and Leave events are wired here; the other handlers are attached in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlStats = new System.Windows.Forms.Panel();
            this.lblKasaDevir = new System.Windows.Forms.Label();
            this.lblDisaridaOlanCari = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblIcerdekiNakit = new System.Windows.Forms.Label();
            this.pnlActions = new System.Windows.Forms.Panel();
            this.btnRefresh = new RoundedButton();
            this.btnYeniIslem = new RoundedButton();
            this.tlpSearch = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new RoundedButton();
            this.pnlPagination = new System.Windows.Forms.Panel();
            this.pnlPageControls = new System.Windows.Forms.Panel();
            this.btnNextPage = new RoundedButton();
            this.btnPrevPage = new RoundedButton();
            this.lblPageInfo = new System.Windows.Forms.Label();
            this.dgvKasa = new System.Windows.Forms.DataGridView();
            this.pnlHeader.SuspendLayout();
            this.pnlStats.SuspendLayout();
            this.pnlActions.SuspendLayout();
            this.tlpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.pnlPagination.SuspendLayout();
            this.pnlPageControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKasa)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.Controls.Add(this.pnlStats);
            this.pnlHeader.Controls.Add(this.pnlActions);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(947, 132);
            this.pnlHeader.TabIndex = 2;
            // 
            // pnlStats
            // 
            this.pnlStats.Controls.Add(this.lblKasaDevir);
            this.pnlStats.Controls.Add(this.lblDisaridaOlanCari);
            this.pnlStats.Controls.Add(this.lblTitle);
            this.pnlStats.Controls.Add(this.lblIcerdekiNakit);
            this.pnlStats.Location = new System.Drawing.Point(24, 9);
            this.pnlStats.Name = "pnlStats";
            this.pnlStats.Size = new System.Drawing.Size(506, 117);
            this.pnlStats.TabIndex = 21;
            // 
            // lblKasaDevir
            // 
            this.lblKasaDevir.AutoSize = true;
            this.lblKasaDevir.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKasaDevir.Location = new System.Drawing.Point(3, 82);
            this.lblKasaDevir.Name = "lblKasaDevir";
            this.lblKasaDevir.Padding = new System.Windows.Forms.Padding(2);
            this.lblKasaDevir.Size = new System.Drawing.Size(61, 25);
            this.lblKasaDevir.TabIndex = 20;
            this.lblKasaDevir.Text = "0,00 ₺";
            // 
            // lblDisaridaOlanCari
            // 
            this.lblDisaridaOlanCari.AutoSize = true;
            this.lblDisaridaOlanCari.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDisaridaOlanCari.Location = new System.Drawing.Point(3, 57);
            this.lblDisaridaOlanCari.Name = "lblDisaridaOlanCari";
            this.lblDisaridaOlanCari.Padding = new System.Windows.Forms.Padding(2);
            this.lblDisaridaOlanCari.Size = new System.Drawing.Size(61, 25);
            this.lblDisaridaOlanCari.TabIndex = 19;
            this.lblDisaridaOlanCari.Text = "0,00 ₺";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(52, 25);
            this.lblTitle.TabIndex = 15;
            this.lblTitle.Text = "Kasa";
            // 
            // lblIcerdekiNakit
            // 
            this.lblIcerdekiNakit.AutoSize = true;
            this.lblIcerdekiNakit.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIcerdekiNakit.Location = new System.Drawing.Point(3, 32);
            this.lblIcerdekiNakit.Name = "lblIcerdekiNakit";
            this.lblIcerdekiNakit.Padding = new System.Windows.Forms.Padding(2);
            this.lblIcerdekiNakit.Size = new System.Drawing.Size(61, 25);
            this.lblIcerdekiNakit.TabIndex = 18;
            this.lblIcerdekiNakit.Text = "0,00 ₺";
            // 
            // pnlActions
            // 
            this.pnlActions.Controls.Add(this.btnRefresh);
            this.pnlActions.Controls.Add(this.btnYeniIslem);
            this.pnlActions.Controls.Add(this.tlpSearch);
            this.pnlActions.Controls.Add(this.btnSearch);
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlActions.Location = new System.Drawing.Point(536, 0);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new System.Drawing.Size(411, 132);
            this.pnlActions.TabIndex = 17;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.btnRefresh.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.btnRefresh.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnRefresh.CornerRadius = 10;
            this.btnRefresh.BorderWidth = 0;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRefresh.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Image = global::App.Invoicing.ImageResources.LoadBitmap15();
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(3, 21);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(4);
            this.btnRefresh.Size = new System.Drawing.Size(150, 45);
            this.btnRefresh.TabIndex = 20;
            this.btnRefresh.Text = "Yenile";
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.TextColor = System.Drawing.Color.White;
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = false;
            // 
            // btnYeniIslem
            // 
            this.btnYeniIslem.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.btnYeniIslem.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.btnYeniIslem.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnYeniIslem.CornerRadius = 10;
            this.btnYeniIslem.BorderWidth = 0;
            this.btnYeniIslem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYeniIslem.FlatAppearance.BorderSize = 0;
            this.btnYeniIslem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYeniIslem.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeniIslem.ForeColor = System.Drawing.Color.White;
            this.btnYeniIslem.Image = global::App.Invoicing.ImageResources.LoadBitmap70();
            this.btnYeniIslem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYeniIslem.Location = new System.Drawing.Point(265, 21);
            this.btnYeniIslem.Name = "btnYeniIslem";
            this.btnYeniIslem.Padding = new System.Windows.Forms.Padding(4);
            this.btnYeniIslem.Size = new System.Drawing.Size(140, 45);
            this.btnYeniIslem.TabIndex = 19;
            this.btnYeniIslem.Text = "Para Al/Ver";
            this.btnYeniIslem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYeniIslem.TextColor = System.Drawing.Color.White;
            this.btnYeniIslem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnYeniIslem.UseVisualStyleBackColor = false;
            this.btnYeniIslem.Click += new System.EventHandler(this.BtnYeniIslem_Click);
            // 
            // tlpSearch
            // 
            this.tlpSearch.ColumnCount = 2;
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearch.Controls.Add(this.pictureBox5, 0, 0);
            this.tlpSearch.Controls.Add(this.txtSearch, 1, 0);
            this.tlpSearch.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.tlpSearch.Location = new System.Drawing.Point(155, 86);
            this.tlpSearch.Name = "tlpSearch";
            this.tlpSearch.Padding = new System.Windows.Forms.Padding(2);
            this.tlpSearch.RowCount = 1;
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearch.Size = new System.Drawing.Size(250, 40);
            this.tlpSearch.TabIndex = 8;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox5.Image = global::App.Invoicing.ImageResources.LoadBitmap55();
            this.pictureBox5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox5.Location = new System.Drawing.Point(5, 5);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(32, 30);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearch.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.txtSearch.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.txtSearch.Location = new System.Drawing.Point(46, 6);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearch.Multiline = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(198, 28);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.Text = "Arama...";
            this.txtSearch.Enter += new System.EventHandler(this.TxtSearch_Enter);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSearch_KeyPress);
            this.txtSearch.Leave += new System.EventHandler(this.TxtSearch_Leave);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.btnSearch.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.btnSearch.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnSearch.CornerRadius = 10;
            this.btnSearch.BorderWidth = 0;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Image = global::App.Invoicing.ImageResources.LoadBitmap51();
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(159, 21);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Padding = new System.Windows.Forms.Padding(4);
            this.btnSearch.Size = new System.Drawing.Size(100, 45);
            this.btnSearch.TabIndex = 18;
            this.btnSearch.Text = "Ara";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.TextColor = System.Drawing.Color.White;
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // pnlPagination
            // 
            this.pnlPagination.BackColor = System.Drawing.Color.White;
            this.pnlPagination.Controls.Add(this.pnlPageControls);
            this.pnlPagination.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPagination.Location = new System.Drawing.Point(0, 420);
            this.pnlPagination.Name = "pnlPagination";
            this.pnlPagination.Padding = new System.Windows.Forms.Padding(2);
            this.pnlPagination.Size = new System.Drawing.Size(947, 50);
            this.pnlPagination.TabIndex = 14;
            // 
            // pnlPageControls
            // 
            this.pnlPageControls.Controls.Add(this.btnNextPage);
            this.pnlPageControls.Controls.Add(this.btnPrevPage);
            this.pnlPageControls.Controls.Add(this.lblPageInfo);
            this.pnlPageControls.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPageControls.Location = new System.Drawing.Point(774, 2);
            this.pnlPageControls.Name = "pnlPageControls";
            this.pnlPageControls.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.pnlPageControls.Size = new System.Drawing.Size(171, 46);
            this.pnlPageControls.TabIndex = 12;
            // 
            // btnNextPage
            // 
            this.btnNextPage.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.btnNextPage.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.btnNextPage.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnNextPage.CornerRadius = 25;
            this.btnNextPage.BorderWidth = 0;
            this.btnNextPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNextPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNextPage.FlatAppearance.BorderSize = 0;
            this.btnNextPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextPage.ForeColor = System.Drawing.Color.White;
            this.btnNextPage.Image = global::App.Invoicing.ImageResources.LoadBitmap68();
            this.btnNextPage.Location = new System.Drawing.Point(117, 0);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(50, 46);
            this.btnNextPage.TabIndex = 10;
            this.btnNextPage.TextColor = System.Drawing.Color.White;
            this.btnNextPage.UseVisualStyleBackColor = false;
            // 
            // btnPrevPage
            // 
            this.btnPrevPage.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.btnPrevPage.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.btnPrevPage.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnPrevPage.CornerRadius = 25;
            this.btnPrevPage.BorderWidth = 0;
            this.btnPrevPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrevPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrevPage.FlatAppearance.BorderSize = 0;
            this.btnPrevPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevPage.ForeColor = System.Drawing.Color.White;
            this.btnPrevPage.Image = global::App.Invoicing.ImageResources.LoadBitmap67();
            this.btnPrevPage.Location = new System.Drawing.Point(0, 0);
            this.btnPrevPage.Name = "btnPrevPage";
            this.btnPrevPage.Size = new System.Drawing.Size(50, 46);
            this.btnPrevPage.TabIndex = 9;
            this.btnPrevPage.TextColor = System.Drawing.Color.White;
            this.btnPrevPage.UseVisualStyleBackColor = false;
            // 
            // lblPageInfo
            // 
            this.lblPageInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPageInfo.AutoSize = true;
            this.lblPageInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPageInfo.Location = new System.Drawing.Point(65, 13);
            this.lblPageInfo.Name = "lblPageInfo";
            this.lblPageInfo.Size = new System.Drawing.Size(41, 17);
            this.lblPageInfo.TabIndex = 11;
            this.lblPageInfo.Text = "0,00 ₺";
            // 
            // dgvKasa
            // 
            this.dgvKasa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKasa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKasa.Location = new System.Drawing.Point(0, 132);
            this.dgvKasa.Name = "dgvKasa";
            this.dgvKasa.Size = new System.Drawing.Size(947, 288);
            this.dgvKasa.TabIndex = 15;
            // 
            // UCKasa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvKasa);
            this.Controls.Add(this.pnlPagination);
            this.Controls.Add(this.pnlHeader);
            this.Name = "UCKasa";
            this.Size = new System.Drawing.Size(947, 470);
            this.pnlHeader.ResumeLayout(false);
            this.pnlStats.ResumeLayout(false);
            this.pnlStats.PerformLayout();
            this.pnlActions.ResumeLayout(false);
            this.tlpSearch.ResumeLayout(false);
            this.tlpSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.pnlPagination.ResumeLayout(false);
            this.pnlPageControls.ResumeLayout(false);
            this.pnlPageControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKasa)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
