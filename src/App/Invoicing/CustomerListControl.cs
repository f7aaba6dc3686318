/*
 * Provides a customer management screen that lists customers from a SQLite database in a paged,
 * sortable, searchable grid and acts on the selected row. LoadCustomers is the single refresh
 * path: search, sort-header clicks, paging buttons, edits and deletes all update the shared state
 * fields (currentPage, sortColumn, sortOrder) and then call it. It rebuilds the grid columns on
 * every call and then refreshes the page label and the pager buttons. The two print buttons first
 * store the selected customer in the Cari field, which the PrintPage handlers later read while the
 * preview renders. The information sheet also needs the company fields to be loaded before it
 * prints.
 */
namespace App.Invoicing
{
    using Localization;
    using Dapper;
    using Microsoft.CSharp.RuntimeBinder;
    using Microsoft.Data.Sqlite;
    using Newtonsoft.Json;
    using GarraBex.Models;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// UserControl that owns the grid, toolbar, search box and pager. All database access opens a
    /// fresh connection per operation through DatabaseBootstrap.
    /// </summary>
    public class CustomerListControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Row count for the current search filter, set by LoadCustomers before each page query;
        /// the pager uses it to compute the page total.
        /// </summary>
        private int totalRecords = 0;
        /// <summary>
        /// 1-based page number. Every search, sort change or header click resets it to 1, and the
        /// pager buttons move it by one.
        /// </summary>
        private int currentPage = 1;
        /// <summary>
        /// Rows per page, used for the page query size, the offset ((currentPage - 1) * pageSize)
        /// and the page total.
        /// </summary>
        private int pageSize = 15;
        /// <summary>
        /// Starts as the same value used as the name of the hidden first grid column. The first
        /// load therefore sorts by that column, and its sort glyph is set on a column the user
        /// cannot see.
        /// </summary>
        private string sortColumn = AppStrings.a();
        /// <summary>
        /// Alternates between AppStrings.kX() and AppStrings.LL(). LoadCustomers draws kX() as an
        /// ascending glyph and any other value as descending.
        /// </summary>
        private string sortOrder = AppStrings.LL();

        /// <summary>
        /// Account passed unchanged to the edit and statement forms opened from this control.
        /// </summary>
        private GarraBex.Models.User _user; // 登录后保存的当前账号
        /// <summary>
        /// Document for the full-page customer information sheet; its PrintPage handler is wired in
        /// the constructor.
        /// </summary>
        private System.Drawing.Printing.PrintDocument KagitDokumanı;
        /// <summary>
        /// Document for the rotated label. Its paper size is set on each label print request,
        /// before the print dialog is shown.
        /// </summary>
        private System.Drawing.Printing.PrintDocument StikerDokumanı;
        private System.Windows.Forms.PrintPreviewDialog KagitOnIzlemeDialog;
        /// <summary>
        /// Customer for the next PrintPage render. It is set from the selected row just before a
        /// print or label dialog opens, and both PrintPage handlers read it without a null check.
        /// </summary>
        private GarraBex.Models.Customer Cari;

        // 公司固定信息
        private string FirmaAdi = AppStrings.aD();
        /// <summary>
        /// The company name, phone and address fields keep their last loaded values. If the company
        /// query returns no row, the sheet prints whatever was loaded before.
        /// </summary>
        private string telefonumuz = AppStrings.aD();
        private string adress = AppStrings.aD();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel UstPanel;
        private System.Windows.Forms.Panel AracPaneli;
        private RoundedButton S1Ekle;
        private System.Windows.Forms.TableLayoutPanel AramaTablosu;
        private System.Windows.Forms.PictureBox AramaIkonu;
        private System.Windows.Forms.TextBox SpeedyKodArama;
        private RoundedButton S1Sil;
        private RoundedButton S1Duzenle;
        private System.Windows.Forms.Label BaslikEtiketi;
        private System.Windows.Forms.Panel AltPanel;
        private System.Windows.Forms.Panel SayfalamaPaneli;
        private RoundedButton SayfaGeri;
        private RoundedButton SayfaIlet;
        private System.Windows.Forms.Label MusteriSayisiEtiketi;
        private System.Windows.Forms.DataGridView MusteriListesiGridView;
        private RoundedButton CariEkstre;
        private RoundedButton CariBilgiYazdır;
        private RoundedButton CariStikerYazdır;

        /// <summary>
        /// 客户列表界面构造方法
        /// </summary>
        /// <param name="u">当前登录账户</param>
        public CustomerListControl(GarraBex.Models.User u)
        {
            // Must run first, because the styling call and the event wiring below dereference the
            // designer-created controls.
            InitializeComponent();
            _user = u;
            UIRenklerininStiliniUygula();  // 配色UI格局方案
            // The pager click handlers are attached here, not in InitializeComponent, and only if
            // the buttons exist.
            if (SayfaGeri != null) SayfaGeri.Click += new EventHandler(SayfaGeri_Click);
            if (SayfaIlet != null) SayfaIlet.Click += new EventHandler(SayfaIlet_Click);
            MusteriListesiGridView.ColumnHeaderMouseClick += MusteriListesiGridView_ColumnHeaderMouseClick;
            MusteriListesiGridView.CellFormatting += MusteriListesiGridView_CellFormatting;

            // 打印相关对象实例化
            KagitDokumanı = new PrintDocument();
            StikerDokumanı = new PrintDocument();
            KagitOnIzlemeDialog = new PrintPreviewDialog();
            KagitDokumanı.PrintPage += KagitDokumanı_PrintPage;
            StikerDokumanı.PrintPage += StikerDokumanı_PrintPage;

            // First load runs inside the constructor, so the grid is filled as soon as the control
            // is created.
            LoadCustomers();
        }

        /// <summary>
        /// 控件列排序事件
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void MusteriListesiGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reads DataPropertyName here, but LoadCustomers looks the glyph column up by Name;
            // the two are set to the same value for every column. Columns without a
            // DataPropertyName are ignored.
            string newColumn = MusteriListesiGridView.Columns[e.ColumnIndex].DataPropertyName;
            if (string.IsNullOrEmpty(newColumn)) return;

            // Clicking the current sort column flips the direction; clicking a different column
            // switches to it with the kX() direction. Either way the view returns to page 1.
            if (sortColumn == newColumn)
            {
                sortOrder = (sortOrder == AppStrings.kX()) ? AppStrings.LL() : AppStrings.kX();
            }
            else
            {
                sortColumn = newColumn;
                sortOrder = AppStrings.kX(); // 新列默认升序
            }

            currentPage = 1;
            LoadCustomers();
        }

        /// <summary>
        /// 状态列格式化事件
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void MusteriListesiGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only data rows of the column named AppStrings.yY() with a non-null value are
            // touched. Header rows have RowIndex -1 and are skipped.
            if (e.RowIndex >= 0 && MusteriListesiGridView.Columns[e.ColumnIndex].Name == AppStrings.yY() && e.Value != null)
            {
                string rawValue = e.Value.ToString();

                // Two raw status values are replaced with translated labels, one shown in bold
                // dark green and the other in bold dark red. Any other value is displayed as
                // stored.
                if (rawValue == AppStrings.dF())
                {
                    e.Value = Bootstrap.Translate(AppStrings.yy(), AppStrings.Hr());

                    e.CellStyle.ForeColor = System.Drawing.Color.DarkGreen;
                    e.CellStyle.Font = new System.Drawing.Font(MusteriListesiGridView.Font, System.Drawing.FontStyle.Bold);
                }
                else if (rawValue == AppStrings.de())
                {
                    e.Value = Bootstrap.Translate(AppStrings.yZ(), AppStrings.jj());

                    e.CellStyle.ForeColor = System.Drawing.Color.DarkRed;
                    e.CellStyle.Font = new System.Drawing.Font(MusteriListesiGridView.Font, System.Drawing.FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// 数据刷新方法
        /// </summary>
        public void LoadCustomers()
        {
            // Each refresh opens its own connection, which the using block disposes. Any exception
            // from the queries or the grid rebuild is shown in a message box and leaves the grid
            // as it was at the point of failure.
            using (var baglanti = DatabaseBootstrap.OpenConnection())
            {
                try
                {
                    string countSql = AppStrings.ZA();
                    string dataSql = AppStrings.yz();
                    var parameters = new DynamicParameters();

                    // The search filter applies only when the box holds real text and not the
                    // translated placeholder that the Enter/Leave handlers put in it. The same
                    // WHERE fragment is appended to both the count and the data queries, so the
                    // total matches the filtered rows.
                    if (SpeedyKodArama != null && !string.IsNullOrWhiteSpace(SpeedyKodArama.Text) && SpeedyKodArama.Text != Bootstrap.Translate(AppStrings.Za(), AppStrings.qb()))
                    {
                        string whereClause = AppStrings.ZB();
                        countSql += whereClause;
                        dataSql += whereClause;
                        // The trimmed search text is wrapped on both sides with AppStrings.dH()
                        // before being bound as a parameter.
                        parameters.Add(AppStrings.hT(), AppStrings.dH() + SpeedyKodArama.Text.Trim() + AppStrings.dH());
                    }

                    // The count runs before the page-size and offset parameters are added, so it
                    // sees only the filter parameter. Example: 31 matching rows with pageSize 15
                    // on page 3 gives offset (3 - 1) * 15 = 30, which returns one row.
                    totalRecords = baglanti.ExecuteScalar<int>(countSql, parameters);
                    int offset = (currentPage - 1) * pageSize;
                    parameters.Add(AppStrings.RF(), pageSize);
                    parameters.Add(AppStrings.Rf(), offset);

                    string effectiveSortColumn = sortColumn;
                    // The ORDER BY text is built by concatenating the current sort column and
                    // direction, and it is appended after the filter, if one was added.
                    string orderByClause = AppStrings.RG() + effectiveSortColumn + AppStrings.o() + sortOrder + AppStrings.Rg();

                    string query = dataSql + orderByClause;

                    // Dapper maps each row onto Customer by column name. The grid binds to these
                    // objects, and the edit, statement and print actions read them back through
                    // DataBoundItem.
                    var dataList = baglanti.Query<Customer>(query, parameters).ToList();

                    // 装载DataGridView
                    var oldDataTable = MusteriListesiGridView.DataSource as System.Data.DataTable;
                    // If the current source is a DataTable, it is disposed before the grid lets go
                    // of it.
                    if (oldDataTable != null)
                    {
                        oldDataTable.Dispose();
                    }

                    // 清空控件状态
                    MusteriListesiGridView.DataSource = null;
                    // Columns are dropped and recreated on every load, which is why the sort glyph
                    // has to be reapplied further down.
                    MusteriListesiGridView.Columns.Clear();

                    // With auto-generation off, only the columns added below appear, whatever
                    // other properties Customer has.
                    MusteriListesiGridView.AutoGenerateColumns = false;

                    // The hidden id column is read by name when deleting; its Name must stay equal
                    // to the value used by the delete handler.
                    MusteriListesiGridView.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.a(), Name = AppStrings.a(), Visible = false });
                    // Programmatic sort mode stops the grid from sorting the bound list itself.
                    // Header clicks go to the handler, which re-queries the database instead.
                    MusteriListesiGridView.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.sW(), HeaderText = Bootstrap.Translate(AppStrings.Zb(), AppStrings.Nv()), Name = AppStrings.sW(), Width = 100, SortMode = DataGridViewColumnSortMode.Programmatic });
                    // This column's Name is the one the CellFormatting handler matches to colour
                    // status values.
                    MusteriListesiGridView.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.yY(), HeaderText = Bootstrap.Translate(AppStrings.ZC(), AppStrings.Zc()), Name = AppStrings.yY(), Width = 90, SortMode = DataGridViewColumnSortMode.Programmatic });
                    // The delete confirmation reads the customer name from this column by Name.
                    MusteriListesiGridView.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.dJ(), HeaderText = Bootstrap.Translate(AppStrings.ZD(), AppStrings.Zd()), Name = AppStrings.dJ(), AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.Programmatic });
                    MusteriListesiGridView.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.ZE(), HeaderText = Bootstrap.Translate(AppStrings.Ze(), AppStrings.ZF()), Name = AppStrings.ZE(), Width = 150, SortMode = DataGridViewColumnSortMode.Programmatic });
                    MusteriListesiGridView.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.C(), HeaderText = Bootstrap.Translate(AppStrings.Zf(), AppStrings.aR()), Name = AppStrings.C(), Width = 120, SortMode = DataGridViewColumnSortMode.Programmatic });
                    MusteriListesiGridView.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.ZG(), HeaderText = Bootstrap.Translate(AppStrings.Zg(), AppStrings.eu()), Name = AppStrings.ZG(), Width = 120, SortMode = DataGridViewColumnSortMode.Programmatic });
                    MusteriListesiGridView.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = AppStrings.ZH(), HeaderText = Bootstrap.Translate(AppStrings.Zh(), AppStrings.ev()), Name = AppStrings.ZH(), Width = 100, SortMode = DataGridViewColumnSortMode.Programmatic });

                    // 数据赋值
                    if (dataList != null && dataList.Count > 0)
                    {
                        MusteriListesiGridView.DataSource = dataList;
                    }
                    else
                    {
                        MusteriListesiGridView.DataSource = new List<Customer>();
                    }

                    // 恢复排序指示器
                    if (MusteriListesiGridView.Columns.Contains(sortColumn))
                    {
                        // The glyph is set only if the current sort column is one of the rebuilt
                        // grid columns.
                        MusteriListesiGridView.Columns[sortColumn].HeaderCell.SortGlyphDirection = (sortOrder == AppStrings.kX()) ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.Descending;
                    }

                    // Pager state is refreshed only after a successful load, from the totalRecords
                    // and currentPage just used.
                    SayfalamaKontrollerAktif();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(AppStrings.ZI(), AppStrings.Zi()) + ex.Message);
                }
            }
        }

        /// <summary>
        /// 新建客户
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void S1Ekle_Click(object sender, EventArgs e)
        {
            // Passing null opens the form for a new customer. The list is reloaded after the modal
            // form closes, whatever the dialog result.
            CustomerEditForm ekleForm = new CustomerEditForm(null, _user);
            ekleForm.ShowDialog();
            LoadCustomers();
        }

        /// <summary>
        /// 修改客户
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void S1Duzenle_Click(object sender, EventArgs e)
        {
            if (MusteriListesiGridView.SelectedRows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(AppStrings.ZJ(), AppStrings.Zj()), Bootstrap.Translate(AppStrings.ZK(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The first selected row is used. If its bound item is not a Customer, nothing
            // happens.
            Customer secili = MusteriListesiGridView.SelectedRows[0].DataBoundItem as Customer;

            if (secili != null)
            {
                CustomerEditForm editForm = new CustomerEditForm(secili, _user);
                editForm.ShowDialog();
                LoadCustomers();
            }
        }

        /// <summary>
        /// 删除客户
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void S1Sil_Click(object sender, EventArgs e)
        {
            if (MusteriListesiGridView.SelectedRows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(AppStrings.Zk(), AppStrings.ZL()), Bootstrap.Translate(AppStrings.Zl(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The id comes from the hidden column's cell and the name from the name column's cell.
            // A null name cell would throw at ToString before the confirmation is shown.
            int musteriId = Convert.ToInt32(MusteriListesiGridView.SelectedRows[0].Cells[AppStrings.a()].Value);
            string musteriAdi = MusteriListesiGridView.SelectedRows[0].Cells[AppStrings.dJ()].Value.ToString();

            // Deletion happens only if the user answers Yes to the confirmation, which embeds the
            // customer name.
            if (System.Windows.Forms.MessageBox.Show(AppStrings.Bk() + musteriAdi + AppStrings.IP() + Bootstrap.Translate(AppStrings.ZM(), AppStrings.Zm()), Bootstrap.Translate(AppStrings.ZN(), AppStrings.qs()), MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                MusteriSilVeZinciriniTemizle(musteriId);
            }
        }

        /// <summary>
        /// 删除客户及其关联记录
        /// </summary>
        /// <param name="musteriId">主表ID</param>
        private void MusteriSilVeZinciriniTemizle(int musteriId)
        {
            // All four statements share one connection and one transaction, and all bind the same
            // single id parameter. A failure in any of them rolls back the whole chain.
            using (var baglanti = DatabaseBootstrap.OpenConnection())
            using (var tx = baglanti.BeginTransaction())
            {
                try
                {
                    string deleteHareketlerSql = AppStrings.Zn();
                    var p = new DynamicParameters();
                    p.Add(AppStrings.kc(), musteriId);

                    // The three ExecuteGuarded calls run before the final direct Execute. Keep
                    // this order if statements are added so the chain stays inside the same
                    // transaction.
                    DatabaseBootstrap.ExecuteGuarded(deleteHareketlerSql, p, tx, true);
                    DatabaseBootstrap.ExecuteGuarded(AppStrings.ZO(), p, tx, true);
                    DatabaseBootstrap.ExecuteGuarded(AppStrings.Zo(), p, tx, true);
                    baglanti.Execute(AppStrings.ZP(), p, tx);

                    // The success message and reload come only after a successful commit. The
                    // reload keeps the current page number.
                    tx.Commit();
                    System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(AppStrings.Zp(), AppStrings.ZQ()), Bootstrap.Translate(AppStrings.Zq(), AppStrings.Bz()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadCustomers();
                }
                catch (Exception ex)
                {
                    // Rollback runs for any exception raised inside the try, and the error text is
                    // then shown to the user.
                    tx.Rollback();
                    System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(AppStrings.ZR(), AppStrings.Zr()) + ex.Message);
                }
            }
        }

        /// <summary>
        /// 打印选择
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void CariBilgiYazdır_Click(object sender, EventArgs e)
        {
            if (MusteriListesiGridView.SelectedRows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(AppStrings.ZS(), AppStrings.Zs()), Bootstrap.Translate(AppStrings.ZT(), AppStrings.N()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            System.Windows.Forms.DataGridViewRow row = MusteriListesiGridView.SelectedRows[0];
            // The selected customer is stored in the shared Cari field for the PrintPage handler.
            // A row with no bound Customer ends the action silently.
            Cari = row.DataBoundItem as Customer;
            if (Cari == null) return;

            // 获取公司固定信息
            try
            {
                using (SqliteConnection baglanti = DatabaseBootstrap.OpenConnection())
                {
                    // The company row is read as a dynamic Dapper row; CompanyName, Phone and
                    // Address are looked up by those names. Each null value is replaced with a
                    // translated fallback.
                    dynamic firma = baglanti.QueryFirstOrDefault(AppStrings.Ll());
                    if (firma != null)
                    {
                        FirmaAdi = firma.CompanyName ?? Bootstrap.Translate(AppStrings.Zt(), AppStrings.ZU());
                        telefonumuz = firma.Phone ?? Bootstrap.Translate(AppStrings.Zu(), AppStrings.ZV());
                        adress = firma.Address ?? Bootstrap.Translate(AppStrings.Zv(), AppStrings.ZW());
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(AppStrings.Zw(), AppStrings.ZX()) + ex.Message);
                // If the company data cannot be loaded, nothing is printed.
                return;
            }

            try
            {
                using (System.Windows.Forms.PrintDialog yazici = new System.Windows.Forms.PrintDialog())
                {
                    // The print dialog edits the printer settings of the shared sheet document.
                    // Only after OK is the preview shown; the preview renders through
                    // KagitDokumanı_PrintPage.
                    yazici.Document = KagitDokumanı;
                    yazici.UseEXDialog = true;

                    if (yazici.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        using (PrintPreviewDialog onizleme = new PrintPreviewDialog())
                        {
                            try
                            {
                                // The preview window icon comes from a bitmap; any failure while
                                // building it is swallowed so the preview still opens.
                                if (ImageResources.LoadBitmap22() != null)
                                {
                                    Icon ico = Icon.FromHandle(ImageResources.LoadBitmap22().GetHicon());
                                    onizleme.Icon = ico;
                                }
                            }
                            catch { }

                            onizleme.Document = KagitDokumanı;
                            onizleme.Width = 800;
                            onizleme.Height = 600;
                            onizleme.ShowDialog();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(AppStrings.Zx(), AppStrings.li()) + ex.Message, Bootstrap.Translate(AppStrings.ZY(), AppStrings.lj()), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 纸张布局事件
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void KagitDokumanı_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws one page with a fixed layout. y is the vertical cursor and x the left text
            // margin (cerceveSol + 20 = 40).
            System.Drawing.Graphics g = e.Graphics;

            using (System.Drawing.Font fBaslik = new System.Drawing.Font(AppStrings.lQ(), 20, System.Drawing.FontStyle.Bold))
            using (System.Drawing.StringFormat sf = new System.Drawing.StringFormat())
            using (System.Drawing.Pen siyahKalem = new System.Drawing.Pen(System.Drawing.Color.Black, 2))
            using (System.Drawing.Pen griKalem = new System.Drawing.Pen(System.Drawing.Color.Gray, 1))
            {
                System.Drawing.Brush yaziFircasi = System.Drawing.Brushes.Black;

                int cerceveSol = 20, cerceveUst = 15;
                int cerceveEn = e.PageBounds.Width - 40;
                // The frame starts at (20, 15), spans the page width minus 40 and is always 540
                // high, whatever the paper height.
                int cerceveBoy = 540;

                g.DrawRectangle(siyahKalem, cerceveSol, cerceveUst, cerceveEn, cerceveBoy);

                int y = cerceveUst + 15, x = cerceveSol + 20;
                int maxWidth = cerceveEn - 40;

                // Vertical trace: the title is drawn at 30, company name at 62, phone at 94 and
                // the wrapped address box at 126 (70 high). The divider line then sits at 126 + 75
                // = 201.
                g.DrawString(Bootstrap.Translate(AppStrings.Zy(), AppStrings.ZZ()), fBaslik, yaziFircasi, x, y); y += 32;
                g.DrawString(FirmaAdi, fBaslik, yaziFircasi, x, y); y += 32;
                g.DrawString(Bootstrap.Translate(AppStrings.Zz(), AppStrings.zA()) + AppStrings.o() + telefonumuz, fBaslik, yaziFircasi, x, y); y += 32;
                g.DrawString(Bootstrap.Translate(AppStrings.za(), AppStrings.zB()) + AppStrings.o() + adress, fBaslik, yaziFircasi, new System.Drawing.RectangleF(x, y, maxWidth, 70), sf); y += 75;

                g.DrawLine(griKalem, cerceveSol, y, cerceveSol + cerceveEn, y); y += 15;

                // The customer heading is drawn at 216, and the title box at 248 with 70 height.
                // Contact and phone follow at 318 and 350. All lines use the 20 pt bold font, so
                // long single-line values are not wrapped.
                g.DrawString(Bootstrap.Translate(AppStrings.zb(), AppStrings.zC()), fBaslik, yaziFircasi, x, y); y += 32;

                string projectName = Cari.CommercialTitle ?? Bootstrap.Translate(AppStrings.zc(), AppStrings.zD());
                g.DrawString(projectName, fBaslik, yaziFircasi, new System.Drawing.RectangleF(x, y, maxWidth, 70), sf); y += 70;

                // Unlike the label, the sheet always prints the contact line, using
                // AppStrings.GN() when ContactPerson is null.
                string empName = Cari.ContactPerson ?? AppStrings.GN();
                g.DrawString(Bootstrap.Translate(AppStrings.zd(), AppStrings.zE()) + AppStrings.o() + empName, fBaslik, yaziFircasi, x, y); y += 32;

                string empPhone = Cari.Phone ?? Bootstrap.Translate(AppStrings.ze(), AppStrings.ZV());
                g.DrawString(Bootstrap.Translate(AppStrings.zF(), AppStrings.zA()) + AppStrings.o() + empPhone, fBaslik, yaziFircasi, x, y); y += 32;

                string empAdress = Cari.Address ?? Bootstrap.Translate(AppStrings.zf(), AppStrings.ZW());
                // The address box fills the rest of the frame: 15 + 540 - 382 - 10 = 163 high at
                // the traced positions. Text that does not fit is clipped.
                int adressH = cerceveUst + cerceveBoy - y - 10;
                g.DrawString(Bootstrap.Translate(AppStrings.zG(), AppStrings.zB()) + AppStrings.o() + empAdress, fBaslik, yaziFircasi, new System.Drawing.RectangleF(x, y, maxWidth, adressH), sf);
            }

            // Always a single page.
            e.HasMorePages = false;
        }

        /// <summary>
        /// 标签布局打印事件
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void CariStikerYazdır_Click(object sender, EventArgs e)
        {
            if (MusteriListesiGridView.SelectedRows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(AppStrings.zg(), AppStrings.zH()), Bootstrap.Translate(AppStrings.ZT(), AppStrings.N()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            System.Windows.Forms.DataGridViewRow row = MusteriListesiGridView.SelectedRows[0];
            // Like the sheet, the label reads the shared Cari field, so it is set here before the
            // dialog opens.
            Cari = row.DataBoundItem as Customer;
            if (Cari == null) return;

            try
            {
                // PaperSize takes hundredths of an inch, so this is a 4.33 by 9.05 inch portrait
                // page. It is reapplied on each request, before the print dialog, which can still
                // change it.
                StikerDokumanı.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize(AppStrings.zh(), 433, 905);
                StikerDokumanı.DefaultPageSettings.Landscape = false;

                using (System.Windows.Forms.PrintDialog yazici = new System.Windows.Forms.PrintDialog())
                {
                    yazici.Document = StikerDokumanı;
                    yazici.UseEXDialog = true;

                    if (yazici.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        using (PrintPreviewDialog onizleme = new PrintPreviewDialog())
                        {
                            try
                            {
                                if (ImageResources.LoadBitmap22() != null)
                                {
                                    Icon ico = Icon.FromHandle(ImageResources.LoadBitmap22().GetHicon());
                                    onizleme.Icon = ico;
                                }
                            }
                            catch { }

                            onizleme.Document = StikerDokumanı;
                            onizleme.Width = 600;
                            onizleme.Height = 800;
                            onizleme.ShowDialog();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(AppStrings.Zx(), AppStrings.li()) + ex.Message, Bootstrap.Translate(AppStrings.ZY(), AppStrings.lj()), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 标签布局事件
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void StikerDokumanı_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;

            using (System.Drawing.Font fSticker = new System.Drawing.Font(AppStrings.lQ(), 11, System.Drawing.FontStyle.Bold))
            using (System.Drawing.Font fSticker2 = new System.Drawing.Font(AppStrings.lQ(), 11, System.Drawing.FontStyle.Regular))
            using (System.Drawing.StringFormat sf = new System.Drawing.StringFormat())
            {
                System.Drawing.Brush yaziFircasi = System.Drawing.Brushes.Black;

                // The origin is moved to (right margin, 550) and rotated 90 degrees clockwise. From there,
                // text runs down the page and each larger yOffsetRotated moves a line further
                // left.
                float rotateCenterX = e.MarginBounds.Right;
                float rotateCenterY = 550f;

                g.TranslateTransform(rotateCenterX, rotateCenterY);
                g.RotateTransform(90);

                float yOffsetRotated = 0;
                // The wrap width for the title and address boxes in the rotated frame, measured
                // along the page's vertical direction.
                int stickerWidth = 180;

                // Offsets in the rotated frame: the heading is at 0, the title box at 24 (45 high)
                // and the next line at 69. With a contact line, phone is at 93 and address at 117;
                // without it, phone is at 69 and address at 93.
                g.DrawString(Bootstrap.Translate(AppStrings.zb(), AppStrings.zC()), fSticker, yaziFircasi, 0, yOffsetRotated); yOffsetRotated += 24;

                string projectName = Cari.CommercialTitle ?? Bootstrap.Translate(AppStrings.zc(), AppStrings.zD());
                g.DrawString(projectName, fSticker, yaziFircasi, new System.Drawing.RectangleF(0, yOffsetRotated, stickerWidth, 45), sf); yOffsetRotated += 45;

                string empName = Cari.ContactPerson ?? AppStrings.GN();
                // The contact line is skipped when ContactPerson is null or equals
                // AppStrings.GN(), and the following lines move up by 24.
                if (empName != AppStrings.GN())
                {
                    g.DrawString(Bootstrap.Translate(AppStrings.zd(), AppStrings.zE()) + AppStrings.o() + empName, fSticker2, yaziFircasi, 0, yOffsetRotated);
                    yOffsetRotated += 24;
                }

                string empPhone = Cari.Phone ?? Bootstrap.Translate(AppStrings.ze(), AppStrings.ZV());
                g.DrawString(Bootstrap.Translate(AppStrings.zF(), AppStrings.zA()) + AppStrings.o() + empPhone, fSticker2, yaziFircasi, 0, yOffsetRotated);
                yOffsetRotated += 24;

                string empAdress = Cari.Address ?? Bootstrap.Translate(AppStrings.zf(), AppStrings.ZW());
                g.DrawString(Bootstrap.Translate(AppStrings.zG(), AppStrings.zB()) + AppStrings.o() + empAdress, fSticker2, yaziFircasi, new System.Drawing.RectangleF(0, yOffsetRotated, stickerWidth, 110), sf);

                // Removes the translation and rotation after drawing.
                g.ResetTransform();
            }

            e.HasMorePages = false;
        }

        /// <summary>
        /// 搜索框回车事件
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void ManualCariKodArama_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is consumed here and in the KeyPress handler, so the multiline search box
            // never gets a line break. A real search term reloads from page 1; the placeholder
            // text shows a message instead.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (SpeedyKodArama.Text != Bootstrap.Translate(AppStrings.Za(), AppStrings.qb()))
                {
                    currentPage = 1;
                    LoadCustomers();
                    return;
                }
                System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(AppStrings.zo(), AppStrings.Xt()));
            }
        }

        /// <summary>
        /// 搜索框按键事件
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void SpeedyKodArama_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter also arrives as '\r' through KeyPress; marking it handled keeps it out of the
            // multiline text.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 搜索框获得焦点时清除提示文本
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void SpeedyKodArama_Enter(object sender, EventArgs e)
        {
            // Removes the placeholder on focus only when the box still holds the translated
            // placeholder, so typed text is kept.
            if (SpeedyKodArama.Text == Bootstrap.Translate(AppStrings.Za(), AppStrings.qb()))
            {
                SpeedyKodArama.Text = AppStrings.aD();
                SpeedyKodArama.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 搜索框失去焦点时恢复提示文本
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void SpeedyKodArama_Leave(object sender, EventArgs e)
        {
            // Puts the placeholder back in gray when the box is left empty or blank. LoadCustomers
            // recognises this text and skips the filter.
            if (string.IsNullOrWhiteSpace(SpeedyKodArama.Text))
            {
                SpeedyKodArama.Text = Bootstrap.Translate(AppStrings.Za(), AppStrings.qb());
                SpeedyKodArama.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// 页码变量格式定义
        /// </summary>
        private void SayfalamaKontrollerAktif()
        {
            if (MusteriSayisiEtiketi == null) return;

            // Example: 31 rows at 15 per page gives ceil(31 / 15) = 3 pages. Zero rows gives 0,
            // which is raised to 1, so the label shows page 1 of 1 and both buttons are disabled.
            int toplamSayfa = (int)Math.Ceiling((double)totalRecords / pageSize);
            if (toplamSayfa == 0) toplamSayfa = 1;

            MusteriSayisiEtiketi.Text = string.Format(AppStrings.LW(), currentPage, toplamSayfa);

            // 只将控件的可用性关闭，这样按钮一直显示，但首页时“上一页”保持灰色不可点
            if (SayfaGeri != null)
            {
                // The buttons stay visible and are only enabled or disabled, based on the current
                // page.
                SayfaGeri.Enabled = currentPage > 1;
            }
            if (SayfaIlet != null)
            {
                SayfaIlet.Enabled = currentPage < toplamSayfa;
            }
        }

        /// <summary>
        /// 翻到上一页
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void SayfaGeri_Click(object sender, EventArgs e)
        {
            // Guarded again here, so a click that slips through on page 1 does nothing.
            if (currentPage > 1)
            {
                currentPage--;
                LoadCustomers();
            }
        }

        /// <summary>
        /// 翻到下一页
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void SayfaIlet_Click(object sender, EventArgs e)
        {
            // The page total is recomputed from the last count without the raise to 1. With zero
            // rows, 1 < 0 is false and nothing happens.
            int toplamSayfa = (int)Math.Ceiling((double)totalRecords / pageSize);
            if (currentPage < toplamSayfa)
            {
                currentPage++;
                LoadCustomers();
            }
        }

        /// <summary>
        /// 界面配色方案
        /// </summary>
        private void UIRenklerininStiliniUygula()
        {
            // 工具条按钮
            if (S1Ekle != null)
            {
                S1Ekle.BackColor = Palette.PrimaryColor;
                S1Ekle.ForeColor = Color.White;
            }
            if (S1Sil != null)
            {
                S1Sil.BackColor = Palette.LinkColor;
                S1Sil.ForeColor = Color.White;
            }
            if (S1Duzenle != null)
            {
                S1Duzenle.BackColor = Palette.SubtleColor;
                S1Duzenle.ForeColor = Color.White;
            }
            if (CariEkstre != null)
            {
                CariEkstre.BackColor = Palette.BorderColor;
                CariEkstre.ForeColor = Color.White;
            }
            if (CariBilgiYazdır != null)
            {
                CariBilgiYazdır.BackColor = Palette.AccentColor;
                CariBilgiYazdır.ForeColor = Color.White;
            }
            if (CariStikerYazdır != null)
            {
                CariStikerYazdır.BackColor = Palette.AccentColor;
                CariStikerYazdır.ForeColor = Color.White;
            }

            // 分页按钮
            if (SayfaIlet != null)
            {
                SayfaIlet.BackColor = Palette.PrimaryColor;
                SayfaIlet.ForeColor = Color.White;
                SayfaIlet.FlatStyle = FlatStyle.Flat;
            }
            if (SayfaGeri != null)
            {
                SayfaGeri.BackColor = Palette.PrimaryColor;
                SayfaGeri.ForeColor = Color.White;
                SayfaGeri.FlatStyle = FlatStyle.Flat;
            }

            // Sets the grid-wide behaviour once. LoadCustomers later replaces only the columns, so
            // these settings last across reloads.
            MusteriListesiGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            MusteriListesiGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MusteriListesiGridView.RowHeadersVisible = false;
            MusteriListesiGridView.BackgroundColor = Palette.TextColor;
            MusteriListesiGridView.ReadOnly = true;
            MusteriListesiGridView.AllowUserToAddRows = false;
            MusteriListesiGridView.AllowUserToDeleteRows = false;
            MusteriListesiGridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;

            // Puts the translated placeholder in the search box, replacing the designer text, so
            // the comparisons in the search handlers match.
            if (SpeedyKodArama != null) SpeedyKodArama.Text = Bootstrap.Translate(AppStrings.Za(), AppStrings.qb());

            // 界面文本赋值
            CariBilgiYazdır.Text = Bootstrap.Translate(AppStrings.zI(), AppStrings.zi());
            CariStikerYazdır.Text = Bootstrap.Translate(AppStrings.zJ(), AppStrings.zj());
            S1Duzenle.Text = Bootstrap.Translate(AppStrings.zK(), AppStrings.wU());
            S1Sil.Text = Bootstrap.Translate(AppStrings.zk(), AppStrings.ga());
            S1Ekle.Text = Bootstrap.Translate(AppStrings.zL(), AppStrings.XV());
            CariEkstre.Text = Bootstrap.Translate(AppStrings.zl(), AppStrings.zM());
            BaslikEtiketi.Text = Bootstrap.Translate(AppStrings.zm(), AppStrings.od());

            FitButtonFont(CariBilgiYazdır);
            FitButtonFont(CariStikerYazdır);
            FitButtonFont(S1Duzenle);
            FitButtonFont(S1Sil);
            FitButtonFont(S1Ekle);
            FitButtonFont(CariEkstre);
        }

        /// <summary>
        /// 打开客户对账单
        /// </summary>
        /// <param name="sender">界面对象</param>
        /// <param name="e">事件对象</param>
        private void CariEkstre_Click(object sender, EventArgs e)
        {
            if (MusteriListesiGridView.SelectedRows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(Bootstrap.Translate(AppStrings.zN(), AppStrings.zn()), Bootstrap.Translate(AppStrings.zO(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Customer secili = MusteriListesiGridView.SelectedRows[0].DataBoundItem as Customer;

            if (secili != null)
            {
                StatementForm ekstreForm = new StatementForm(secili, _user);
                ekstreForm.ShowDialog();
            }
        }

        /// <summary>
        /// 自动缩放按钮文本方法
        /// </summary>
        /// <param name="btn">被调用对象</param>
        public void FitButtonFont(System.Windows.Forms.Button btn)
        {
            // The reserved width is the horizontal padding + 8, plus the image width from Image or
            // from the ImageList entry. Example: a 100-wide button with Padding 4 and a 24-wide
            // image leaves 100 - 16 - 24 = 60 for the text.
            int horizontalSpace = btn.Padding.Horizontal + 8;
            if (btn.Image != null)
                horizontalSpace += btn.Image.Width;
            else if (btn.ImageList != null && btn.ImageIndex >= 0)
                horizontalSpace += btn.ImageList.ImageSize.Width;
            int availableTextWidth = btn.Width - horizontalSpace;

            Font originalFont = btn.Font;
            float fontSize = originalFont.Size;
            Font font = new Font(originalFont.Name, fontSize, originalFont.Style);

            // Shrinks in 0.5 pt steps until the measured text fits or the size reaches 6 pt.
            // Starting at 12 pt, the smallest size reached is 6.0, and text may still overflow at
            // that size.
            while (TextRenderer.MeasureText(btn.Text, font).Width > availableTextWidth && fontSize > 6f)
            {
                fontSize -= 0.5f;
                font.Dispose();
                font = new Font(originalFont.Name, fontSize, originalFont.Style);
            }

            if (!object.ReferenceEquals(btn.Font, originalFont))
                btn.Font.Dispose();

            // A new Font object is always assigned, even when no shrinking was needed.
            btn.Font = font;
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
        /// The designer layout docks a 132-high top panel with the right-docked toolbar and a
        /// 50-high bottom panel with the right-docked pager. The grid is added first, so it fills
        /// what the top and bottom panels leave. The toolbar click handlers and the search box
        /// events are also wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.UstPanel = new System.Windows.Forms.Panel();
            this.AracPaneli = new System.Windows.Forms.Panel();
            this.AramaTablosu = new System.Windows.Forms.TableLayoutPanel();
            this.SpeedyKodArama = new System.Windows.Forms.TextBox();
            this.BaslikEtiketi = new System.Windows.Forms.Label();
            this.AltPanel = new System.Windows.Forms.Panel();
            this.SayfalamaPaneli = new System.Windows.Forms.Panel();
            this.MusteriSayisiEtiketi = new System.Windows.Forms.Label();
            this.MusteriListesiGridView = new System.Windows.Forms.DataGridView();
            this.SayfaGeri = new RoundedButton();
            this.SayfaIlet = new RoundedButton();
            this.CariStikerYazdır = new RoundedButton();
            this.CariBilgiYazdır = new RoundedButton();
            this.CariEkstre = new RoundedButton();
            this.S1Ekle = new RoundedButton();
            this.AramaIkonu = new System.Windows.Forms.PictureBox();
            this.S1Sil = new RoundedButton();
            this.S1Duzenle = new RoundedButton();
            this.UstPanel.SuspendLayout();
            this.AracPaneli.SuspendLayout();
            this.AramaTablosu.SuspendLayout();
            this.AltPanel.SuspendLayout();
            this.SayfalamaPaneli.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriListesiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AramaIkonu)).BeginInit();
            this.SuspendLayout();
            // 
            // UstPanel
            // 
            this.UstPanel.BackColor = System.Drawing.Color.White;
            this.UstPanel.Controls.Add(this.AracPaneli);
            this.UstPanel.Controls.Add(this.BaslikEtiketi);
            this.UstPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.UstPanel.Location = new System.Drawing.Point(0, 0);
            this.UstPanel.Name = AppStrings.nl();
            this.UstPanel.Size = new System.Drawing.Size(1053, 132);
            this.UstPanel.TabIndex = 1;
            // 
            // AracPaneli
            // 
            this.AracPaneli.Controls.Add(this.CariStikerYazdır);
            this.AracPaneli.Controls.Add(this.CariBilgiYazdır);
            this.AracPaneli.Controls.Add(this.CariEkstre);
            this.AracPaneli.Controls.Add(this.S1Ekle);
            this.AracPaneli.Controls.Add(this.AramaTablosu);
            this.AracPaneli.Controls.Add(this.S1Sil);
            this.AracPaneli.Controls.Add(this.S1Duzenle);
            this.AracPaneli.Dock = System.Windows.Forms.DockStyle.Right;
            this.AracPaneli.Location = new System.Drawing.Point(246, 0);
            this.AracPaneli.Name = AppStrings.qx();
            this.AracPaneli.Size = new System.Drawing.Size(807, 132);
            this.AracPaneli.TabIndex = 17;
            // 
            // AramaTablosu
            // 
            this.AramaTablosu.ColumnCount = 2;
            this.AramaTablosu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.AramaTablosu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AramaTablosu.Controls.Add(this.AramaIkonu, 0, 0);
            this.AramaTablosu.Controls.Add(this.SpeedyKodArama, 1, 0);
            this.AramaTablosu.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            this.AramaTablosu.Location = new System.Drawing.Point(550, 86);
            this.AramaTablosu.Name = AppStrings.bt();
            this.AramaTablosu.Padding = new System.Windows.Forms.Padding(2);
            this.AramaTablosu.RowCount = 1;
            this.AramaTablosu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AramaTablosu.Size = new System.Drawing.Size(250, 40);
            this.AramaTablosu.TabIndex = 8;
            // 
            // SpeedyKodArama
            // 
            this.SpeedyKodArama.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SpeedyKodArama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpeedyKodArama.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold);
            this.SpeedyKodArama.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.SpeedyKodArama.Location = new System.Drawing.Point(46, 6);
            this.SpeedyKodArama.Margin = new System.Windows.Forms.Padding(4);
            this.SpeedyKodArama.Multiline = true;
            this.SpeedyKodArama.Name = AppStrings.qy();
            this.SpeedyKodArama.Size = new System.Drawing.Size(198, 28);
            this.SpeedyKodArama.TabIndex = 1;
            this.SpeedyKodArama.Text = AppStrings.ru();
            this.SpeedyKodArama.Enter += new System.EventHandler(this.SpeedyKodArama_Enter);
            this.SpeedyKodArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ManualCariKodArama_KeyDown);
            this.SpeedyKodArama.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SpeedyKodArama_KeyPress);
            this.SpeedyKodArama.Leave += new System.EventHandler(this.SpeedyKodArama_Leave);
            // 
            // BaslikEtiketi
            // 
            this.BaslikEtiketi.AutoSize = true;
            this.BaslikEtiketi.Font = new System.Drawing.Font(AppStrings.bI(), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BaslikEtiketi.Location = new System.Drawing.Point(21, 26);
            this.BaslikEtiketi.Name = AppStrings.bX();
            this.BaslikEtiketi.Size = new System.Drawing.Size(70, 25);
            this.BaslikEtiketi.TabIndex = 15;
            this.BaslikEtiketi.Text = AppStrings.od();
            // 
            // AltPanel
            // 
            this.AltPanel.BackColor = System.Drawing.Color.White;
            this.AltPanel.Controls.Add(this.SayfalamaPaneli);
            this.AltPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.AltPanel.Location = new System.Drawing.Point(0, 613);
            this.AltPanel.Name = AppStrings.hB();
            this.AltPanel.Padding = new System.Windows.Forms.Padding(2);
            this.AltPanel.Size = new System.Drawing.Size(1053, 50);
            this.AltPanel.TabIndex = 13;
            // 
            // SayfalamaPaneli
            // 
            this.SayfalamaPaneli.Controls.Add(this.SayfaGeri);
            this.SayfalamaPaneli.Controls.Add(this.SayfaIlet);
            this.SayfalamaPaneli.Controls.Add(this.MusteriSayisiEtiketi);
            this.SayfalamaPaneli.Dock = System.Windows.Forms.DockStyle.Right;
            this.SayfalamaPaneli.Location = new System.Drawing.Point(880, 2);
            this.SayfalamaPaneli.Name = AppStrings.Mc();
            this.SayfalamaPaneli.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.SayfalamaPaneli.Size = new System.Drawing.Size(171, 46);
            this.SayfalamaPaneli.TabIndex = 12;
            // 
            // MusteriSayisiEtiketi
            // 
            this.MusteriSayisiEtiketi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.MusteriSayisiEtiketi.AutoSize = true;
            this.MusteriSayisiEtiketi.Font = new System.Drawing.Font(AppStrings.bc(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MusteriSayisiEtiketi.Location = new System.Drawing.Point(65, 13);
            this.MusteriSayisiEtiketi.Name = AppStrings.ME();
            this.MusteriSayisiEtiketi.Size = new System.Drawing.Size(41, 17);
            this.MusteriSayisiEtiketi.TabIndex = 11;
            this.MusteriSayisiEtiketi.Text = AppStrings.Ey();
            // 
            // MusteriListesiGridView
            // 
            this.MusteriListesiGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MusteriListesiGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MusteriListesiGridView.Location = new System.Drawing.Point(0, 132);
            this.MusteriListesiGridView.Name = AppStrings.zP();
            this.MusteriListesiGridView.Size = new System.Drawing.Size(1053, 481);
            this.MusteriListesiGridView.TabIndex = 14;
            // 
            // SayfaGeri
            // 
            this.SayfaGeri.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.SayfaGeri.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.SayfaGeri.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.SayfaGeri.CornerRadius = 25;
            this.SayfaGeri.BorderWidth = 0;
            this.SayfaGeri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SayfaGeri.Dock = System.Windows.Forms.DockStyle.Left;
            this.SayfaGeri.FlatAppearance.BorderSize = 0;
            this.SayfaGeri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SayfaGeri.ForeColor = System.Drawing.Color.White;
            this.SayfaGeri.Image = ImageResources.LoadBitmap67();
            this.SayfaGeri.Location = new System.Drawing.Point(0, 0);
            this.SayfaGeri.Name = AppStrings.MD();
            this.SayfaGeri.Size = new System.Drawing.Size(50, 46);
            this.SayfaGeri.TabIndex = 9;
            this.SayfaGeri.TextColor = System.Drawing.Color.White;
            this.SayfaGeri.UseVisualStyleBackColor = false;
            // 
            // SayfaIlet
            // 
            this.SayfaIlet.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.SayfaIlet.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.SayfaIlet.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.SayfaIlet.CornerRadius = 25;
            this.SayfaIlet.BorderWidth = 0;
            this.SayfaIlet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SayfaIlet.Dock = System.Windows.Forms.DockStyle.Right;
            this.SayfaIlet.FlatAppearance.BorderSize = 0;
            this.SayfaIlet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SayfaIlet.ForeColor = System.Drawing.Color.White;
            this.SayfaIlet.Image = ImageResources.LoadBitmap68();
            this.SayfaIlet.Location = new System.Drawing.Point(117, 0);
            this.SayfaIlet.Name = AppStrings.Md();
            this.SayfaIlet.Size = new System.Drawing.Size(50, 46);
            this.SayfaIlet.TabIndex = 10;
            this.SayfaIlet.TextColor = System.Drawing.Color.White;
            this.SayfaIlet.UseVisualStyleBackColor = false;
            // 
            // CariStikerYazdır
            // 
            this.CariStikerYazdır.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.CariStikerYazdır.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.CariStikerYazdır.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.CariStikerYazdır.CornerRadius = 10;
            this.CariStikerYazdır.BorderWidth = 0;
            this.CariStikerYazdır.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CariStikerYazdır.FlatAppearance.BorderSize = 0;
            this.CariStikerYazdır.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CariStikerYazdır.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CariStikerYazdır.ForeColor = System.Drawing.Color.White;
            this.CariStikerYazdır.Image = ImageResources.LoadBitmap11();
            this.CariStikerYazdır.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CariStikerYazdır.Location = new System.Drawing.Point(139, 26);
            this.CariStikerYazdır.Name = AppStrings.zp();
            this.CariStikerYazdır.Padding = new System.Windows.Forms.Padding(4);
            this.CariStikerYazdır.Size = new System.Drawing.Size(130, 45);
            this.CariStikerYazdır.TabIndex = 22;
            this.CariStikerYazdır.Text = AppStrings.zj();
            this.CariStikerYazdır.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CariStikerYazdır.TextColor = System.Drawing.Color.White;
            this.CariStikerYazdır.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CariStikerYazdır.UseVisualStyleBackColor = false;
            this.CariStikerYazdır.Click += new System.EventHandler(this.CariStikerYazdır_Click);
            // 
            // CariBilgiYazdır
            // 
            this.CariBilgiYazdır.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.CariBilgiYazdır.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.CariBilgiYazdır.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.CariBilgiYazdır.CornerRadius = 10;
            this.CariBilgiYazdır.BorderWidth = 0;
            this.CariBilgiYazdır.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CariBilgiYazdır.FlatAppearance.BorderSize = 0;
            this.CariBilgiYazdır.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CariBilgiYazdır.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CariBilgiYazdır.ForeColor = System.Drawing.Color.White;
            this.CariBilgiYazdır.Image = ImageResources.LoadBitmap84();
            this.CariBilgiYazdır.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CariBilgiYazdır.Location = new System.Drawing.Point(3, 26);
            this.CariBilgiYazdır.Name = AppStrings.zQ();
            this.CariBilgiYazdır.Padding = new System.Windows.Forms.Padding(4);
            this.CariBilgiYazdır.Size = new System.Drawing.Size(130, 45);
            this.CariBilgiYazdır.TabIndex = 21;
            this.CariBilgiYazdır.Text = AppStrings.zi();
            this.CariBilgiYazdır.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CariBilgiYazdır.TextColor = System.Drawing.Color.White;
            this.CariBilgiYazdır.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CariBilgiYazdır.UseVisualStyleBackColor = false;
            this.CariBilgiYazdır.Click += new System.EventHandler(this.CariBilgiYazdır_Click);
            // 
            // CariEkstre
            // 
            this.CariEkstre.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.CariEkstre.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.CariEkstre.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.CariEkstre.CornerRadius = 10;
            this.CariEkstre.BorderWidth = 0;
            this.CariEkstre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CariEkstre.FlatAppearance.BorderSize = 0;
            this.CariEkstre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CariEkstre.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CariEkstre.ForeColor = System.Drawing.Color.White;
            this.CariEkstre.Image = ImageResources.LoadBitmap65();
            this.CariEkstre.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CariEkstre.Location = new System.Drawing.Point(653, 26);
            this.CariEkstre.Name = AppStrings.qY();
            this.CariEkstre.Padding = new System.Windows.Forms.Padding(4);
            this.CariEkstre.Size = new System.Drawing.Size(140, 45);
            this.CariEkstre.TabIndex = 20;
            this.CariEkstre.Text = AppStrings.zM();
            this.CariEkstre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CariEkstre.TextColor = System.Drawing.Color.White;
            this.CariEkstre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CariEkstre.UseVisualStyleBackColor = false;
            this.CariEkstre.Click += new System.EventHandler(this.CariEkstre_Click);
            // 
            // S1Ekle
            // 
            this.S1Ekle.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.S1Ekle.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.S1Ekle.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.S1Ekle.CornerRadius = 10;
            this.S1Ekle.BorderWidth = 0;
            this.S1Ekle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.S1Ekle.FlatAppearance.BorderSize = 0;
            this.S1Ekle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.S1Ekle.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.S1Ekle.ForeColor = System.Drawing.Color.White;
            this.S1Ekle.Image = ImageResources.LoadBitmap70();
            this.S1Ekle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.S1Ekle.Location = new System.Drawing.Point(517, 26);
            this.S1Ekle.Name = AppStrings.rU();
            this.S1Ekle.Padding = new System.Windows.Forms.Padding(4);
            this.S1Ekle.Size = new System.Drawing.Size(130, 45);
            this.S1Ekle.TabIndex = 19;
            this.S1Ekle.Text = AppStrings.XV();
            this.S1Ekle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.S1Ekle.TextColor = System.Drawing.Color.White;
            this.S1Ekle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.S1Ekle.UseVisualStyleBackColor = false;
            this.S1Ekle.Click += new System.EventHandler(this.S1Ekle_Click);
            // 
            // AramaIkonu
            // 
            this.AramaIkonu.Dock = System.Windows.Forms.DockStyle.Left;
            this.AramaIkonu.Image = ImageResources.LoadBitmap55();
            this.AramaIkonu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AramaIkonu.Location = new System.Drawing.Point(5, 5);
            this.AramaIkonu.Name = AppStrings.bv();
            this.AramaIkonu.Size = new System.Drawing.Size(32, 30);
            this.AramaIkonu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.AramaIkonu.TabIndex = 0;
            this.AramaIkonu.TabStop = false;
            // 
            // S1Sil
            // 
            this.S1Sil.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.S1Sil.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.S1Sil.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.S1Sil.CornerRadius = 10;
            this.S1Sil.BorderWidth = 0;
            this.S1Sil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.S1Sil.FlatAppearance.BorderSize = 0;
            this.S1Sil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.S1Sil.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.S1Sil.ForeColor = System.Drawing.Color.White;
            this.S1Sil.Image = ImageResources.LoadBitmap51();
            this.S1Sil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.S1Sil.Location = new System.Drawing.Point(411, 26);
            this.S1Sil.Name = AppStrings.rV();
            this.S1Sil.Padding = new System.Windows.Forms.Padding(4);
            this.S1Sil.Size = new System.Drawing.Size(100, 45);
            this.S1Sil.TabIndex = 18;
            this.S1Sil.Text = AppStrings.ga();
            this.S1Sil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.S1Sil.TextColor = System.Drawing.Color.White;
            this.S1Sil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.S1Sil.UseVisualStyleBackColor = false;
            this.S1Sil.Click += new System.EventHandler(this.S1Sil_Click);
            // 
            // S1Duzenle
            // 
            this.S1Duzenle.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.S1Duzenle.FillColor = System.Drawing.Color.MediumSlateBlue;
            this.S1Duzenle.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.S1Duzenle.CornerRadius = 10;
            this.S1Duzenle.BorderWidth = 0;
            this.S1Duzenle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.S1Duzenle.FlatAppearance.BorderSize = 0;
            this.S1Duzenle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.S1Duzenle.Font = new System.Drawing.Font(AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.S1Duzenle.ForeColor = System.Drawing.Color.White;
            this.S1Duzenle.Image = ImageResources.LoadBitmap08();
            this.S1Duzenle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.S1Duzenle.Location = new System.Drawing.Point(275, 26);
            this.S1Duzenle.Name = AppStrings.Xb();
            this.S1Duzenle.Padding = new System.Windows.Forms.Padding(4);
            this.S1Duzenle.Size = new System.Drawing.Size(130, 45);
            this.S1Duzenle.TabIndex = 18;
            this.S1Duzenle.Text = AppStrings.wU();
            this.S1Duzenle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.S1Duzenle.TextColor = System.Drawing.Color.White;
            this.S1Duzenle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.S1Duzenle.UseVisualStyleBackColor = false;
            this.S1Duzenle.Click += new System.EventHandler(this.S1Duzenle_Click);
            // 
            // CustomerListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MusteriListesiGridView);
            this.Controls.Add(this.AltPanel);
            this.Controls.Add(this.UstPanel);
            this.Name = AppStrings.zq();
            this.Size = new System.Drawing.Size(1053, 663);
            this.UstPanel.ResumeLayout(false);
            this.UstPanel.PerformLayout();
            this.AracPaneli.ResumeLayout(false);
            this.AramaTablosu.ResumeLayout(false);
            this.AramaTablosu.PerformLayout();
            this.AltPanel.ResumeLayout(false);
            this.SayfalamaPaneli.ResumeLayout(false);
            this.SayfalamaPaneli.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriListesiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AramaIkonu)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
