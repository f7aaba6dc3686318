/*
 * Shows orders in a grid one page at a time, filtered by the search box and ordered by a column
 * the user clicks. ReloadOrders is the single path to the database. It counts the matching rows,
 * fetches the current page with the sort key and direction spliced into the query text, rebuilds
 * the grid columns and refreshes the page label. The header click, search key and paging buttons
 * share currentPage, sortColumn, sortDirection and totalCount, and each moves or resets the page
 * before calling ReloadOrders. Edit, delete, double-click and the detail button open dialogs
 * modally, refuse any order whose status equals AppStrings.wm(), and reload when the dialog
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using Microsoft.Data.Sqlite;
using GarraBex.Models;
using System.Drawing;
using Localization;

namespace App.Invoicing
{
    public class OrderListControl : UserControl
    {
        
        private User currentUser;
        /// <summary>
        /// Row count from the last count query. UpdatePageInfo and BtnNextPage_Click turn it into a
        /// page count, so ReloadOrders must set it before either one runs.
        /// </summary>
        private int totalCount;
        private IContainer components = null;

        private Panel panelHeader;
        private RoundedButton btnNewRepair;
        private RoundedButton btnEditRepair;
        private Panel panelTopFilter;
        private TableLayoutPanel tlpSearch;
        private PictureBox picSearch;
        private TextBox txtSearch;
        private RoundedButton btnDetail;
        private Label lblListTitle;
        private Panel panelBottom;
        private Panel panelPagination;
        private RoundedButton btnPrevPage;
        private RoundedButton btnNextPage;
        private Label lblPageInfo;
        private DataGridView dgvRepairs;
        private RoundedButton btnDeleteRepair;
        /// <summary>
        /// One-based page number. The row offset is (currentPage - 1) * pageSize, so page 3 at 15
        /// rows skips 30 rows.
        /// </summary>
        private int currentPage = 1;
        private int pageSize = 15;
        
        /// <summary>
        /// Concatenated into the list query text together with sortDirection rather than bound as a
        /// parameter, so it must only hold values built in DgvRepairs_ColumnHeaderMouseClick.
        /// </summary>
        private string sortColumn = AppStrings.wc(); 
        private string sortDirection = AppStrings.LL();

        /// <summary>
        /// InitializeComponent must run before ModernizeUI, which styles and relabels the controls
        /// it creates and puts the prompt in the search box. ReloadOrders runs last, so the first
        /// page loads with the default sort and no filter.
        /// </summary>
        public OrderListControl(User user)
        {
            InitializeComponent();
            ModernizeUI();

            currentUser = user;

            if (txtSearch != null)
            {
                
                // Enter in the search box starts a search. TxtSearch_KeyPress separately swallows
                // Return, so the multiline box gets no line break.
                txtSearch.KeyDown += TxtSearch_KeyDown;
            }
            
            if (btnPrevPage != null) btnPrevPage.Click += BtnPrevPage_Click;
            if (btnNextPage != null) btnNextPage.Click += BtnNextPage_Click;
            dgvRepairs.ColumnHeaderMouseClick += DgvRepairs_ColumnHeaderMouseClick;
            
            dgvRepairs.CellFormatting += DgvRepairs_CellFormatting; 
            ReloadOrders();
        }

       
        /// <summary>
        /// Maps a clicked column to a sort key. The column bound to AppStrings.Rb() sorts by the
        /// fixed AppStrings.RC() key, and any other column sorts by AppStrings.wD() plus its
        /// property name. Clicking the current sort column flips the direction between kX and LL,
        /// and a new column starts at kX.
        /// </summary>
        private void DgvRepairs_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string columnName = dgvRepairs.Columns[e.ColumnIndex].DataPropertyName;
            // A column with no bound property yields no sort key, so the click is ignored.
            if (string.IsNullOrEmpty(columnName)) return;
            
            
            string dbSortColumn = columnName;
            if (columnName == AppStrings.Rb()) 
            {
                dbSortColumn = AppStrings.RC(); 
            }
            else
            {
                dbSortColumn = AppStrings.wD() + columnName; 
            }
            
            if (sortColumn == dbSortColumn)
                sortDirection = (sortDirection == AppStrings.kX()) ? AppStrings.LL() : AppStrings.kX();
            else
            {
                sortColumn = dbSortColumn;
                sortDirection = AppStrings.kX();
            }
            
            // Returns to page 1 because the old offset has no meaning under a new order.
            currentPage = 1;
            ReloadOrders();
        }
        
        /// <summary>
        /// Opens a new connection on every call. The search condition is appended to both the list
        /// and count texts, so the count covers exactly the rows being paged through.
        /// </summary>
        public void ReloadOrders()
        {
            using (var db = DatabaseBootstrap.OpenConnection())
            {
                try
                {
                   
                    string sqlList = AppStrings.wd(); 
                    string sqlCount = AppStrings.wE();
                    
                    var p = new DynamicParameters();

                    
                    // When the box shows only its translated prompt, the search counts as empty
                    // and all orders are listed.
                    if (txtSearch != null && !string.IsNullOrWhiteSpace(txtSearch.Text) && txtSearch.Text != Bootstrap.Translate(AppStrings.we(), AppStrings.qb()))
                    {
                        
                        string condition = AppStrings.wF(); 
                        sqlList += condition;
                        sqlCount += condition;
                        // The trimmed search text is wrapped on both sides with AppStrings.dH()
                        // before it is bound as a parameter.
                        p.Add(AppStrings.hT(), AppStrings.dH() + txtSearch.Text.Trim() + AppStrings.dH());
                    }

                   
                    // The count runs before the RF and Rf paging parameters are added, so at that
                    // point it sees only the search parameter.
                    totalCount = db.ExecuteScalar<int>(sqlCount, p);

                    
                    // Example: page 2 with pageSize 15 gives offset 15, so the query returns rows
                    // 16 to 30.
                    int offset = (currentPage - 1) * pageSize;
                    p.Add(AppStrings.RF(), pageSize);
                    p.Add(AppStrings.Rf(), offset);

                   
                    string query = sqlList + AppStrings.RG() + sortColumn + AppStrings.o() + sortDirection + AppStrings.Rg();

                    var repairs = db.Query<Order>(query, p).ToList();
                    // Columns are cleared and rebuilt on every load with AutoGenerateColumns off.
                    // Only these six columns appear, in this order, whatever properties Order has.
                    var oldDs = dgvRepairs.DataSource as DataTable;
                    if (oldDs != null) oldDs.Dispose();
                    dgvRepairs.DataSource = null;
                    dgvRepairs.Columns.Clear();
                    dgvRepairs.AutoGenerateColumns = false;
                    
                    // This hidden column is bound to AppStrings.a(). The edit, delete and detail
                    // handlers read the bound Order from each row rather than this cell.
                    dgvRepairs.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.a(), Name = AppStrings.a(), Visible = false });
                    
                    // Programmatic sort mode stops the grid from sorting only the current page
                    // itself. The header click handler re-queries the database instead.
                    dgvRepairs.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.Rb(), HeaderText = Bootstrap.Translate(AppStrings.wf(), AppStrings.Vr()), Name = AppStrings.Rb(), AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.Programmatic });
                    dgvRepairs.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.wG(), HeaderText = Bootstrap.Translate(AppStrings.wg(), AppStrings.ES()), Name = AppStrings.wG(), Width = 130, SortMode = DataGridViewColumnSortMode.Programmatic });
                    dgvRepairs.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.wH(), HeaderText = Bootstrap.Translate(AppStrings.wh(), AppStrings.wI()), Name = AppStrings.wH(), Width = 100, SortMode = DataGridViewColumnSortMode.Programmatic });
                    dgvRepairs.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.Lf(), HeaderText = Bootstrap.Translate(AppStrings.wi(), AppStrings.Dz()), Name = AppStrings.Lf(), Width = 200, SortMode = DataGridViewColumnSortMode.Programmatic });
                    var clientCol = new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.Ud(), HeaderText = Bootstrap.Translate(AppStrings.wJ(), AppStrings.wj()), Name = AppStrings.Ud(), Width = 120, SortMode = DataGridViewColumnSortMode.Programmatic };
                    // The last column takes its display format from the translator and is
                    // right-aligned.
                    clientCol.DefaultCellStyle.Format = Bootstrap.Translate(AppStrings.dA(), AppStrings.da());
                    clientCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvRepairs.Columns.Add(clientCol);
                    
                    // Binding a list of Order lets each handler recover a row's Order through
                    // DataBoundItem.
                    dgvRepairs.DataSource = repairs ?? new List<Order>();
                    UpdatePageInfo();
                }
                catch (Exception ex)
                {
                    // Any exception in the steps above skips UpdatePageInfo. The message box shows
                    // the translated text with the exception message appended.
                    MessageBox.Show(Bootstrap.Translate(AppStrings.wK(), AppStrings.wk()) + ex.Message); 
                }
            }
        }
        
        private void BtnNewRepair_Click(object sender, EventArgs e)
        {
            // A null order opens the editor for a new order. ShowDialog blocks until the editor
            // closes, and the list then reloads whatever the outcome.
            OrderEditForm newRepairForm = new OrderEditForm(null);
            newRepairForm.ShowDialog();
            ReloadOrders();
        }

        /// <summary>
        /// Only the first selected row is used. An order whose Status equals AppStrings.wm() gets a
        /// warning and never reaches the editor.
        /// </summary>
        private void BtnEditRepair_Click(object sender, EventArgs e)
        {
            if (dgvRepairs.SelectedRows.Count == 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.wL(), AppStrings.wl()), Bootstrap.Translate(AppStrings.wM(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // If the row is not bound to an Order, the cast gives null and nothing happens.
            Order selected = dgvRepairs.SelectedRows[0].DataBoundItem as Order;
            if (selected != null)
            {
                if (selected.Status == AppStrings.wm()) 
                {
                    MessageBox.Show(Bootstrap.Translate(AppStrings.wN(), AppStrings.wn()) 
                                    , Bootstrap.Translate(AppStrings.wM(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                OrderEditForm editForm = new OrderEditForm(selected);
                editForm.ShowDialog();
                ReloadOrders();
            }
        }
        
        /// <summary>
        /// Refuses locked orders with an error box, then asks for confirmation. In the prompt text,
        /// AppStrings.j() is replaced by AppStrings.K().
        /// </summary>
        private void BtnDeleteRepair_Click(object sender, EventArgs e)
        {
            if (dgvRepairs.SelectedRows.Count == 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.wO(), AppStrings.wo()), Bootstrap.Translate(AppStrings.wM(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            Order selected = dgvRepairs.SelectedRows[0].DataBoundItem as Order;
            if (selected != null)
            {
                if (selected.Status == AppStrings.wm())
                {
                    MessageBox.Show(Bootstrap.Translate(AppStrings.wP(), AppStrings.wp())
                        , Bootstrap.Translate(AppStrings.wQ(), AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                if (MessageBox.Show(Bootstrap.Translate(AppStrings.wq(), AppStrings.wR()).Replace(AppStrings.j(), AppStrings.K()), 
                    Bootstrap.Translate(AppStrings.wr(), AppStrings.wS()), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (DatabaseBootstrap.OpenConnection())
                    {
                        var p = new DynamicParameters();
                        // Both statements bind the same parameter holding the order id. They run
                        // in order through ExecuteGuarded, the AppStrings.Ih() statement first.
                        p.Add(AppStrings.aH(), selected.Id);
                        DatabaseBootstrap.ExecuteGuarded(AppStrings.Ih(), p, null, true); 
                        DatabaseBootstrap.ExecuteGuarded(AppStrings.ws(), p, null, true); 
                    }
                    // Reloads only after a confirmed delete. Choosing No leaves the grid
                    // untouched.
                    ReloadOrders();
                }
            }
        }

        /// <summary>
        /// Setting SuppressKeyPress and Handled keeps Enter out of the multiline box. A search runs
        /// from page 1 unless the box still shows the prompt.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                if (txtSearch.Text != Bootstrap.Translate(AppStrings.we(), AppStrings.qb()))
                {
                    currentPage = 1;
                    ReloadOrders();
                }
            }
        }

        /// <summary>
        /// Example: 31 orders at 15 per page gives ceiling(2.07) = 3 pages. Zero orders gives 0,
        /// which is raised to 1 so the label reads page 1 of 1. Each paging button is enabled only
        /// when a neighbouring page exists.
        /// </summary>
        private void UpdatePageInfo()
        {
            if (lblPageInfo == null) return;
            int pages = (int)Math.Ceiling((double)totalCount / pageSize);
            if (pages == 0) pages = 1;
            lblPageInfo.Text = string.Format(AppStrings.LW(), currentPage, pages); 
            
            if(btnPrevPage != null) btnPrevPage.Enabled = currentPage > 1;
            if(btnNextPage != null) btnNextPage.Enabled = currentPage < pages;
        }

        private void BtnPrevPage_Click(object sender, EventArgs e)
        {
            if (currentPage > 1)
            {
                currentPage--;
                ReloadOrders();
            }
        }

        /// <summary>
        /// Recomputes the page count the same way as UpdatePageInfo but without the floor of 1.
        /// With zero rows totalPages is 0, so the click does nothing.
        /// </summary>
        private void BtnNextPage_Click(object sender, EventArgs e)
        {
            int totalPages = (int)Math.Ceiling((double)totalCount / pageSize);
            if (currentPage < totalPages)
            {
                currentPage++;
                ReloadOrders();
            }
        }
        
        /// <summary>
        /// Applies Palette colours, makes the grid read-only with full-row selection, and sets the
        /// translated labels. The button texts are set before FitButtonText runs, because it
        /// measures the final text.
        /// </summary>
        private void ModernizeUI()
        {
            if (btnNewRepair != null) { btnNewRepair.BackColor = Palette.PrimaryColor; btnNewRepair.ForeColor = Color.White; }
            if (btnDeleteRepair != null) { btnDeleteRepair.BackColor = Palette.LinkColor; btnDeleteRepair.ForeColor = Color.White; }
            if (btnEditRepair != null) { btnEditRepair.BackColor = Palette.SubtleColor; btnEditRepair.ForeColor = Color.White; }
            if (btnDetail != null) { btnDetail.BackColor = Palette.AccentColor; btnDetail.ForeColor = Color.White; } 
            
            if (btnNextPage != null) { btnNextPage.BackColor = Palette.PrimaryColor; btnNextPage.ForeColor = Color.White; btnNextPage.FlatStyle = FlatStyle.Flat; }
            if (btnPrevPage != null) { btnPrevPage.BackColor = Palette.PrimaryColor; btnPrevPage.ForeColor = Color.White; btnPrevPage.FlatStyle = FlatStyle.Flat; }

            dgvRepairs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvRepairs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRepairs.RowHeadersVisible = false;
            dgvRepairs.BackgroundColor = Palette.TextColor;
            dgvRepairs.ReadOnly = true;
            dgvRepairs.AllowUserToAddRows = false;
            dgvRepairs.AllowUserToDeleteRows = false;
            dgvRepairs.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;

            // ReloadOrders, the Enter handler and the focus handlers all compare the box against
            // this same Translate call to recognise the prompt.
            if (txtSearch != null) txtSearch.Text = Bootstrap.Translate(AppStrings.we(), AppStrings.qb());
            lblListTitle.Text = Bootstrap.Translate(AppStrings.wT(), AppStrings.of());
            btnEditRepair.Text = Bootstrap.Translate(AppStrings.wt(), AppStrings.wU());
            btnDeleteRepair.Text = Bootstrap.Translate(AppStrings.wu(), AppStrings.ga());
            btnNewRepair.Text = Bootstrap.Translate(AppStrings.wV(), AppStrings.wv());
            btnDetail.Text = Bootstrap.Translate(AppStrings.wW(), AppStrings.ww());

            FitButtonText(btnEditRepair); FitButtonText(btnDeleteRepair); FitButtonText(btnNewRepair); FitButtonText(btnDetail);
        }

        /// <summary>
        /// Clears the prompt and switches to black text when the box gains focus. Text the user has
        /// typed is left alone.
        /// </summary>
        private void txtSearch_Enter(object sender, EventArgs e)
        {
            if (txtSearch.Text == Bootstrap.Translate(AppStrings.we(), AppStrings.qb()))
            {
                txtSearch.Text = AppStrings.aD();
                txtSearch.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Puts the prompt back in grey when the box is left empty or holding only whitespace.
        /// </summary>
        private void txtSearch_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtSearch.Text))
            {
                txtSearch.Text = Bootstrap.Translate(AppStrings.we(), AppStrings.qb());
                txtSearch.ForeColor = Color.Gray;
            }
        }

       
        /// <summary>
        /// Acts only on cells in the column named AppStrings.wH(), skipping the header row at index
        /// -1. The value AppStrings.wX() shows as translated text in bold dark orange, and the
        /// locked value AppStrings.wm() in bold dark green. Any other value is shown unchanged.
        /// </summary>
        private void DgvRepairs_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            
            if (e.RowIndex >= 0 && dgvRepairs.Columns[e.ColumnIndex].Name == AppStrings.wH())
            {
                if (e.Value != null)
                {
                    string status = e.Value.ToString();
                    if (status == AppStrings.wX()) 
                    {
                        e.Value = Bootstrap.Translate(AppStrings.wx(), AppStrings.wY()); 
                        e.CellStyle.ForeColor = Color.DarkOrange;
                        e.CellStyle.Font = new Font(dgvRepairs.Font, FontStyle.Bold);
                    }
                    else if (status == AppStrings.wm()) 
                    {
                        e.Value = Bootstrap.Translate(AppStrings.wy(), AppStrings.wZ()); 
                        e.CellStyle.ForeColor = Color.DarkGreen;
                        e.CellStyle.Font = new Font(dgvRepairs.Font, FontStyle.Bold);
                    }
                }
            }
        }

        private void RepairServicesControl_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Opens InvoiceForm2 modally for the first selected order unless it is locked, then
        /// reloads the list.
        /// </summary>
        private void DgvRepairs_DoubleClick(object sender, EventArgs e)
        {
            if (dgvRepairs.SelectedRows.Count == 0) return;
            
            if (dgvRepairs.SelectedRows[0].DataBoundItem is Order selected)
            {
                if (selected.Status == AppStrings.wm())
                {
                    MessageBox.Show(Bootstrap.Translate(AppStrings.wz(), AppStrings.XA()), Bootstrap.Translate(AppStrings.wM(), AppStrings.N()));
                    return;
                }

                InvoiceForm2 detailForm = new InvoiceForm2(selected);
                detailForm.ShowDialog();
                ReloadOrders();
            }
        }
        
        /// <summary>
        /// Runs the same steps as DgvRepairs_DoubleClick, triggered from the detail button.
        /// </summary>
        private void BtnDetay_Click(object sender, EventArgs e)
        {
             if (dgvRepairs.SelectedRows.Count == 0) return;
            
            if (dgvRepairs.SelectedRows[0].DataBoundItem is Order selected)
            {
                if (selected.Status == AppStrings.wm())
                {
                    MessageBox.Show(Bootstrap.Translate(AppStrings.wz(), AppStrings.XA()), Bootstrap.Translate(AppStrings.wM(), AppStrings.N()));
                    return;
                }

                InvoiceForm2 detailForm = new InvoiceForm2(selected);
                detailForm.ShowDialog();
                ReloadOrders();
            }
        }

        /// <summary>
        /// Marks Return as handled on KeyPress, so the multiline box does not insert a newline when
        /// Enter starts a search.
        /// </summary>
        private void TxtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
             if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shrinks the font in 0.5-point steps until the text fits the button width, after
        /// subtracting the padding, 8 extra pixels and any image. Example: a 130-pixel button with
        /// Padding 4 and a 16-pixel image leaves 130 - (8 + 8 + 16) = 98 pixels for the text.
        /// </summary>
        public void FitButtonText(Button btn)
        {
            int horizontalPadding = btn.Padding.Horizontal + 8; 
            if (btn.Image != null) horizontalPadding += btn.Image.Width;
            else if (btn.ImageList != null && btn.ImageIndex >= 0) horizontalPadding += btn.ImageList.ImageSize.Width;

            int availableWidth = btn.Width - horizontalPadding;
            Font oldFont = btn.Font;
            float currentSize = oldFont.Size;
            Font newFont = new Font(oldFont.Name, currentSize, oldFont.Style);

            // The loop stops at 6 points whether or not the text fits, so very long text can still
            // be wider than the space.
            while (TextRenderer.MeasureText(btn.Text, newFont).Width > availableWidth && currentSize > 6)
            {
                currentSize -= 0.5f;
                newFont.Dispose(); 
                newFont = new Font(oldFont.Name, currentSize, oldFont.Style);
            }
            if (btn.Font != oldFont) btn.Font.Dispose(); 
            btn.Font = newFont;
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Generated Code
        /// <summary>
        /// Places the title and action buttons in the top header, the pager at the bottom, and lets
        /// the grid fill the rest. The button, search focus and key press handlers are attached
        /// here, while the paging, header-click and formatting handlers are attached in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHeader = new System.Windows.Forms.Panel();
            this.panelTopFilter = new System.Windows.Forms.Panel();
            this.btnDetail = new RoundedButton();
            this.btnNewRepair = new RoundedButton();
            this.tlpSearch = new System.Windows.Forms.TableLayoutPanel();
            this.picSearch = new System.Windows.Forms.PictureBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnDeleteRepair = new RoundedButton();
            this.btnEditRepair = new RoundedButton();
            this.lblListTitle = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelPagination = new System.Windows.Forms.Panel();
            this.btnPrevPage = new RoundedButton();
            this.btnNextPage = new RoundedButton();
            this.lblPageInfo = new System.Windows.Forms.Label();
            this.dgvRepairs = new System.Windows.Forms.DataGridView();
            this.panelHeader.SuspendLayout();
            this.panelTopFilter.SuspendLayout();
            this.tlpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelPagination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRepairs)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.White;
            this.panelHeader.Controls.Add(this.panelTopFilter);
            this.panelHeader.Controls.Add(this.lblListTitle);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = AppStrings.nl();
            this.panelHeader.Size = new System.Drawing.Size(1032, 132);
            this.panelHeader.TabIndex = 2;
            this.panelHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.RepairServicesControl_Paint);
            // 
            // panelTopFilter
            // 
            this.panelTopFilter.Controls.Add(this.btnDetail);
            this.panelTopFilter.Controls.Add(this.btnNewRepair);
            this.panelTopFilter.Controls.Add(this.tlpSearch);
            this.panelTopFilter.Controls.Add(this.btnDeleteRepair);
            this.panelTopFilter.Controls.Add(this.btnEditRepair);
            this.panelTopFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTopFilter.Location = new System.Drawing.Point(462, 0);
            this.panelTopFilter.Name = AppStrings.qx();
            this.panelTopFilter.Size = new System.Drawing.Size(570, 132);
            this.panelTopFilter.TabIndex = 17;
            this.dgvRepairs.DoubleClick += new System.EventHandler(this.DgvRepairs_DoubleClick);
            // 
            // btnDetail
            // 
            this.btnDetail.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.btnDetail.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.btnDetail.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnDetail.CornerRadius = 10;
            this.btnDetail.BorderWidth = 0;
            this.btnDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDetail.FlatAppearance.BorderSize = 0;
            this.btnDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetail.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDetail.ForeColor = System.Drawing.Color.White;
            this.btnDetail.Image = global::App.Invoicing.ImageResources.LoadBitmap65();
            this.btnDetail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetail.Location = new System.Drawing.Point(401, 26);
            this.btnDetail.Name = AppStrings.Xa();
            this.btnDetail.Padding = new System.Windows.Forms.Padding(4);
            this.btnDetail.Size = new System.Drawing.Size(160, 45);
            this.btnDetail.TabIndex = 20;
            this.btnDetail.Text = AppStrings.XB();
            this.btnDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetail.TextColor = System.Drawing.Color.White;
            this.btnDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDetail.UseVisualStyleBackColor = false;
            this.btnDetail.Click += new System.EventHandler(this.BtnDetay_Click);
            // 
            // btnNewRepair
            // 
            this.btnNewRepair.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.btnNewRepair.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.btnNewRepair.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnNewRepair.CornerRadius = 10;
            this.btnNewRepair.BorderWidth = 0;
            this.btnNewRepair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewRepair.FlatAppearance.BorderSize = 0;
            this.btnNewRepair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewRepair.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnNewRepair.ForeColor = System.Drawing.Color.White;
            this.btnNewRepair.Image = global::App.Invoicing.ImageResources.LoadBitmap70();
            this.btnNewRepair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewRepair.Location = new System.Drawing.Point(245, 26);
            this.btnNewRepair.Name = AppStrings.rU();
            this.btnNewRepair.Padding = new System.Windows.Forms.Padding(4);
            this.btnNewRepair.Size = new System.Drawing.Size(150, 45);
            this.btnNewRepair.TabIndex = 19;
            this.btnNewRepair.Text = AppStrings.wv();
            this.btnNewRepair.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewRepair.TextColor = System.Drawing.Color.White;
            this.btnNewRepair.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNewRepair.UseVisualStyleBackColor = false;
            this.btnNewRepair.Click += new System.EventHandler(this.BtnNewRepair_Click);
            // 
            // tlpSearch
            // 
            this.tlpSearch.ColumnCount = 2;
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearch.Controls.Add(this.picSearch, 0, 0);
            this.tlpSearch.Controls.Add(this.txtSearch, 1, 0);
            this.tlpSearch.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            this.tlpSearch.Location = new System.Drawing.Point(311, 86);
            this.tlpSearch.Name = AppStrings.bt();
            this.tlpSearch.Padding = new System.Windows.Forms.Padding(2);
            this.tlpSearch.RowCount = 1;
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearch.Size = new System.Drawing.Size(250, 40);
            this.tlpSearch.TabIndex = 8;
            // 
            // picSearch
            // 
            this.picSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSearch.Image = global::App.Invoicing.ImageResources.LoadBitmap55();
            this.picSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picSearch.Location = new System.Drawing.Point(5, 5);
            this.picSearch.Name = AppStrings.bv();
            this.picSearch.Size = new System.Drawing.Size(32, 30);
            this.picSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSearch.TabIndex = 0;
            this.picSearch.TabStop = false;
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearch.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            this.txtSearch.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.txtSearch.Location = new System.Drawing.Point(46, 6);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearch.Multiline = true;
            this.txtSearch.Name = AppStrings.qy();
            this.txtSearch.Size = new System.Drawing.Size(198, 28);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.Text = AppStrings.qb();
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSearch_KeyPress);
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            // 
            // btnDeleteRepair
            // 
            this.btnDeleteRepair.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.btnDeleteRepair.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.btnDeleteRepair.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnDeleteRepair.CornerRadius = 10;
            this.btnDeleteRepair.BorderWidth = 0;
            this.btnDeleteRepair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteRepair.FlatAppearance.BorderSize = 0;
            this.btnDeleteRepair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteRepair.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDeleteRepair.ForeColor = System.Drawing.Color.White;
            this.btnDeleteRepair.Image = global::App.Invoicing.ImageResources.LoadBitmap51();
            this.btnDeleteRepair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteRepair.Location = new System.Drawing.Point(139, 26);
            this.btnDeleteRepair.Name = AppStrings.rV();
            this.btnDeleteRepair.Padding = new System.Windows.Forms.Padding(4);
            this.btnDeleteRepair.Size = new System.Drawing.Size(100, 45);
            this.btnDeleteRepair.TabIndex = 18;
            this.btnDeleteRepair.Text = AppStrings.ga();
            this.btnDeleteRepair.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteRepair.TextColor = System.Drawing.Color.White;
            this.btnDeleteRepair.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeleteRepair.UseVisualStyleBackColor = false;
            this.btnDeleteRepair.Click += new System.EventHandler(this.BtnDeleteRepair_Click);
            // 
            // btnEditRepair
            // 
            this.btnEditRepair.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.btnEditRepair.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.btnEditRepair.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnEditRepair.CornerRadius = 10;
            this.btnEditRepair.BorderWidth = 0;
            this.btnEditRepair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditRepair.FlatAppearance.BorderSize = 0;
            this.btnEditRepair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditRepair.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnEditRepair.ForeColor = System.Drawing.Color.White;
            this.btnEditRepair.Image = global::App.Invoicing.ImageResources.LoadBitmap08();
            this.btnEditRepair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditRepair.Location = new System.Drawing.Point(3, 26);
            this.btnEditRepair.Name = AppStrings.Xb();
            this.btnEditRepair.Padding = new System.Windows.Forms.Padding(4);
            this.btnEditRepair.Size = new System.Drawing.Size(130, 45);
            this.btnEditRepair.TabIndex = 18;
            this.btnEditRepair.Text = AppStrings.wU();
            this.btnEditRepair.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditRepair.TextColor = System.Drawing.Color.White;
            this.btnEditRepair.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEditRepair.UseVisualStyleBackColor = false;
            this.btnEditRepair.Click += new System.EventHandler(this.BtnEditRepair_Click);
            // 
            // lblListTitle
            // 
            this.lblListTitle.AutoSize = true;
            this.lblListTitle.Font = new System.Drawing.Font(AppStrings.bI(), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblListTitle.Location = new System.Drawing.Point(21, 26);
            this.lblListTitle.Name = AppStrings.bX();
            this.lblListTitle.Size = new System.Drawing.Size(145, 25);
            this.lblListTitle.TabIndex = 15;
            this.lblListTitle.Text = AppStrings.of();
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.White;
            this.panelBottom.Controls.Add(this.panelPagination);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 469);
            this.panelBottom.Name = AppStrings.hB();
            this.panelBottom.Padding = new System.Windows.Forms.Padding(2);
            this.panelBottom.Size = new System.Drawing.Size(1032, 50);
            this.panelBottom.TabIndex = 14;
            // 
            // panelPagination
            // 
            this.panelPagination.Controls.Add(this.btnPrevPage);
            this.panelPagination.Controls.Add(this.btnNextPage);
            this.panelPagination.Controls.Add(this.lblPageInfo);
            this.panelPagination.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPagination.Location = new System.Drawing.Point(859, 2);
            this.panelPagination.Name = AppStrings.Mc();
            this.panelPagination.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.panelPagination.Size = new System.Drawing.Size(171, 46);
            this.panelPagination.TabIndex = 12;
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
            this.btnPrevPage.Name = AppStrings.MD();
            this.btnPrevPage.Size = new System.Drawing.Size(50, 46);
            this.btnPrevPage.TabIndex = 9;
            this.btnPrevPage.TextColor = System.Drawing.Color.White;
            this.btnPrevPage.UseVisualStyleBackColor = false;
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
            this.btnNextPage.Name = AppStrings.Md();
            this.btnNextPage.Size = new System.Drawing.Size(50, 46);
            this.btnNextPage.TabIndex = 10;
            this.btnNextPage.TextColor = System.Drawing.Color.White;
            this.btnNextPage.UseVisualStyleBackColor = false;
            // 
            // lblPageInfo
            // 
            this.lblPageInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPageInfo.AutoSize = true;
            this.lblPageInfo.Font = new System.Drawing.Font(AppStrings.bc(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPageInfo.Location = new System.Drawing.Point(65, 13);
            this.lblPageInfo.Name = AppStrings.ME();
            this.lblPageInfo.Size = new System.Drawing.Size(41, 17);
            this.lblPageInfo.TabIndex = 11;
            this.lblPageInfo.Text = AppStrings.Ey();
            // 
            // dgvRepairs
            // 
            this.dgvRepairs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRepairs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRepairs.Location = new System.Drawing.Point(0, 132);
            this.dgvRepairs.Name = AppStrings.XC();
            this.dgvRepairs.Size = new System.Drawing.Size(1032, 337);
            this.dgvRepairs.TabIndex = 15;
            // 
            // OrderListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvRepairs);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelHeader);
            this.Name = AppStrings.Xc();
            this.Size = new System.Drawing.Size(1032, 519);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelTopFilter.ResumeLayout(false);
            this.tlpSearch.ResumeLayout(false);
            this.tlpSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelPagination.ResumeLayout(false);
            this.panelPagination.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRepairs)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
