/*
 * Shows one page of orders at a time in a grid. The user can search it, sort it by clicking a
 * column header, and act on the selected row. LoadOrders is the hub: it reads the search box and
 * the shared paging and sort fields (currentPage, pageSize, sortColumn, sortDirection), counts
 * matching rows, fetches one page, rebuilds the grid columns and refreshes the pager. Header
 * clicks, Enter in the search box, the pager buttons and every closed dialog change that state and
 * then call LoadOrders again. Cell formatting restyles status values, and rows whose status equals
 * AppStrings.wm() are refused for edit, delete and invoicing.
 */
using System.Linq;

namespace App.Invoicing
{
    /// <summary>
    /// All controls are built in code by InitializeComponent. ApplyTheme must run after it, because
    /// ApplyTheme dereferences several of those controls without null checks.
    /// </summary>
    public class OrdersControl : System.Windows.Forms.UserControl
    {
        #region Alanlar

        private GarraBex.Models.User currentUser;
        /// <summary>
        /// One-based page number. It is reset to 1 whenever the sort or search changes, so the
        /// query never asks for an offset beyond the new result set.
        /// </summary>
        private int currentPage = 1;
        private int pageSize = 15;
        /// <summary>
        /// Row count from the last count query. UpdatePagination and NextButton_Click use it to
        /// compute the page total.
        /// </summary>
        private int totalRecords;
        /// <summary>
        /// The initial sort expression and direction. Both are pasted as text into the paged query
        /// by LoadOrders and replaced by OrdersGrid_ColumnHeaderMouseClick.
        /// </summary>
        private string sortColumn = Localization.AppStrings.wc();
        private string sortDirection = Localization.AppStrings.LL();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Panel actionsPanel;
        private RoundedButton newButton;
        private System.Windows.Forms.TableLayoutPanel searchLayout;
        private System.Windows.Forms.PictureBox searchIcon;
        private System.Windows.Forms.TextBox searchTextBox;
        private RoundedButton deleteButton;
        private RoundedButton editButton;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Panel footerPanel;
        private System.Windows.Forms.Panel pagerPanel;
        private RoundedButton previousButton;
        private RoundedButton nextButton;
        private System.Windows.Forms.Label pageLabel;
        private System.Windows.Forms.DataGridView ordersGrid;
        private RoundedButton invoiceButton;

        #endregion

        public OrdersControl(GarraBex.Models.User user)
        {
            // InitializeComponent must come first, since ApplyTheme and the handler wiring below
            // use the controls it creates.
            InitializeComponent();
            ApplyTheme();
            currentUser = user;

            // The pager and search KeyDown handlers are attached here. The New, Edit, Delete and
            // Invoice click handlers and the search Enter, Leave and KeyPress handlers are
            // attached in InitializeComponent.
            if (searchTextBox != null)
            {
                searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(SearchTextBox_KeyDown);
            }

            if (previousButton != null)
            {
                previousButton.Click += new System.EventHandler(PreviousButton_Click);
            }

            if (nextButton != null)
            {
                nextButton.Click += new System.EventHandler(NextButton_Click);
            }

            ordersGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(OrdersGrid_ColumnHeaderMouseClick);
            ordersGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(OrdersGrid_CellFormatting);
            // Fills the grid during construction, so the control shows page 1 as soon as it is
            // created.
            LoadOrders();
        }

        /// <summary>
        /// Turns a header click into a new sort state and reloads from page 1. The grid columns use
        /// Programmatic sort mode, so the grid never reorders rows by itself and all ordering comes
        /// from the query.
        /// </summary>
        private void OrdersGrid_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // Columns without a DataPropertyName are ignored, so clicking them changes nothing.
            string propertyName = ordersGrid.Columns[e.ColumnIndex].DataPropertyName;
            if (string.IsNullOrEmpty(propertyName))
            {
                return;
            }

            string sortKey = propertyName;
            // The Rb column maps to the fixed expression RC. Every other column maps to its
            // property name prefixed with wD.
            if (propertyName == Localization.AppStrings.Rb())
            {
                sortKey = Localization.AppStrings.RC();
            }
            else
            {
                sortKey = Localization.AppStrings.wD() + propertyName;
            }

            // Clicking the same column again flips the direction between kX and LL. Clicking a new
            // column always starts with kX. Example: click the amount column twice and you get kX,
            // then LL.
            if (sortColumn == sortKey)
            {
                sortDirection = sortDirection == Localization.AppStrings.kX() ? Localization.AppStrings.LL() : Localization.AppStrings.kX();
            }
            else
            {
                sortColumn = sortKey;
                sortDirection = Localization.AppStrings.kX();
            }

            currentPage = 1;
            LoadOrders();
        }

        /// <summary>
        /// Runs two queries on one connection. The first gets the total row count for the pager.
        /// The second gets the current page using sortColumn, sortDirection, limit and offset. The
        /// grid columns are then rebuilt and bound to the resulting Order list. Any exception is
        /// reported in a message box and the grid keeps its previous contents.
        /// </summary>
        public void LoadOrders()
        {
            using (Microsoft.Data.Sqlite.SqliteConnection conn = DatabaseBootstrap.OpenConnection())
            {
                try
                {
                    // The same search fragment is appended to both base strings. The string in
                    // whereClause is run as the scalar count, and the string in countSql becomes
                    // the start of the paged query.
                    string countSql = Localization.AppStrings.Yp();
                    string whereClause = Localization.AppStrings.YQ();
                    var parameters = new Dapper.DynamicParameters();

                    // Text equal to the translated placeholder counts as an empty search, so the
                    // hint shown in the box is never sent as a filter.
                    if (searchTextBox != null && !string.IsNullOrWhiteSpace(searchTextBox.Text) && searchTextBox.Text != Bootstrap.Translate(Localization.AppStrings.Yq(), Localization.AppStrings.qb()))
                    {
                        string searchPart = Localization.AppStrings.wF();
                        countSql += searchPart;
                        whereClause += searchPart;
                        // The search value is trimmed and wrapped with dH on both sides, then
                        // bound as a parameter.
                        parameters.Add(Localization.AppStrings.hT(), Localization.AppStrings.dH() + searchTextBox.Text.Trim() + Localization.AppStrings.dH());
                    }

                    // The count runs before the limit and offset parameters are added, so it sees
                    // only the search parameter.
                    totalRecords = Dapper.SqlMapper.ExecuteScalar<int>(conn, whereClause, parameters);

                    // Zero-based row offset. Example: with pageSize 15, page 3 gives (3 - 1) * 15
                    // = 30, so rows 31 to 45 are fetched.
                    int offset = (currentPage - 1) * pageSize;
                    parameters.Add(Localization.AppStrings.RF(), pageSize);
                    parameters.Add(Localization.AppStrings.Rf(), offset);

                    // sortColumn and sortDirection are joined into the query text itself, between
                    // the RG, o and Rg fragments, not passed as parameters.
                    string pagedSql = countSql + Localization.AppStrings.RG() + sortColumn + Localization.AppStrings.o() + sortDirection + Localization.AppStrings.Rg();
                    var list = Dapper.SqlMapper.Query<GarraBex.Models.Order>(conn, pagedSql, parameters).ToList();

                    var oldDt = ordersGrid.DataSource as System.Data.DataTable;
                    if (oldDt != null)
                    {
                        oldDt.Dispose();
                    }

                    // The data source is detached before the columns are cleared, so the grid is
                    // not bound while its columns are replaced.
                    ordersGrid.DataSource = null;
                    ordersGrid.Columns.Clear();
                    // With auto-generation off, only the columns added below appear, whatever
                    // properties Order has.
                    ordersGrid.AutoGenerateColumns = false;

                    // A hidden key column. Only the visible columns further down set a sort mode,
                    // so hidden data stays out of the sort UI.
                    ordersGrid.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn
                    {
                        DataPropertyName = Localization.AppStrings.a(),
                        Name = Localization.AppStrings.a(),
                        Visible = false
                    });

                    ordersGrid.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn
                    {
                        DataPropertyName = Localization.AppStrings.Rb(),
                        HeaderText = Bootstrap.Translate(Localization.AppStrings.YR(), Localization.AppStrings.Yr()),
                        Name = Localization.AppStrings.Rb(),
                        AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill,
                        SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic
                    });

                    ordersGrid.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn
                    {
                        DataPropertyName = Localization.AppStrings.wG(),
                        HeaderText = Bootstrap.Translate(Localization.AppStrings.YS(), Localization.AppStrings.ES()),
                        Name = Localization.AppStrings.wG(),
                        Width = 130,
                        SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic
                    });

                    ordersGrid.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn
                    {
                        DataPropertyName = Localization.AppStrings.wH(),
                        HeaderText = Bootstrap.Translate(Localization.AppStrings.Ys(), Localization.AppStrings.wI()),
                        Name = Localization.AppStrings.wH(),
                        Width = 100,
                        SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic
                    });

                    ordersGrid.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn
                    {
                        DataPropertyName = Localization.AppStrings.Lf(),
                        HeaderText = Bootstrap.Translate(Localization.AppStrings.YT(), Localization.AppStrings.Dz()),
                        Name = Localization.AppStrings.Lf(),
                        Width = 200,
                        SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic
                    });

                    var amountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn
                    {
                        DataPropertyName = Localization.AppStrings.Ud(),
                        HeaderText = Bootstrap.Translate(Localization.AppStrings.Yt(), Localization.AppStrings.wj()),
                        Name = Localization.AppStrings.Ud(),
                        Width = 120,
                        SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic
                    };
                    // The number format comes from the translation table, so amount display
                    // follows the active language. Right alignment keeps digits lined up.
                    amountColumn.DefaultCellStyle.Format = Bootstrap.Translate(Localization.AppStrings.dA(), Localization.AppStrings.da());
                    amountColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    ordersGrid.Columns.Add(amountColumn);

                    // The binding target is the typed Order list. This lets the row handlers read
                    // SelectedRows[0].DataBoundItem back as an Order.
                    ordersGrid.DataSource = list ?? new System.Collections.Generic.List<GarraBex.Models.Order>();
                    UpdatePagination();
                }
                catch (System.Exception ex)
                {
                    // The translated prefix, separator H and the exception text are combined into
                    // one message.
                    System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.YU(), Localization.AppStrings.Yu()) + Localization.AppStrings.H() + ex.Message);
                }
            }
        }

        /// <summary>
        /// OrderForm gets null, and the list is reloaded after the modal dialog closes, whatever
        /// its result.
        /// </summary>
        private void NewButton_Click(object sender, System.EventArgs e)
        {
            OrderForm createForm = new OrderForm(null);
            createForm.ShowDialog();
            LoadOrders();
        }

        /// <summary>
        /// Does nothing when no row is selected. It refuses orders whose raw status equals wm;
        /// otherwise it opens OrderForm on the order for editing and reloads afterwards.
        /// </summary>
        private void EditButton_Click(object sender, System.EventArgs e)
        {
            if (ordersGrid.SelectedRows.Count == 0)
            {
                return;
            }

            var order = ordersGrid.SelectedRows[0].DataBoundItem as GarraBex.Models.Order;
            if (order != null)
            {
                // The check compares the bound Order.Status. The translated text that
                // CellFormatting displays is never compared.
                if (order.Status == Localization.AppStrings.wm())
                {
                    System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.YV(), Localization.AppStrings.Yv()), Bootstrap.Translate(Localization.AppStrings.YW(), Localization.AppStrings.N()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                OrderForm updateForm = new OrderForm(order);
                updateForm.ShowDialog();
                LoadOrders();
            }
        }

        /// <summary>
        /// Blocked orders get an error icon. Others must pass a Yes/No confirmation, then two
        /// guarded statements run with the same order Id parameter, in the order Ih first and then
        /// ws, before the list reloads.
        /// </summary>
        private void DeleteButton_Click(object sender, System.EventArgs e)
        {
            if (ordersGrid.SelectedRows.Count == 0)
            {
                return;
            }

            var order = ordersGrid.SelectedRows[0].DataBoundItem as GarraBex.Models.Order;
            if (order != null)
            {
                if (order.Status == Localization.AppStrings.wm())
                {
                    System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.Yw(), Localization.AppStrings.YX()), Bootstrap.Translate(Localization.AppStrings.Yx(), Localization.AppStrings.I()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }

                if (System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.YY(), Localization.AppStrings.Yy()), Bootstrap.Translate(Localization.AppStrings.YZ(), Localization.AppStrings.wS()), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    using (DatabaseBootstrap.OpenConnection())
                    {
                        var p = new Dapper.DynamicParameters();
                        p.Add(Localization.AppStrings.aH(), order.Id);
                        // Both calls share the parameter object p, so each statement receives the
                        // same Id value.
                        DatabaseBootstrap.ExecuteGuarded(Localization.AppStrings.Ih(), p, null, true);
                        DatabaseBootstrap.ExecuteGuarded(Localization.AppStrings.ws(), p, null, true);
                    }
                    LoadOrders();
                }
            }
        }

        /// <summary>
        /// Enter triggers a search from page 1.
        /// </summary>
        private void SearchTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Suppressing the key press keeps Enter from inserting a line break into the
                // multiline search box.
                e.SuppressKeyPress = true;
                currentPage = 1;
                LoadOrders();
            }
        }

        /// <summary>
        /// Builds the "page x of y" label and enables the arrows. The page total is never below 1,
        /// so an empty result reads as page 1 of 1 with both arrows disabled.
        /// </summary>
        private void UpdatePagination()
        {
            if (pageLabel == null)
            {
                return;
            }

            // Rounds up. Example: 31 records at 15 per page gives 31 / 15 = 2.07, which rounds to
            // 3 pages.
            int totalPages = (int)System.Math.Ceiling((double)totalRecords / pageSize);
            if (totalPages == 0)
            {
                totalPages = 1;
            }

            pageLabel.Text = string.Format(Localization.AppStrings.LW(), currentPage, totalPages);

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
        /// Guarded by currentPage &gt; 1, so the page number never drops below 1 even if the button
        /// is clicked while disabled.
        /// </summary>
        private void PreviousButton_Click(object sender, System.EventArgs e)
        {
            if (currentPage > 1)
            {
                currentPage--;
                LoadOrders();
            }
        }

        private void NextButton_Click(object sender, System.EventArgs e)
        {
            // Recomputes the page total without the minimum of 1. With 0 records this gives 0
            // pages, 1 < 0 is false, and nothing happens.
            int totalPages = (int)System.Math.Ceiling((double)totalRecords / pageSize);
            if (currentPage < totalPages)
            {
                currentPage++;
                LoadOrders();
            }
        }

        /// <summary>
        /// Overrides the designer colours with Palette values. It sets the grid to read-only,
        /// full-row selection with no add or delete rows, which the row handlers depend on. It then
        /// replaces every caption with translated text and shrinks button fonts to fit.
        /// </summary>
        private void ApplyTheme()
        {
            if (newButton != null)
            {
                newButton.BackColor = Palette.PrimaryColor;
                newButton.ForeColor = System.Drawing.Color.White;
            }

            if (deleteButton != null)
            {
                deleteButton.BackColor = Palette.LinkColor;
                deleteButton.ForeColor = System.Drawing.Color.White;
            }

            if (editButton != null)
            {
                editButton.BackColor = Palette.SubtleColor;
                editButton.ForeColor = System.Drawing.Color.White;
            }

            if (invoiceButton != null)
            {
                invoiceButton.BackColor = Palette.AccentColor;
                invoiceButton.ForeColor = System.Drawing.Color.White;
            }

            if (nextButton != null)
            {
                nextButton.BackColor = Palette.PrimaryColor;
                nextButton.ForeColor = System.Drawing.Color.White;
                nextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            }

            if (previousButton != null)
            {
                previousButton.BackColor = Palette.PrimaryColor;
                previousButton.ForeColor = System.Drawing.Color.White;
                previousButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            }

            ordersGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            ordersGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            ordersGrid.RowHeadersVisible = false;
            ordersGrid.BackgroundColor = Palette.TextColor;
            ordersGrid.ReadOnly = true;
            ordersGrid.AllowUserToAddRows = false;
            ordersGrid.AllowUserToDeleteRows = false;
            ordersGrid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;

            // Captions are translated here, after InitializeComponent set their untranslated
            // values.
            titleLabel.Text = Bootstrap.Translate(Localization.AppStrings.Yz(), Localization.AppStrings.og());

            editButton.Text = Bootstrap.Translate(Localization.AppStrings.yA(), Localization.AppStrings.wU());

            deleteButton.Text = Bootstrap.Translate(Localization.AppStrings.ya(), Localization.AppStrings.ga());

            newButton.Text = Bootstrap.Translate(Localization.AppStrings.yB(), Localization.AppStrings.wv());

            invoiceButton.Text = Bootstrap.Translate(Localization.AppStrings.yb(), Localization.AppStrings.ww());

            // Puts the translated placeholder into the search box. LoadOrders and
            // SearchTextBox_Enter both compare against this exact string.
            searchTextBox.Text = Bootstrap.Translate(Localization.AppStrings.Yq(), Localization.AppStrings.qb());

            // Fonts are fitted only after the translated captions are set, since translations
            // change the text width.
            FitButtonFont(editButton);
            FitButtonFont(deleteButton);
            FitButtonFont(newButton);
            FitButtonFont(invoiceButton);
        }

        /// <summary>
        /// Only data rows (RowIndex of 0 or more) in the status column wH with a non-null value are
        /// touched. The displayed value is swapped for a translated label and drawn bold; the
        /// underlying Order.Status stays unchanged.
        /// </summary>
        private void OrdersGrid_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && ordersGrid.Columns[e.ColumnIndex].Name == Localization.AppStrings.wH() && e.Value != null)
            {
                string cellValue = e.Value.ToString();
                // Status wX is shown in dark orange and status wm in dark green. Any other status
                // keeps its raw text and default style.
                if (cellValue == Localization.AppStrings.wX())
                {
                    e.Value = Bootstrap.Translate(Localization.AppStrings.yC(), Localization.AppStrings.yc());
                    e.CellStyle.ForeColor = System.Drawing.Color.DarkOrange;
                    e.CellStyle.Font = new System.Drawing.Font(ordersGrid.Font, System.Drawing.FontStyle.Bold);
                }
                else if (cellValue == Localization.AppStrings.wm())
                {
                    e.Value = Bootstrap.Translate(Localization.AppStrings.yD(), Localization.AppStrings.yd());
                    e.CellStyle.ForeColor = System.Drawing.Color.DarkGreen;
                    e.CellStyle.Font = new System.Drawing.Font(ordersGrid.Font, System.Drawing.FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Unlike Edit and Delete, this warns the user when no row is selected. A status of wm is
        /// refused; otherwise InvoiceForm opens on the order and the list reloads once it closes.
        /// </summary>
        private void InvoiceButton_Click(object sender, System.EventArgs e)
        {
            if (ordersGrid.SelectedRows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.yE(), Localization.AppStrings.ye()), Bootstrap.Translate(Localization.AppStrings.YW(), Localization.AppStrings.N()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            var order = ordersGrid.SelectedRows[0].DataBoundItem as GarraBex.Models.Order;
            if (order != null)
            {
                if (order.Status == Localization.AppStrings.wm())
                {
                    System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.yF(), Localization.AppStrings.yf()), Bootstrap.Translate(Localization.AppStrings.YW(), Localization.AppStrings.N()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                InvoiceForm editForm = new InvoiceForm(order);
                editForm.ShowDialog();
                LoadOrders();
            }
        }

        /// <summary>
        /// Marks carriage return as handled, so Enter never reaches the text box as a character.
        /// </summary>
        private void SearchTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On focus, if the box still shows the placeholder, the text is replaced with aD and typed
        /// text is drawn black.
        /// </summary>
        private void SearchTextBox_Enter(object sender, System.EventArgs e)
        {
            if (searchTextBox.Text == Bootstrap.Translate(Localization.AppStrings.Yq(), Localization.AppStrings.qb()))
            {
                searchTextBox.Text = Localization.AppStrings.aD();
                searchTextBox.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// When focus leaves a blank or whitespace-only box, the grey placeholder is put back, so
        /// LoadOrders again treats the box as an empty search.
        /// </summary>
        private void SearchTextBox_Leave(object sender, System.EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(searchTextBox.Text))
            {
                searchTextBox.Text = Bootstrap.Translate(Localization.AppStrings.Yq(), Localization.AppStrings.qb());
                searchTextBox.ForeColor = System.Drawing.Color.Gray;
            }
        }

        /// <summary>
        /// Shrinks the button font in 0.5 pt steps until the caption fits or the size reaches 6 pt.
        /// The name and style are kept and the new Font is assigned to the button.
        /// </summary>
        public void FitButtonFont(System.Windows.Forms.Button button)
        {
            // Reserves horizontal padding plus 8 px, plus the width of the image or the image-list
            // entry. Example: invoiceButton has Padding 4, so Horizontal is 8 and the reserve is
            // 16 plus its image width, out of 160.
            int padH = button.Padding.Horizontal + 8;
            if (button.Image != null)
            {
                padH += button.Image.Width;
            }
            else if (button.ImageList != null && button.ImageIndex >= 0)
            {
                padH += button.ImageList.ImageSize.Width;
            }

            int maxTextWidth = button.Width - padH;
            var origFont = button.Font;
            float size = origFont.Size;
            var f = new System.Drawing.Font(origFont.Name, size, origFont.Style);

            // The loop stops at 6 pt even if the text is still too wide. Example: a 12 pt caption
            // that never fits goes through 12 steps (12 to 6). Each discarded Font is disposed
            // before the next one is created.
            while (System.Windows.Forms.TextRenderer.MeasureText(button.Text, f).Width > maxTextWidth && size > 6.0f)
            {
                size -= 0.5f;
                f.Dispose();
                f = new System.Drawing.Font(origFont.Name, size, origFont.Style);
            }

            if (button.Font != origFont)
            {
                button.Font.Dispose();
            }

            button.Font = f;
        }

        /// <summary>
        /// Disposes the components container when disposing is true, then hands off to the base
        /// class.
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
        /// Builds the control tree. The header is docked at the top with the action buttons on its
        /// right, the footer is docked at the bottom with the pager on its right, and the grid
        /// fills the rest. The grid is added first, so it is docked last and gets the space the
        /// header and footer leave. Layout is suspended around the setup and resumed in reverse
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            headerPanel = new System.Windows.Forms.Panel();
            actionsPanel = new System.Windows.Forms.Panel();
            invoiceButton = new RoundedButton();
            newButton = new RoundedButton();
            searchLayout = new System.Windows.Forms.TableLayoutPanel();
            searchIcon = new System.Windows.Forms.PictureBox();
            searchTextBox = new System.Windows.Forms.TextBox();
            deleteButton = new RoundedButton();
            editButton = new RoundedButton();
            titleLabel = new System.Windows.Forms.Label();
            footerPanel = new System.Windows.Forms.Panel();
            pagerPanel = new System.Windows.Forms.Panel();
            previousButton = new RoundedButton();
            nextButton = new RoundedButton();
            pageLabel = new System.Windows.Forms.Label();
            ordersGrid = new System.Windows.Forms.DataGridView();

            headerPanel.SuspendLayout();
            actionsPanel.SuspendLayout();
            searchLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)searchIcon).BeginInit();
            footerPanel.SuspendLayout();
            pagerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ordersGrid).BeginInit();
            SuspendLayout();

            headerPanel.BackColor = System.Drawing.Color.White;
            headerPanel.Controls.Add(actionsPanel);
            headerPanel.Controls.Add(titleLabel);
            headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            headerPanel.Location = new System.Drawing.Point(0, 0);
            headerPanel.Name = Localization.AppStrings.nl();
            headerPanel.Size = new System.Drawing.Size(1062, 132);
            headerPanel.TabIndex = 4;

            actionsPanel.Controls.Add(invoiceButton);
            actionsPanel.Controls.Add(newButton);
            actionsPanel.Controls.Add(searchLayout);
            actionsPanel.Controls.Add(deleteButton);
            actionsPanel.Controls.Add(editButton);
            actionsPanel.Dock = System.Windows.Forms.DockStyle.Right;
            actionsPanel.Location = new System.Drawing.Point(492, 0);
            actionsPanel.Name = Localization.AppStrings.qx();
            actionsPanel.Size = new System.Drawing.Size(570, 132);
            actionsPanel.TabIndex = 17;

            invoiceButton.BackColor = System.Drawing.Color.MediumSlateBlue;
            invoiceButton.FillColor = System.Drawing.Color.MediumSlateBlue;
            invoiceButton.BorderColor = System.Drawing.Color.PaleVioletRed;
            invoiceButton.CornerRadius = 10;
            invoiceButton.BorderWidth = 0;
            invoiceButton.Cursor = System.Windows.Forms.Cursors.Hand;
            invoiceButton.FlatAppearance.BorderSize = 0;
            invoiceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            invoiceButton.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            invoiceButton.ForeColor = System.Drawing.Color.White;
            invoiceButton.Image = global::App.Invoicing.ImageResources.LoadBitmap65();
            invoiceButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            invoiceButton.Location = new System.Drawing.Point(401, 26);
            invoiceButton.Name = Localization.AppStrings.Xa();
            invoiceButton.Padding = new System.Windows.Forms.Padding(4);
            invoiceButton.Size = new System.Drawing.Size(160, 45);
            invoiceButton.TabIndex = 21;
            invoiceButton.Text = Localization.AppStrings.XB();
            invoiceButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            invoiceButton.TextColor = System.Drawing.Color.White;
            invoiceButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            invoiceButton.UseVisualStyleBackColor = false;
            invoiceButton.Click += new System.EventHandler(InvoiceButton_Click);

            newButton.BackColor = System.Drawing.Color.MediumSlateBlue;
            newButton.FillColor = System.Drawing.Color.MediumSlateBlue;
            newButton.BorderColor = System.Drawing.Color.PaleVioletRed;
            newButton.CornerRadius = 10;
            newButton.BorderWidth = 0;
            newButton.Cursor = System.Windows.Forms.Cursors.Hand;
            newButton.FlatAppearance.BorderSize = 0;
            newButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            newButton.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            newButton.ForeColor = System.Drawing.Color.White;
            newButton.Image = global::App.Invoicing.ImageResources.LoadBitmap70();
            newButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            newButton.Location = new System.Drawing.Point(245, 26);
            newButton.Name = Localization.AppStrings.rU();
            newButton.Padding = new System.Windows.Forms.Padding(4);
            newButton.Size = new System.Drawing.Size(150, 45);
            newButton.TabIndex = 19;
            newButton.Text = Localization.AppStrings.wv();
            newButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            newButton.TextColor = System.Drawing.Color.White;
            newButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            newButton.UseVisualStyleBackColor = false;
            newButton.Click += new System.EventHandler(NewButton_Click);

            searchLayout.ColumnCount = 2;
            searchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            searchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            searchLayout.Controls.Add(searchIcon, 0, 0);
            searchLayout.Controls.Add(searchTextBox, 1, 0);
            searchLayout.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            searchLayout.Location = new System.Drawing.Point(311, 86);
            searchLayout.Name = Localization.AppStrings.bt();
            searchLayout.Padding = new System.Windows.Forms.Padding(2);
            searchLayout.RowCount = 1;
            searchLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            searchLayout.Size = new System.Drawing.Size(250, 40);
            searchLayout.TabIndex = 8;

            searchIcon.Dock = System.Windows.Forms.DockStyle.Left;
            searchIcon.Image = global::App.Invoicing.ImageResources.LoadBitmap55();
            searchIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            searchIcon.Location = new System.Drawing.Point(5, 5);
            searchIcon.Name = Localization.AppStrings.bv();
            searchIcon.Size = new System.Drawing.Size(32, 30);
            searchIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            searchIcon.TabIndex = 0;
            searchIcon.TabStop = false;

            searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            searchTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            searchTextBox.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            searchTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            searchTextBox.Location = new System.Drawing.Point(46, 6);
            searchTextBox.Margin = new System.Windows.Forms.Padding(4);
            searchTextBox.Multiline = true;
            searchTextBox.Name = Localization.AppStrings.qy();
            searchTextBox.Size = new System.Drawing.Size(198, 28);
            searchTextBox.TabIndex = 1;
            searchTextBox.Text = Localization.AppStrings.qb();
            searchTextBox.Enter += new System.EventHandler(SearchTextBox_Enter);
            searchTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(SearchTextBox_KeyPress);
            searchTextBox.Leave += new System.EventHandler(SearchTextBox_Leave);

            deleteButton.BackColor = System.Drawing.Color.MediumSlateBlue;
            deleteButton.FillColor = System.Drawing.Color.MediumSlateBlue;
            deleteButton.BorderColor = System.Drawing.Color.PaleVioletRed;
            deleteButton.CornerRadius = 10;
            deleteButton.BorderWidth = 0;
            deleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
            deleteButton.FlatAppearance.BorderSize = 0;
            deleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            deleteButton.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            deleteButton.ForeColor = System.Drawing.Color.White;
            deleteButton.Image = global::App.Invoicing.ImageResources.LoadBitmap51();
            deleteButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            deleteButton.Location = new System.Drawing.Point(139, 26);
            deleteButton.Name = Localization.AppStrings.rV();
            deleteButton.Padding = new System.Windows.Forms.Padding(4);
            deleteButton.Size = new System.Drawing.Size(100, 45);
            deleteButton.TabIndex = 18;
            deleteButton.Text = Localization.AppStrings.ga();
            deleteButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            deleteButton.TextColor = System.Drawing.Color.White;
            deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            deleteButton.UseVisualStyleBackColor = false;
            deleteButton.Click += new System.EventHandler(DeleteButton_Click);

            editButton.BackColor = System.Drawing.Color.MediumSlateBlue;
            editButton.FillColor = System.Drawing.Color.MediumSlateBlue;
            editButton.BorderColor = System.Drawing.Color.PaleVioletRed;
            editButton.CornerRadius = 10;
            editButton.BorderWidth = 0;
            editButton.Cursor = System.Windows.Forms.Cursors.Hand;
            editButton.FlatAppearance.BorderSize = 0;
            editButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            editButton.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            editButton.ForeColor = System.Drawing.Color.White;
            editButton.Image = global::App.Invoicing.ImageResources.LoadBitmap08();
            editButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            editButton.Location = new System.Drawing.Point(3, 26);
            editButton.Name = Localization.AppStrings.Xb();
            editButton.Padding = new System.Windows.Forms.Padding(4);
            editButton.Size = new System.Drawing.Size(130, 45);
            editButton.TabIndex = 18;
            editButton.Text = Localization.AppStrings.wU();
            editButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            editButton.TextColor = System.Drawing.Color.White;
            editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            editButton.UseVisualStyleBackColor = false;
            editButton.Click += new System.EventHandler(EditButton_Click);

            titleLabel.AutoSize = true;
            titleLabel.Font = new System.Drawing.Font(Localization.AppStrings.bI(), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            titleLabel.Location = new System.Drawing.Point(21, 26);
            titleLabel.Name = Localization.AppStrings.bX();
            titleLabel.Size = new System.Drawing.Size(135, 25);
            titleLabel.TabIndex = 15;
            titleLabel.Text = Localization.AppStrings.og();

            footerPanel.BackColor = System.Drawing.Color.White;
            footerPanel.Controls.Add(pagerPanel);
            footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            footerPanel.Location = new System.Drawing.Point(0, 542);
            footerPanel.Name = Localization.AppStrings.hB();
            footerPanel.Padding = new System.Windows.Forms.Padding(2);
            footerPanel.Size = new System.Drawing.Size(1062, 50);
            footerPanel.TabIndex = 16;

            pagerPanel.Controls.Add(previousButton);
            pagerPanel.Controls.Add(nextButton);
            pagerPanel.Controls.Add(pageLabel);
            pagerPanel.Dock = System.Windows.Forms.DockStyle.Right;
            pagerPanel.Location = new System.Drawing.Point(889, 2);
            pagerPanel.Name = Localization.AppStrings.Mc();
            pagerPanel.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            pagerPanel.Size = new System.Drawing.Size(171, 46);
            pagerPanel.TabIndex = 12;

            previousButton.BackColor = System.Drawing.Color.MediumSlateBlue;
            previousButton.FillColor = System.Drawing.Color.MediumSlateBlue;
            previousButton.BorderColor = System.Drawing.Color.PaleVioletRed;
            previousButton.CornerRadius = 25;
            previousButton.BorderWidth = 0;
            previousButton.Cursor = System.Windows.Forms.Cursors.Hand;
            previousButton.Dock = System.Windows.Forms.DockStyle.Left;
            previousButton.FlatAppearance.BorderSize = 0;
            previousButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            previousButton.ForeColor = System.Drawing.Color.White;
            previousButton.Image = global::App.Invoicing.ImageResources.LoadBitmap67();
            previousButton.Location = new System.Drawing.Point(0, 0);
            previousButton.Name = Localization.AppStrings.MD();
            previousButton.Size = new System.Drawing.Size(50, 46);
            previousButton.TabIndex = 9;
            previousButton.TextColor = System.Drawing.Color.White;
            previousButton.UseVisualStyleBackColor = false;

            nextButton.BackColor = System.Drawing.Color.MediumSlateBlue;
            nextButton.FillColor = System.Drawing.Color.MediumSlateBlue;
            nextButton.BorderColor = System.Drawing.Color.PaleVioletRed;
            nextButton.CornerRadius = 25;
            nextButton.BorderWidth = 0;
            nextButton.Cursor = System.Windows.Forms.Cursors.Hand;
            nextButton.Dock = System.Windows.Forms.DockStyle.Right;
            nextButton.FlatAppearance.BorderSize = 0;
            nextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            nextButton.ForeColor = System.Drawing.Color.White;
            nextButton.Image = global::App.Invoicing.ImageResources.LoadBitmap68();
            nextButton.Location = new System.Drawing.Point(117, 0);
            nextButton.Name = Localization.AppStrings.Md();
            nextButton.Size = new System.Drawing.Size(50, 46);
            nextButton.TabIndex = 10;
            nextButton.TextColor = System.Drawing.Color.White;
            nextButton.UseVisualStyleBackColor = false;

            pageLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            pageLabel.AutoSize = true;
            pageLabel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            pageLabel.Location = new System.Drawing.Point(65, 13);
            pageLabel.Name = Localization.AppStrings.ME();
            pageLabel.Size = new System.Drawing.Size(41, 17);
            pageLabel.TabIndex = 11;
            pageLabel.Text = Localization.AppStrings.Ey();

            ordersGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ordersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            ordersGrid.Location = new System.Drawing.Point(0, 132);
            ordersGrid.Name = Localization.AppStrings.yG();
            ordersGrid.Size = new System.Drawing.Size(1062, 410);
            ordersGrid.TabIndex = 17;

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(ordersGrid);
            Controls.Add(footerPanel);
            Controls.Add(headerPanel);
            Name = Localization.AppStrings.yg();
            Size = new System.Drawing.Size(1062, 592);

            headerPanel.ResumeLayout(false);
            headerPanel.PerformLayout();
            actionsPanel.ResumeLayout(false);
            searchLayout.ResumeLayout(false);
            searchLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)searchIcon).EndInit();
            footerPanel.ResumeLayout(false);
            pagerPanel.ResumeLayout(false);
            pagerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ordersGrid).EndInit();
            ResumeLayout(false);
        }
    }
}
