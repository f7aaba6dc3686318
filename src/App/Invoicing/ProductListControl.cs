/*
 * Shows products from the database one page at a time in a grid, with a text filter, header-click
 * ordering and buttons to add, edit and delete. Every change of page, filter, order or data goes
 * through LoadProducts, which counts the matching rows, fetches one page ordered by sortColumn and
 * sortDirection, rebuilds the grid columns and then calls UpdatePagination. The shared state is
 * currentPage, totalRecords and the two sort fields, and any change that alters the result set
 * resets currentPage to 1 first. The constructor must build the controls and write the translated
 * placeholder into the search box before the first load, because that placeholder text is what
 * LoadProducts treats as "no filter".
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Microsoft.Data.Sqlite;
using Dapper;
using System.Collections.Generic;
using System.Linq;
using GarraBex.Models;
using System.Data;
using Localization;

namespace App.Invoicing
{
    public class ProductListControl : UserControl
    {
        /// <summary>
        /// Set by the count query in LoadProducts; UpdatePagination and btnNext_Click derive the
        /// page count from it.
        /// </summary>
        private int totalRecords;
        private int pageSize = 15;
        /// <summary>
        /// One-based, so page 1 maps to a row offset of 0.
        /// </summary>
        private int currentPage = 1;
        private GarraBex.Models.User currentUser;

        private IContainer components;
        private Panel pnlHeader;
        private Panel pnlActions;
        private RoundedButton btnAdd;
        private TableLayoutPanel tlpSearch;
        private PictureBox picSearch;
        private TextBox txtSearch;
        private RoundedButton btnEdit;
        private Label lblTitle;
        private Panel pnlFooter;
        private Panel pnlPagination;
        private RoundedButton btnPrev;
        private RoundedButton btnNext;
        private Label lblPageInfo;
        private DataGridView dgvProducts;
        private RoundedButton btnDelete;

        /// <summary>
        /// ApplyModernDesign must run before LoadProducts so the search box holds the translated
        /// placeholder; otherwise the designer's untranslated text would be used as a search term
        /// whenever it differs from the translation. Prev, next, delete and Enter are wired here,
        /// while add and edit are wired in InitializeComponent, so wiring those again would open
        /// the dialog twice.
        /// </summary>
        public ProductListControl(GarraBex.Models.User user)
        {
            InitializeComponent();
            currentUser = user;
            ApplyModernDesign();

            if (txtSearch != null) txtSearch.KeyDown += TxtSearch_KeyDown;
            if (btnPrev != null) btnPrev.Click += btnPrev_Click;
            if (btnNext != null) btnNext.Click += btnNext_Click;
            if (btnDelete != null) btnDelete.Click += btnDelete_Click;
            
            // The columns use programmatic sort mode, so a header click never reorders rows
            // locally; this handler reorders through the query instead.
            dgvProducts.ColumnHeaderMouseClick += dgvProducts_ColumnHeaderMouseClick;
            LoadProducts();
        }

        /// <summary>
        /// Starts on the same property name as the hidden first grid column, and the starting
        /// direction is one the glyph code shows as descending.
        /// </summary>
        private string sortColumn = AppStrings.a();
        private string sortDirection = AppStrings.LL();

        private void dgvProducts_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string col = dgvProducts.Columns[e.ColumnIndex].DataPropertyName;
            // A column with no bound property can't serve as an order key, so the click is
            // ignored.
            if (string.IsNullOrEmpty(col)) return;

            // Clicking the same column flips between the two direction values; a new column always
            // starts at kX(), which is drawn as an ascending glyph. Example: clicking the price
            // header twice gives kX() and then LL().
            if (sortColumn == col)
            {
                sortDirection = (sortDirection == AppStrings.kX()) ? AppStrings.LL() : AppStrings.kX();
            }
            else
            {
                sortColumn = col;
                sortDirection = AppStrings.kX();
            }
            
            // A new order changes which rows fall on each page, so the view returns to the first
            // page.
            currentPage = 1;
            LoadProducts();
        }
        public void LoadProducts()
        {
            using (var conn = DatabaseBootstrap.OpenConnection())
            {
                try
                {
                    // The row query and the count query get the same search clause, so the total
                    // always matches the rows being paged.
                    string filterClause = AppStrings.XD();
                    string countSql = AppStrings.Xd();
                    
                    var parameters = new DynamicParameters();
                    
                    // Whitespace or the placeholder text counts as an empty search.
                    if (txtSearch != null && !string.IsNullOrWhiteSpace(txtSearch.Text) && txtSearch.Text != Bootstrap.Translate(AppStrings.XE(), AppStrings.qb()))
                    {
                        string searchClause = AppStrings.Xe();
                        filterClause += searchClause;
                        countSql += searchClause;
                        // The search text is trimmed, wrapped on both sides with the same fragment
                        // and bound as a parameter.
                        parameters.Add(AppStrings.hT(), AppStrings.dH() + txtSearch.Text.Trim() + AppStrings.dH());
                    }

                    // Runs before the paging parameters are added, so the count sees only the
                    // search parameter and covers every matching row, not just one page.
                    totalRecords = conn.ExecuteScalar<int>(countSql, parameters);
                    
                    // Example: page 3 with 15 rows per page skips 30 rows and fetches rows 31 to
                    // 45.
                    int offset = (currentPage - 1) * pageSize;
                    parameters.Add(AppStrings.RF(), pageSize);
                    parameters.Add(AppStrings.Rf(), offset);

                    // The order key and direction are concatenated, not bound. They hold only the
                    // property names set on the grid columns and the two direction values assigned
                    // in the header click handler.
                    string sql = filterClause + AppStrings.RG() + sortColumn + AppStrings.o() + sortDirection + AppStrings.Rg();
                    
                    var products = conn.Query<GarraBex.Models.Product>(sql, parameters).ToList();

                    var oldTable = dgvProducts.DataSource as System.Data.DataTable;
                    if (oldTable != null) oldTable.Dispose();

                    // Columns are rebuilt on every load, so header texts follow the current
                    // language; column changes belong here, not in InitializeComponent.
                    dgvProducts.DataSource = null;
                    dgvProducts.Columns.Clear();
                    dgvProducts.AutoGenerateColumns = false;

                    // Hidden, so its header can't be clicked, although its name is the initial
                    // order key.
                    dgvProducts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.a(), Name = AppStrings.a(), Visible = false });
                    dgvProducts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.iy(), HeaderText = Bootstrap.Translate(AppStrings.XF(), AppStrings.Xf()), Name = AppStrings.iy(), Width = 100, SortMode = DataGridViewColumnSortMode.Programmatic });
                    dgvProducts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.Ja(), HeaderText = Bootstrap.Translate(AppStrings.XG(), AppStrings.@in()), Name = AppStrings.Ja(), Width = 100, SortMode = DataGridViewColumnSortMode.Programmatic });
                    dgvProducts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.Gq(), HeaderText = Bootstrap.Translate(AppStrings.Xg(), AppStrings.XH()), Name = AppStrings.Gq(), AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.Programmatic });
                    dgvProducts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.Xh(), HeaderText = Bootstrap.Translate(AppStrings.XI(), AppStrings.Xi()), Name = AppStrings.Xh(), Width = 80, SortMode = DataGridViewColumnSortMode.Programmatic });
                    
                    var priceCol = new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.XJ(), HeaderText = Bootstrap.Translate(AppStrings.Xj(), AppStrings.ij()), Name = AppStrings.XJ(), Width = 100, SortMode = DataGridViewColumnSortMode.Programmatic };
                    // The number format comes from translation, so the way prices are shown can
                    // change with the chosen language.
                    priceCol.DefaultCellStyle.Format = Bootstrap.Translate(AppStrings.dA(), AppStrings.da());
                    priceCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvProducts.Columns.Add(priceCol);

                    // Binding an empty list rather than null keeps the grid bound to the new
                    // columns and shows no rows.
                    if (products != null && products.Count > 0)
                        dgvProducts.DataSource = products;
                    else
                        dgvProducts.DataSource = new List<GarraBex.Models.Product>();
                        
                    // The glyph has to be set after binding because the columns were just
                    // recreated; any direction other than kX() is shown as descending.
                    if (dgvProducts.Columns.Contains(sortColumn))
                        dgvProducts.Columns[sortColumn].HeaderCell.SortGlyphDirection = sortDirection == AppStrings.kX() ? SortOrder.Ascending : SortOrder.Descending;
                    UpdatePagination();
                }
                catch (Exception ex)
                {
                    // A failure in counting, querying or binding shows the exception message, and
                    // the grid keeps whatever state it had reached.
                    MessageBox.Show(Bootstrap.Translate(AppStrings.XK(), AppStrings.Xk()) + ex.Message);
                }
            }
        }


        /// <summary>
        /// Null tells the dialog to create a product. The reload runs after the modal dialog
        /// closes, whatever its result, and stays on the current page.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Standalone Products Module: Pass null for new product
            ProductEditForm form = new ProductEditForm(null); 
            form.ShowDialog();
            LoadProducts(); // Refresh grid
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The grid uses full-row selection, so the first selected row is the product to edit.
            if (dgvProducts.SelectedRows.Count == 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.XL(), AppStrings.Xl()), Bootstrap.Translate(AppStrings.XM(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // DataBoundItem is the Product instance from the bound list, handed directly to the
            // dialog.
            var product = dgvProducts.SelectedRows[0].DataBoundItem as GarraBex.Models.Product;
            if (product != null)
            {
                ProductEditForm form = new ProductEditForm(product);
                form.ShowDialog();
                LoadProducts(); // Refresh grid
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvProducts.SelectedRows.Count == 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.Xm(), AppStrings.XN()), Bootstrap.Translate(AppStrings.XM(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var product = dgvProducts.SelectedRows[0].DataBoundItem as GarraBex.Models.Product;
            if (product == null) return;

            // One token in the confirmation text is replaced before display; only Yes goes on, so
            // No or closing the box deletes nothing.
            if (MessageBox.Show(Bootstrap.Translate(AppStrings.Xn(), AppStrings.XO()).Replace(AppStrings.j(), AppStrings.K()), Bootstrap.Translate(AppStrings.Xo(), AppStrings.XP()), MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
            {
                // Delete the selected product completely
                try
                {
                    var parameters = new DynamicParameters();
                    parameters.Add(AppStrings.aH(), product.Id);
                    // The row is matched by the selected product's Id.
                    DatabaseBootstrap.ExecuteGuarded(AppStrings.Xp(), parameters, null, true);
                    
                    MessageBox.Show(Bootstrap.Translate(AppStrings.XQ(), AppStrings.Xq()), Bootstrap.Translate(AppStrings.XR(), AppStrings.Bz()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadProducts(); // Refresh grid
                }
                catch (Exception ex)
                {
                    // On failure the grid is not reloaded and keeps its current rows.
                    MessageBox.Show(Bootstrap.Translate(AppStrings.Xr(), AppStrings.XS()) + ex.Message, Bootstrap.Translate(AppStrings.Xs(), AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The box is multiline, so without suppressing the key press, Enter would also put
                // a line break into the search text.
                e.SuppressKeyPress = true; // Windows Beep sesini kes
                e.Handled = true;

                if (txtSearch.Text != Bootstrap.Translate(AppStrings.XE(), AppStrings.qb()))
                {
                    // A new filter changes the total, so the results start again at page 1.
                    currentPage = 1;
                    LoadProducts();
                }
                else
                {
                    MessageBox.Show(Bootstrap.Translate(AppStrings.XT(), AppStrings.Xt()));
                }
            }
        }


        private void UpdatePagination()
        {
            if (lblPageInfo == null) return;

            // Example: 31 records give ceil(31 / 15) = 3 pages. Zero records give 0, which is
            // shown as 1, so the label reads page 1 of 1 and both buttons are disabled.
            int totalPages = (int)Math.Ceiling((double)totalRecords / pageSize);
            if (totalPages == 0) totalPages = 1;
            lblPageInfo.Text = string.Format(AppStrings.LW(), currentPage, totalPages);
            
            if (btnPrev != null) btnPrev.Enabled = currentPage > 1;
            if (btnNext != null) btnNext.Enabled = currentPage < totalPages;
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (currentPage > 1) { currentPage--; LoadProducts(); }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Worked out again here without clamping zero to one; with no records there are 0
            // pages, so page 1 is not below that and nothing happens.
            int totalPages = (int)Math.Ceiling((double)totalRecords / pageSize);
            if (currentPage < totalPages) { currentPage++; LoadProducts(); }
        }
        /// <summary>
        /// Runs after InitializeComponent and replaces the colours and texts set there with palette
        /// values and translations.
        /// </summary>
        private void ApplyModernDesign()
        {
            if (btnAdd != null)
            {
                btnAdd.BackColor = Palette.PrimaryColor;
                btnAdd.ForeColor = Color.White;
            }
            
            if (btnDelete != null)
            {
                btnDelete.BackColor = Palette.LinkColor;
                btnDelete.ForeColor = Color.White;
                btnDelete.Visible = true;
            }
            
            if (btnEdit != null)
            {
                btnEdit.BackColor = Palette.SubtleColor;
                btnEdit.ForeColor = Color.White;
            }

            // With a read-only grid and full-row selection, edit and delete can take
            // SelectedRows[0] as the chosen product.
            dgvProducts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvProducts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvProducts.RowHeadersVisible = false;
            dgvProducts.BackgroundColor = Palette.TextColor;
            dgvProducts.ReadOnly = true;
            dgvProducts.AllowUserToAddRows = false;
            dgvProducts.AllowUserToDeleteRows = false;
            dgvProducts.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;

            // Pagination Buttons Styling
            if (btnNext != null) {
                btnNext.BackColor = Palette.PrimaryColor;
                btnNext.ForeColor = Color.White;
                btnNext.FlatStyle = FlatStyle.Flat;
            }
            if (btnPrev != null) {
                btnPrev.BackColor = Palette.PrimaryColor;
                btnPrev.ForeColor = Color.White;
                btnPrev.FlatStyle = FlatStyle.Flat;
            }
            
            // Search textbox watermark
            if (txtSearch != null) 
            {
                // This exact string is compared in LoadProducts, TxtSearch_KeyDown,
                // TxtSearch_Enter and TxtSearch_Leave, so all of them must use the same
                // translation call.
                txtSearch.Text = Bootstrap.Translate(AppStrings.XE(), AppStrings.qb());
            }

            // Translations
            btnEdit.Text = Bootstrap.Translate(AppStrings.XU(), AppStrings.wU());
            btnAdd.Text = Bootstrap.Translate(AppStrings.Xu(), AppStrings.XV());
            if (btnDelete != null) btnDelete.Text = Bootstrap.Translate(AppStrings.Xv(), AppStrings.ga());
            lblTitle.Text = Bootstrap.Translate(AppStrings.XW(), AppStrings.oe());

            // Autofit button texts to prevent cut off
            FitButtonFont(btnEdit);
            // Fonts are fitted only after the translated texts are set, because a longer
            // translation needs a smaller font on the same fixed-width button.
            FitButtonFont(btnAdd);
            if (btnDelete != null) FitButtonFont(btnDelete);
        }

        /// <summary>
        /// Clears the placeholder on focus so typing begins in an empty box.
        /// </summary>
        private void TxtSearch_Enter(object sender, EventArgs e)
        {
            if (txtSearch.Text == Bootstrap.Translate(AppStrings.XE(), AppStrings.qb()))
            {
                txtSearch.Text = AppStrings.aD();
                txtSearch.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Puts the placeholder back in gray when the box is left blank, so LoadProducts treats it
        /// as no filter.
        /// </summary>
        private void TxtSearch_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtSearch.Text))
            {
                txtSearch.Text = Bootstrap.Translate(AppStrings.XE(), AppStrings.qb());
                txtSearch.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Also swallows the Enter character at the key-press stage.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true; // Windowsun çıkardığı "bip" sesini engeller
            }
        }
        
        /// <summary>
        /// Shrinks the font in 0.5 pt steps until the text fits the width left after padding and
        /// image, stopping at 6 pt. Example: a 130 px button with 4 px padding and no image leaves
        /// 130 - (8 + 8) = 114 px, so text measuring 130 px at 12 pt is tried again at 11.5, 11 and
        /// so on.
        /// </summary>
        public void FitButtonFont(Button btn)
        {
            // Reserves the button's own horizontal padding plus 8 px, then the width of whichever
            // image is shown.
            int horizontalPadding = btn.Padding.Horizontal + 8; // Extra margin
            if (btn.Image != null) {
                horizontalPadding += btn.Image.Width;
            } else if (btn.ImageList != null && btn.ImageIndex >= 0) {
                horizontalPadding += btn.ImageList.ImageSize.Width;
            }
            
            int availableWidth = btn.Width - horizontalPadding;
            // When padding and image fill the whole button there is no width to fit into, so the
            // font is left alone.
            if (availableWidth <= 0) return;
            
            Font originalFont = btn.Font;
            float fontSize = originalFont.Size;
            
            while (true) {
                using (var testFont = new Font(originalFont.Name, fontSize, originalFont.Style)) {
                    Size textSize = TextRenderer.MeasureText(btn.Text, testFont);
                    // The 6 pt floor ends the loop even if the text still overflows; each test
                    // font is disposed before the next try.
                    if (textSize.Width <= availableWidth || fontSize <= 6) {
                        break;
                    }
                }
                fontSize -= 0.5f;
            }
            
            // The font is replaced only if it shrank, so text that already fits keeps its original
            // font.
            if (fontSize < originalFont.Size) {
                btn.Font = new Font(originalFont.Name, fontSize, originalFont.Style);
            }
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
        /// The grid is added before the footer and header, so the header and footer take their
        /// docked edges first and the Fill-docked grid gets the space left between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHeader = new Panel();
            this.pnlActions = new Panel();
            this.btnAdd = new RoundedButton();
            this.tlpSearch = new TableLayoutPanel();
            this.picSearch = new PictureBox();
            this.txtSearch = new TextBox();
            this.btnEdit = new RoundedButton();
            this.lblTitle = new Label();
            this.pnlFooter = new Panel();
            this.pnlPagination = new Panel();
            this.btnPrev = new RoundedButton();
            this.btnNext = new RoundedButton();
            this.lblPageInfo = new Label();
            this.dgvProducts = new DataGridView();
            this.btnDelete = new RoundedButton();
            this.pnlHeader.SuspendLayout();
            this.pnlActions.SuspendLayout();
            this.tlpSearch.SuspendLayout();
            ((ISupportInitialize)(this.picSearch)).BeginInit();
            this.pnlFooter.SuspendLayout();
            this.pnlPagination.SuspendLayout();
            ((ISupportInitialize)(this.dgvProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = Color.White;
            this.pnlHeader.Controls.Add(this.pnlActions);
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Name = AppStrings.nl();
            this.pnlHeader.Size = new Size(860, 132);
            this.pnlHeader.TabIndex = 2;
            // 
            // pnlActions
            // 
            this.pnlActions.Controls.Add(this.btnDelete);
            this.pnlActions.Controls.Add(this.btnAdd);
            this.pnlActions.Controls.Add(this.tlpSearch);
            this.pnlActions.Controls.Add(this.btnEdit);
            this.pnlActions.Dock = DockStyle.Right;
            this.pnlActions.Location = new Point(465, 0);
            this.pnlActions.Name = AppStrings.qx();
            this.pnlActions.Size = new Size(395, 132);
            this.pnlActions.TabIndex = 17;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = Color.MediumSlateBlue;
            this.btnAdd.FillColor = Color.MediumSlateBlue;
            this.btnAdd.BorderColor = Color.PaleVioletRed;
            this.btnAdd.CornerRadius = 10;
            this.btnAdd.BorderWidth = 0;
            this.btnAdd.Cursor = Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = FlatStyle.Flat;
            this.btnAdd.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.btnAdd.ForeColor = Color.White;
            this.btnAdd.Image = ImageResources.LoadBitmap70();
            this.btnAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new Point(259, 26);
            this.btnAdd.Name = AppStrings.rU();
            this.btnAdd.Padding = new Padding(4);
            this.btnAdd.Size = new Size(130, 45);
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Text = AppStrings.XV();
            this.btnAdd.TextAlign = ContentAlignment.MiddleLeft;
            this.btnAdd.TextColor = Color.White;
            this.btnAdd.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // tlpSearch
            // 
            this.tlpSearch.ColumnCount = 2;
            this.tlpSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tlpSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpSearch.Controls.Add(this.picSearch, 0, 0);
            this.tlpSearch.Controls.Add(this.txtSearch, 1, 0);
            this.tlpSearch.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            this.tlpSearch.Location = new Point(139, 86);
            this.tlpSearch.Name = AppStrings.bt();
            this.tlpSearch.Padding = new Padding(2);
            this.tlpSearch.RowCount = 1;
            this.tlpSearch.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpSearch.Size = new Size(250, 40);
            this.tlpSearch.TabIndex = 8;
            // 
            // picSearch
            // 
            this.picSearch.Dock = DockStyle.Left;
            this.picSearch.Image = ImageResources.LoadBitmap55();
            this.picSearch.ImeMode = ImeMode.NoControl;
            this.picSearch.Location = new Point(5, 5);
            this.picSearch.Name = AppStrings.bv();
            this.picSearch.Size = new Size(32, 30);
            this.picSearch.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picSearch.TabIndex = 0;
            this.picSearch.TabStop = false;
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = BorderStyle.None;
            this.txtSearch.Dock = DockStyle.Fill;
            this.txtSearch.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold);
            this.txtSearch.ForeColor = SystemColors.WindowFrame;
            this.txtSearch.Location = new Point(46, 6);
            this.txtSearch.Margin = new Padding(4);
            this.txtSearch.Multiline = true;
            this.txtSearch.Name = AppStrings.qy();
            this.txtSearch.Size = new Size(198, 28);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.Text = AppStrings.qb();
            this.txtSearch.Enter += new EventHandler(this.TxtSearch_Enter);
            this.txtSearch.KeyPress += new KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.Leave += new EventHandler(this.TxtSearch_Leave);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = Color.MediumSlateBlue;
            this.btnEdit.FillColor = Color.MediumSlateBlue;
            this.btnEdit.BorderColor = Color.PaleVioletRed;
            this.btnEdit.CornerRadius = 10;
            this.btnEdit.BorderWidth = 0;
            this.btnEdit.Cursor = Cursors.Hand;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = FlatStyle.Flat;
            this.btnEdit.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.btnEdit.ForeColor = Color.White;
            this.btnEdit.Image = ImageResources.LoadBitmap08();
            this.btnEdit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new Point(123, 26);
            this.btnEdit.Name = AppStrings.Xb();
            this.btnEdit.Padding = new Padding(4);
            this.btnEdit.Size = new Size(130, 45);
            this.btnEdit.TabIndex = 18;
            this.btnEdit.Text = AppStrings.wU();
            this.btnEdit.TextAlign = ContentAlignment.MiddleLeft;
            this.btnEdit.TextColor = Color.White;
            this.btnEdit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font(AppStrings.bI(), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.lblTitle.Location = new Point(21, 26);
            this.lblTitle.Name = AppStrings.bX();
            this.lblTitle.Size = new Size(81, 25);
            this.lblTitle.TabIndex = 15;
            this.lblTitle.Text = AppStrings.oe();
            // 
            // pnlFooter
            // 
            this.pnlFooter.BackColor = Color.White;
            this.pnlFooter.Controls.Add(this.pnlPagination);
            this.pnlFooter.Dock = DockStyle.Bottom;
            this.pnlFooter.Location = new Point(0, 440);
            this.pnlFooter.Name = AppStrings.hB();
            this.pnlFooter.Padding = new Padding(2);
            this.pnlFooter.Size = new Size(860, 50);
            this.pnlFooter.TabIndex = 14;
            // 
            // pnlPagination
            // 
            this.pnlPagination.Controls.Add(this.btnPrev);
            this.pnlPagination.Controls.Add(this.btnNext);
            this.pnlPagination.Controls.Add(this.lblPageInfo);
            this.pnlPagination.Dock = DockStyle.Right;
            this.pnlPagination.Location = new Point(687, 2);
            this.pnlPagination.Name = AppStrings.Mc();
            this.pnlPagination.Padding = new Padding(0, 0, 4, 0);
            this.pnlPagination.Size = new Size(171, 46);
            this.pnlPagination.TabIndex = 12;
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = Color.MediumSlateBlue;
            this.btnPrev.FillColor = Color.MediumSlateBlue;
            this.btnPrev.BorderColor = Color.PaleVioletRed;
            this.btnPrev.CornerRadius = 25;
            this.btnPrev.BorderWidth = 0;
            this.btnPrev.Cursor = Cursors.Hand;
            this.btnPrev.Dock = DockStyle.Left;
            this.btnPrev.FlatAppearance.BorderSize = 0;
            this.btnPrev.FlatStyle = FlatStyle.Flat;
            this.btnPrev.ForeColor = Color.White;
            this.btnPrev.Image = ImageResources.LoadBitmap67();
            this.btnPrev.Location = new Point(0, 0);
            this.btnPrev.Name = AppStrings.MD();
            this.btnPrev.Size = new Size(50, 46);
            this.btnPrev.TabIndex = 9;
            this.btnPrev.TextColor = Color.White;
            this.btnPrev.UseVisualStyleBackColor = false;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = Color.MediumSlateBlue;
            this.btnNext.FillColor = Color.MediumSlateBlue;
            this.btnNext.BorderColor = Color.PaleVioletRed;
            this.btnNext.CornerRadius = 25;
            this.btnNext.BorderWidth = 0;
            this.btnNext.Cursor = Cursors.Hand;
            this.btnNext.Dock = DockStyle.Right;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatStyle = FlatStyle.Flat;
            this.btnNext.ForeColor = Color.White;
            this.btnNext.Image = ImageResources.LoadBitmap68();
            this.btnNext.Location = new Point(117, 0);
            this.btnNext.Name = AppStrings.Md();
            this.btnNext.Size = new Size(50, 46);
            this.btnNext.TabIndex = 10;
            this.btnNext.TextColor = Color.White;
            this.btnNext.UseVisualStyleBackColor = false;
            // 
            // lblPageInfo
            // 
            this.lblPageInfo.Anchor = AnchorStyles.None;
            this.lblPageInfo.AutoSize = true;
            this.lblPageInfo.Font = new Font(AppStrings.bc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.lblPageInfo.Location = new Point(65, 13);
            this.lblPageInfo.Name = AppStrings.ME();
            this.lblPageInfo.Size = new Size(41, 17);
            this.lblPageInfo.TabIndex = 11;
            this.lblPageInfo.Text = AppStrings.Ey();
            // 
            // dgvProducts
            // 
            this.dgvProducts.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProducts.Dock = DockStyle.Fill;
            this.dgvProducts.Location = new Point(0, 132);
            this.dgvProducts.Name = AppStrings.Xw();
            this.dgvProducts.Size = new Size(860, 308);
            this.dgvProducts.TabIndex = 15;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = Color.MediumSlateBlue;
            this.btnDelete.FillColor = Color.MediumSlateBlue;
            this.btnDelete.BorderColor = Color.PaleVioletRed;
            this.btnDelete.CornerRadius = 10;
            this.btnDelete.BorderWidth = 0;
            this.btnDelete.Cursor = Cursors.Hand;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.Font = new Font(AppStrings.bc(), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.btnDelete.ForeColor = Color.White;
            this.btnDelete.Image = ImageResources.LoadBitmap51();
            this.btnDelete.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new Point(17, 26);
            this.btnDelete.Name = AppStrings.rV();
            this.btnDelete.Padding = new Padding(4);
            this.btnDelete.Size = new Size(100, 45);
            this.btnDelete.TabIndex = 20;
            this.btnDelete.Text = AppStrings.ga();
            this.btnDelete.TextAlign = ContentAlignment.MiddleLeft;
            this.btnDelete.TextColor = Color.White;
            this.btnDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // ProductListControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgvProducts);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlHeader);
            this.Name = AppStrings.XX();
            this.Size = new Size(860, 490);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlActions.ResumeLayout(false);
            this.tlpSearch.ResumeLayout(false);
            this.tlpSearch.PerformLayout();
            ((ISupportInitialize)(this.picSearch)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            this.pnlPagination.ResumeLayout(false);
            this.pnlPagination.PerformLayout();
            ((ISupportInitialize)(this.dgvProducts)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
