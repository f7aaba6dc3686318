/*
 * Shows records from a SQLite database in a grid, one page at a time, with a keyword filter and a
 * sort order kept as control state. The constructor builds the controls, styles and translates
 * them, wires the handlers and loads the first page. Every later action changes currentPage, the
 * sort fields or the database, then calls LoadRecords again. These actions are Enter in the search
 * box, the page buttons, header clicks, and returning from the add, edit and report dialogs.
 * LoadRecords runs a count query and a paged query through Dapper, rebuilds the grid columns,
 * binds the result and refreshes the pager. Row actions read the record id from the hidden column
 * of the current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace App.Invoicing
{
    /// <summary>
    /// Handlers never edit grid rows directly; they change paging, sorting or stored data and then
    /// reload, so the grid always mirrors the last query.
    /// </summary>
    public class RecordListControl : System.Windows.Forms.UserControl
    {
		// สำหรับการแบ่งหน้า
        private int currentPage = 1; // หน้าปัจจุบัน
        /// <summary>
        /// Used as both the query's page limit and the divisor for the page count, so the two
        /// always agree; with 15 rows per page, page 3 starts at offset (3 - 1) * 15 = 30.
        /// </summary>
        private int pageSize = 15; // จำนวนรายการต่อหน้า
        /// <summary>
        /// Set only by the count query in LoadRecords and read by NextButton_Click and UpdatePager,
        /// so it reflects the filter of the most recent load.
        /// </summary>
        private int totalCount; // จำนวนทั้งหมด

        // สำหรับการเรียงลำดับ
        private string currentSortColumn = Localization.AppStrings.Qw(); // ค่าเริ่มต้น
        /// <summary>
        /// kX() is the direction a newly clicked column always starts with;
        /// RecordsGrid_ColumnHeaderMouseClick toggles between it and LL() on repeated clicks of the
        /// same column.
        /// </summary>
        private string currentSortDirection = Localization.AppStrings.kX();

        /// <summary>
        /// Order matters: ApplyTheme and WireEvents use controls that InitializeComponent creates,
        /// and the first load passes aD(), the same value GetSearchKeyword returns when there is no
        /// search text.
        /// </summary>
        public RecordListControl()
        {
            this.InitializeComponent();
            this.ApplyTheme();
            this.WireEvents();
            this.LoadRecords(Localization.AppStrings.aD());
        }

        /// <summary>
        /// Each subscription is guarded by a null check, so a missing control is skipped instead of
        /// throwing.
        /// </summary>
        private void WireEvents()
        {
            if (this.addButton != null)
            {
                this.addButton.Click += new System.EventHandler(this.AddButton_Click);
            }

            if (this.editButton != null)
            {
                this.editButton.Click += new System.EventHandler(this.EditButton_Click);
            }

            if (this.deleteButton != null)
            {
                this.deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            }

            if (this.reportButton != null)
            {
                this.reportButton.Click += new System.EventHandler(this.ReportButton_Click);
            }

            if (this.searchTextBox != null)
            {
                this.searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextBox_KeyDown);
                this.searchTextBox.Enter += new System.EventHandler(this.SearchTextBox_Enter);
                this.searchTextBox.Leave += new System.EventHandler(this.SearchTextBox_Leave);
            }

            // ปุ่มแบ่งหน้า
            if (this.previousButton != null)
            {
                this.previousButton.Click += new System.EventHandler(this.PreviousButton_Click);
            }

            if (this.nextButton != null)
            {
                this.nextButton.Click += new System.EventHandler(this.NextButton_Click);
            }

            // ตาราง
            if (this.recordsGrid != null)
            {
                // Header clicks drive sorting through the query; LoadRecords declares the columns
                // Programmatic so the grid does not reorder the page by itself.
                this.recordsGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.RecordsGrid_ColumnHeaderMouseClick);
            }
        }

        /// <summary>
        /// Makes the grid read-only with full-row selection, colours the buttons from Palette, then
        /// replaces the designer texts with translated ones.
        /// </summary>
        private void ApplyTheme()
        {
            if (this.recordsGrid != null)
            {
                this.recordsGrid.ReadOnly = true;
                this.recordsGrid.AllowUserToAddRows = false;
                this.recordsGrid.AllowUserToDeleteRows = false;
                this.recordsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                this.recordsGrid.RowHeadersVisible = false;
                this.recordsGrid.BackgroundColor = Palette.TextColor;
                this.recordsGrid.RowTemplate.Height = 35;
                this.recordsGrid.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            }

            if (this.addButton != null)
            {
                this.addButton.BackColor = Palette.PrimaryColor;
                this.addButton.ForeColor = System.Drawing.Color.White;
                this.addButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            }

            if (this.deleteButton != null)
            {
                this.deleteButton.BackColor = Palette.LinkColor;
                this.deleteButton.ForeColor = System.Drawing.Color.White;
                this.deleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            }

            if (this.editButton != null)
            {
                this.editButton.BackColor = Palette.SubtleColor;
                this.editButton.ForeColor = System.Drawing.Color.White;
                this.editButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            }

            if (this.reportButton != null)
            {
                this.reportButton.BackColor = Palette.BorderColor;
                this.reportButton.ForeColor = System.Drawing.Color.White;
                this.reportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            }

            if (this.nextButton != null)
            {
                this.nextButton.BackColor = Palette.PrimaryColor;
                this.nextButton.ForeColor = System.Drawing.Color.White;
                this.nextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            }

            if (this.previousButton != null)
            {
                this.previousButton.BackColor = Palette.PrimaryColor;
                this.previousButton.ForeColor = System.Drawing.Color.White;
                this.previousButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            }

            // The translated texts must be assigned before the FitButtonFont calls below, because
            // that method measures btn.Text; fitting first would size each font for the designer
            // text instead.
            this.titleLabel.Text = Bootstrap.Translate(Localization.AppStrings.QX(), Localization.AppStrings.ok());
            this.editButton.Text = Bootstrap.Translate(Localization.AppStrings.Qx(), Localization.AppStrings.QY());
            this.deleteButton.Text = Bootstrap.Translate(Localization.AppStrings.Qy(), Localization.AppStrings.ga());
            this.addButton.Text = Bootstrap.Translate(Localization.AppStrings.QZ(), Localization.AppStrings.Qz());
            this.reportButton.Text = Bootstrap.Translate(Localization.AppStrings.qA(), Localization.AppStrings.qa());
            this.searchTextBox.Text = Bootstrap.Translate(Localization.AppStrings.qB(), Localization.AppStrings.qb());

                // ✅ สั่งปรับขนาดก่อนเริ่มโหลดข้อมูล (เสร็จก่อน User เห็น)
            this.FitButtonFont(this.editButton);
            this.FitButtonFont(this.deleteButton);
            this.FitButtonFont(this.addButton);
            this.FitButtonFont(this.reportButton);
        }

        /// <summary>
        /// Returns the trimmed box text, or aD() when the box is absent or shows one of three
        /// translated texts. The first of these is exactly what SearchTextBox_Leave writes as the
        /// placeholder, so the placeholder itself is never searched for.
        /// </summary>
        private string GetSearchKeyword()
        {
            if (this.searchTextBox == null)
            {
                return Localization.AppStrings.aD();
            }

            string text = this.searchTextBox.Text.Trim();

            if (text == Bootstrap.Translate(Localization.AppStrings.qC(), Localization.AppStrings.qb()) || text == Bootstrap.Translate(Localization.AppStrings.qc(), Localization.AppStrings.qD()) || text == Bootstrap.Translate(Localization.AppStrings.qd(), Localization.AppStrings.qE()))
            {
                return Localization.AppStrings.aD();
            }

            return text;
        }

        /// <summary>
        /// Every reload runs two queries on one connection: a count with only the keyword
        /// parameter, then the page query with keyword, page size and offset. Any exception from
        /// either query or from binding is shown in a message box, and UpdatePager is then skipped.
        /// </summary>
        private void LoadRecords(string keyword = "")
        {
            using (Microsoft.Data.Sqlite.SqliteConnection connection = DatabaseBootstrap.OpenConnection())
            {
                try
                {
                    // 1. นับจำนวนรวม (Count)
                    string countSql = Localization.AppStrings.qe();
                    var countParameters = new Dapper.DynamicParameters();
                    // The keyword is bound as a parameter, wrapped between two copies of dH(); the
                    // page query repeats the same wrapping so the count and the rows use the same
                    // filter.
                    countParameters.Add(Localization.AppStrings.qF(), Localization.AppStrings.dH() + keyword + Localization.AppStrings.dH(), null, null, null, null, null);
                    // currentPage is not clamped against this new count. Search and header clicks
                    // reset it to 1, and delete steps back a page, before they call this method.
                    this.totalCount = Dapper.SqlMapper.ExecuteScalar<int>(connection, countSql, countParameters);

                    
                    // 2. เตรียม Query พร้อม Pagination
                    int offset = (this.currentPage - 1) * this.pageSize;

                    // ตรวจสอบ sortColumn
                    string sortColumn = this.currentSortColumn;
                    // The stored sort column is mapped to a query column: qf() becomes qG(), qg()
                    // is used unchanged, and any other name gets the qH() prefix unless it already
                    // starts with it, so a prefixed value is never prefixed twice.
                    if (sortColumn == Localization.AppStrings.qf())
                    {
                        sortColumn = Localization.AppStrings.qG();
                    }
                    else if (sortColumn == Localization.AppStrings.qg())
                    {
                        sortColumn = Localization.AppStrings.qg();
                    }
                    else if (!sortColumn.StartsWith(Localization.AppStrings.qH()))
                    {
                        sortColumn = Localization.AppStrings.qH() + sortColumn;
                    }

                    // Column and direction are concatenated into the query text, while keyword,
                    // page size and offset are bound parameters. The header handler only ever
                    // stores DataPropertyName values of the columns built below, and the direction
                    // is always kX() or LL().
                    string pageSql = Localization.AppStrings.qh() + sortColumn + Localization.AppStrings.o() + this.currentSortDirection + Localization.AppStrings.qI();
                    
                    var table = new System.Data.DataTable();
                    var pageParameters = new Dapper.DynamicParameters();
                    pageParameters.Add(Localization.AppStrings.qF(), Localization.AppStrings.dH() + keyword + Localization.AppStrings.dH(), null, null, null, null, null);
                    pageParameters.Add(Localization.AppStrings.qi(), this.pageSize, null, null, null, null, null);
                    pageParameters.Add(Localization.AppStrings.qJ(), offset, null, null, null, null, null);
                    var reader = Dapper.SqlMapper.ExecuteReader(connection, pageSql, pageParameters);
                    table.Load(reader);
                    
                    // 4. ผูกข้อมูล
                    if (this.recordsGrid != null)
                    {
                        // The previous page's table is disposed before it is replaced, so each
                        // reload leaves only the current DataTable alive.
                        if (this.recordsGrid.DataSource is System.Data.DataTable dataTable)
                        {
                            dataTable.Dispose();
                        }
                        this.recordsGrid.DataSource = null;
                        this.recordsGrid.Columns.Clear();
                        // Columns are rebuilt on every load with generation off, so only the
                        // declared columns appear whatever the query returns. The hidden a()
                        // column added first carries the record id that the edit, delete and
                        // report handlers read from the current row.
                        this.recordsGrid.AutoGenerateColumns = false;
                        
                        // เพิ่มคอลัมน์ (ใช้ Key ภาษาเป็น Header)
                        this.recordsGrid.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = Localization.AppStrings.a(), HeaderText = Localization.AppStrings.qj(), DataPropertyName = Localization.AppStrings.a(), Visible = false });
                        // Each visible column's Name equals its DataPropertyName, which a header
                        // click stores as the sort column. Programmatic sort mode raises the click
                        // without the grid sorting only the rows of the current page.
                        this.recordsGrid.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = Localization.AppStrings.fe(), HeaderText = Bootstrap.Translate(Localization.AppStrings.qK(), Localization.AppStrings.qk()), DataPropertyName = Localization.AppStrings.fe(), Width = 150, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic });
                        this.recordsGrid.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = Localization.AppStrings.DU(), HeaderText = Bootstrap.Translate(Localization.AppStrings.qL(), Localization.AppStrings.ql()), DataPropertyName = Localization.AppStrings.DU(), AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic });
                        this.recordsGrid.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = Localization.AppStrings.qf(), HeaderText = Bootstrap.Translate(Localization.AppStrings.qM(), Localization.AppStrings.qm()), DataPropertyName = Localization.AppStrings.qf(), Width = 150, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic });
                        this.recordsGrid.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = Localization.AppStrings.fF(), HeaderText = Bootstrap.Translate(Localization.AppStrings.qN(), Localization.AppStrings.fL()), DataPropertyName = Localization.AppStrings.fF(), Width = 100, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic });
                        var amountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn
                        {
                            Name = Localization.AppStrings.qg(),
                            HeaderText = Bootstrap.Translate(Localization.AppStrings.qn(), Localization.AppStrings.qO()),
                            DataPropertyName = Localization.AppStrings.qg(),
                            Width = 150,
                            SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic
                        };
                        // The qg() column, which DeleteButton_Click requires to be zero, is
                        // formatted with ET() and right-aligned.
                        amountColumn.DefaultCellStyle.Format = Localization.AppStrings.ET();
                        amountColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                        this.recordsGrid.Columns.Add(amountColumn);
                        
                        this.recordsGrid.DataSource = table;
                        // Leaves no row highlighted after each reload.
                        this.recordsGrid.ClearSelection();
                    }

                    // 5. อัปเดต UI แบ่งหน้า
                    this.UpdatePager();
                }
                catch (System.Exception ex)
                {
                    // The message is the translated prefix followed directly by ex.Message.
                    System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.qo(), Localization.AppStrings.qP()) + ex.Message);
                }
            }
        }

        private void SearchTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // searchTextBox is Multiline, so the key press is suppressed to keep Enter from
            // inserting a line break. The search restarts at page 1 because the new filter may
            // have fewer pages.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.currentPage = 1;
                this.LoadRecords(this.GetSearchKeyword());
            }
        }

        // ปุ่มหน้าก่อนหน้า
        private void PreviousButton_Click(object sender, System.EventArgs e)
        {
            // Stops at page 1; UpdatePager also disables this button there.
            if (this.currentPage > 1)
            {
                this.currentPage--;
                this.LoadRecords(this.GetSearchKeyword());
            }
        }

        // ปุ่มหน้าถัดไป
        private void NextButton_Click(object sender, System.EventArgs e)
        {
            // Page count is the ceiling of totalCount / pageSize, e.g. 31 rows at 15 per page
            // gives 3 pages. With 0 rows it is 0, so the test below is false and nothing loads.
            int pageCount = (int)System.Math.Ceiling((double)this.totalCount / this.pageSize);
            if (this.currentPage < pageCount)
            {
                this.currentPage++;
                this.LoadRecords(this.GetSearchKeyword());
            }
        }

        /// <summary>
        /// Writes the current page and page count through the LW() format and enables the buttons
        /// within the same limits that NextButton_Click and PreviousButton_Click enforce.
        /// </summary>
        private void UpdatePager()
        {
            if (this.pageLabel == null) return;

            int totalPages = (int)System.Math.Ceiling((double)this.totalCount / this.pageSize);
            // An empty result gives 0 pages; raising it to 1 keeps the label from showing page 1
            // of 0, and with totalPages at 1 the next button is disabled.
            if (totalPages == 0) totalPages = 1;

            this.pageLabel.Text = string.Format(Localization.AppStrings.LW(), this.currentPage, totalPages);
            
            if (this.previousButton != null)
            {
                this.previousButton.Enabled = this.currentPage > 1;
            }
            if (this.nextButton != null)
            {
                this.nextButton.Enabled = this.currentPage < totalPages;
            }
        }
        
        /// <summary>
        /// Clicking the active column, stored bare or with the qH() prefix, flips the direction;
        /// another column stores its DataPropertyName and starts again at kX(). Either way the view
        /// returns to page 1, since the order changes which rows fall on each page.
        /// </summary>
        private void RecordsGrid_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            string columnName = this.recordsGrid.Columns[e.ColumnIndex].DataPropertyName;
            if (string.IsNullOrEmpty(columnName)) return;

            if (this.currentSortColumn == columnName || this.currentSortColumn == Localization.AppStrings.qH() + columnName)
            {
                this.currentSortDirection = (this.currentSortDirection == Localization.AppStrings.kX()) ? Localization.AppStrings.LL() : Localization.AppStrings.kX();
            }
            else
            {
                this.currentSortColumn = columnName;
                this.currentSortDirection = Localization.AppStrings.kX();
            }

            this.currentPage = 1;
            this.LoadRecords(this.GetSearchKeyword());
        }
       
        /// <summary>
        /// CashEntryForm receives null for a new entry. The list reloads after the dialog closes,
        /// whatever its result, keeping the current page and keyword.
        /// </summary>
        private void AddButton_Click(object sender, System.EventArgs e)
        {
            using (var form = new CashEntryForm(null))
            {
                form.ShowDialog();
            }
            this.LoadRecords(this.GetSearchKeyword());
        }

        /// <summary>
        /// Opens CashEntryForm with the id from the hidden a() column. Nothing happens when there
        /// is no current row or the row is not bound to a DataRowView.
        /// </summary>
        private void EditButton_Click(object sender, System.EventArgs e)
        {
            if (this.recordsGrid.CurrentRow == null) return;

            System.Data.DataRowView dataRowView = this.recordsGrid.CurrentRow.DataBoundItem as System.Data.DataRowView;
            if (dataRowView == null) return;

            int recordId = System.Convert.ToInt32(dataRowView[Localization.AppStrings.a()]);

            using (var form = new CashEntryForm(recordId))
            {
                form.ShowDialog();
            }

            this.LoadRecords(this.GetSearchKeyword());
        }

        private void DeleteButton_Click(object sender, System.EventArgs e)
        {
            if (this.recordsGrid.CurrentRow == null) return;

            System.Data.DataRowView dataRowView = this.recordsGrid.CurrentRow.DataBoundItem as System.Data.DataRowView;
            if (dataRowView == null) return;

            int recordId = System.Convert.ToInt32(dataRowView[Localization.AppStrings.a()]);
            string name = dataRowView[Localization.AppStrings.DU()].ToString();
          
            // A nonzero qg() value blocks the delete with an error box before any confirmation is
            // asked.
            if (System.Convert.ToDecimal(dataRowView[Localization.AppStrings.qg()]) != 0m)
            {
                System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.qp(), Localization.AppStrings.qQ()), Bootstrap.Translate(Localization.AppStrings.qq(), Localization.AppStrings.I()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            
            // The confirmation shows the row's DU() value ahead of the translated question, in
            // which j() is replaced by K().
            if (System.Windows.Forms.MessageBox.Show(name + Localization.AppStrings.o() + Bootstrap.Translate(Localization.AppStrings.qR(), Localization.AppStrings.qr()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K()), Bootstrap.Translate(Localization.AppStrings.qS(), Localization.AppStrings.qs()), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                using (Microsoft.Data.Sqlite.SqliteConnection connection = DatabaseBootstrap.OpenConnection())
                {
                    var parameters = new Dapper.DynamicParameters();
                    parameters.Add(Localization.AppStrings.aH(), recordId, null, null, null, null, null);
                    Dapper.SqlMapper.Execute(connection, Localization.AppStrings.qT(), parameters);
                }
   
                // Rows.Count is read before the reload, so 1 means the deleted row was the only
                // one on this page. Stepping back avoids reloading an empty page past the last;
                // with 16 records on page 2, deleting the sixteenth moves to page 1.
                if (this.recordsGrid.Rows.Count == 1 && this.currentPage > 1)
                {
                    this.currentPage--;
                }

                this.LoadRecords(this.GetSearchKeyword());
            }
        }

        /// <summary>
        /// Runs the qV() query with the record id. When the result is 0, an information box naming
        /// the record is shown and the report form is not opened. The connection closes before the
        /// report dialog opens, and the list reloads once the dialog closes.
        /// </summary>
        private void ReportButton_Click(object sender, System.EventArgs e)
        {
            if (this.recordsGrid.CurrentRow == null)
            {
                System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.qt(), Localization.AppStrings.qU()), Bootstrap.Translate(Localization.AppStrings.qu(), Localization.AppStrings.N()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
      
            System.Data.DataRowView dataRowView = this.recordsGrid.CurrentRow.DataBoundItem as System.Data.DataRowView;
            if (dataRowView == null) return;

            int recordId = System.Convert.ToInt32(dataRowView[Localization.AppStrings.a()]);
            string name = dataRowView[Localization.AppStrings.DU()].ToString();

            using (Microsoft.Data.Sqlite.SqliteConnection connection = DatabaseBootstrap.OpenConnection())
            {
                var parameters = new Dapper.DynamicParameters();
                parameters.Add(Localization.AppStrings.aH(), recordId, null, null, null, null, null);
                if (Dapper.SqlMapper.ExecuteScalar<int>(connection, Localization.AppStrings.qV(), parameters) == 0)
                {
                    System.Windows.Forms.MessageBox.Show(Localization.AppStrings.Bk() + name + Localization.AppStrings.IP() + Bootstrap.Translate(Localization.AppStrings.qv(), Localization.AppStrings.qW()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K()), Bootstrap.Translate(Localization.AppStrings.qw(), Localization.AppStrings.qX()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
            }

            using (var form = new CashRegisterReportForm(recordId))
            {
                form.ShowDialog();
            }
    
            this.LoadRecords(this.GetSearchKeyword());
        }

        /// <summary>
        /// Clears the box only when it shows the translated placeholder, switching to black text
        /// for typing; this is the same text that Leave writes back.
        /// </summary>
        private void SearchTextBox_Enter(object sender, System.EventArgs e)
        {
            if (this.searchTextBox.Text == Bootstrap.Translate(Localization.AppStrings.qC(), Localization.AppStrings.qb()))
            {
                this.searchTextBox.Text = Localization.AppStrings.aD();
                this.searchTextBox.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Restores the placeholder in gray when the box is left blank or whitespace, which
        /// GetSearchKeyword then treats as no keyword.
        /// </summary>
        private void SearchTextBox_Leave(object sender, System.EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.searchTextBox.Text))
            {
                this.searchTextBox.Text = Bootstrap.Translate(Localization.AppStrings.qC(), Localization.AppStrings.qb());
                this.searchTextBox.ForeColor = System.Drawing.Color.Gray;
            }
        }
        
        /// <summary>
        /// Shrinks a button's font in 0.5-point steps until its text fits the width left after
        /// padding, a fixed 8 pixels and any image, stopping at 6 points even if the text still
        /// overflows. For reportButton, Padding 4 gives Horizontal 8, so spacing starts at 16; with
        /// a 24-pixel image the text must fit 160 - 40 = 120 pixels.
        /// </summary>
        public void FitButtonFont(System.Windows.Forms.Button btn)
        {
            // 1) ช่องว่างซ้าย/ขวา ที่เราตั้งไว้รองรับ DPI > 100%
            int spacing = btn.Padding.Horizontal + 8;

            // 2) หัก “พื้น” ของ Image ออก (ไม่ล้น และซ้าย–ขวาสมดุล)
            if (btn.Image != null)
                spacing += btn.Image.Width;                    // กรณีใช้ Image
            else if (btn.ImageList != null && btn.ImageIndex >= 0)
                spacing += btn.ImageList.ImageSize.Width;      // กรณีใช้ ImageList + ImageIndex

            // A button narrower than its spacing gives a negative width, and the loop then runs
            // down to the 6-point floor.
            int maxTextW = btn.Width - spacing;
            var originalFont = btn.Font;
            float currentSize = originalFont.Size;
            Font clone = new Font(originalFont.Name, currentSize, originalFont.Style);

            // Each rejected candidate is disposed before the next one is made, so only the final
            // font survives to be assigned; it is rebuilt from name, size and style only.
            while (TextRenderer.MeasureText(btn.Text, clone).Width > maxTextW && currentSize > 6f)
            {
                currentSize -= 0.5f;
                clone.Dispose();
                clone = new Font(originalFont.Name, currentSize, originalFont.Style);
            }
            if (!ReferenceEquals(btn.Font, originalFont))
                btn.Font.Dispose();
            btn.Font = clone;
        }

        /// <summary>
        /// components is disposed only when non-null; the base class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: a header docked top holding the title and a button panel docked
        /// right, a footer docked bottom holding the pager, and the grid filling the rest. The grid
        /// is added to Controls before the footer and header, so it is docked last and takes only
        /// the space they leave. Texts set here are the untranslated defaults that ApplyTheme
        /// replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerPanel = new System.Windows.Forms.Panel();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.reportButton = new RoundedButton();
            this.addButton = new RoundedButton();
            this.searchLayout = new System.Windows.Forms.TableLayoutPanel();
            this.searchIcon = new System.Windows.Forms.PictureBox();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.deleteButton = new RoundedButton();
            this.editButton = new RoundedButton();
            this.titleLabel = new System.Windows.Forms.Label();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.pagerPanel = new System.Windows.Forms.Panel();
            this.previousButton = new RoundedButton();
            this.nextButton = new RoundedButton();
            this.pageLabel = new System.Windows.Forms.Label();
            this.recordsGrid = new System.Windows.Forms.DataGridView();
            this.headerPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.searchLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchIcon)).BeginInit();
            this.footerPanel.SuspendLayout();
            this.pagerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).BeginInit();
            this.SuspendLayout();
            
            this.headerPanel.BackColor = System.Drawing.Color.White;
            this.headerPanel.Controls.Add(this.buttonPanel);
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = Localization.AppStrings.nl();
            this.headerPanel.Size = new System.Drawing.Size(1041, 132);
            this.headerPanel.TabIndex = 1;

            this.buttonPanel.Controls.Add(this.reportButton);
            this.buttonPanel.Controls.Add(this.addButton);
            this.buttonPanel.Controls.Add(this.searchLayout);
            this.buttonPanel.Controls.Add(this.deleteButton);
            this.buttonPanel.Controls.Add(this.editButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonPanel.Location = new System.Drawing.Point(441, 0);
            this.buttonPanel.Name = Localization.AppStrings.qx();
            this.buttonPanel.Size = new System.Drawing.Size(600, 132);
            this.buttonPanel.TabIndex = 17;

            this.reportButton.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.reportButton.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.reportButton.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.reportButton.CornerRadius = 10;
            this.reportButton.BorderWidth = 0;
            this.reportButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reportButton.FlatAppearance.BorderSize = 0;
            this.reportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reportButton.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.reportButton.ForeColor = System.Drawing.Color.White;
            this.reportButton.Image = global::App.Invoicing.ImageResources.LoadBitmap08();
            this.reportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reportButton.Location = new System.Drawing.Point(431, 24);
            this.reportButton.Name = Localization.AppStrings.qY();
            this.reportButton.Padding = new System.Windows.Forms.Padding(4);
            this.reportButton.Size = new System.Drawing.Size(160, 45);
            this.reportButton.TabIndex = 20;
            this.reportButton.Text = Localization.AppStrings.qa();
            this.reportButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reportButton.TextColor = System.Drawing.Color.White;
            this.reportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.reportButton.UseVisualStyleBackColor = false;
            
            this.addButton.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.addButton.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.addButton.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.addButton.CornerRadius = 10;
            this.addButton.BorderWidth = 0;
            this.addButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addButton.FlatAppearance.BorderSize = 0;
            this.addButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addButton.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.addButton.ForeColor = System.Drawing.Color.White;
            this.addButton.Image = global::App.Invoicing.ImageResources.LoadBitmap70();
            this.addButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addButton.Location = new System.Drawing.Point(245, 24);
            this.addButton.Name = Localization.AppStrings.IZ();
            this.addButton.Padding = new System.Windows.Forms.Padding(4);
            this.addButton.Size = new System.Drawing.Size(180, 45);
            this.addButton.TabIndex = 19;
            this.addButton.Text = Localization.AppStrings.Qz();
            this.addButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addButton.TextColor = System.Drawing.Color.White;
            this.addButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.addButton.UseVisualStyleBackColor = false;
            
            this.searchLayout.ColumnCount = 2;
            this.searchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.searchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.searchLayout.Controls.Add(this.searchIcon, 0, 0);
            this.searchLayout.Controls.Add(this.searchTextBox, 1, 0);
            this.searchLayout.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12f, System.Drawing.FontStyle.Bold);
            this.searchLayout.Location = new System.Drawing.Point(341, 86);
            this.searchLayout.Name = Localization.AppStrings.bt();
            this.searchLayout.Padding = new System.Windows.Forms.Padding(2);
            this.searchLayout.RowCount = 1;
            this.searchLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.searchLayout.Size = new System.Drawing.Size(250, 40);
            this.searchLayout.TabIndex = 8;

            this.searchIcon.Dock = System.Windows.Forms.DockStyle.Left;
            this.searchIcon.Image = global::App.Invoicing.ImageResources.LoadBitmap55();
            this.searchIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.searchIcon.Location = new System.Drawing.Point(5, 5);
            this.searchIcon.Name = Localization.AppStrings.bv();
            this.searchIcon.Size = new System.Drawing.Size(32, 30);
            this.searchIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.searchIcon.TabIndex = 0;
            this.searchIcon.TabStop = false;
           
            this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.searchTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchTextBox.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12f, System.Drawing.FontStyle.Bold);
            this.searchTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.searchTextBox.Location = new System.Drawing.Point(46, 6);
            this.searchTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.searchTextBox.Multiline = true;
            this.searchTextBox.Name = Localization.AppStrings.qy();
            this.searchTextBox.Size = new System.Drawing.Size(198, 28);
            this.searchTextBox.TabIndex = 1;
            this.searchTextBox.Text = Localization.AppStrings.qb();
            this.searchTextBox.Enter += new System.EventHandler(this.SearchTextBox_Enter);
            this.searchTextBox.Leave += new System.EventHandler(this.SearchTextBox_Leave);

            this.deleteButton.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.deleteButton.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.deleteButton.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.deleteButton.CornerRadius = 10;
            this.deleteButton.BorderWidth = 0;
            this.deleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deleteButton.FlatAppearance.BorderSize = 0;
            this.deleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.deleteButton.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.deleteButton.ForeColor = System.Drawing.Color.White;
            this.deleteButton.Image = global::App.Invoicing.ImageResources.LoadBitmap51();
            this.deleteButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.deleteButton.Location = new System.Drawing.Point(139, 24);
            this.deleteButton.Name = Localization.AppStrings.qZ();
            this.deleteButton.Padding = new System.Windows.Forms.Padding(4);
            this.deleteButton.Size = new System.Drawing.Size(100, 45);
            this.deleteButton.TabIndex = 18;
            this.deleteButton.Text = Localization.AppStrings.ga();
            this.deleteButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.deleteButton.TextColor = System.Drawing.Color.White;
            this.deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.deleteButton.UseVisualStyleBackColor = false;

            this.editButton.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.editButton.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.editButton.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.editButton.CornerRadius = 10;
            this.editButton.BorderWidth = 0;
            this.editButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.editButton.FlatAppearance.BorderSize = 0;
            this.editButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.editButton.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.editButton.ForeColor = System.Drawing.Color.White;
            this.editButton.Image = global::App.Invoicing.ImageResources.LoadBitmap08();
            this.editButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.editButton.Location = new System.Drawing.Point(3, 24);
            this.editButton.Name = Localization.AppStrings.qz();
            this.editButton.Padding = new System.Windows.Forms.Padding(4);
            this.editButton.Size = new System.Drawing.Size(130, 45);
            this.editButton.TabIndex = 18;
            this.editButton.Text = Localization.AppStrings.QY();
            this.editButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.editButton.TextColor = System.Drawing.Color.White;
            this.editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.editButton.UseVisualStyleBackColor = false;
           
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(Localization.AppStrings.bI(), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.titleLabel.Location = new System.Drawing.Point(21, 26);
            this.titleLabel.Name = Localization.AppStrings.bX();
            this.titleLabel.Size = new System.Drawing.Size(171, 25);
            this.titleLabel.TabIndex = 15;
            this.titleLabel.Text = Localization.AppStrings.ok();
          
            this.footerPanel.BackColor = System.Drawing.Color.White;
            this.footerPanel.Controls.Add(this.pagerPanel);
            this.footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.footerPanel.Location = new System.Drawing.Point(0, 591);
            this.footerPanel.Name = Localization.AppStrings.hB();
            this.footerPanel.Padding = new System.Windows.Forms.Padding(2);
            this.footerPanel.Size = new System.Drawing.Size(1041, 50);
            this.footerPanel.TabIndex = 13;

            this.pagerPanel.Controls.Add(this.previousButton);
            this.pagerPanel.Controls.Add(this.nextButton);
            this.pagerPanel.Controls.Add(this.pageLabel);
            this.pagerPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pagerPanel.Location = new System.Drawing.Point(868, 2);
            this.pagerPanel.Name = Localization.AppStrings.Mc();
            this.pagerPanel.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.pagerPanel.Size = new System.Drawing.Size(171, 46);
            this.pagerPanel.TabIndex = 12;

            this.previousButton.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.previousButton.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.previousButton.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.previousButton.CornerRadius = 25;
            this.previousButton.BorderWidth = 0;
            this.previousButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.previousButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.previousButton.FlatAppearance.BorderSize = 0;
            this.previousButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.previousButton.ForeColor = System.Drawing.Color.White;
            this.previousButton.Image = global::App.Invoicing.ImageResources.LoadBitmap67();
            this.previousButton.Location = new System.Drawing.Point(0, 0);
            this.previousButton.Name = Localization.AppStrings.MD();
            this.previousButton.Size = new System.Drawing.Size(50, 46);
            this.previousButton.TabIndex = 9;
            this.previousButton.TextColor = System.Drawing.Color.White;
            this.previousButton.UseVisualStyleBackColor = false;

            this.nextButton.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.nextButton.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.nextButton.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.nextButton.CornerRadius = 25;
            this.nextButton.BorderWidth = 0;
            this.nextButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nextButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.nextButton.FlatAppearance.BorderSize = 0;
            this.nextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nextButton.ForeColor = System.Drawing.Color.White;
            this.nextButton.Image = global::App.Invoicing.ImageResources.LoadBitmap68();
            this.nextButton.Location = new System.Drawing.Point(117, 0);
            this.nextButton.Name = Localization.AppStrings.Md();
            this.nextButton.Size = new System.Drawing.Size(50, 46);
            this.nextButton.TabIndex = 10;
            this.nextButton.TextColor = System.Drawing.Color.White;
            this.nextButton.UseVisualStyleBackColor = false;
           
            this.pageLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pageLabel.AutoSize = true;
            this.pageLabel.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.pageLabel.Location = new System.Drawing.Point(65, 13);
            this.pageLabel.Name = Localization.AppStrings.ME();
            this.pageLabel.Size = new System.Drawing.Size(41, 17);
            this.pageLabel.TabIndex = 11;
            this.pageLabel.Text = Localization.AppStrings.Ey();
          
            this.recordsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.recordsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recordsGrid.Location = new System.Drawing.Point(0, 132);
            this.recordsGrid.Name = Localization.AppStrings.RA();
            this.recordsGrid.Size = new System.Drawing.Size(1041, 459);
            this.recordsGrid.TabIndex = 15;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.recordsGrid);
            this.Controls.Add(this.footerPanel);
            this.Controls.Add(this.headerPanel);
            this.Name = Localization.AppStrings.Ra();
            this.Size = new System.Drawing.Size(1041, 641);
            
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.searchLayout.ResumeLayout(false);
            this.searchLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchIcon)).EndInit();
            this.footerPanel.ResumeLayout(false);
            this.pagerPanel.ResumeLayout(false);
            this.pagerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Disposed in Dispose only when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel headerPanel;

        private System.Windows.Forms.Panel buttonPanel;

        private RoundedButton addButton;

        private System.Windows.Forms.TableLayoutPanel searchLayout;

        private System.Windows.Forms.PictureBox searchIcon;

        /// <summary>
        /// Holds either typed search text or the placeholder; the Enter and Leave handlers swap
        /// between the two.
        /// </summary>
        private System.Windows.Forms.TextBox searchTextBox;

        private RoundedButton deleteButton;

        private RoundedButton editButton;

        private System.Windows.Forms.Label titleLabel;

        private System.Windows.Forms.Panel footerPanel;

        private System.Windows.Forms.Panel pagerPanel;

        private RoundedButton previousButton;

        private RoundedButton nextButton;

        /// <summary>
        /// Updated only by UpdatePager after a successful load.
        /// </summary>
        private System.Windows.Forms.Label pageLabel;

        private RoundedButton reportButton;

        /// <summary>
        /// Its columns and data source are replaced on every LoadRecords call.
        /// </summary>
        private System.Windows.Forms.DataGridView recordsGrid;

    }
}
