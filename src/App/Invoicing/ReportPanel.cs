/*
 * Reports user control that loads one of six report types for a date range and an optional
 * customer, and shows a fifteen-row grid page, a chart and up to six summary cards. Each report
 * loader opens the earlier years' archive files that exist onto one connection and builds combined
 * query text from per-table fragments. It then loads the current page into the grid and every row
 * into reportData, binds the chart, and detaches the archives in a finally block. Export and print
 * both read reportData and skip any customer whose name is in excludedCustomers. Print temporarily
 * swaps reportData for a filtered copy, which Local_PrintPage walks page by page through
 * currentPrintRow. Card visibility is stored per card key in the database, seeded in the
 * constructor and restored when the control loads.
 */
using Dapper;
using Localization;
using GarraBex;
using GarraBex.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App.Invoicing
{
    /// <summary>
    /// Shared state: sortColumn, sortDirection and currentPage are set by the filter, header and
    /// paging handlers and read by the loaders. totalRecords comes from each loader's count query.
    /// reportData and excludedCustomers connect the grid to export and print.
    /// </summary>
    public class ReportPanel : UserControl
    {
        /// <summary>
        /// Culture and number style used by FormatNumber and by the printed totals; the culture is
        /// the one current when the control is created.
        /// </summary>
        private CultureInfo culture = CultureInfo.CurrentCulture;
        private NumberStyles numberStyle = NumberStyles.Number;

        // Raporları Excel veya yazdırmadan hariç tutmak için cari isimlerini listele.
        private HashSet<string> excludedCustomers = new HashSet<string>();

        // Çıktı sütun genişlikleri (sayfalar arasında önbellek)
        private int[] columnWidths;
        private User currentUser;
        /// <summary>
        /// A single PrintDocument is reused for every print. Its BeginPrint and PrintPage handlers
        /// are attached once in the constructor, and btnPrint_Click sets the printer, output file
        /// and orientation before each Print call.
        /// </summary>
        private PrintDocument printDocument = new PrintDocument();

        // Print için currentRow
        private int currentPrintRow = 0;

        // Yazdırma ve dışa aktarma için sayfalanmamış tablonun tamamı.
        private DataTable reportData;

        // Şirket Adı, Adres, İletişim
        private string companyName = AppStrings.aD();
        /// <summary>
        /// Company details drawn at the top of the first printed page. btnPrint_Click reloads them
        /// from the settings row before each print and keeps the previous values when no row comes
        /// back.
        /// </summary>
        private string companyAddress = AppStrings.aD();
        private string companyContact = AppStrings.aD();

        /// <summary>
        /// Ordering column and direction, appended after each report's data query text. Header
        /// clicks change them and every loader also sets its own defaults.
        /// </summary>
        private string sortColumn = AppStrings.aD();
        private string sortDirection = AppStrings.LL();
        /// <summary>
        /// Display text of the chosen report type. LoadReport and the combo handler pick the report
        /// by checking whether this text contains a translated label.
        /// </summary>
        private string selectedReport = AppStrings.aD();

        /// <summary>
        /// Raporlarda aynı anda toplam 15 satır gösterilir.
        /// </summary>
        private int currentPage = 1;
        /// <summary>
        /// Rows per grid page; the offset is (page - 1) × 15, so page 3 starts at row 30.
        /// </summary>
        private int pageSize = 15;
        /// <summary>
        /// Row count from the current report's count query; the paging buttons derive the page
        /// count from it.
        /// </summary>
        private int totalRecords;
        /// <summary>
        /// Running sums over the filtered print rows, filled in btnPrint_Click and drawn in the
        /// totals row of the last printed page; a column the report lacks leaves its sum at zero.
        /// </summary>
        private decimal totalAmount;
        private decimal totalCashCredit;
        private decimal totalPayment;
        private decimal totalCollection;
        private decimal totalBalance;

        /// <summary>
        /// Wiring order matters here. RegisterEvents hooks the date pickers before their values are
        /// set, so setting them can raise DateRange_ValueChanged. LoadReportCombo's SelectedIndex =
        /// 0 raises CmbReportType_SelectedIndexChanged, which performs the first report load.
        /// </summary>
        public ReportPanel(User user)
        {
            // Controls must exist before any of the null checks and handler wiring below.
            InitializeComponent();
            currentUser = user;

            // Each event is detached before it is attached, so a handler is never registered twice
            // on the same object.
            printDocument.BeginPrint -= Local_BeginPrint; printDocument.BeginPrint += Local_BeginPrint;
            printDocument.PrintPage -= Local_PrintPage; printDocument.PrintPage += Local_PrintPage;
            this.Load -= Local_Load; this.Load += Local_Load;

            RegisterEvents();
            SetDesign();

            if (dtpStart != null)
            {
                dtpStart.Format = DateTimePickerFormat.Custom;
                dtpStart.CustomFormat = AppStrings.DL();
                // Start of the range is midnight on the first day of the current month.
                dtpStart.Value = new System.DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0);
            }

            if (dtpEnd != null)
            {
                dtpEnd.Format = DateTimePickerFormat.Custom;
                dtpEnd.CustomFormat = AppStrings.DL();
                // End of the range is 23:59:59 on the last day of the current month; DaysInMonth
                // gives 28 or 29 for February and 30 or 31 otherwise.
                dtpEnd.Value = new System.DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month), 23, 59, 59);
            }

            LoadReportCombo();
            // Summaries are computed once more after the combo is filled; any earlier
            // recomputation comes from the date-picker events.
            LoadDashboardSummaries();

            cmbCustomer.DropDownWidth = 250;
            // DropDown style lets the user type a search text, which CmbCustomer_KeyDown runs on
            // Enter.
            cmbCustomer.DropDownStyle = ComboBoxStyle.DropDown;
            cmbCustomer.KeyDown -= CmbCustomer_KeyDown; cmbCustomer.KeyDown += CmbCustomer_KeyDown;
            // Picking a customer recomputes the summary cards and reloads the report with the
            // customer filter.
            cmbCustomer.SelectedIndexChanged -= CmbCustomer_SelectedIndexChanged; cmbCustomer.SelectedIndexChanged += CmbCustomer_SelectedIndexChanged;

            dgvMain.CellValueChanged -= DgvMain_CellValueChanged;
            dgvMain.CellValueChanged += DgvMain_CellValueChanged;

            // Commits checkbox edits as they happen, so DgvMain_CellValueChanged updates the
            // exclusion set on the click itself.
            dgvMain.CurrentCellDirtyStateChanged -= DgvMainCurrentCellDirtyStateChanged;
            dgvMain.CurrentCellDirtyStateChanged += DgvMainCurrentCellDirtyStateChanged;

            // Seeds the card-setting rows before Local_Load reads them back.
            PrepareDatabaseForWork();

            // Form boyutlandığında da ortalansın
            if (pnlCenterChart != null)
            {
                // Re-centers the summary cards whenever the card strip changes size.
                pnlCenterChart.Resize -= pnlCenterChart_Resize;
                pnlCenterChart.Resize += pnlCenterChart_Resize;
            }

            if (btnShowChart != null)
            {
                btnShowChart.Click -= BtnShowChart_Click;
                btnShowChart.Click += BtnShowChart_Click;
            }

            // Initial focus goes to the title label rather than the customer combo, whose Enter
            // handler clears the placeholder text.
            this.ActiveControl = lblTitle;
        }

        private void Local_Load(object sender, EventArgs e)
        {
            // Runs at Load rather than in the constructor. Restoring card visibility first means
            // the centering that follows counts only the visible cards.
            LoadReportToggleSettings();
            ReflowTopPaddingAndCenter();
        }

        /// <summary>
        /// Runs one statement from AppStrings.rw(), then one parameterised statement per
        /// summary-card key. The six keys are the strings the designer uses as the card panels'
        /// Name values and the keys the toggle code stores. This runs on every construction of the
        /// control.
        /// </summary>
        private void PrepareDatabaseForWork()
        {
            using (var conn = DatabaseBootstrap.OpenConnection())
            {
                conn.Execute(AppStrings.rw());

                string[] defaults = { AppStrings.PZ(), AppStrings.Pz(), AppStrings.pA(), AppStrings.pa(), AppStrings.pB(), AppStrings.pb() };
                foreach (string key in defaults)
                {
                    var p = new DynamicParameters();
                    p.Add(AppStrings.pC(), key);
                    conn.Execute(AppStrings.pc(), p);
                }
            }
        }

        #region Metod Alanı
        /// <summary>
        /// Translated numeric format used for every money value on screen, in the CSV and in the
        /// printout.
        /// </summary>
        private static string MoneyFormat()
        {
            return Bootstrap.Translate(AppStrings.dA(), AppStrings.da());
        }

        /// <summary>
        /// Seçeneğe göre grafik 3D aktiflik ve eksen yazı tipi ayarlaması.
        /// </summary>
        private void ApplyChartAppearance(SeriesChartType chartType)
        {
            // Only the first chart area is used; the designer creates exactly one.
            var area = chart1.ChartAreas[0];

            if (chartType == SeriesChartType.Pie || chartType == SeriesChartType.Doughnut)
            {
                // Pasta ve Halka Grafik Ayarı
                area.Area3DStyle.Enable3D = true;
                // A small tilt gives pie and doughnut charts a shallow 3D look.
                area.Area3DStyle.Inclination = 10;
            }
            else
            {
                // Other chart types are drawn flat with 8pt axis labels.
                area.Area3DStyle.Enable3D = false;
                area.AxisX.LabelStyle.Font = new Font(AppStrings.bI(), 8f);
                area.AxisY.LabelStyle.Font = new Font(AppStrings.bI(), 8f);
            }
        }

        private void BindChart(SeriesChartType chartType, string xMember, string yMember, object data, string titleText, Color? seriesColor = null)
        {
            // Does nothing when there is no chart control.
            if (chart1 == null) return;

            // The chart is rebuilt on every call: series, titles and legends are cleared, then one
            // titled series and a bottom legend are added.
            chart1.Series.Clear();
            chart1.Titles.Clear();
            chart1.Legends.Clear();

            Title title = chart1.Titles.Add(titleText);
            title.Font = new Font(AppStrings.bI(), 11f, FontStyle.Bold);
            title.Alignment = ContentAlignment.TopCenter;

            Legend legend = new Legend(AppStrings.Uh());
            legend.Docking = Docking.Bottom;
            legend.Alignment = StringAlignment.Center;
            legend.Font = new Font(AppStrings.bI(), 8f);
            chart1.Legends.Add(legend);

            var area = chart1.ChartAreas[0];
            // Manual plot position: full width and 85% height, starting 10% from the top so the
            // title has room above the plot.
            area.InnerPlotPosition.Auto = false;
            area.InnerPlotPosition.Width = 100f;
            area.InnerPlotPosition.Height = 85f;
            area.InnerPlotPosition.X = 0f;
            area.InnerPlotPosition.Y = 10f;

            ApplyChartAppearance(chartType);

            Series series = chart1.Series.Add(AppStrings.UI());
            series.ChartType = chartType;
            series.XValueMember = xMember;
            series.YValueMembers = yMember;
            series.IsValueShownAsLabel = true;

            // Pie and doughnut series get two custom properties; seriesColor applies only to the
            // other chart types and is ignored for these.
            if (chartType == SeriesChartType.Pie || chartType == SeriesChartType.Doughnut)
            {
                series[AppStrings.Ui()] = AppStrings.UJ();
                series[AppStrings.Uj()] = AppStrings.UK();
            }
            else if (seriesColor.HasValue)
            {
                series.Color = seriesColor.Value;
            }

            // A non-DataTable source is materialised into a list before binding, a DataTable is
            // bound directly, and null passes through as no data; a non-null source that is not
            // enumerable fails the cast.
            if (data != null && !(data is DataTable))
                chart1.DataSource = ((IEnumerable)data).Cast<object>().ToList();
            else
                chart1.DataSource = data;

            // DataBind reads X and Y values by the member names given in xMember and yMember.
            chart1.DataBind();
        }

        /// <summary>
        /// Özet kutularındaki toplamlar, geçmiş yıl arşivleri de eklenerek hesaplanır.
        /// </summary>
        private void LoadDashboardSummaries()
        {
            // Missing pickers fall back to the widest possible range. Called from the constructor,
            // on date changes and on customer changes.
            DateTime start = dtpStart != null ? dtpStart.Value : DateTime.MinValue;
            DateTime end = dtpEnd != null ? dtpEnd.Value : DateTime.MaxValue;
            // Both dates are turned into text with one fixed pattern before they become query
            // parameters.
            string startText = start.ToString(AppStrings.Ed());
            string endText = end.ToString(AppStrings.Ed());

            using (var conn = DatabaseBootstrap.OpenConnection())
            {
                var attached = new List<string>();
                IntPtr passwordPtr = IntPtr.Zero;
                string password = null;
                // Only the movement and customer lists grow with archive tables; the invoice and
                // cash lists keep their single current-database table.
                var invoiceTables = new List<string> { AppStrings.Sh() };
                var cashTables = new List<string> { AppStrings.SI() };
                var movementTables = new List<string> { AppStrings.Si() };
                var customerTables = new List<string> { AppStrings.SJ() };

                try
                {
                    // The password is copied from the SecureString into an unmanaged BSTR and then
                    // into a string, because the archive statements take it as text. The finally
                    // block zeroes and frees the BSTR.
                    passwordPtr = Marshal.SecureStringToBSTR(DatabaseBootstrap.SecurePassword);
                    password = Marshal.PtrToStringBSTR(passwordPtr);
                    AttachArchiveYears(conn, password, attached, movementTables, customerTables);

                    // Each combined source is one fragment per table, joined by a separator and
                    // wrapped in a prefix and suffix; with a single table no separator is added.
                    string invoiceUnion = AppStrings.SM() + string.Join(AppStrings.Sm(), invoiceTables.Select(t => AppStrings.aAS() + t)) + AppStrings.SN();
                    string cashUnion = AppStrings.SM() + string.Join(AppStrings.Sm(), cashTables.Select(t => AppStrings.aAs() + t)) + AppStrings.Sn();

                    var movementParts = new List<string>();
                    // movementTables[i] and customerTables[i] are paired by index, and
                    // AttachArchiveYears keeps them aligned by adding both for the same year.
                    for (int i = 0; i < movementTables.Count; i++)
                        movementParts.Add(AppStrings.SO() + movementTables[i] + AppStrings.So() + customerTables[i] + AppStrings.SP());
                    string movementUnion = AppStrings.SM() + string.Join(AppStrings.Sm(), movementParts) + AppStrings.Sp();

                    // Only the movement query below receives the date parameters; the invoice,
                    // cash and currency scalars run without parameters.
                    var p = new DynamicParameters();
                    p.Add(AppStrings.SQ(), startText);
                    p.Add(AppStrings.Sq(), endText);

                    decimal yearlyTotal = conn.ExecuteScalar<decimal>(AppStrings.SR() + invoiceUnion + AppStrings.Sr());
                    decimal monthlyTotal = conn.ExecuteScalar<decimal>(AppStrings.SS() + invoiceUnion + AppStrings.Ss());
                    decimal cashTotal = conn.ExecuteScalar<decimal>(AppStrings.ST() + cashUnion + AppStrings.St());

                    // One row with four named sums. Dapper's dynamic row is read through
                    // IDictionary so each column is looked up by name.
                    var result = conn.QueryFirstOrDefault(AppStrings.SU() + movementUnion + AppStrings.Su(), p) as IDictionary<string, object>;

                    // A missing row or a null sum counts as zero, for example when no movements
                    // fall in the range.
                    decimal debitSum = (result != null && result[AppStrings.SV()] != null) ? Convert.ToDecimal(result[AppStrings.SV()]) : 0;
                    decimal creditSum = (result != null && result[AppStrings.Sv()] != null) ? Convert.ToDecimal(result[AppStrings.Sv()]) : 0;
                    decimal paidSum = (result != null && result[AppStrings.SW()] != null) ? Convert.ToDecimal(result[AppStrings.SW()]) : 0;
                    decimal collectedSum = (result != null && result[AppStrings.Sw()] != null) ? Convert.ToDecimal(result[AppStrings.Sw()]) : 0;
                    // Worked example: sums of 1000 and 400 give a balance of 600; with 100 and 250
                    // in the next two sums, the net is 600 - (100 - 250) = 750.
                    decimal balance = debitSum - creditSum;
                    decimal netBalance = balance - (paidSum - collectedSum);

                    decimal currencyTotal = conn.ExecuteScalar<decimal>(AppStrings.SX());

                    string moneyFormat = MoneyFormat();

                    // Card mapping: the yearly invoice total goes to the credit card and the
                    // monthly one to the debit card. Balance and net fill their own cards, and the
                    // cash total fills the rate card.
                    if (lblCreditAmount != null)
                        lblCreditAmount.Text = yearlyTotal.ToString(moneyFormat);

                    if (lblDebitAmount != null)
                        lblDebitAmount.Text = monthlyTotal.ToString(moneyFormat);

                    if (lblBalanceAmount != null)
                        lblBalanceAmount.Text = balance.ToString(moneyFormat);

                    if (lblProfitAmount != null)
                        lblProfitAmount.Text = netBalance.ToString(moneyFormat);

                    if (lblXRateAmount != null)
                    {
                        lblXRateAmount.Text = cashTotal.ToString(moneyFormat);
                        // The cash total is green at zero or above and red below zero.
                        lblXRateAmount.ForeColor = cashTotal >= 0 ? Color.DarkGreen : Color.DarkRed;
                    }

                    // This label is found by its Name anywhere below the control; the designer
                    // gives lblFxBalanceAmount that name.
                    var fxLabel = this.Controls.Find(AppStrings.Sx(), true).FirstOrDefault() as Label;
                    if (fxLabel != null)
                    {
                        fxLabel.Text = currencyTotal.ToString(moneyFormat);
                        fxLabel.ForeColor = Color.DarkBlue;
                    }
                }
                catch (Exception ex)
                {
                    // A failure shows the message and leaves the earlier card values as they were.
                    MessageBox.Show(Bootstrap.Translate(AppStrings.SY(), AppStrings.Sy()) + AppStrings.o() + ex.Message);
                }
                finally
                {
                    // Detaching and freeing the password copy run whether the queries succeed or
                    // fail.
                    DetachArchives(conn, attached);
                    if (passwordPtr != IntPtr.Zero)
                        Marshal.ZeroFreeBSTR(passwordPtr);
                    password = null;
                }
            }
        }

        /// <summary>
        /// Geçmiş yılların veritabanı dosyaları varsa bağlantıya eklenir.
        /// </summary>
        private static void AttachArchiveYears(IDbConnection conn, string password, List<string> attached, List<string> movementTables, List<string> customerTables)
        {
            // Looks back at most ten years from the stored year and stops at the first year below
            // firstArchiveYear. For stored year Y with two earlier archive years allowed, it tries
            // Y-1 and Y-2, then stops. int.Parse throws if the stored year is not a whole number.
            int currentYear = int.Parse(DatabaseBootstrap.StoredYear);
            int firstArchiveYear = 2026;

            for (int back = 1; back <= 10; back++)
            {
                int year = currentYear - back;
                if (year < firstArchiveYear) break;

                string path = DatabaseBootstrap.GetNamedDbPath(year.ToString());
                // A missing year is skipped, not treated as the end; older years are still tried.
                if (!File.Exists(path)) continue;

                string alias = string.Format(AppStrings.Sj(), year);
                // Two text replacements are applied to the path before it is embedded in the
                // statement.
                string safePath = path.Replace(AppStrings.Bj(), AppStrings.BK()).Replace(AppStrings.Bk(), AppStrings.BL());
                // The statement text joins the path, the alias and the caller's password.
                conn.Execute(AppStrings.Bl() + safePath + AppStrings.SK() + alias + AppStrings.Sk() + password + AppStrings.Bm());
                // Each alias is recorded right after its statement runs, so if a later year fails,
                // the caller's finally still detaches the ones already opened.
                attached.Add(alias);
                // Both table lists gain an entry for the same year, keeping the index pairing the
                // callers rely on.
                movementTables.Add(alias + AppStrings.SL());
                customerTables.Add(alias + AppStrings.Sl());
            }
        }

        private static void DetachArchives(IDbConnection conn, List<string> attached)
        {
            // Each alias is detached on its own and errors are ignored, so one failing alias does
            // not stop the rest.
            foreach (string alias in attached)
            {
                try
                {
                    conn.Execute(AppStrings.SZ() + alias + AppStrings.PA());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Özet kutularının görünürlük ayarlarını veritabanından yükler.
        /// </summary>
        private void LoadReportToggleSettings()
        {
            // CheckedChanged is detached while stored values are applied, so restoring a box
            // neither writes the value back nor reflows once per card; the handler is reattached
            // at the end.
            CheckBox[] toggles = { chbCreditCM, chbDebitCM, chbBalanceCM, chbTopCus, chbXRateCM, chbFxBalanceCM };
            foreach (CheckBox t in toggles)
                if (t != null) t.CheckedChanged -= CheckBox_CheckedChanged;

            using (var conn = DatabaseBootstrap.OpenConnection())
            {
                // Rows are matched by their key column. Unknown keys are skipped, and cards with
                // no row keep their designer state.
                foreach (var item in conn.Query(AppStrings.rX()).ToList())
                {
                    IDictionary<string, object> row = (IDictionary<string, object>)item;
                    string key = row[AppStrings.rx()]?.ToString();
                    // The stored flag goes through Convert.ToBoolean, so a numeric 0 reads as
                    // false and any other number as true.
                    bool isActive = Convert.ToBoolean(row[AppStrings.rY()]);

                    if (key == AppStrings.PZ()) ApplyToggle(chbCreditCM, pnlCredit, isActive);
                    else if (key == AppStrings.Pz()) ApplyToggle(chbDebitCM, pnlDebit, isActive);
                    else if (key == AppStrings.pA()) ApplyToggle(chbBalanceCM, pnlBalance, isActive);
                    else if (key == AppStrings.pa()) ApplyToggle(chbTopCus, pnlProfit, isActive);
                    else if (key == AppStrings.pB()) ApplyToggle(chbXRateCM, pnlXRate, isActive);
                    else if (key == AppStrings.pb()) ApplyToggle(chbFxBalanceCM, pnlFxBalance, isActive);
                }
            }

            foreach (CheckBox t in toggles)
                if (t != null) t.CheckedChanged += CheckBox_CheckedChanged;
        }

        private static void ApplyToggle(CheckBox toggle, Panel panel, bool isActive)
        {
            // Checkbox and panel are set together so each box always matches whether its card is
            // shown.
            if (toggle != null) toggle.Checked = isActive;
            if (panel != null) panel.Visible = isActive;
        }

        /// <summary>
        /// Özet kutusunun görünürlüğünü değiştirir ve ayarı kaydeder.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Maps the toggle to its setting key and card panel. A sender that matches none leaves
            // targetPanel null, and nothing is shown or saved.
            CheckBox chk = sender as CheckBox;
            if (chk == null) return;

            string settingKey = AppStrings.aD();
            Panel targetPanel = null;

            if (chk == chbCreditCM) { settingKey = AppStrings.PZ(); targetPanel = pnlCredit; }
            else if (chk == chbDebitCM) { settingKey = AppStrings.Pz(); targetPanel = pnlDebit; }
            else if (chk == chbBalanceCM) { settingKey = AppStrings.pA(); targetPanel = pnlBalance; }
            else if (chk == chbTopCus) { settingKey = AppStrings.pa(); targetPanel = pnlProfit; }
            else if (chk == chbXRateCM) { settingKey = AppStrings.pB(); targetPanel = pnlXRate; }
            else if (chk == chbFxBalanceCM) { settingKey = AppStrings.pb(); targetPanel = pnlFxBalance; }

            if (targetPanel != null)
            {
                // The checkbox sits inside its own card panel, so unchecking hides the checkbox
                // too; BtnShowChart_Click brings such cards back.
                targetPanel.Visible = chk.Checked;

                using (var conn = DatabaseBootstrap.OpenConnection())
                {
                    var p = new DynamicParameters();
                    // Stored as 1 or 0, which LoadReportToggleSettings turns back into a boolean.
                    p.Add(AppStrings.ry(), chk.Checked ? 1 : 0);
                    p.Add(AppStrings.rZ(), settingKey);

                    conn.Execute(AppStrings.rz(), p);
                }

                // Panel görünürlüğü değiştiği için kutular yeniden ortalanır
                ReflowTopPaddingAndCenter();
            }
        }

        /// <summary>
        /// Tüm özet kutularını görünür yapar ve ayarları sıfırlar.
        /// </summary>
        private void BtnShowChart_Click(object sender, EventArgs e)
        {
            // Setting Checked on a box that was unchecked raises CheckBox_CheckedChanged, which
            // shows, saves and re-centers that card. The direct panel and settings writes below
            // also cover boxes that were already checked.
            if (chbCreditCM != null) chbCreditCM.Checked = true;
            if (chbDebitCM != null) chbDebitCM.Checked = true;
            if (chbBalanceCM != null) chbBalanceCM.Checked = true;
            if (chbTopCus != null) chbTopCus.Checked = true;
            if (chbXRateCM != null) chbXRateCM.Checked = true;
            if (chbFxBalanceCM != null) chbFxBalanceCM.Checked = true;

            if (pnlCredit != null) pnlCredit.Visible = true;
            if (pnlDebit != null) pnlDebit.Visible = true;
            if (pnlBalance != null) pnlBalance.Visible = true;
            if (pnlProfit != null) pnlProfit.Visible = true;
            if (pnlXRate != null) pnlXRate.Visible = true;
            if (pnlFxBalance != null) pnlFxBalance.Visible = true;

            using (var conn = DatabaseBootstrap.OpenConnection())
            {
                // One statement resets the stored settings for all cards at once.
                conn.Execute(AppStrings.SA());
            }

            ReflowTopPaddingAndCenter();
        }

        private void pnlCenterChart_Resize(object sender, EventArgs e)
        {
            ReflowTopPaddingAndCenter();
        }

        /// <summary>
        /// Dashboardda görünen özet kutularının ortalanması sağlandı.
        /// </summary>
        private void ReflowTopPaddingAndCenter()
        {
            // Lays the visible cards in one row, in the fixed order listed below, centered
            // horizontally and vertically inside pnlCenterChart.
            if (pnlCenterChart == null) return;

            List<Panel> activePanels = new List<Panel>();
            if (pnlCredit != null) activePanels.Add(pnlCredit);
            if (pnlDebit != null) activePanels.Add(pnlDebit);
            if (pnlBalance != null) activePanels.Add(pnlBalance);
            if (pnlProfit != null) activePanels.Add(pnlProfit);
            if (pnlXRate != null) activePanels.Add(pnlXRate);
            if (pnlFxBalance != null) activePanels.Add(pnlFxBalance);

            // Visible olanları filtrele
            var visible = activePanels.Where(p => p.Visible).ToList();
            // When every card is hidden there is nothing to place, and old positions are kept.
            if (visible.Count == 0) return;

            int availableWidth = pnlCenterChart.Width;
            int totalPanelWidth = visible.Sum(p => p.Width);

            // Başlangıç boşluğu
            int spacing = 20;

            // Worked example: a width of 1150 and six 185-wide cards give 1110 + 5×20 = 1210,
            // which overflows, so spacing becomes (1150 - 1110) / 5 = 8.
            if (visible.Count > 1 && (totalPanelWidth + spacing * (visible.Count - 1)) > availableWidth)
            {
                spacing = (availableWidth - totalPanelWidth) / (visible.Count - 1);
                // If the cards alone are wider than the strip, the division goes negative and
                // spacing is held at 2, so the row runs past the right edge.
                if (spacing < 2) spacing = 2;
            }

            int currentSpacing = totalPanelWidth + (spacing * (visible.Count - 1));
            // With three cards, 555 + 40 = 595, so the row starts at (1150 - 595) / 2 = 277;
            // Math.Max keeps an overflowing row at x = 0.
            int nextPanelPositionX = Math.Max(0, (availableWidth - currentSpacing) / 2);
            // Vertical centering uses the first visible card's height for all cards: 126 - 100
            // gives a top of 13, and a negative result becomes 5.
            int spacingTop = (pnlCenterChart.Height - visible[0].Height) / 2;
            if (spacingTop < 0) spacingTop = 5;

            foreach (var p in visible)
            {
                p.Location = new Point(nextPanelPositionX, spacingTop);
                nextPanelPositionX += p.Width + spacing;
            }
        }

        /// <summary>
        /// Each handler is removed before it is added, so calling this more than once still leaves
        /// one subscription per event.
        /// </summary>
        private void RegisterEvents()
        {
            if (cmbReportType != null)
            {
                cmbReportType.SelectedIndexChanged -= CmbReportType_SelectedIndexChanged;
                cmbReportType.SelectedIndexChanged += CmbReportType_SelectedIndexChanged;
            }
            if (btnExportExcel != null)
            {
                btnExportExcel.Click -= btnExportExcel_Click;
                btnExportExcel.Click += btnExportExcel_Click;
            }
            if (btnPrint != null)
            {
                btnPrint.Click -= btnPrint_Click;
                btnPrint.Click += btnPrint_Click;
            }
            if (dgvMain != null)
            {
                dgvMain.ColumnHeaderMouseClick -= DgvMain_ColumnHeaderMouseClick;
                dgvMain.ColumnHeaderMouseClick += DgvMain_ColumnHeaderMouseClick;
            }
            if (btnPreviewPage != null)
            {
                btnPreviewPage.Click -= BtnPreviewPage_Click;
                btnPreviewPage.Click += BtnPreviewPage_Click;
            }
            if (btnNextPage != null)
            {
                btnNextPage.Click -= BtnNextPage_Click;
                btnNextPage.Click += BtnNextPage_Click;
            }
            if (dtpStart != null)
            {
                dtpStart.ValueChanged -= DateRange_ValueChanged;
                dtpStart.ValueChanged += DateRange_ValueChanged;
            }
            if (dtpEnd != null)
            {
                dtpEnd.ValueChanged -= DateRange_ValueChanged;
                dtpEnd.ValueChanged += DateRange_ValueChanged;
            }
        }

        private void DateRange_ValueChanged(object sender, EventArgs e)
        {
            // Goes back to page 1 because the old page may not exist for the new range; summaries
            // and grid both follow the new dates.
            currentPage = 1;
            LoadDashboardSummaries();
            LoadReport();
        }

        private void LoadReportCombo()
        {
            if (cmbReportType != null)
            {
                // Six report types in a fixed order; these translated labels are what LoadReport
                // later matches against.
                cmbReportType.Items.Clear();
                cmbReportType.Items.Add(Bootstrap.Translate(AppStrings.Sb(), AppStrings.SC()));
                cmbReportType.Items.Add(Bootstrap.Translate(AppStrings.Sc(), AppStrings.SD()));
                cmbReportType.Items.Add(Bootstrap.Translate(AppStrings.Sd(), AppStrings.SE()));
                cmbReportType.Items.Add(Bootstrap.Translate(AppStrings.Se(), AppStrings.SF()));
                cmbReportType.Items.Add(Bootstrap.Translate(AppStrings.Sf(), AppStrings.SG()));
                cmbReportType.Items.Add(Bootstrap.Translate(AppStrings.Sg(), AppStrings.SH()));
                // The drop-down width fits the longest label, up to 400 pixels.
                AutoFitShortList(cmbReportType, 400);
                // Selecting index 0 raises CmbReportType_SelectedIndexChanged, hooked in
                // RegisterEvents, which loads the first report.
                cmbReportType.SelectedIndex = 0;
            }
        }

        private void CmbReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A -1 index, such as after the items are cleared, is ignored.
            if (cmbReportType.SelectedIndex < 0) return;

            selectedReport = cmbReportType.SelectedItem.ToString();
            currentPage = 1;

            // Each branch tests whether the item text contains a translated label, so the first
            // match wins; each branch sets that report's default sort.
            if (selectedReport.Contains(Bootstrap.Translate(AppStrings.Sz(), AppStrings.sA())))
            {
                sortColumn = AppStrings.sa();
                sortDirection = AppStrings.LL();
            }
            else if (selectedReport.Contains(Bootstrap.Translate(AppStrings.sB(), AppStrings.sb())))
            {
                sortColumn = AppStrings.sa();
                sortDirection = AppStrings.LL();
            }
            else if (selectedReport.Contains(Bootstrap.Translate(AppStrings.Sd(), AppStrings.sC())))
            {
                sortColumn = AppStrings.sa();
                sortDirection = AppStrings.LL();
            }
            else if (selectedReport.Contains(Bootstrap.Translate(AppStrings.sc(), AppStrings.sD())))
            {
                sortColumn = AppStrings.Ij();
                sortDirection = AppStrings.kX();
            }
            else if (selectedReport.Contains(Bootstrap.Translate(AppStrings.sd(), AppStrings.sE())))
            {
                sortColumn = AppStrings.Ij();
                sortDirection = AppStrings.LL();
            }
            else if (selectedReport.Contains(Bootstrap.Translate(AppStrings.se(), AppStrings.sF())))
            {
                sortColumn = AppStrings.sf();
                sortDirection = AppStrings.LL();
            }

            // Exclusions are customer names within one report, so they are cleared when the report
            // type changes; paging and date changes keep them.
            excludedCustomers.Clear();
            LoadReport();
        }

        /// <summary>
        /// Cari kutusuna yazılan metne göre Enter ile arama yapılır.
        /// </summary>
        private void CmbCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a search; SuppressKeyPress stops the combo from also handling
            // the key.
            if (e.KeyCode != Keys.Enter) return;

            e.SuppressKeyPress = true;
            string searchText = cmbCustomer.Text.Trim();

            // An empty search drops the bound list so no customer id stays selected, then reloads
            // the report without the customer filter.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                cmbCustomer.DataSource = null;
                LoadReport();
                return;
            }

            using (var conn = DatabaseBootstrap.OpenConnection())
            {
                var p = new DynamicParameters();
                // The typed text is wrapped on both sides with the same string and sent to the
                // query as a parameter.
                p.Add(AppStrings.dg(), AppStrings.dH() + searchText + AppStrings.dH());
                string sql = AppStrings.gd();
                List<Customer> customers = conn.Query<Customer>(sql, p).ToList();

                // When nothing matches, a message is shown and the current list and selection are
                // left untouched.
                if (customers.Count == 0)
                {
                    MessageBox.Show(Bootstrap.Translate(AppStrings.Sa(), AppStrings.SB()));
                    return;
                }

                // DataSource is cleared before the member names change so the new list binds with
                // them. Binding the list selects its first entry, which raises
                // SelectedIndexChanged and reloads for that customer.
                cmbCustomer.DataSource = null;
                cmbCustomer.DisplayMember = AppStrings.dJ();
                cmbCustomer.ValueMember = AppStrings.a();
                cmbCustomer.DataSource = customers;
                AutoFitShortList(cmbCustomer, 400);
                // The list is opened so the user can choose among several matches.
                cmbCustomer.DroppedDown = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void CmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Blank text clears the selection, so GetSelectedCustomerId returns null and the
            // reload covers all customers.
            if (string.IsNullOrWhiteSpace(cmbCustomer.Text))
                cmbCustomer.SelectedIndex = -1;

            // Goes back to page 1 because the old page may not exist for the new customer.
            currentPage = 1;
            LoadDashboardSummaries();
            LoadReport();
        }

        private void DgvMain_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Columns without a bound field name are ignored; otherwise the bound field name
            // becomes the sort column.
            string prop = dgvMain.Columns[e.ColumnIndex].DataPropertyName;
            if (string.IsNullOrEmpty(prop)) return;

            if (sortColumn == prop)
            {
                // Clicking the same column again flips between the two directions; a different
                // column starts with the AppStrings.kX() direction.
                sortDirection = sortDirection == AppStrings.kX() ? AppStrings.LL() : AppStrings.kX();
            }
            else
            {
                sortColumn = prop;
                sortDirection = AppStrings.kX();
            }

            // A sort change restarts at page 1.
            currentPage = 1;
            LoadReport();
        }

        private void BtnPreviewPage_Click(object sender, EventArgs e)
        {
            // Does nothing on the first page.
            if (currentPage > 1)
            {
                currentPage--;
                LoadReport();
            }
        }

        private void BtnNextPage_Click(object sender, EventArgs e)
        {
            // Example: 31 records at 15 per page give ceil(2.07) = 3 pages, so Next stops at page
            // 3.
            int pageCount = (int)Math.Ceiling((double)totalRecords / pageSize);
            if (currentPage < pageCount)
            {
                // The reload keeps the same filters and sort and uses the new offset.
                currentPage++;
                LoadReport();
            }
        }

        private void UpdatePagingInfo()
        {
            if (lblPageInfo == null) return;

            int pageCount = (int)Math.Ceiling((double)totalRecords / pageSize);
            // An empty report still shows page 1 of 1 with both buttons disabled.
            if (pageCount == 0) pageCount = 1;

            lblPageInfo.Text = string.Format(AppStrings.LW(), currentPage, pageCount);

            if (btnPreviewPage != null) btnPreviewPage.Enabled = currentPage > 1;
            if (btnNextPage != null) btnNextPage.Enabled = currentPage < pageCount;
        }

        /// <summary>
        /// Seçili rapor türüne göre ilgili rapor yüklenir.
        /// </summary>
        private void LoadReport()
        {
            // Does nothing until a report type has been picked. Branch order matters, because
            // matching is by substring and the first hit wins.
            if (string.IsNullOrEmpty(selectedReport)) return;

            DateTime start = dtpStart != null ? dtpStart.Value : DateTime.MinValue;
            DateTime end = dtpEnd != null ? dtpEnd.Value : DateTime.MaxValue;

            // One connection serves the whole load, including any attached archives; the
            // archive-using loaders detach before this using block closes it.
            using (var conn = DatabaseBootstrap.OpenConnection())
            {
                try
                {
                    if (selectedReport.Contains(Bootstrap.Translate(AppStrings.sG(), AppStrings.sg())))
                        LoadGeneralMovements(conn, start, end);
                    else if (selectedReport.Contains(Bootstrap.Translate(AppStrings.sH(), AppStrings.sh())))
                        LoadDebitMovements(conn, start, end);
                    else if (selectedReport.Contains(Bootstrap.Translate(AppStrings.Sd(), AppStrings.sC())))
                        LoadCustomerMovements(conn, start, end);
                    else if (selectedReport.Contains(Bootstrap.Translate(AppStrings.sI(), AppStrings.si())))
                        LoadCustomerBalances(conn);
                    else if (selectedReport.Contains(Bootstrap.Translate(AppStrings.sJ(), AppStrings.sj())))
                        LoadCashSummary(conn, start, end);
                    else if (selectedReport.Contains(Bootstrap.Translate(AppStrings.se(), AppStrings.sF())))
                        LoadCreditSummary(conn, start, end);
                }
                catch (Exception ex)
                {
                    // Loaders that catch their own errors show their own messages; this catch sees
                    // errors from LoadCustomerBalances and from the dispatch itself.
                    MessageBox.Show(Bootstrap.Translate(AppStrings.sK(), AppStrings.sk()) + AppStrings.H() + ex.Message, Bootstrap.Translate(AppStrings.sL(), AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private int? GetSelectedCustomerId()
        {
            // Only a positive integer value counts. No selection, typed text or the placeholder
            // all give null, which removes the customer filter.
            if (cmbCustomer.SelectedValue != null && int.TryParse(cmbCustomer.SelectedValue.ToString(), out int id) && id > 0)
                return id;
            return null;
        }

        private static string GetCustomerKeyColumn(DataTable table)
        {
            // Picks the first of the first two candidate columns that the table has; otherwise the
            // third name is returned.
            return table.Columns.Contains(AppStrings.iy()) ? AppStrings.iy()
                 : table.Columns.Contains(AppStrings.sW()) ? AppStrings.sW()
                 : AppStrings.sw();
        }

        /// <summary>
        /// Hariç tutulan cariler seçim sütununda işaretsiz gösterilir.
        /// </summary>
        private void MarkExcludedRows(DataTable table)
        {
            // Returns early if the select column already exists, so a table is marked only once.
            if (table.Columns.Contains(AppStrings.sv())) return;

            DataColumn selectColumn = new DataColumn(AppStrings.sv(), typeof(bool));
            // A default of true means rows are included unless their customer name is in
            // excludedCustomers.
            selectColumn.DefaultValue = true;
            table.Columns.Add(selectColumn);

            string keyColumn = GetCustomerKeyColumn(table);
            foreach (DataRow row in table.Rows)
            {
                // Only the page table gets this column; export and print filter reportData by name
                // instead.
                string name = row[keyColumn]?.ToString() ?? AppStrings.aD();
                row[AppStrings.sv()] = !excludedCustomers.Contains(name);
            }
        }

        private void ConfigureSelectionColumn()
        {
            // SetupGridColumns clears every column on each load, so this check adds the checkbox
            // column again each time.
            if (!dgvMain.Columns.Contains(AppStrings.Tg()))
            {
                DataGridViewCheckBoxColumn selectColumn = new DataGridViewCheckBoxColumn
                {
                    Name = AppStrings.Tg(),
                    HeaderText = Bootstrap.Translate(AppStrings.TH(), AppStrings.Th()),
                    DataPropertyName = AppStrings.sv(),
                    Width = 60,
                    ReadOnly = false
                };
                dgvMain.Columns.Add(selectColumn);
            }

            // The checkbox column is shown first, whenever it was added.
            dgvMain.Columns[AppStrings.Tg()].DisplayIndex = 0;
            dgvMain.Columns[AppStrings.Tg()].ReadOnly = false;
            // The grid is made editable here, overriding SetDesign, but every other column is set
            // read-only below so only the checkbox can change.
            dgvMain.ReadOnly = false;
            // EditOnEnter lets a single click toggle a checkbox.
            dgvMain.EditMode = DataGridViewEditMode.EditOnEnter;

            foreach (DataGridViewColumn column in dgvMain.Columns)
            {
                if (column.Name != AppStrings.Tg())
                    column.ReadOnly = true;
            }
        }

        /// <summary>
        /// Formats columns by bound field name. It runs after binding, so it overrides the formats
        /// SetupGridColumns set on the same columns.
        /// </summary>
        private void ApplyMoneyColumns(HashSet<string> moneyColumns)
        {
            string moneyFormat = MoneyFormat();
            foreach (DataGridViewColumn column in dgvMain.Columns)
            {
                if (!string.IsNullOrEmpty(column.DataPropertyName) && moneyColumns.Contains(column.DataPropertyName))
                {
                    column.DefaultCellStyle.Format = moneyFormat;
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
        }

        /// <summary>
        /// Fills a DataTable from a Dapper reader and disposes the reader once it is loaded; null
        /// parameters are allowed.
        /// </summary>
        private static DataTable LoadTable(IDbConnection conn, string sql, object parameters)
        {
            DataTable table = new DataTable();
            using (IDataReader reader = conn.ExecuteReader(sql, parameters))
            {
                table.Load(reader);
            }
            return table;
        }

        /// <summary>
        /// Flow shared by the three movement reports: attach archives, count rows for paging, load
        /// one page for the grid and all rows for reportData, rebuild the columns and bind. Then it
        /// queries and draws the chart; archives are detached in finally.
        /// </summary>
        private void LoadGeneralMovements(IDbConnection conn, DateTime start, DateTime end)
        {
            cmbCustomer.Enabled = true;
            string startText = start.ToString(AppStrings.Ed());
            string endText = end.ToString(AppStrings.Ed());

            int? customerId = GetSelectedCustomerId();
            // The customer filter fragment and its parameter are added together, and only when a
            // customer is picked.
            string customerFilter = customerId.HasValue ? AppStrings.sl() : AppStrings.aD();

            var attached = new List<string>();
            IntPtr passwordPtr = IntPtr.Zero;
            string password = null;
            var invoiceTables = new List<string> { AppStrings.Sh() };
            var movementTables = new List<string> { AppStrings.Si() };
            var customerTables = new List<string> { AppStrings.SJ() };

            try
            {
                passwordPtr = Marshal.SecureStringToBSTR(DatabaseBootstrap.SecurePassword);
                password = Marshal.PtrToStringBSTR(passwordPtr);
                AttachArchiveYears(conn, password, attached, movementTables, customerTables);

                string invoiceUnion = AppStrings.SM() + string.Join(AppStrings.Sm(), invoiceTables.Select(t => AppStrings.aAS() + t)) + AppStrings.SN();
                var parts = new List<string>();
                // Per-year fragments pair each movement table with its customer table by index.
                for (int i = 0; i < movementTables.Count; i++)
                    parts.Add(AppStrings.sM() + movementTables[i] + AppStrings.sm() + customerTables[i] + AppStrings.sN());
                string movementUnion = AppStrings.SM() + string.Join(AppStrings.Sm(), parts) + AppStrings.Lo();

                // The count query reads the invoice source with the customer filter and receives
                // only the customer parameter.
                string countSql = AppStrings.ta() + invoiceUnion + AppStrings.sO() + customerFilter + AppStrings.tB();
                var countParams = new DynamicParameters();
                if (customerId.HasValue) countParams.Add(AppStrings.sP(), customerId.Value);
                totalRecords = conn.ExecuteScalar<int>(countSql, countParams);

                // Example: page 3 gives an offset of (3 - 1) × 15 = 30.
                int offset = (currentPage - 1) * pageSize;
                // The data query embeds the combined movement text several times, plus the
                // filtered invoice source, and ends with the sort column and direction. pageSql
                // adds a suffix that takes the page-size and offset parameters.
                string dataSql = AppStrings.tb() + movementUnion + AppStrings.sQ() + movementUnion + AppStrings.sq() + movementUnion + AppStrings.sR() + movementUnion + AppStrings.sr() + movementUnion + AppStrings.sR() + movementUnion + AppStrings.sS() + movementUnion + AppStrings.ss() + movementUnion + AppStrings.tC() + movementUnion + AppStrings.tc() + movementUnion + AppStrings.tD() + invoiceUnion + AppStrings.sO() + customerFilter + AppStrings.td() + sortColumn + AppStrings.o() + sortDirection;
                string pageSql = dataSql + AppStrings.sV();

                var pageParams = new DynamicParameters();
                pageParams.Add(AppStrings.SQ(), startText);
                pageParams.Add(AppStrings.Sq(), endText);
                pageParams.Add(AppStrings.qi(), pageSize);
                pageParams.Add(AppStrings.qJ(), offset);
                if (customerId.HasValue) pageParams.Add(AppStrings.sP(), customerId.Value);
                // Grid page: the same parameters as the full query, plus size and offset.
                DataTable pageTable = LoadTable(conn, pageSql, pageParams);

                var allParams = new DynamicParameters();
                allParams.Add(AppStrings.SQ(), startText);
                allParams.Add(AppStrings.Sq(), endText);
                if (customerId.HasValue) allParams.Add(AppStrings.sP(), customerId.Value);
                // Full result for export and print, with the same filters but no paging; it gets
                // no select column.
                reportData = LoadTable(conn, dataSql, allParams);

                // Exclusions are applied to the page before binding, so the checkboxes show each
                // row's saved state.
                MarkExcludedRows(pageTable);

                // Headers and field keys are parallel arrays; the old source is disposed and the
                // columns rebuilt before the new page is bound.
                SetupGridColumns(
                    new[] { Bootstrap.Translate(AppStrings.sX(), AppStrings.sx()), Bootstrap.Translate(AppStrings.sY(), AppStrings.sy()), Bootstrap.Translate(AppStrings.sZ(), AppStrings.aR()), Bootstrap.Translate(AppStrings.sz(), AppStrings.TA()), Bootstrap.Translate(AppStrings.Ta(), AppStrings.TB()), Bootstrap.Translate(AppStrings.Tb(), AppStrings.TC()), Bootstrap.Translate(AppStrings.tE(), AppStrings.te()), Bootstrap.Translate(AppStrings.Td(), AppStrings.TE()) },
                    new[] { AppStrings.sW(), AppStrings.sw(), AppStrings.C(), AppStrings.Te(), AppStrings.TF(), AppStrings.Tf(), AppStrings.sa(), AppStrings.TG() });
                dgvMain.DataSource = pageTable;
                ConfigureSelectionColumn();
                // Money formatting is applied after binding, by bound field name.
                ApplyMoneyColumns(new HashSet<string> { AppStrings.TI(), AppStrings.sa(), AppStrings.TG(), AppStrings.TF(), AppStrings.Tf() });
                UpdatePagingInfo();

                // The chart query receives only the customer parameter.
                string chartSql = AppStrings.tF() + invoiceUnion + AppStrings.TJ() + customerFilter + AppStrings.tf();
                var chartParams = new DynamicParameters();
                if (customerId.HasValue) chartParams.Add(AppStrings.sP(), customerId.Value);
                List<ChartDataModel> chartData = conn.Query<ChartDataModel>(chartSql, chartParams).ToList();
                // Bars use the name field for X and the amount field for Y, in the default series
                // color.
                BindChart(SeriesChartType.Column, AppStrings.sw(), AppStrings.sa(), chartData, Bootstrap.Translate(AppStrings.tG(), AppStrings.tg()));
            }
            catch (Exception ex)
            {
                // An error stops the rest of the load and shows a message; whatever was bound
                // before the failure stays on screen.
                MessageBox.Show(AppStrings.TL() + ex.Message, AppStrings.Tl(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DetachArchives(conn, attached);
                if (passwordPtr != IntPtr.Zero)
                    Marshal.ZeroFreeBSTR(passwordPtr);
                password = null;
            }
        }

        /// <summary>
        /// Same shape as LoadGeneralMovements, with its own query fragments, one extra money column
        /// and crimson bars.
        /// </summary>
        private void LoadDebitMovements(IDbConnection conn, DateTime start, DateTime end)
        {
            cmbCustomer.Enabled = true;
            string startText = start.ToString(AppStrings.Ed());
            string endText = end.ToString(AppStrings.Ed());

            int? customerId = GetSelectedCustomerId();
            string customerFilter = customerId.HasValue ? AppStrings.sl() : AppStrings.aD();

            var attached = new List<string>();
            IntPtr passwordPtr = IntPtr.Zero;
            string password = null;
            var invoiceTables = new List<string> { AppStrings.Sh() };
            var movementTables = new List<string> { AppStrings.Si() };
            var customerTables = new List<string> { AppStrings.SJ() };

            try
            {
                passwordPtr = Marshal.SecureStringToBSTR(DatabaseBootstrap.SecurePassword);
                password = Marshal.PtrToStringBSTR(passwordPtr);
                AttachArchiveYears(conn, password, attached, movementTables, customerTables);

                string invoiceUnion = AppStrings.SM() + string.Join(AppStrings.Sm(), invoiceTables.Select(t => AppStrings.aAS() + t)) + AppStrings.SN();
                var parts = new List<string>();
                for (int i = 0; i < movementTables.Count; i++)
                    parts.Add(AppStrings.sM() + movementTables[i] + AppStrings.sm() + customerTables[i] + AppStrings.sN());
                string movementUnion = AppStrings.SM() + string.Join(AppStrings.Sm(), parts) + AppStrings.Lo();

                // The count uses this report's own fragments, again with only the customer
                // parameter.
                string countSql = AppStrings.tH() + invoiceUnion + AppStrings.th() + customerFilter + AppStrings.tI();
                var countParams = new DynamicParameters();
                if (customerId.HasValue) countParams.Add(AppStrings.sP(), customerId.Value);
                totalRecords = conn.ExecuteScalar<int>(countSql, countParams);

                int offset = (currentPage - 1) * pageSize;
                // The data query follows the same pattern of repeated movement text, filtered
                // invoice source and sort suffix, built from this report's fragments.
                string dataSql = AppStrings.ti() + movementUnion + AppStrings.tJ() + movementUnion + AppStrings.tj() + movementUnion + AppStrings.tK() + movementUnion + AppStrings.tk() + movementUnion + AppStrings.tK() + movementUnion + AppStrings.tL() + movementUnion + AppStrings.tl() + movementUnion + AppStrings.tM() + movementUnion + AppStrings.tm() + movementUnion + AppStrings.tN() + invoiceUnion + AppStrings.tn() + customerFilter + AppStrings.tO() + sortColumn + AppStrings.o() + sortDirection;
                string pageSql = dataSql + AppStrings.sV();

                var pageParams = new DynamicParameters();
                pageParams.Add(AppStrings.SQ(), startText);
                pageParams.Add(AppStrings.Sq(), endText);
                pageParams.Add(AppStrings.qi(), pageSize);
                pageParams.Add(AppStrings.qJ(), offset);
                if (customerId.HasValue) pageParams.Add(AppStrings.sP(), customerId.Value);
                DataTable pageTable = LoadTable(conn, pageSql, pageParams);

                var allParams = new DynamicParameters();
                allParams.Add(AppStrings.SQ(), startText);
                allParams.Add(AppStrings.Sq(), endText);
                if (customerId.HasValue) allParams.Add(AppStrings.sP(), customerId.Value);
                reportData = LoadTable(conn, dataSql, allParams);

                MarkExcludedRows(pageTable);

                SetupGridColumns(
                    new[] { Bootstrap.Translate(AppStrings.sX(), AppStrings.sx()), Bootstrap.Translate(AppStrings.sY(), AppStrings.sy()), Bootstrap.Translate(AppStrings.sZ(), AppStrings.aR()), Bootstrap.Translate(AppStrings.to(), AppStrings.tP()), Bootstrap.Translate(AppStrings.Ta(), AppStrings.TB()), Bootstrap.Translate(AppStrings.tp(), AppStrings.tQ()), Bootstrap.Translate(AppStrings.tq(), AppStrings.tR()), Bootstrap.Translate(AppStrings.Td(), AppStrings.TE()) },
                    new[] { AppStrings.sW(), AppStrings.sw(), AppStrings.C(), AppStrings.Te(), AppStrings.TF(), AppStrings.Tf(), AppStrings.sa(), AppStrings.TG() });
                dgvMain.DataSource = pageTable;
                ConfigureSelectionColumn();
                // This report also formats AppStrings.tr() as money.
                ApplyMoneyColumns(new HashSet<string> { AppStrings.TI(), AppStrings.sa(), AppStrings.TG(), AppStrings.TF(), AppStrings.Tf(), AppStrings.tr() });
                UpdatePagingInfo();

                string chartSql = AppStrings.tS() + invoiceUnion + AppStrings.sO() + customerFilter + AppStrings.ts();
                var chartParams = new DynamicParameters();
                if (customerId.HasValue) chartParams.Add(AppStrings.sP(), customerId.Value);
                List<ChartDataModel> chartData = conn.Query<ChartDataModel>(chartSql, chartParams).ToList();
                // Crimson bars set this chart apart from the other movement reports.
                BindChart(SeriesChartType.Column, AppStrings.sw(), AppStrings.sa(), chartData, Bootstrap.Translate(AppStrings.tT(), AppStrings.tt()), Color.Crimson);
            }
            catch (Exception ex)
            {
                MessageBox.Show(AppStrings.TL() + ex.Message, AppStrings.Tl(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DetachArchives(conn, attached);
                if (passwordPtr != IntPtr.Zero)
                    Marshal.ZeroFreeBSTR(passwordPtr);
                password = null;
            }
        }

        /// <summary>
        /// Same shape as LoadGeneralMovements, with customer-movement fragments; its chart keeps
        /// the default series color.
        /// </summary>
        private void LoadCustomerMovements(IDbConnection conn, DateTime start, DateTime end)
        {
            cmbCustomer.Enabled = true;
            string startText = start.ToString(AppStrings.Ed());
            string endText = end.ToString(AppStrings.Ed());

            int? customerId = GetSelectedCustomerId();
            string customerFilter = customerId.HasValue ? AppStrings.sl() : AppStrings.aD();

            var attached = new List<string>();
            IntPtr passwordPtr = IntPtr.Zero;
            string password = null;
            var invoiceTables = new List<string> { AppStrings.Sh() };
            var movementTables = new List<string> { AppStrings.Si() };
            var customerTables = new List<string> { AppStrings.SJ() };

            try
            {
                passwordPtr = Marshal.SecureStringToBSTR(DatabaseBootstrap.SecurePassword);
                password = Marshal.PtrToStringBSTR(passwordPtr);
                AttachArchiveYears(conn, password, attached, movementTables, customerTables);

                string invoiceUnion = AppStrings.SM() + string.Join(AppStrings.Sm(), invoiceTables.Select(t => AppStrings.aAS() + t)) + AppStrings.SN();
                var parts = new List<string>();
                for (int i = 0; i < movementTables.Count; i++)
                    parts.Add(AppStrings.sM() + movementTables[i] + AppStrings.sm() + customerTables[i] + AppStrings.sN());
                string movementUnion = AppStrings.SM() + string.Join(AppStrings.Sm(), parts) + AppStrings.Lo();

                string countSql = AppStrings.sn() + invoiceUnion + AppStrings.sO() + customerFilter + AppStrings.so();
                var countParams = new DynamicParameters();
                if (customerId.HasValue) countParams.Add(AppStrings.sP(), customerId.Value);
                totalRecords = conn.ExecuteScalar<int>(countSql, countParams);

                int offset = (currentPage - 1) * pageSize;
                // The customer-movement data query embeds the combined movement text several times
                // around the filtered invoice source, followed by the sort suffix.
                string dataSql = AppStrings.sp() + movementUnion + AppStrings.sQ() + movementUnion + AppStrings.sq() + movementUnion + AppStrings.sR() + movementUnion + AppStrings.sr() + movementUnion + AppStrings.sR() + movementUnion + AppStrings.sS() + movementUnion + AppStrings.ss() + movementUnion + AppStrings.sT() + movementUnion + AppStrings.st() + movementUnion + AppStrings.sU() + invoiceUnion + AppStrings.sO() + customerFilter + AppStrings.su() + sortColumn + AppStrings.o() + sortDirection;
                string pageSql = dataSql + AppStrings.sV();

                var pageParams = new DynamicParameters();
                pageParams.Add(AppStrings.SQ(), startText);
                pageParams.Add(AppStrings.Sq(), endText);
                pageParams.Add(AppStrings.qi(), pageSize);
                pageParams.Add(AppStrings.qJ(), offset);
                if (customerId.HasValue) pageParams.Add(AppStrings.sP(), customerId.Value);
                DataTable pageTable = LoadTable(conn, pageSql, pageParams);

                var allParams = new DynamicParameters();
                allParams.Add(AppStrings.SQ(), startText);
                allParams.Add(AppStrings.Sq(), endText);
                if (customerId.HasValue) allParams.Add(AppStrings.sP(), customerId.Value);
                reportData = LoadTable(conn, dataSql, allParams);

                MarkExcludedRows(pageTable);

                SetupGridColumns(
                    new[] { Bootstrap.Translate(AppStrings.sX(), AppStrings.sx()), Bootstrap.Translate(AppStrings.sY(), AppStrings.sy()), Bootstrap.Translate(AppStrings.sZ(), AppStrings.aR()), Bootstrap.Translate(AppStrings.sz(), AppStrings.TA()), Bootstrap.Translate(AppStrings.Ta(), AppStrings.TB()), Bootstrap.Translate(AppStrings.Tb(), AppStrings.TC()), Bootstrap.Translate(AppStrings.Tc(), AppStrings.TD()), Bootstrap.Translate(AppStrings.Td(), AppStrings.TE()) },
                    new[] { AppStrings.sW(), AppStrings.sw(), AppStrings.C(), AppStrings.Te(), AppStrings.TF(), AppStrings.Tf(), AppStrings.sa(), AppStrings.TG() });
                dgvMain.DataSource = pageTable;
                ConfigureSelectionColumn();
                ApplyMoneyColumns(new HashSet<string> { AppStrings.TI(), AppStrings.sa(), AppStrings.TG(), AppStrings.TF(), AppStrings.Tf() });
                UpdatePagingInfo();

                // The chart query wraps the filtered invoice source with its own prefix and
                // suffix.
                string chartSql = AppStrings.Ti() + invoiceUnion + AppStrings.TJ() + customerFilter + AppStrings.Tj();
                var chartParams = new DynamicParameters();
                if (customerId.HasValue) chartParams.Add(AppStrings.sP(), customerId.Value);
                List<ChartDataModel> chartData = conn.Query<ChartDataModel>(chartSql, chartParams).ToList();
                BindChart(SeriesChartType.Column, AppStrings.sw(), AppStrings.sa(), chartData, Bootstrap.Translate(AppStrings.TK(), AppStrings.Tk()));
            }
            catch (Exception ex)
            {
                MessageBox.Show(AppStrings.TL() + ex.Message, AppStrings.Tl(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DetachArchives(conn, attached);
                if (passwordPtr != IntPtr.Zero)
                    Marshal.ZeroFreeBSTR(passwordPtr);
                password = null;
            }
        }

        /// <summary>
        /// Credit summary over all customers: the customer box is disabled, no customer filter is
        /// used, and the dates apply to count, page, full result and chart alike.
        /// </summary>
        private void LoadCreditSummary(IDbConnection conn, DateTime start, DateTime end)
        {
            cmbCustomer.Enabled = false;
            string startText = start.ToString(AppStrings.Ed());
            string endText = end.ToString(AppStrings.Ed());

            var attached = new List<string>();
            IntPtr passwordPtr = IntPtr.Zero;
            string password = null;
            var movementTables = new List<string> { AppStrings.Si() };
            var customerTables = new List<string> { AppStrings.SJ() };

            try
            {
                passwordPtr = Marshal.SecureStringToBSTR(DatabaseBootstrap.SecurePassword);
                password = Marshal.PtrToStringBSTR(passwordPtr);
                AttachArchiveYears(conn, password, attached, movementTables, customerTables);

                var parts = new List<string>();
                // These fragments put the customer table first and then the movement table for
                // each year.
                for (int i = 0; i < movementTables.Count; i++)
                    parts.Add(AppStrings.TM() + customerTables[i] + AppStrings.Tm() + movementTables[i] + AppStrings.TN());
                string union = AppStrings.SM() + string.Join(AppStrings.Sm(), parts) + AppStrings.Tn();

                // The count query wraps the combined per-year source with this report's own prefix
                // and suffix.
                string countSql = AppStrings.TO() + union + AppStrings.To();
                var countParams = new DynamicParameters();
                countParams.Add(AppStrings.SQ(), startText);
                countParams.Add(AppStrings.Sq(), endText);
                // The count receives the date parameters, unlike the movement reports.
                totalRecords = conn.ExecuteScalar<int>(countSql, countParams);

                int offset = (currentPage - 1) * pageSize;
                // The data query is the same source plus the sort column and direction; only dates
                // and paging are parameters.
                string dataSql = AppStrings.TP() + union + AppStrings.Tp() + sortColumn + AppStrings.o() + sortDirection;
                string pageSql = dataSql + AppStrings.sV();

                var pageParams = new DynamicParameters();
                pageParams.Add(AppStrings.SQ(), startText);
                pageParams.Add(AppStrings.Sq(), endText);
                pageParams.Add(AppStrings.qi(), pageSize);
                pageParams.Add(AppStrings.qJ(), offset);
                DataTable pageTable = LoadTable(conn, pageSql, pageParams);

                var allParams = new DynamicParameters();
                allParams.Add(AppStrings.SQ(), startText);
                allParams.Add(AppStrings.Sq(), endText);
                reportData = LoadTable(conn, dataSql, allParams);

                // Rows carry their own customer column, so exclusions key on the first candidate
                // column GetCustomerKeyColumn finds.
                MarkExcludedRows(pageTable);

                SetupGridColumns(
                    new[] { Bootstrap.Translate(AppStrings.TQ(), AppStrings.Tq()), Bootstrap.Translate(AppStrings.TR(), AppStrings.Gr()), Bootstrap.Translate(AppStrings.Tr(), AppStrings.TS()), Bootstrap.Translate(AppStrings.Ts(), AppStrings.TT()), Bootstrap.Translate(AppStrings.Tt(), AppStrings.TU()), Bootstrap.Translate(AppStrings.Tu(), AppStrings.TV()) },
                    new[] { AppStrings.iy(), AppStrings.sw(), AppStrings.Tv(), AppStrings.TW(), AppStrings.Tw(), AppStrings.sf() });
                dgvMain.DataSource = pageTable;
                ConfigureSelectionColumn();
                ApplyMoneyColumns(new HashSet<string> { AppStrings.TW(), AppStrings.Tw(), AppStrings.sf() });
                UpdatePagingInfo();

                string chartSql = AppStrings.TX() + union + AppStrings.Tx();
                var chartParams = new DynamicParameters();
                chartParams.Add(AppStrings.SQ(), startText);
                chartParams.Add(AppStrings.Sq(), endText);
                List<ChartDataModel> chartData = conn.Query<ChartDataModel>(chartSql, chartParams).ToList();
                // Green bars; X and Y come from the name and amount fields of ChartDataModel.
                BindChart(SeriesChartType.Column, AppStrings.sw(), AppStrings.sa(), chartData, Bootstrap.Translate(AppStrings.TY(), AppStrings.Ty()), Color.ForestGreen);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.TZ(), AppStrings.Tz()) + AppStrings.Bx() + ex.Message, Bootstrap.Translate(AppStrings.tA(), AppStrings.Tl()), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DetachArchives(conn, attached);
                if (passwordPtr != IntPtr.Zero)
                    Marshal.ZeroFreeBSTR(passwordPtr);
                password = null;
            }
        }

        /// <summary>
        /// Balances come from the current database only: no archives, no dates and no local catch,
        /// so errors reach LoadReport's message.
        /// </summary>
        private void LoadCustomerBalances(IDbConnection conn)
        {
            cmbCustomer.Enabled = false;

            // The count and full-result queries take no parameters; only the page adds size and
            // offset.
            totalRecords = conn.ExecuteScalar<int>(AppStrings.tU());

            int offset = (currentPage - 1) * pageSize;
            // The data query text is followed directly by the sort column and direction, with no
            // source fragments to combine.
            string dataSql = AppStrings.tu() + sortColumn + AppStrings.o() + sortDirection;
            string pageSql = dataSql + AppStrings.sV();

            var pageParams = new DynamicParameters();
            pageParams.Add(AppStrings.qi(), pageSize);
            pageParams.Add(AppStrings.qJ(), offset);
            DataTable pageTable = LoadTable(conn, pageSql, pageParams);

            reportData = LoadTable(conn, dataSql, null);

            MarkExcludedRows(pageTable);

            SetupGridColumns(
                new[] { Bootstrap.Translate(AppStrings.tV(), AppStrings.Tq()), Bootstrap.Translate(AppStrings.tv(), AppStrings.Gr()), Bootstrap.Translate(AppStrings.tW(), AppStrings.tw()) },
                new[] { AppStrings.iy(), AppStrings.sw(), AppStrings.Ij() });
            dgvMain.DataSource = pageTable;
            ConfigureSelectionColumn();
            UpdatePagingInfo();

            List<ChartDataModel> chartData = conn.Query<ChartDataModel>(AppStrings.tX()).ToList();
            // Doughnut chart of balances per name, drawn in 3D by ApplyChartAppearance.
            BindChart(SeriesChartType.Doughnut, AppStrings.sw(), AppStrings.Ij(), chartData, Bootstrap.Translate(AppStrings.tx(), AppStrings.tY()));
        }

        /// <summary>
        /// Cash summary: like the credit summary, every query spans the archives and the date
        /// range, and the customer box is disabled.
        /// </summary>
        private void LoadCashSummary(IDbConnection conn, DateTime start, DateTime end)
        {
            cmbCustomer.Enabled = false;
            string startText = start.ToString(AppStrings.Ed());
            string endText = end.ToString(AppStrings.Ed());

            var attached = new List<string>();
            IntPtr passwordPtr = IntPtr.Zero;
            string password = null;
            var movementTables = new List<string> { AppStrings.Si() };
            var customerTables = new List<string> { AppStrings.SJ() };

            try
            {
                passwordPtr = Marshal.SecureStringToBSTR(DatabaseBootstrap.SecurePassword);
                password = Marshal.PtrToStringBSTR(passwordPtr);
                AttachArchiveYears(conn, password, attached, movementTables, customerTables);

                var parts = new List<string>();
                // Per-year fragments use their own prefix but share the pairing and closing text
                // with the credit summary.
                for (int i = 0; i < movementTables.Count; i++)
                    parts.Add(AppStrings.ty() + customerTables[i] + AppStrings.Tm() + movementTables[i] + AppStrings.TN());
                string union = AppStrings.SM() + string.Join(AppStrings.Sm(), parts) + AppStrings.Tn();

                string countSql = AppStrings.tZ() + union + AppStrings.tz();
                var countParams = new DynamicParameters();
                countParams.Add(AppStrings.SQ(), startText);
                countParams.Add(AppStrings.Sq(), endText);
                totalRecords = conn.ExecuteScalar<int>(countSql, countParams);

                int offset = (currentPage - 1) * pageSize;
                // The cash data query is the same source, sorted by the column and direction that
                // the report choice or a header click set.
                string dataSql = AppStrings.UA() + union + AppStrings.Ua() + sortColumn + AppStrings.o() + sortDirection;
                string pageSql = dataSql + AppStrings.sV();

                var pageParams = new DynamicParameters();
                pageParams.Add(AppStrings.SQ(), startText);
                pageParams.Add(AppStrings.Sq(), endText);
                pageParams.Add(AppStrings.qi(), pageSize);
                pageParams.Add(AppStrings.qJ(), offset);
                DataTable pageTable = LoadTable(conn, pageSql, pageParams);

                var allParams = new DynamicParameters();
                allParams.Add(AppStrings.SQ(), startText);
                allParams.Add(AppStrings.Sq(), endText);
                reportData = LoadTable(conn, dataSql, allParams);

                MarkExcludedRows(pageTable);

                SetupGridColumns(
                    new[] { Bootstrap.Translate(AppStrings.UB(), AppStrings.Gr()), Bootstrap.Translate(AppStrings.Ub(), AppStrings.UC()), Bootstrap.Translate(AppStrings.Uc(), AppStrings.UD()) },
                    new[] { AppStrings.sw(), AppStrings.Ij(), AppStrings.Ud() });
                dgvMain.DataSource = pageTable;
                ConfigureSelectionColumn();

                string moneyFormat = MoneyFormat();
                // Only this one column gets money formatting, set directly rather than through
                // ApplyMoneyColumns.
                if (dgvMain.Columns.Contains(AppStrings.Ud()))
                {
                    dgvMain.Columns[AppStrings.Ud()].DefaultCellStyle.Format = moneyFormat;
                    dgvMain.Columns[AppStrings.Ud()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                UpdatePagingInfo();

                string chartSql = AppStrings.UE() + union + AppStrings.Ue();
                // The chart reuses the full-result parameters, which are just the two dates.
                List<ChartDataModel> chartData = conn.Query<ChartDataModel>(chartSql, allParams).ToList();
                // Pie chart, drawn in 3D by ApplyChartAppearance.
                BindChart(SeriesChartType.Pie, AppStrings.sw(), AppStrings.Ij(), chartData, Bootstrap.Translate(AppStrings.UF(), AppStrings.Uf()));
            }
            catch (Exception ex)
            {
                MessageBox.Show(AppStrings.UG() + ex.Message, AppStrings.Tl(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DetachArchives(conn, attached);
                if (passwordPtr != IntPtr.Zero)
                    Marshal.ZeroFreeBSTR(passwordPtr);
                password = null;
            }
        }

        /// <summary>
        /// Tablonun sütunları verilen başlık ve alan adlarına göre yeniden oluşturulur.
        /// </summary>
        private void SetupGridColumns(string[] headers, string[] keys)
        {
            // The previous page table is disposed and unbound before the columns are cleared;
            // callers bind the new page right after. headers and keys must be the same length,
            // since keys is indexed by the header loop.
            DataTable oldTable = dgvMain.DataSource as DataTable;
            if (oldTable != null)
                oldTable.Dispose();

            dgvMain.DataSource = null;
            dgvMain.Columns.Clear();
            // With auto generation off, only the listed columns appear, even though the tables
            // hold more fields, including the select column that ConfigureSelectionColumn adds.
            dgvMain.AutoGenerateColumns = false;

            for (int i = 0; i < headers.Length; i++)
            {
                string key = keys[i];
                // The name column fills the remaining width; all others size to their content with
                // a 100-pixel floor.
                bool isNameColumn = key == AppStrings.sw();

                // Programmatic sort mode stops the grid from sorting the page locally; header
                // clicks go to DgvMain_ColumnHeaderMouseClick, which reloads from the database.
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn
                {
                    Name = key,
                    HeaderText = headers[i],
                    DataPropertyName = key,
                    AutoSizeMode = isNameColumn ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.AllCells,
                    SortMode = DataGridViewColumnSortMode.Programmatic,
                    MinimumWidth = 100
                };

                // Numeric columns are picked by substring, so any key containing one of these
                // names qualifies. Three of them get the AppStrings.UH() format and the rest the
                // money format, and all are right-aligned.
                if (key.Contains(AppStrings.TG()) || key.Contains(AppStrings.TI()) || key.Contains(AppStrings.sa()) || key.Contains(AppStrings.EH()) || key.Contains(AppStrings.Ij()) || key.Contains(AppStrings.Te()) || key.Contains(AppStrings.Ug()) || key.Contains(AppStrings.TF()) || key.Contains(AppStrings.Tf()))
                {
                    if (key.Contains(AppStrings.Ij()) || key.Contains(AppStrings.Te()) || key.Contains(AppStrings.Ug()))
                        column.DefaultCellStyle.Format = AppStrings.UH();
                    else
                        column.DefaultCellStyle.Format = MoneyFormat();

                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                dgvMain.Columns.Add(column);
            }
        }

        /// <summary>
        /// Butondaki yazı sığmıyorsa yazı tipi küçültülür.
        /// </summary>
        public void ShrinkButtonFont(Button button)
        {
            // Reserves space for horizontal padding, 8 extra pixels and the image, taking the
            // image width from Image or else from the ImageList slot.
            int reservedSpace = button.Padding.Horizontal + 8;

            if (button.Image != null)
                reservedSpace += button.Image.Width;
            else if (button.ImageList != null && button.ImageIndex >= 0)
                reservedSpace += button.ImageList.ImageSize.Width;

            int availableWidth = button.Width - reservedSpace;
            // A button too narrow even for its image and padding is left alone.
            if (availableWidth <= 0)
                return;

            Font originalFont = button.Font;
            float minFontSize = 6f;

            float fontSize = originalFont.Size;
            // Steps down by 0.5pt until the text fits or 6pt is reached; a 12pt label that first
            // fits at 10.5pt is tried at 12, 11.5, 11 and 10.5. Each trial font is disposed.
            while (true)
            {
                using (Font testFont = new Font(originalFont.Name, fontSize, originalFont.Style))
                {
                    if (TextRenderer.MeasureText(button.Text, testFont).Width <= availableWidth || fontSize <= minFontSize)
                        break;
                }

                fontSize -= 0.5f;
            }

            // The font is replaced only if it got smaller, so a label that already fits keeps its
            // original font object.
            if (fontSize < originalFont.Size)
                button.Font = new Font(originalFont.Name, fontSize, originalFont.Style);
        }

        /// <summary>
        /// Each print job restarts at the first row, so a second print does not continue where the
        /// previous one stopped.
        /// </summary>
        private void Local_BeginPrint(object sender, PrintEventArgs e) { currentPrintRow = 0; }
        #endregion

        #region Excele Aktarma Butonu
        /// <summary>
        /// Hariç tutulmayan satırlar toplam satırı ile birlikte CSV olarak kaydedilir.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // Export works from reportData, so it covers every row of the current report, not just
            // the visible page.
            if (reportData == null || reportData.Rows.Count == 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.UX(), AppStrings.Ux()));
                return;
            }

            // The default file name and filter come from translated text.
            SaveFileDialog sfd = new SaveFileDialog
            {
                Filter = Bootstrap.Translate(AppStrings.UY(), AppStrings.Uy()),
                FileName = Bootstrap.Translate(AppStrings.UZ(), AppStrings.Uz())
            };

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Numbers are parsed with NumberStyles.Any, first in the current culture and
                    // then invariant, and written back in the money format of the current culture.
                    CultureInfo config = CultureInfo.CurrentCulture;
                    NumberStyles anyStyle = NumberStyles.Any;
                    string moneyFormat = MoneyFormat();

                    // Sayısal değer içeren sütunlar ve toplamları
                    HashSet<string> numericColumns = new HashSet<string>
                    {
                        AppStrings.TW(), AppStrings.Tw(), AppStrings.sf(), AppStrings.sa(), AppStrings.TI(),
                        AppStrings.TG(), AppStrings.TF(), AppStrings.Tf(), AppStrings.Ud(), AppStrings.tr()
                    };
                    // Each numeric column gets a running total starting at zero, including columns
                    // the current report does not have.
                    Dictionary<string, decimal> totals = new Dictionary<string, decimal>();
                    foreach (string key in numericColumns)
                        totals[key] = 0m;

                    // The file is overwritten, not appended to, and written as UTF-8.
                    using (StreamWriter sw = new StreamWriter(sfd.FileName, false, Encoding.UTF8))
                    {
                        // Seçim sütunu dışarıda bırakılır.
                        List<int> visCols = new List<int>();
                        // Exported columns follow the grid's columns and index order, minus the
                        // checkbox column.
                        for (int i = 0; i < dgvMain.Columns.Count; i++)
                        {
                            if (dgvMain.Columns[i].Name != AppStrings.Tg()) visCols.Add(i);
                        }

                        // Header Yazdır
                        for (int i = 0; i < visCols.Count; i++)
                        {
                            // The header row uses the grid's translated header texts, separated by
                            // AppStrings.PA().
                            int colIndex = visCols[i];
                            sw.Write(dgvMain.Columns[colIndex].HeaderText);
                            if (i < visCols.Count - 1) sw.Write(AppStrings.PA());
                        }
                        sw.WriteLine();

                        // Data Yazdır
                        foreach (DataRow row in reportData.Rows)
                        {
                            // Rows whose customer name is excluded are skipped, matching what
                            // print leaves out.
                            string keyName = GetCustomerKeyColumn(reportData);
                            string cariName = row[keyName]?.ToString() ?? AppStrings.aD();
                            if (excludedCustomers != null && excludedCustomers.Contains(cariName)) continue;

                            for (int i = 0; i < visCols.Count; i++)
                            {
                                int colIndex = visCols[i];
                                string dataProp = dgvMain.Columns[colIndex].DataPropertyName;
                                string dataValue = AppStrings.aD();

                                // A null or DBNull value, or a field missing from reportData, is
                                // written as AppStrings.aD().
                                if (!string.IsNullOrEmpty(dataProp) && reportData.Columns.Contains(dataProp) && row[dataProp] != DBNull.Value && row[dataProp] != null)
                                {
                                    string cellValue = row[dataProp].ToString().Trim();

                                    if (numericColumns.Contains(dataProp))
                                    {
                                        // A value that parses adds to its column total; one that
                                        // does not is written as a formatted zero and adds
                                        // nothing.
                                        if (decimal.TryParse(cellValue, anyStyle, config, out decimal val) ||
                                            decimal.TryParse(cellValue, anyStyle, CultureInfo.InvariantCulture, out val))
                                        {
                                            dataValue = val.ToString(moneyFormat, config);
                                            totals[dataProp] += val;
                                        }
                                        else
                                        {
                                            // Eğer parse edilemediyse 0 olarak al
                                            decimal zeroVal = 0;
                                            dataValue = zeroVal.ToString(moneyFormat, config);
                                        }
                                    }
                                    else
                                    {
                                        dataValue = cellValue;
                                    }
                                }

                                // Any separator inside a value is replaced with AppStrings.uA() so
                                // the field stays in one column.
                                dataValue = dataValue.Replace(AppStrings.PA(), AppStrings.uA());
                                sw.Write(dataValue);

                                if (i < visCols.Count - 1) sw.Write(AppStrings.PA());
                            }
                            sw.WriteLine();
                        }

                        // TOPLAM SATIRI
                        bool firstCol = false;
                        // Totals row: the first exported column always carries the translated
                        // total label, so a numeric first column shows no sum there. Later numeric
                        // columns show their sums and the others stay blank.
                        for (int i = 0; i < visCols.Count; i++)
                        {
                            int colIndex = visCols[i];
                            string dataProp = dgvMain.Columns[colIndex].DataPropertyName;

                            string totalValue = AppStrings.aD();

                            if (!firstCol)
                            {
                                totalValue = Bootstrap.Translate(AppStrings.ua(), AppStrings.uB());
                                firstCol = true;
                            }
                            else if (!string.IsNullOrEmpty(dataProp) && totals.TryGetValue(dataProp, out decimal sum))
                            {
                                totalValue = sum.ToString(moneyFormat, config);
                            }

                            sw.Write(totalValue);
                            if (i < visCols.Count - 1) sw.Write(AppStrings.PA());
                        }
                        sw.WriteLine();
                    }

                    // The success message appears only when the whole file was written; an
                    // exception shows the error instead.
                    MessageBox.Show(Bootstrap.Translate(AppStrings.ub(), AppStrings.uC()), Bootstrap.Translate(AppStrings.uc(), AppStrings.uD()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Bootstrap.Translate(AppStrings.ud(), AppStrings.uE()) + AppStrings.H() + ex.Message);
                }
            }
        }
        #endregion

        #region Yazdırma Butonu
        /// <summary>
        /// Hariç tutulmayan satırlar PDF yazıcısı üzerinden dosyaya yazdırılır.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Requires loaded data and a chosen report type.
            if (reportData == null || reportData.Rows.Count == 0 || cmbReportType.SelectedIndex < 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.ue(), AppStrings.uF()), Bootstrap.Translate(AppStrings.uf(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Clone copies only the schema; rows are imported one by one below, keeping those
            // whose customer name is not excluded.
            DataTable printTable = reportData.Clone();
            string keyName = GetCustomerKeyColumn(reportData);

            // GetCustomerKeyColumn always returns a name, so the unfiltered Copy is used only when
            // that column is absent from reportData.
            if (!string.IsNullOrEmpty(keyName) && reportData.Columns.Contains(keyName))
            {
                foreach (DataRow row in reportData.Rows)
                {
                    string cariName = row[keyName]?.ToString() ?? AppStrings.aD();
                    if (excludedCustomers == null || !excludedCustomers.Contains(cariName))
                        printTable.ImportRow(row);
                }
            }
            else
            {
                printTable = reportData.Copy();
            }

            // If every row is excluded, nothing is printed and a warning is shown.
            if (printTable.Rows.Count == 0)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.uG(), AppStrings.ug()), Bootstrap.Translate(AppStrings.uf(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // reportData is swapped for the filtered table because Local_PrintPage reads that
            // field; the original is put back in finally and on the cancel path.
            DataTable originalForPrint = reportData;
            reportData = printTable;

            // The sums reset on each print, then add every value in the five columns that parses
            // in the current culture.
            totalAmount = 0; totalCashCredit = 0; totalPayment = 0; totalCollection = 0; totalBalance = 0;
            foreach (DataRow row in reportData.Rows)
            {
                if (reportData.Columns.Contains(AppStrings.sa())) { if (decimal.TryParse(row[AppStrings.sa()]?.ToString(), out decimal val)) { totalAmount += val; } }
                if (reportData.Columns.Contains(AppStrings.TG())) { if (decimal.TryParse(row[AppStrings.TG()]?.ToString(), out decimal val)) { totalCashCredit += val; } }
                if (reportData.Columns.Contains(AppStrings.TF())) { if (decimal.TryParse(row[AppStrings.TF()]?.ToString(), out decimal val)) { totalPayment += val; } }
                if (reportData.Columns.Contains(AppStrings.Tf())) { if (decimal.TryParse(row[AppStrings.Tf()]?.ToString(), out decimal val)) { totalCollection += val; } }
                if (reportData.Columns.Contains(AppStrings.Ud())) { if (decimal.TryParse(row[AppStrings.Ud()]?.ToString(), out decimal val)) { totalBalance += val; } }
            }

            using (var conn = DatabaseBootstrap.OpenConnection())
            {
                // Company header fields come from one settings row; a null column falls back to a
                // translated name or AppStrings.aD().
                var settings = conn.QueryFirstOrDefault(AppStrings.Ll()) as IDictionary<string, object>;
                if (settings != null)
                {
                    companyName = settings[AppStrings.B()]?.ToString() ?? Bootstrap.Translate(AppStrings.uH(), AppStrings.Lm());
                    companyAddress = settings[AppStrings.b()]?.ToString() ?? AppStrings.aD();
                    companyContact = settings[AppStrings.C()]?.ToString() ?? AppStrings.aD();
                }
            }

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = Bootstrap.Translate(AppStrings.uh(), AppStrings.lk());
                sfd.Title = Bootstrap.Translate(AppStrings.uI(), AppStrings.ui());
                // The suggested file name joins a translated prefix with a timestamp.
                sfd.FileName = Bootstrap.Translate(AppStrings.uJ(), AppStrings.uj()) + AppStrings.Nn() + DateTime.Now.ToString(AppStrings.NO()) + AppStrings.No();

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        if (printDocument == null)
                            printDocument = new PrintDocument();

                        // Output goes to the named printer with PrintToFile set, so the pages are
                        // written to the chosen file, in landscape.
                        printDocument.PrinterSettings.PrinterName = AppStrings.lN();
                        printDocument.PrinterSettings.PrintToFile = true;
                        printDocument.PrinterSettings.PrintFileName = sfd.FileName;
                        printDocument.DefaultPageSettings.Landscape = true; // Yatay (Landscape)

                        // Resets the row cursor before Print, which raises BeginPrint and then
                        // PrintPage once per page until HasMorePages is false.
                        currentPrintRow = 0;
                        printDocument.Print();

                        // Shown after Print returns, once every page has been produced.
                        MessageBox.Show(Bootstrap.Translate(AppStrings.uK(), AppStrings.uk()), Bootstrap.Translate(AppStrings.uL(), AppStrings.le()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Returning inside try still runs finally, which restores reportData.
                        return;
                    }
                    catch (Exception ex)
                    {
                        // A printing error shows a message; finally still restores reportData.
                        MessageBox.Show(Bootstrap.Translate(AppStrings.ul(), AppStrings.uM()).Replace(AppStrings.j(), AppStrings.K()) + AppStrings.H() + ex.Message, Bootstrap.Translate(AppStrings.um(), AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    finally
                    {
                        reportData = originalForPrint;
                    }
                }

                // Cancel path: the dialog closed without a file, so the original data is restored
                // here.
                reportData = originalForPrint;
            }
        }
        #endregion

        #region CheckBox İşlemleri
        /// <summary>
        /// Seçim kutusu kaldırılan cari yazdırma ve dışa aktarmadan hariç tutulur.
        /// </summary>
        private void DgvMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells and non-checkbox columns are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (dgvMain.Columns[e.ColumnIndex].Name != AppStrings.Tg()) return;

            DataGridViewRow row = dgvMain.Rows[e.RowIndex];
            string keyName = AppStrings.aD();

            // The key column is chosen among the grid's columns in the same priority order
            // GetCustomerKeyColumn uses on tables.
            if (dgvMain.Columns.Contains(AppStrings.iy()))
                keyName = AppStrings.iy();
            else if (dgvMain.Columns.Contains(AppStrings.sW()))
                keyName = AppStrings.sW();
            else if (dgvMain.Columns.Contains(AppStrings.sw()))
                keyName = AppStrings.sw();

            if (!string.IsNullOrEmpty(keyName) && row.Cells[keyName].Value != null)
            {
                string cariName = row.Cells[keyName].Value.ToString();
                // A null cell counts as checked, meaning the row is included.
                bool isChecked = Convert.ToBoolean(row.Cells[AppStrings.Tg()].Value ?? true);

                // Exclusion is by name: unchecking one row excludes every row of that customer
                // from export and print. The name stays excluded on later pages and after date
                // changes until the report type changes.
                if (!isChecked)
                {
                    excludedCustomers.Add(cariName);
                }
                else
                {
                    // Removing a name that was never excluded does nothing.
                    excludedCustomers.Remove(cariName);
                }
            }
        }

        /// <summary>
        /// Checkbox değişikliği beklemeden hemen işlenir.
        /// </summary>
        private void DgvMainCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Without this commit, the checkbox value would reach CellValueChanged only when the
            // cell loses focus; committing on the dirty state makes each click count at once.
            if (dgvMain.IsCurrentCellDirty && dgvMain.CurrentCell is DataGridViewCheckBoxCell)
            {
                dgvMain.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// components holds designer-created disposables and is released only on explicit disposal.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) components.Dispose(); base.Dispose(disposing); }
        #endregion

        #region Ekran Atamaları
        /// <summary>
        /// Returns a new set on each call, listing fields that the printout shows in money format
        /// and measures in that form.
        /// </summary>
        private static HashSet<string> NumericPrintColumns()
        {
            return new HashSet<string>
            {
                AppStrings.TG(), AppStrings.TI(), AppStrings.sa(), AppStrings.EH(), AppStrings.Ud(), AppStrings.TW(),
                AppStrings.Tw(), AppStrings.sf(), AppStrings.TF(), AppStrings.Tf(), AppStrings.tr()
            };
        }

        private string FormatNumber(string text, string moneyFormat, bool zeroWhenInvalid)
        {
            // Tries the stored culture first and invariant rules second. On failure,
            // zeroWhenInvalid chooses between a formatted zero and the raw text.
            if (decimal.TryParse(text, numberStyle, culture, out decimal num) || decimal.TryParse(text, numberStyle, CultureInfo.InvariantCulture, out num))
                return num.ToString(moneyFormat, culture);

            if (zeroWhenInvalid)
            {
                decimal zeroVal = 0;
                return zeroVal.ToString(moneyFormat, culture);
            }
            return text;
        }

        /// <summary>
        /// Rapor sayfalara bölünerek başlık, satırlar ve toplam satırı ile çizilir.
        /// </summary>
        private void Local_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Called once per page. currentPrintRow carries the next row between calls and
            // columnWidths carries the widths, so each call resumes where the last page ended.
            try
            {
                Graphics graphics = e.Graphics;

                // All fonts, the pen and the string formats are disposed at the end of each page.
                using (Font titleFont = new Font(AppStrings.lQ(), 16f, FontStyle.Bold))
                using (Font normalFont = new Font(AppStrings.lQ(), 10f, FontStyle.Regular))
                using (Font boldFont = new Font(AppStrings.lQ(), 11f, FontStyle.Bold))
                using (Font cellFont = new Font(AppStrings.lQ(), 10f, FontStyle.Regular))
                using (Pen gridPen = new Pen(Color.Black, 1f))
                using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                using (StringFormat rightFormat = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
                using (StringFormat leftFormat = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center })
                {
                    Brush dark = Brushes.Black;

                    // Fixed 50-unit margins; on a page 1100 units wide the table spans from 50 to
                    // 1050, a width of 1000.
                    int marginTop = 50;
                    int marginLeft = 50;
                    int rightLimit = e.PageBounds.Width - 50;
                    int printableWidth = rightLimit - marginLeft;
                    int yPos = marginTop;
                    // Integer division happens before the float conversion, so an odd page width
                    // centers half a unit to the left.
                    float centerX = e.PageBounds.Width / 2;

                    // Company, report title, print time and date range are drawn only while no row
                    // has been printed yet, which is the first page.
                    if (currentPrintRow == 0)
                    {
                        graphics.DrawString(companyName, titleFont, dark, centerX, yPos, format);
                        yPos += 25;
                        graphics.DrawString(companyAddress + AppStrings.lq() + companyContact, normalFont, dark, centerX, yPos, format);
                        yPos += 30;

                        string reportTitle = cmbReportType.SelectedItem?.ToString() ?? AppStrings.aD();
                        graphics.DrawString(reportTitle.ToUpper(), boldFont, dark, centerX, yPos, format);
                        yPos += 20;
                        graphics.DrawString(Bootstrap.Translate(AppStrings.uN(), AppStrings.un()) + AppStrings.H() + DateTime.Now.ToString(AppStrings.Ki()), cellFont, dark, centerX, yPos, format);

                        string dateRange = Bootstrap.Translate(AppStrings.uO(), AppStrings.uo()) + AppStrings.H() + dtpStart.Value.ToString(AppStrings.Ny()) + AppStrings.lq() + dtpEnd.Value.ToString(AppStrings.Ny());
                        yPos += 20;
                        graphics.DrawString(dateRange, normalFont, dark, centerX, yPos, format);
                        yPos += 40;
                    }
                    else
                    {
                        // Later pages start the table just below the top margin.
                        yPos = marginTop + 20;
                    }

                    // Seçim sütunu dışındaki kolonlar
                    List<int> visibleCols = new List<int>();
                    // Printed columns are the grid's columns minus the checkbox column, in index
                    // order rather than display order.
                    for (int i = 0; i < dgvMain.Columns.Count; i++)
                    {
                        if (dgvMain.Columns[i].Name != AppStrings.Tg())
                            visibleCols.Add(i);
                    }

                    // Genişlikler ilk sayfada ya da kolon sayısı değiştiyse yeniden hesaplanır.
                    if (currentPrintRow == 0 || columnWidths == null || columnWidths.Length != dgvMain.Columns.Count)
                    {
                        // Widths are stored by grid column index, so the checkbox slot stays zero.
                        // They are rebuilt on the first page or when the grid's column count has
                        // changed.
                        columnWidths = new int[dgvMain.Columns.Count];

                        int fillIndex = -1;
                        HashSet<string> numericCols = NumericPrintColumns();
                        string widthFormat = MoneyFormat();

                        for (int i = 0; i < visibleCols.Count; i++)
                        {
                            int colIndex = visibleCols[i];
                            DataGridViewColumn col = dgvMain.Columns[colIndex];
                            bool isNameColumn = col.DataPropertyName == AppStrings.sw() || col.DataPropertyName == AppStrings.dJ();

                            // A fill column gets a placeholder, 300 for a name column and 0
                            // otherwise, and its real width is decided after the others; with
                            // several fill columns only the last is widened.
                            if (col.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill)
                            {
                                fillIndex = colIndex;
                                columnWidths[colIndex] = isNameColumn ? 300 : 0;
                            }
                            else
                            {
                                // Header'ın boyutu
                                float maxWidth = graphics.MeasureString(col.HeaderText, boldFont).Width;

                                // Every other column is as wide as its widest text: the header in
                                // bold and every reportData cell, with numbers formatted as money,
                                // measured over all rows, not just this page.
                                for (int r = 0; r < reportData.Rows.Count; r++)
                                {
                                    string prop = col.DataPropertyName;
                                    if (!string.IsNullOrEmpty(prop) && reportData.Columns.Contains(prop))
                                    {
                                        string cellValStr = reportData.Rows[r][prop]?.ToString()?.Trim() ?? AppStrings.aD();

                                        if (numericCols.Contains(prop))
                                            cellValStr = FormatNumber(cellValStr, widthFormat, true);

                                        float w = graphics.MeasureString(cellValStr, cellFont).Width;
                                        if (w > maxWidth) maxWidth = w;
                                    }
                                }

                                int paddingOffset = 35;
                                if (isNameColumn)
                                    paddingOffset = 50;
                                // Padding is 35, or 50 for a name column, with a 235 minimum; a
                                // widest text of 120 gives 155, which is raised to 235.
                                columnWidths[colIndex] = (int)maxWidth + paddingOffset;

                                if (columnWidths[colIndex] < 235) columnWidths[colIndex] = 235;
                            }
                        }

                        // Fill kolon varsa kalan alan ona verilir.
                        if (fillIndex >= 0)
                        {
                            int currentTotal = 0;

                            for (int i = 0; i < visibleCols.Count; i++)
                            {
                                int colIndex = visibleCols[i];
                                if (colIndex != fillIndex)
                                    currentTotal += columnWidths[colIndex];
                            }

                            // Worked example: a printable width of 1000 minus three 235 columns
                            // leaves 295, which is raised to the 300 minimum.
                            int fillWidth = printableWidth - currentTotal;

                            columnWidths[fillIndex] = fillWidth > 300 ? fillWidth : 300;
                        }

                        // Yazdırılabilir alanı aşarsa sütunlar oranlanarak küçültülür.
                        int totalCalculatedWidth = 0;
                        for (int i = 0; i < visibleCols.Count; i++)
                            totalCalculatedWidth += columnWidths[visibleCols[i]];

                        // Worked example: a total of 1005 against 1000 gives a factor of 0.995, so
                        // after truncation 235 becomes 233 and 300 becomes 298.
                        if (totalCalculatedWidth > printableWidth)
                        {
                            float scaleFactor = (float)printableWidth / totalCalculatedWidth;
                            for (int i = 0; i < visibleCols.Count; i++)
                            {
                                int colIndex = visibleCols[i];
                                columnWidths[colIndex] = (int)(columnWidths[colIndex] * scaleFactor);
                            }
                        }
                    }

                    // Header
                    int currentX = marginLeft;
                    // The header row is 40 units tall; each text box is 5 narrower than its column
                    // to leave a gap.
                    int rowHeight = 40;

                    for (int i = 0; i < visibleCols.Count; i++)
                    {
                        int originalColIndex = visibleCols[i];
                        DataGridViewColumn col = dgvMain.Columns[originalColIndex];

                        // Header and cell alignment follow the grid column: right for
                        // right-aligned columns, left otherwise.
                        bool isRightAligned = col.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight;
                        Rectangle rect = new Rectangle(currentX, yPos, columnWidths[originalColIndex] - 5, rowHeight);
                        graphics.DrawString(col.HeaderText, boldFont, dark, rect, isRightAligned ? rightFormat : leftFormat);
                        currentX += columnWidths[originalColIndex];
                    }
                    yPos += rowHeight;
                    // A rule under the header, then 10 units of space before the rows.
                    graphics.DrawLine(gridPen, marginLeft, yPos, rightLimit, yPos);
                    yPos += 10;

                    // Rows
                    HashSet<string> numericColumns = NumericPrintColumns();
                    string moneyFormat = MoneyFormat();

                    while (currentPrintRow < reportData.Rows.Count)
                    {
                        DataRow dRow = reportData.Rows[currentPrintRow];
                        // Each row is at least 50 tall, or as tall as its tallest wrapped cell
                        // plus 20.
                        int currentRowHeight = 50;

                        for (int i = 0; i < visibleCols.Count; i++)
                        {
                            int origIdx = visibleCols[i];
                            string prop = dgvMain.Columns[origIdx].DataPropertyName;

                            if (!string.IsNullOrEmpty(prop) && reportData.Columns.Contains(prop))
                            {
                                string val = dRow[prop]?.ToString()?.Trim() ?? AppStrings.aD();
                                if (numericColumns.Contains(prop))
                                    val = FormatNumber(val, moneyFormat, false);

                                // Measuring wraps text at the column width, so long names make the
                                // row taller instead of spilling sideways.
                                SizeF size = graphics.MeasureString(val, cellFont, columnWidths[origIdx]);
                                if (size.Height + 20f > currentRowHeight) currentRowHeight = (int)size.Height + 20;
                            }
                        }

                        // A row that would reach within 50 units of the page bottom is left for
                        // the next page. currentPrintRow is not advanced, so printing resumes with
                        // this row.
                        if (yPos + currentRowHeight >= e.PageBounds.Height - 50)
                        {
                            e.HasMorePages = true;
                            return;
                        }

                        currentX = marginLeft;
                        for (int i = 0; i < visibleCols.Count; i++)
                        {
                            int origIdx = visibleCols[i];
                            DataGridViewColumn col = dgvMain.Columns[origIdx];
                            string prop = col.DataPropertyName;
                            string val = AppStrings.aD();

                            if (!string.IsNullOrEmpty(prop) && reportData.Columns.Contains(prop))
                            {
                                val = dRow[prop]?.ToString()?.Trim() ?? AppStrings.aD();
                                // Drawn numeric values that do not parse print as a formatted
                                // zero.
                                if (numericColumns.Contains(prop))
                                    val = FormatNumber(val, moneyFormat, true);
                            }

                            bool isRightAligned = col.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight;
                            Rectangle rect = new Rectangle(currentX, yPos, columnWidths[origIdx] - 5, currentRowHeight);
                            graphics.DrawString(val, cellFont, dark, rect, isRightAligned ? rightFormat : leftFormat);

                            currentX += columnWidths[origIdx];
                        }
                        yPos += currentRowHeight;
                        currentPrintRow++;
                    }

                    // The totals block runs only after the last row has been drawn.
                    if (currentPrintRow >= reportData.Rows.Count)
                    {
                        // Totals row
                        bool hasTotalsToPrint = false;
                        // Totals are drawn only if at least one printed column is one of the
                        // summed fields.
                        for (int i = 0; i < visibleCols.Count; i++)
                        {
                            string prop = dgvMain.Columns[visibleCols[i]].DataPropertyName;
                            if (prop == AppStrings.sa() || prop == AppStrings.TG() || prop == AppStrings.TF() || prop == AppStrings.Tf() || prop == AppStrings.TI() ||
                                prop == AppStrings.TW() || prop == AppStrings.Tw() || prop == AppStrings.sf() || prop == AppStrings.Ud() || prop == AppStrings.tr())
                            {
                                hasTotalsToPrint = true;
                                break;
                            }
                        }

                        if (hasTotalsToPrint)
                        {
                            int totalsRowHeight = 35;
                            // If the totals do not fit, another page is requested. On that page no
                            // header block is drawn, the row loop is skipped because every row is
                            // done, and the totals appear under the column headers.
                            if (yPos + totalsRowHeight >= e.PageBounds.Height - 50)
                            {
                                e.HasMorePages = true;
                                return;
                            }

                            yPos += 5;
                            graphics.DrawLine(gridPen, marginLeft, yPos, rightLimit, yPos);
                            graphics.DrawLine(gridPen, marginLeft, yPos + 3, rightLimit, yPos + 3);
                            yPos += 10;

                            // The label starts at the left margin, inside the first column's
                            // space.
                            graphics.DrawString(Bootstrap.Translate(AppStrings.ua(), AppStrings.uB()), boldFont, dark, marginLeft, yPos);

                            int totalCurrentX = marginLeft;
                            for (int i = 0; i < visibleCols.Count; i++)
                            {
                                int origIdx = visibleCols[i];
                                string prop = dgvMain.Columns[origIdx].DataPropertyName;
                                string totalVal = AppStrings.aD();
                                bool found = false;

                                // Five sums come from the fields filled in btnPrint_Click. The
                                // others are computed here with DataTable.Compute over the
                                // filtered reportData, and a result that does not parse leaves
                                // that cell blank.
                                if (prop == AppStrings.sa()) { totalVal = totalAmount.ToString(moneyFormat, culture); found = true; }
                                else if (prop == AppStrings.TG()) { totalVal = totalCashCredit.ToString(moneyFormat, culture); found = true; }
                                else if (prop == AppStrings.TF()) { totalVal = totalPayment.ToString(moneyFormat, culture); found = true; }
                                else if (prop == AppStrings.Tf()) { totalVal = totalCollection.ToString(moneyFormat, culture); found = true; }
                                else if (prop == AppStrings.Ud()) { totalVal = totalBalance.ToString(moneyFormat, culture); found = true; }
                                else if (prop == AppStrings.TI())
                                {
                                    if (decimal.TryParse(reportData.Compute(AppStrings.uP(), AppStrings.aD()).ToString(), out decimal sum)) { totalVal = sum.ToString(moneyFormat, culture); found = true; }
                                }
                                else if (prop == AppStrings.TW())
                                {
                                    if (decimal.TryParse(reportData.Compute(AppStrings.up(), AppStrings.aD()).ToString(), out decimal sum)) { totalVal = sum.ToString(moneyFormat, culture); found = true; }
                                }
                                else if (prop == AppStrings.Tw())
                                {
                                    if (decimal.TryParse(reportData.Compute(AppStrings.uQ(), AppStrings.aD()).ToString(), out decimal sum)) { totalVal = sum.ToString(moneyFormat, culture); found = true; }
                                }
                                else if (prop == AppStrings.sf())
                                {
                                    if (decimal.TryParse(reportData.Compute(AppStrings.uq(), AppStrings.aD()).ToString(), out decimal sum)) { totalVal = sum.ToString(moneyFormat, culture); found = true; }
                                }
                                else if (prop == AppStrings.tr())
                                {
                                    if (decimal.TryParse(reportData.Compute(AppStrings.uR(), AppStrings.aD()).ToString(), out decimal sum)) { totalVal = sum.ToString(moneyFormat, culture); found = true; }
                                }

                                if (found)
                                {
                                    Rectangle rect = new Rectangle(totalCurrentX, yPos, columnWidths[origIdx] - 5, totalsRowHeight);
                                    graphics.DrawString(totalVal, boldFont, dark, rect, rightFormat);
                                }

                                totalCurrentX += columnWidths[origIdx];
                            }

                            yPos += totalsRowHeight;
                        }
                    }

                    // The width cache is cleared only when the job ends, so the next print
                    // measures again; page breaks return earlier and keep the cache.
                    columnWidths = null;
                    e.HasMorePages = false;
                }
            }
            catch (Exception ex)
            {
                // On any error the cache is cleared, the message is shown and the job ends with no
                // more pages.
                columnWidths = null;
                MessageBox.Show(Bootstrap.Translate(AppStrings.ur(), AppStrings.uS()) + AppStrings.H() + ex.Message, Bootstrap.Translate(AppStrings.sL(), AppStrings.I()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Açılır listenin genişliği en uzun öğeye göre ayarlanır.
        /// </summary>
        private void AutoFitShortList(ComboBox combo, int maxWidthLimit = 500)
        {
            // The result is never narrower than the combo itself. Each item adds its measured text
            // width, 10 pixels and, when the list scrolls, the scrollbar width; a 320-pixel item
            // with a 17-pixel scrollbar gives 347, under a 400 limit.
            if (combo.Items.Count == 0) return;

            int maxWidth = combo.Width;

            using (Graphics g = combo.CreateGraphics())
            {
                // The scrollbar is counted only when there are more items than MaxDropDownItems.
                int vertScrollBarWidth = (combo.Items.Count > combo.MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0;

                foreach (var item in combo.Items)
                {
                    string text = combo.GetItemText(item);
                    int textWidth = (int)g.MeasureString(text, combo.Font).Width + vertScrollBarWidth + 10;

                    if (textWidth > maxWidth)
                        maxWidth = textWidth;
                }
            }

            // The limit caps the result even if the combo itself is wider.
            if (maxWidth > maxWidthLimit)
                maxWidth = maxWidthLimit;

            combo.DropDownWidth = maxWidth;
        }

        /// <summary>
        /// Tablo, buton renkleri ve etiket metinleri ayarlanır.
        /// </summary>
        private void SetDesign()
        {
            // DataGridView Ayarları
            if (dgvMain != null)
            {
                // The grid starts read-only with full-row selection; ConfigureSelectionColumn
                // later opens just the checkbox column for editing.
                dgvMain.ReadOnly = true;
                dgvMain.AllowUserToAddRows = false;
                dgvMain.AllowUserToDeleteRows = false;
                dgvMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgvMain.RowHeadersVisible = false;
                dgvMain.BackgroundColor = Palette.TextColor;
                dgvMain.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
                dgvMain.RowTemplate.Height = 35;
            }

            // Buttons
            if (btnExportExcel != null)
            {
                // Button colors come from the shared Palette, except print, which uses a fixed
                // orange-red.
                btnExportExcel.BackColor = Palette.PrimaryColor;
                btnExportExcel.ForeColor = Color.White;
                btnExportExcel.FlatStyle = FlatStyle.Flat;
            }

            if (btnPrint != null)
            {
                btnPrint.BackColor = Color.OrangeRed;
                btnPrint.ForeColor = Color.White;
                btnPrint.FlatStyle = FlatStyle.Flat;
            }

            if (btnNextPage != null)
            {
                btnNextPage.BackColor = Palette.PrimaryColor;
                btnNextPage.ForeColor = Color.White;
                btnNextPage.FlatStyle = FlatStyle.Flat;
            }

            if (btnPreviewPage != null)
            {
                btnPreviewPage.BackColor = Palette.PrimaryColor;
                btnPreviewPage.ForeColor = Color.White;
                btnPreviewPage.FlatStyle = FlatStyle.Flat;
            }

            if (btnShowChart != null)
            {
                btnShowChart.BackColor = Palette.SubtleColor;
                btnShowChart.ForeColor = Color.White;
                btnShowChart.FlatStyle = FlatStyle.Flat;
            }

            // Labels
            lblTitle.Text = Bootstrap.Translate(AppStrings.Uk(), AppStrings.ol());
            // Label and button texts are translated here, replacing the designer's texts.
            lblStartDate.Text = Bootstrap.Translate(AppStrings.UL(), AppStrings.Ul());
            lblEndDate.Text = Bootstrap.Translate(AppStrings.UM(), AppStrings.Um());
            lblReportType.Text = Bootstrap.Translate(AppStrings.UN(), AppStrings.Un());
            lblCreditTitle.Text = Bootstrap.Translate(AppStrings.UO(), AppStrings.Nf());
            lblDebitTitle.Text = Bootstrap.Translate(AppStrings.Uo(), AppStrings.Ne());
            lblBalanceTitle.Text = Bootstrap.Translate(AppStrings.UP(), AppStrings.Up());
            lblProfitTitle.Text = Bootstrap.Translate(AppStrings.UQ(), AppStrings.Uq());
            lblXRateTitle.Text = Bootstrap.Translate(AppStrings.UR(), AppStrings.Ur());
            lblFxBalanceTitle.Text = Bootstrap.Translate(AppStrings.US(), AppStrings.Us());
            cmbReportType.Text = Bootstrap.Translate(AppStrings.UN(), AppStrings.Un());
            btnExportExcel.Text = Bootstrap.Translate(AppStrings.UT(), AppStrings.kZ());
            btnPrint.Text = Bootstrap.Translate(AppStrings.Ut(), AppStrings.LA());
            cmbCustomer.Text = Bootstrap.Translate(AppStrings.UU(), AppStrings.Uu());
            lblCustomer.Text = Bootstrap.Translate(AppStrings.UV(), AppStrings.Uv());
            if (btnShowChart != null)
                btnShowChart.Text = Bootstrap.Translate(AppStrings.UW(), AppStrings.Uw());

            // Font shrinking runs after the translated texts are set, because it measures the
            // final text.
            ShrinkButtonFont(btnExportExcel);
            ShrinkButtonFont(btnPrint);
            if (btnShowChart != null)
                ShrinkButtonFont(btnShowChart);
        }

        /// <summary>
        /// Filtre kutuları için çerçeve çizimi.
        /// </summary>
        private void tlpStartDate_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 2-unit border in the primary color; Width - 1 and Height - 1 keep the right
            // and bottom edges inside the panel. The three handlers below do the same for their
            // own panels.
            Color lineColor = Palette.PrimaryColor;
            int thickness = 2;

            using (Pen ReadyPen = new Pen(lineColor, thickness))
            {
                e.Graphics.DrawRectangle(ReadyPen, 0, 0, tlpStartDate.Width - 1, tlpStartDate.Height - 1);
            }
        }

        private void tlpEndDate_Paint(object sender, PaintEventArgs e)
        {
            Color lineColor = Palette.PrimaryColor;
            int thickness = 2;

            using (Pen ReadyPen = new Pen(lineColor, thickness))
            {
                e.Graphics.DrawRectangle(ReadyPen, 0, 0, tlpEndDate.Width - 1, tlpEndDate.Height - 1);
            }
        }

        private void tlpCustomer_Paint(object sender, PaintEventArgs e)
        {
            Color lineColor = Palette.PrimaryColor;
            int thickness = 2;

            using (Pen ReadyPen = new Pen(lineColor, thickness))
            {
                e.Graphics.DrawRectangle(ReadyPen, 0, 0, tlpCustomer.Width - 1, tlpCustomer.Height - 1);
            }
        }

        private void tlpReportType_Paint(object sender, PaintEventArgs e)
        {
            Color lineColor = Palette.PrimaryColor;
            int thickness = 2;

            using (Pen ReadyPen = new Pen(lineColor, thickness))
            {
                e.Graphics.DrawRectangle(ReadyPen, 0, 0, tlpReportType.Width - 1, tlpReportType.Height - 1);
            }
        }

        private void cmbCustomer_Enter(object sender, EventArgs e)
        {
            // Entering clears the translated placeholder and switches to black text; any other
            // typed text is kept.
            if (cmbCustomer.Text == Bootstrap.Translate(AppStrings.UU(), AppStrings.Uu()))
            {
                cmbCustomer.Text = AppStrings.aD();
                cmbCustomer.ForeColor = Color.Black;
            }
        }

        private void pnlBalance_Paint(object sender, PaintEventArgs e)
        {
        }

        private void cmbCustomer_Leave(object sender, EventArgs e)
        {
            // Leaving the box blank puts the placeholder back in gray; the customer filter is read
            // from SelectedValue, not from this text.
            if (string.IsNullOrWhiteSpace(cmbCustomer.Text))
            {
                cmbCustomer.Text = Bootstrap.Translate(AppStrings.UU(), AppStrings.Uu());
                cmbCustomer.ForeColor = Color.Gray;
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Designer-created disposables, released in Dispose.
        /// </summary>
        private IContainer components = null;
        private Panel pnlHeader;
        private Label lblTitle;
        private TableLayoutPanel tlpStartDate;
        private PictureBox picStartDate;
        private DateTimePicker dtpStart;
        private Label lblEndDate;
        private Label lblStartDate;
        private TableLayoutPanel tlpEndDate;
        private PictureBox picEndDate;
        private DateTimePicker dtpEnd;
        private Label lblReportType;
        private TableLayoutPanel tlpReportType;
        private PictureBox picReportType;
        private ComboBox cmbReportType;
        private Panel pnlCredit;
        private Label lblCreditTitle;
        private Panel pnlDebit;
        private Label lblDebitTitle;
        private Panel pnlBalance;
        private Label lblBalanceTitle;
        private Panel pnlXRate;
        private Label lblXRateTitle;
        /// <summary>
        /// The designer adds one chart area, legend and series; BindChart replaces the series and
        /// legends but keeps using ChartAreas[0].
        /// </summary>
        private Chart chart1;
        /// <summary>
        /// Holds only the current page, while reportData keeps the full result.
        /// </summary>
        private DataGridView dgvMain;
        private RoundedButton btnPrint;
        private RoundedButton btnExportExcel;
        private Label lblCreditAmount;
        private Label lblDebitAmount;
        private Label lblBalanceAmount;
        private Label lblXRateAmount;
        private Panel pnlContent;
        private Panel pnlFooter;
        private Panel pnlCenterChart;
        private Panel pnlBody;
        private PictureBox picCredit;
        private PictureBox picDebit;
        private PictureBox picBalance;
        private PictureBox picXRate;
        private Panel pnlFxBalance;
        private PictureBox picFxBalance;
        private Label lblFxBalanceAmount;
        private Label lblFxBalanceTitle;
        private Panel pnlFooterButtons;
        private Panel pnlPaging;
        private RoundedButton btnPreviewPage;
        private RoundedButton btnNextPage;
        private Label lblPageInfo;
        private Panel pnlChart;
        private Panel pnlGrid;
        private Label lblCustomer;
        private TableLayoutPanel tlpCustomer;
        private PictureBox picCustomer;
        private ComboBox cmbCustomer;
        private Panel pnlProfit;
        private PictureBox picProfit;
        private Label lblProfitAmount;
        private Label lblProfitTitle;
        /// <summary>
        /// The designer places each card checkbox inside its own card panel.
        /// </summary>
        private CheckBox chbCreditCM;
        private CheckBox chbDebitCM;
        private CheckBox chbBalanceCM;
        private CheckBox chbXRateCM;
        private CheckBox chbTopCus;
        private CheckBox chbFxBalanceCM;
        private RoundedButton btnShowChart;

        /// <summary>
        /// Designer layout for the header filters, card strip, chart, grid and footer. Enter, Leave
        /// and Paint handlers are wired here; the other handlers are wired in the constructor and
        /// RegisterEvents, which also overwrites the date pickers' initial values.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            this.pnlHeader = new Panel();
            this.lblCustomer = new Label();
            this.tlpCustomer = new TableLayoutPanel();
            this.picCustomer = new PictureBox();
            this.cmbCustomer = new ComboBox();
            this.lblReportType = new Label();
            this.tlpReportType = new TableLayoutPanel();
            this.picReportType = new PictureBox();
            this.cmbReportType = new ComboBox();
            this.lblEndDate = new Label();
            this.lblStartDate = new Label();
            this.tlpEndDate = new TableLayoutPanel();
            this.picEndDate = new PictureBox();
            this.dtpEnd = new DateTimePicker();
            this.tlpStartDate = new TableLayoutPanel();
            this.picStartDate = new PictureBox();
            this.dtpStart = new DateTimePicker();
            this.lblTitle = new Label();
            this.pnlCredit = new Panel();
            this.picCredit = new PictureBox();
            this.lblCreditAmount = new Label();
            this.lblCreditTitle = new Label();
            this.pnlDebit = new Panel();
            this.picDebit = new PictureBox();
            this.lblDebitAmount = new Label();
            this.lblDebitTitle = new Label();
            this.pnlBalance = new Panel();
            this.picBalance = new PictureBox();
            this.lblBalanceAmount = new Label();
            this.lblBalanceTitle = new Label();
            this.pnlXRate = new Panel();
            this.picXRate = new PictureBox();
            this.lblXRateAmount = new Label();
            this.lblXRateTitle = new Label();
            this.chart1 = new Chart();
            this.dgvMain = new DataGridView();
            this.pnlContent = new Panel();
            this.pnlBody = new Panel();
            this.pnlGrid = new Panel();
            this.pnlChart = new Panel();
            this.pnlCenterChart = new Panel();
            this.pnlProfit = new Panel();
            this.picProfit = new PictureBox();
            this.lblProfitAmount = new Label();
            this.lblProfitTitle = new Label();
            this.pnlFxBalance = new Panel();
            this.picFxBalance = new PictureBox();
            this.lblFxBalanceAmount = new Label();
            this.lblFxBalanceTitle = new Label();
            this.pnlFooter = new Panel();
            this.pnlPaging = new Panel();
            this.lblPageInfo = new Label();
            this.pnlFooterButtons = new Panel();
            this.chbCreditCM = new CheckBox();
            this.chbDebitCM = new CheckBox();
            this.chbBalanceCM = new CheckBox();
            this.chbTopCus = new CheckBox();
            this.chbXRateCM = new CheckBox();
            this.chbFxBalanceCM = new CheckBox();
            this.btnPreviewPage = new RoundedButton();
            this.btnNextPage = new RoundedButton();
            this.btnExportExcel = new RoundedButton();
            this.btnPrint = new RoundedButton();
            this.btnShowChart = new RoundedButton();
            this.pnlHeader.SuspendLayout();
            this.tlpCustomer.SuspendLayout();
            ((ISupportInitialize)this.picCustomer).BeginInit();
            this.tlpReportType.SuspendLayout();
            ((ISupportInitialize)this.picReportType).BeginInit();
            this.tlpEndDate.SuspendLayout();
            ((ISupportInitialize)this.picEndDate).BeginInit();
            this.tlpStartDate.SuspendLayout();
            ((ISupportInitialize)this.picStartDate).BeginInit();
            this.pnlCredit.SuspendLayout();
            ((ISupportInitialize)this.picCredit).BeginInit();
            this.pnlDebit.SuspendLayout();
            ((ISupportInitialize)this.picDebit).BeginInit();
            this.pnlBalance.SuspendLayout();
            ((ISupportInitialize)this.picBalance).BeginInit();
            this.pnlXRate.SuspendLayout();
            ((ISupportInitialize)this.picXRate).BeginInit();
            ((ISupportInitialize)this.chart1).BeginInit();
            ((ISupportInitialize)this.dgvMain).BeginInit();
            this.pnlContent.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.pnlChart.SuspendLayout();
            this.pnlCenterChart.SuspendLayout();
            this.pnlProfit.SuspendLayout();
            ((ISupportInitialize)this.picProfit).BeginInit();
            this.pnlFxBalance.SuspendLayout();
            ((ISupportInitialize)this.picFxBalance).BeginInit();
            this.pnlFooter.SuspendLayout();
            this.pnlPaging.SuspendLayout();
            this.pnlFooterButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlHeader
            //
            this.pnlHeader.BackColor = Color.White;
            this.pnlHeader.BorderStyle = BorderStyle.FixedSingle;
            this.pnlHeader.Controls.Add(this.lblCustomer);
            this.pnlHeader.Controls.Add(this.tlpCustomer);
            this.pnlHeader.Controls.Add(this.lblReportType);
            this.pnlHeader.Controls.Add(this.tlpReportType);
            this.pnlHeader.Controls.Add(this.lblEndDate);
            this.pnlHeader.Controls.Add(this.lblStartDate);
            this.pnlHeader.Controls.Add(this.tlpEndDate);
            this.pnlHeader.Controls.Add(this.tlpStartDate);
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Name = AppStrings.nl();
            this.pnlHeader.Size = new Size(1150, 113);
            this.pnlHeader.TabIndex = 4;
            //
            // lblCustomer
            //
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblCustomer.Location = new Point(922, 39);
            this.lblCustomer.Name = AppStrings.us();
            this.lblCustomer.Size = new Size(163, 21);
            this.lblCustomer.TabIndex = 33;
            this.lblCustomer.Text = AppStrings.Uv();
            //
            // tlpCustomer
            //
            this.tlpCustomer.ColumnCount = 2;
            this.tlpCustomer.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            this.tlpCustomer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpCustomer.Controls.Add(this.picCustomer, 0, 0);
            this.tlpCustomer.Controls.Add(this.cmbCustomer, 1, 0);
            this.tlpCustomer.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            this.tlpCustomer.Location = new Point(881, 63);
            this.tlpCustomer.Name = AppStrings.bV();
            this.tlpCustomer.Padding = new Padding(2);
            this.tlpCustomer.RowCount = 1;
            this.tlpCustomer.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpCustomer.Size = new Size(250, 40);
            this.tlpCustomer.TabIndex = 32;
            this.tlpCustomer.Paint += new PaintEventHandler(this.tlpCustomer_Paint);
            //
            // picCustomer
            //
            this.picCustomer.Dock = DockStyle.Left;
            this.picCustomer.Image = ImageResources.LoadBitmap72();
            this.picCustomer.ImeMode = ImeMode.NoControl;
            this.picCustomer.Location = new Point(5, 5);
            this.picCustomer.Name = AppStrings.bj();
            this.picCustomer.Size = new Size(32, 30);
            this.picCustomer.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picCustomer.TabIndex = 0;
            this.picCustomer.TabStop = false;
            //
            // cmbCustomer
            //
            this.cmbCustomer.FlatStyle = FlatStyle.Flat;
            this.cmbCustomer.ForeColor = SystemColors.WindowFrame;
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.Location = new Point(45, 5);
            this.cmbCustomer.Name = AppStrings.ed();
            this.cmbCustomer.Size = new Size(200, 29);
            this.cmbCustomer.TabIndex = 1;
            this.cmbCustomer.Text = AppStrings.Uu();
            this.cmbCustomer.Enter += new EventHandler(this.cmbCustomer_Enter);
            this.cmbCustomer.Leave += new EventHandler(this.cmbCustomer_Leave);
            //
            // lblReportType
            //
            this.lblReportType.AutoSize = true;
            this.lblReportType.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblReportType.Location = new Point(700, 39);
            this.lblReportType.Name = AppStrings.uT();
            this.lblReportType.Size = new Size(90, 21);
            this.lblReportType.TabIndex = 31;
            this.lblReportType.Text = AppStrings.Un();
            //
            // tlpReportType
            //
            this.tlpReportType.ColumnCount = 2;
            this.tlpReportType.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            this.tlpReportType.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpReportType.Controls.Add(this.picReportType, 0, 0);
            this.tlpReportType.Controls.Add(this.cmbReportType, 1, 0);
            this.tlpReportType.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            this.tlpReportType.Location = new Point(625, 63);
            this.tlpReportType.Name = AppStrings.bn();
            this.tlpReportType.Padding = new Padding(2);
            this.tlpReportType.RowCount = 1;
            this.tlpReportType.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpReportType.Size = new Size(250, 40);
            this.tlpReportType.TabIndex = 3;
            this.tlpReportType.Paint += new PaintEventHandler(this.tlpReportType_Paint);
            //
            // picReportType
            //
            this.picReportType.Dock = DockStyle.Left;
            this.picReportType.Image = ImageResources.LoadBitmap45();
            this.picReportType.ImeMode = ImeMode.NoControl;
            this.picReportType.Location = new Point(5, 5);
            this.picReportType.Name = AppStrings.bO();
            this.picReportType.Size = new Size(32, 30);
            this.picReportType.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picReportType.TabIndex = 0;
            this.picReportType.TabStop = false;
            //
            // cmbReportType
            //
            this.cmbReportType.FlatStyle = FlatStyle.Flat;
            this.cmbReportType.ForeColor = SystemColors.MenuText;
            this.cmbReportType.FormattingEnabled = true;
            this.cmbReportType.Location = new Point(45, 5);
            this.cmbReportType.Name = AppStrings.ut();
            this.cmbReportType.Size = new Size(200, 29);
            this.cmbReportType.TabIndex = 1;
            this.cmbReportType.Text = AppStrings.Un();
            //
            // lblEndDate
            //
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblEndDate.Location = new Point(440, 39);
            this.lblEndDate.Name = AppStrings.uU();
            this.lblEndDate.Size = new Size(83, 21);
            this.lblEndDate.TabIndex = 29;
            this.lblEndDate.Text = AppStrings.Um();
            //
            // lblStartDate
            //
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblStartDate.Location = new Point(169, 39);
            this.lblStartDate.Name = AppStrings.uu();
            this.lblStartDate.Size = new Size(120, 21);
            this.lblStartDate.TabIndex = 28;
            this.lblStartDate.Text = AppStrings.Ul();
            //
            // tlpEndDate
            //
            this.tlpEndDate.ColumnCount = 2;
            this.tlpEndDate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            this.tlpEndDate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpEndDate.Controls.Add(this.picEndDate, 0, 0);
            this.tlpEndDate.Controls.Add(this.dtpEnd, 1, 0);
            this.tlpEndDate.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            this.tlpEndDate.Location = new Point(369, 63);
            this.tlpEndDate.Name = AppStrings.bt();
            this.tlpEndDate.Padding = new Padding(2);
            this.tlpEndDate.RowCount = 1;
            this.tlpEndDate.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpEndDate.Size = new Size(250, 40);
            this.tlpEndDate.TabIndex = 2;
            this.tlpEndDate.Paint += new PaintEventHandler(this.tlpEndDate_Paint);
            //
            // picEndDate
            //
            this.picEndDate.Dock = DockStyle.Left;
            this.picEndDate.Image = ImageResources.LoadBitmap18();
            this.picEndDate.ImeMode = ImeMode.NoControl;
            this.picEndDate.Location = new Point(5, 5);
            this.picEndDate.Name = AppStrings.bU();
            this.picEndDate.Size = new Size(32, 30);
            this.picEndDate.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picEndDate.TabIndex = 0;
            this.picEndDate.TabStop = false;
            //
            // dtpEnd
            //
            this.dtpEnd.CalendarForeColor = SystemColors.WindowFrame;
            this.dtpEnd.CustomFormat = AppStrings.aD();
            this.dtpEnd.Location = new Point(45, 5);
            this.dtpEnd.MinDate = new DateTime(2025, 1, 1, 0, 0, 0, 0);
            this.dtpEnd.Name = AppStrings.uV();
            this.dtpEnd.Size = new Size(200, 29);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.Value = new DateTime(2026, 2, 19, 16, 58, 19, 0);
            //
            // tlpStartDate
            //
            this.tlpStartDate.ColumnCount = 2;
            this.tlpStartDate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            this.tlpStartDate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpStartDate.Controls.Add(this.picStartDate, 0, 0);
            this.tlpStartDate.Controls.Add(this.dtpStart, 1, 0);
            this.tlpStartDate.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            this.tlpStartDate.Location = new Point(113, 63);
            this.tlpStartDate.Name = AppStrings.bP();
            this.tlpStartDate.Padding = new Padding(2);
            this.tlpStartDate.RowCount = 1;
            this.tlpStartDate.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpStartDate.Size = new Size(250, 40);
            this.tlpStartDate.TabIndex = 1;
            this.tlpStartDate.Paint += new PaintEventHandler(this.tlpStartDate_Paint);
            //
            // picStartDate
            //
            this.picStartDate.Dock = DockStyle.Left;
            this.picStartDate.Image = ImageResources.LoadBitmap18();
            this.picStartDate.ImeMode = ImeMode.NoControl;
            this.picStartDate.Location = new Point(5, 5);
            this.picStartDate.Name = AppStrings.bp();
            this.picStartDate.Size = new Size(32, 30);
            this.picStartDate.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picStartDate.TabIndex = 0;
            this.picStartDate.TabStop = false;
            //
            // dtpStart
            //
            this.dtpStart.CalendarForeColor = SystemColors.WindowFrame;
            this.dtpStart.CustomFormat = AppStrings.aD();
            this.dtpStart.Location = new Point(45, 5);
            this.dtpStart.MinDate = new DateTime(2025, 1, 1, 0, 0, 0, 0);
            this.dtpStart.Name = AppStrings.uv();
            this.dtpStart.Size = new Size(200, 29);
            this.dtpStart.TabIndex = 1;
            this.dtpStart.Value = new DateTime(2026, 2, 19, 16, 58, 19, 0);
            //
            // lblTitle
            //
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font(AppStrings.bI(), 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblTitle.Location = new Point(21, 26);
            this.lblTitle.Name = AppStrings.bX();
            this.lblTitle.Size = new Size(89, 25);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = AppStrings.ol();
            //
            // pnlCredit
            //
            this.pnlCredit.Anchor = AnchorStyles.Top;
            this.pnlCredit.Controls.Add(this.chbCreditCM);
            this.pnlCredit.Controls.Add(this.picCredit);
            this.pnlCredit.Controls.Add(this.lblCreditAmount);
            this.pnlCredit.Controls.Add(this.lblCreditTitle);
            this.pnlCredit.ForeColor = SystemColors.ControlText;
            this.pnlCredit.Location = new Point(5, 9);
            this.pnlCredit.Name = AppStrings.PZ();
            this.pnlCredit.Size = new Size(185, 100);
            this.pnlCredit.TabIndex = 5;
            //
            // picCredit
            //
            this.picCredit.BackgroundImage = ImageResources.LoadBitmap89();
            this.picCredit.Location = new Point(80, 3);
            this.picCredit.Name = AppStrings.bv();
            this.picCredit.Size = new Size(42, 42);
            this.picCredit.TabIndex = 2;
            this.picCredit.TabStop = false;
            //
            // lblCreditAmount
            //
            this.lblCreditAmount.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblCreditAmount.Location = new Point(0, 70);
            this.lblCreditAmount.Name = AppStrings.uW();
            this.lblCreditAmount.Size = new Size(185, 30);
            this.lblCreditAmount.TabIndex = 1;
            this.lblCreditAmount.Text = AppStrings.uw();
            this.lblCreditAmount.TextAlign = ContentAlignment.MiddleCenter;
            //
            // lblCreditTitle
            //
            this.lblCreditTitle.Font = new Font(AppStrings.bI(), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblCreditTitle.Location = new Point(0, 49);
            this.lblCreditTitle.Name = AppStrings.uX();
            this.lblCreditTitle.Size = new Size(185, 21);
            this.lblCreditTitle.TabIndex = 0;
            this.lblCreditTitle.Text = AppStrings.Nf();
            this.lblCreditTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pnlDebit
            //
            this.pnlDebit.Anchor = AnchorStyles.Top;
            this.pnlDebit.Controls.Add(this.chbDebitCM);
            this.pnlDebit.Controls.Add(this.picDebit);
            this.pnlDebit.Controls.Add(this.lblDebitAmount);
            this.pnlDebit.Controls.Add(this.lblDebitTitle);
            this.pnlDebit.Location = new Point(198, 9);
            this.pnlDebit.Name = AppStrings.Pz();
            this.pnlDebit.Size = new Size(185, 100);
            this.pnlDebit.TabIndex = 6;
            //
            // picDebit
            //
            this.picDebit.BackgroundImage = ImageResources.LoadBitmap85();
            this.picDebit.Location = new Point(78, 3);
            this.picDebit.Name = AppStrings.bs();
            this.picDebit.Size = new Size(42, 42);
            this.picDebit.TabIndex = 3;
            this.picDebit.TabStop = false;
            //
            // lblDebitAmount
            //
            this.lblDebitAmount.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblDebitAmount.Location = new Point(0, 70);
            this.lblDebitAmount.Name = AppStrings.ux();
            this.lblDebitAmount.Size = new Size(185, 30);
            this.lblDebitAmount.TabIndex = 1;
            this.lblDebitAmount.Text = AppStrings.uY();
            this.lblDebitAmount.TextAlign = ContentAlignment.MiddleCenter;
            //
            // lblDebitTitle
            //
            this.lblDebitTitle.Font = new Font(AppStrings.bI(), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblDebitTitle.Location = new Point(0, 48);
            this.lblDebitTitle.Name = AppStrings.uy();
            this.lblDebitTitle.Size = new Size(185, 21);
            this.lblDebitTitle.TabIndex = 0;
            this.lblDebitTitle.Text = AppStrings.Ne();
            this.lblDebitTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pnlBalance
            //
            this.pnlBalance.Anchor = AnchorStyles.Top;
            this.pnlBalance.Controls.Add(this.chbBalanceCM);
            this.pnlBalance.Controls.Add(this.picBalance);
            this.pnlBalance.Controls.Add(this.lblBalanceAmount);
            this.pnlBalance.Controls.Add(this.lblBalanceTitle);
            this.pnlBalance.Location = new Point(389, 9);
            this.pnlBalance.Name = AppStrings.pA();
            this.pnlBalance.Size = new Size(185, 100);
            this.pnlBalance.TabIndex = 7;
            this.pnlBalance.Paint += new PaintEventHandler(this.pnlBalance_Paint);
            //
            // picBalance
            //
            this.picBalance.BackgroundImage = ImageResources.LoadBitmap87();
            this.picBalance.Location = new Point(77, 3);
            this.picBalance.Name = AppStrings.bR();
            this.picBalance.Size = new Size(42, 42);
            this.picBalance.TabIndex = 4;
            this.picBalance.TabStop = false;
            //
            // lblBalanceAmount
            //
            this.lblBalanceAmount.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblBalanceAmount.Location = new Point(0, 70);
            this.lblBalanceAmount.Name = AppStrings.uZ();
            this.lblBalanceAmount.Size = new Size(185, 30);
            this.lblBalanceAmount.TabIndex = 1;
            this.lblBalanceAmount.Text = AppStrings.uY();
            this.lblBalanceAmount.TextAlign = ContentAlignment.MiddleCenter;
            //
            // lblBalanceTitle
            //
            this.lblBalanceTitle.Font = new Font(AppStrings.bI(), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblBalanceTitle.Location = new Point(0, 49);
            this.lblBalanceTitle.Name = AppStrings.uz();
            this.lblBalanceTitle.Size = new Size(185, 21);
            this.lblBalanceTitle.TabIndex = 0;
            this.lblBalanceTitle.Text = AppStrings.Up();
            this.lblBalanceTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pnlXRate
            //
            this.pnlXRate.Anchor = AnchorStyles.Top;
            this.pnlXRate.Controls.Add(this.chbXRateCM);
            this.pnlXRate.Controls.Add(this.picXRate);
            this.pnlXRate.Controls.Add(this.lblXRateAmount);
            this.pnlXRate.Controls.Add(this.lblXRateTitle);
            this.pnlXRate.Location = new Point(771, 9);
            this.pnlXRate.Name = AppStrings.pB();
            this.pnlXRate.Size = new Size(185, 100);
            this.pnlXRate.TabIndex = 8;
            //
            // picXRate
            //
            this.picXRate.BackgroundImage = ImageResources.LoadBitmap34();
            this.picXRate.Location = new Point(82, 3);
            this.picXRate.Name = AppStrings.bm();
            this.picXRate.Size = new Size(42, 42);
            this.picXRate.TabIndex = 5;
            this.picXRate.TabStop = false;
            //
            // lblXRateAmount
            //
            this.lblXRateAmount.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblXRateAmount.Location = new Point(0, 70);
            this.lblXRateAmount.Name = AppStrings.lz();
            this.lblXRateAmount.Size = new Size(185, 30);
            this.lblXRateAmount.TabIndex = 1;
            this.lblXRateAmount.Text = AppStrings.uY();
            this.lblXRateAmount.TextAlign = ContentAlignment.MiddleCenter;
            //
            // lblXRateTitle
            //
            this.lblXRateTitle.Font = new Font(AppStrings.bI(), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblXRateTitle.Location = new Point(0, 49);
            this.lblXRateTitle.Name = AppStrings.nL();
            this.lblXRateTitle.Size = new Size(185, 21);
            this.lblXRateTitle.TabIndex = 0;
            this.lblXRateTitle.Text = AppStrings.Ur();
            this.lblXRateTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // chart1
            //
            chartArea1.Name = AppStrings.VA();
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = AppStrings.Va();
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(17, 19);
            this.chart1.Name = AppStrings.VB();
            series1.ChartArea = AppStrings.VA();
            series1.Legend = AppStrings.Va();
            series1.Name = AppStrings.Vb();
            this.chart1.Series.Add(series1);
            this.chart1.Size = new Size(400, 400);
            this.chart1.TabIndex = 9;
            this.chart1.Text = AppStrings.VC();
            //
            // dgvMain
            //
            this.dgvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.Dock = DockStyle.Fill;
            this.dgvMain.Location = new Point(4, 4);
            this.dgvMain.Name = AppStrings.Vc();
            this.dgvMain.Size = new Size(719, 432);
            this.dgvMain.TabIndex = 10;
            //
            // pnlContent
            //
            this.pnlContent.BackColor = Color.White;
            this.pnlContent.Controls.Add(this.pnlBody);
            this.pnlContent.Controls.Add(this.pnlCenterChart);
            this.pnlContent.Controls.Add(this.pnlFooter);
            this.pnlContent.Dock = DockStyle.Fill;
            this.pnlContent.Location = new Point(0, 113);
            this.pnlContent.Name = AppStrings.VD();
            this.pnlContent.Size = new Size(1150, 616);
            this.pnlContent.TabIndex = 25;
            //
            // pnlBody
            //
            this.pnlBody.Controls.Add(this.pnlGrid);
            this.pnlBody.Controls.Add(this.pnlChart);
            this.pnlBody.Dock = DockStyle.Fill;
            this.pnlBody.Location = new Point(0, 126);
            this.pnlBody.Name = AppStrings.Vd();
            this.pnlBody.Size = new Size(1150, 440);
            this.pnlBody.TabIndex = 27;
            //
            // pnlGrid
            //
            this.pnlGrid.Controls.Add(this.dgvMain);
            this.pnlGrid.Dock = DockStyle.Fill;
            this.pnlGrid.Location = new Point(423, 0);
            this.pnlGrid.Name = AppStrings.VE();
            this.pnlGrid.Padding = new Padding(4);
            this.pnlGrid.Size = new Size(727, 440);
            this.pnlGrid.TabIndex = 12;
            //
            // pnlChart
            //
            this.pnlChart.Controls.Add(this.chart1);
            this.pnlChart.Dock = DockStyle.Left;
            this.pnlChart.Location = new Point(0, 0);
            this.pnlChart.Name = AppStrings.Ve();
            this.pnlChart.Size = new Size(423, 440);
            this.pnlChart.TabIndex = 11;
            //
            // pnlCenterChart
            //
            this.pnlCenterChart.Controls.Add(this.pnlProfit);
            this.pnlCenterChart.Controls.Add(this.pnlFxBalance);
            this.pnlCenterChart.Controls.Add(this.pnlCredit);
            this.pnlCenterChart.Controls.Add(this.pnlDebit);
            this.pnlCenterChart.Controls.Add(this.pnlBalance);
            this.pnlCenterChart.Controls.Add(this.pnlXRate);
            this.pnlCenterChart.Dock = DockStyle.Top;
            this.pnlCenterChart.Location = new Point(0, 0);
            this.pnlCenterChart.Name = AppStrings.VF();
            this.pnlCenterChart.Size = new Size(1150, 126);
            this.pnlCenterChart.TabIndex = 26;
            //
            // pnlProfit
            //
            this.pnlProfit.Anchor = AnchorStyles.Top;
            this.pnlProfit.Controls.Add(this.chbTopCus);
            this.pnlProfit.Controls.Add(this.picProfit);
            this.pnlProfit.Controls.Add(this.lblProfitAmount);
            this.pnlProfit.Controls.Add(this.lblProfitTitle);
            this.pnlProfit.Location = new Point(580, 9);
            this.pnlProfit.Name = AppStrings.pa();
            this.pnlProfit.Size = new Size(185, 100);
            this.pnlProfit.TabIndex = 10;
            //
            // picProfit
            //
            this.picProfit.BackgroundImage = ImageResources.LoadBitmap31();
            this.picProfit.Location = new Point(77, 3);
            this.picProfit.Name = AppStrings.Vf();
            this.picProfit.Size = new Size(42, 42);
            this.picProfit.TabIndex = 4;
            this.picProfit.TabStop = false;
            //
            // lblProfitAmount
            //
            this.lblProfitAmount.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblProfitAmount.Location = new Point(0, 70);
            this.lblProfitAmount.Name = AppStrings.VG();
            this.lblProfitAmount.Size = new Size(185, 30);
            this.lblProfitAmount.TabIndex = 1;
            this.lblProfitAmount.Text = AppStrings.uY();
            this.lblProfitAmount.TextAlign = ContentAlignment.MiddleCenter;
            //
            // lblProfitTitle
            //
            this.lblProfitTitle.Font = new Font(AppStrings.bI(), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblProfitTitle.Location = new Point(0, 49);
            this.lblProfitTitle.Name = AppStrings.Vg();
            this.lblProfitTitle.Size = new Size(185, 21);
            this.lblProfitTitle.TabIndex = 0;
            this.lblProfitTitle.Text = AppStrings.Uq();
            this.lblProfitTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pnlFxBalance
            //
            this.pnlFxBalance.Anchor = AnchorStyles.Top;
            this.pnlFxBalance.Controls.Add(this.chbFxBalanceCM);
            this.pnlFxBalance.Controls.Add(this.picFxBalance);
            this.pnlFxBalance.Controls.Add(this.lblFxBalanceAmount);
            this.pnlFxBalance.Controls.Add(this.lblFxBalanceTitle);
            this.pnlFxBalance.Location = new Point(962, 9);
            this.pnlFxBalance.Name = AppStrings.pb();
            this.pnlFxBalance.Size = new Size(185, 100);
            this.pnlFxBalance.TabIndex = 9;
            //
            // picFxBalance
            //
            this.picFxBalance.BackgroundImage = ImageResources.LoadBitmap49();
            this.picFxBalance.Location = new Point(82, 3);
            this.picFxBalance.Name = AppStrings.bL();
            this.picFxBalance.Size = new Size(42, 42);
            this.picFxBalance.TabIndex = 5;
            this.picFxBalance.TabStop = false;
            //
            // lblFxBalanceAmount
            //
            this.lblFxBalanceAmount.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblFxBalanceAmount.Location = new Point(0, 70);
            this.lblFxBalanceAmount.Name = AppStrings.Sx();
            this.lblFxBalanceAmount.Size = new Size(185, 30);
            this.lblFxBalanceAmount.TabIndex = 1;
            this.lblFxBalanceAmount.Text = AppStrings.uY();
            this.lblFxBalanceAmount.TextAlign = ContentAlignment.MiddleCenter;
            //
            // lblFxBalanceTitle
            //
            this.lblFxBalanceTitle.Font = new Font(AppStrings.bI(), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblFxBalanceTitle.Location = new Point(0, 49);
            this.lblFxBalanceTitle.Name = AppStrings.VH();
            this.lblFxBalanceTitle.Size = new Size(185, 21);
            this.lblFxBalanceTitle.TabIndex = 0;
            this.lblFxBalanceTitle.Text = AppStrings.Us();
            this.lblFxBalanceTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pnlFooter
            //
            this.pnlFooter.BackColor = Color.White;
            this.pnlFooter.BorderStyle = BorderStyle.FixedSingle;
            this.pnlFooter.Controls.Add(this.pnlPaging);
            this.pnlFooter.Controls.Add(this.pnlFooterButtons);
            this.pnlFooter.Dock = DockStyle.Bottom;
            this.pnlFooter.Location = new Point(0, 566);
            this.pnlFooter.Name = AppStrings.Vh();
            this.pnlFooter.Padding = new Padding(4, 0, 4, 0);
            this.pnlFooter.Size = new Size(1150, 50);
            this.pnlFooter.TabIndex = 25;
            //
            // pnlPaging
            //
            this.pnlPaging.Controls.Add(this.btnPreviewPage);
            this.pnlPaging.Controls.Add(this.btnNextPage);
            this.pnlPaging.Controls.Add(this.lblPageInfo);
            this.pnlPaging.Dock = DockStyle.Right;
            this.pnlPaging.Location = new Point(973, 0);
            this.pnlPaging.Name = AppStrings.Mc();
            this.pnlPaging.Padding = new Padding(1);
            this.pnlPaging.Size = new Size(171, 48);
            this.pnlPaging.TabIndex = 13;
            //
            // lblPageInfo
            //
            this.lblPageInfo.Anchor = AnchorStyles.None;
            this.lblPageInfo.AutoSize = true;
            this.lblPageInfo.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblPageInfo.Location = new Point(67, 14);
            this.lblPageInfo.Name = AppStrings.ME();
            this.lblPageInfo.Size = new Size(41, 17);
            this.lblPageInfo.TabIndex = 11;
            this.lblPageInfo.Text = AppStrings.Ey();
            //
            // pnlFooterButtons
            //
            this.pnlFooterButtons.Controls.Add(this.btnShowChart);
            this.pnlFooterButtons.Controls.Add(this.btnExportExcel);
            this.pnlFooterButtons.Controls.Add(this.btnPrint);
            this.pnlFooterButtons.Dock = DockStyle.Left;
            this.pnlFooterButtons.Location = new Point(4, 0);
            this.pnlFooterButtons.Name = AppStrings.hB();
            this.pnlFooterButtons.Size = new Size(519, 48);
            this.pnlFooterButtons.TabIndex = 6;
            //
            // chbCreditCM
            //
            this.chbCreditCM.AutoSize = true;
            this.chbCreditCM.Location = new Point(3, 3);
            this.chbCreditCM.Name = AppStrings.VI();
            this.chbCreditCM.Size = new Size(15, 14);
            this.chbCreditCM.TabIndex = 3;
            this.chbCreditCM.UseVisualStyleBackColor = true;
            //
            // chbDebitCM
            //
            this.chbDebitCM.AutoSize = true;
            this.chbDebitCM.Location = new Point(3, 3);
            this.chbDebitCM.Name = AppStrings.Vi();
            this.chbDebitCM.Size = new Size(15, 14);
            this.chbDebitCM.TabIndex = 4;
            this.chbDebitCM.UseVisualStyleBackColor = true;
            //
            // chbBalanceCM
            //
            this.chbBalanceCM.AutoSize = true;
            this.chbBalanceCM.Location = new Point(4, 3);
            this.chbBalanceCM.Name = AppStrings.VJ();
            this.chbBalanceCM.Size = new Size(15, 14);
            this.chbBalanceCM.TabIndex = 5;
            this.chbBalanceCM.UseVisualStyleBackColor = true;
            //
            // chbTopCus
            //
            this.chbTopCus.AutoSize = true;
            this.chbTopCus.Location = new Point(4, 3);
            this.chbTopCus.Name = AppStrings.Vj();
            this.chbTopCus.Size = new Size(15, 14);
            this.chbTopCus.TabIndex = 5;
            this.chbTopCus.UseVisualStyleBackColor = true;
            //
            // chbXRateCM
            //
            this.chbXRateCM.AutoSize = true;
            this.chbXRateCM.Location = new Point(3, 3);
            this.chbXRateCM.Name = AppStrings.VK();
            this.chbXRateCM.Size = new Size(15, 14);
            this.chbXRateCM.TabIndex = 6;
            this.chbXRateCM.UseVisualStyleBackColor = true;
            //
            // chbFxBalanceCM
            //
            this.chbFxBalanceCM.AutoSize = true;
            this.chbFxBalanceCM.Location = new Point(3, 3);
            this.chbFxBalanceCM.Name = AppStrings.Vk();
            this.chbFxBalanceCM.Size = new Size(15, 14);
            this.chbFxBalanceCM.TabIndex = 6;
            this.chbFxBalanceCM.UseVisualStyleBackColor = true;
            //
            // btnPreviewPage
            //
            this.btnPreviewPage.BackColor = Color.MediumSlateBlue;
            this.btnPreviewPage.FillColor = Color.MediumSlateBlue;
            this.btnPreviewPage.BorderColor = Color.PaleVioletRed;
            this.btnPreviewPage.CornerRadius = 25;
            this.btnPreviewPage.BorderWidth = 0;
            this.btnPreviewPage.Cursor = Cursors.Hand;
            this.btnPreviewPage.Dock = DockStyle.Left;
            this.btnPreviewPage.FlatAppearance.BorderSize = 0;
            this.btnPreviewPage.FlatStyle = FlatStyle.Flat;
            this.btnPreviewPage.ForeColor = Color.White;
            this.btnPreviewPage.Image = ImageResources.LoadBitmap67();
            this.btnPreviewPage.Location = new Point(1, 1);
            this.btnPreviewPage.Name = AppStrings.MD();
            this.btnPreviewPage.Size = new Size(50, 46);
            this.btnPreviewPage.TabIndex = 9;
            this.btnPreviewPage.TextColor = Color.White;
            this.btnPreviewPage.UseVisualStyleBackColor = false;
            //
            // btnNextPage
            //
            this.btnNextPage.BackColor = Color.MediumSlateBlue;
            this.btnNextPage.FillColor = Color.MediumSlateBlue;
            this.btnNextPage.BorderColor = Color.PaleVioletRed;
            this.btnNextPage.CornerRadius = 25;
            this.btnNextPage.BorderWidth = 0;
            this.btnNextPage.Cursor = Cursors.Hand;
            this.btnNextPage.Dock = DockStyle.Right;
            this.btnNextPage.FlatAppearance.BorderSize = 0;
            this.btnNextPage.FlatStyle = FlatStyle.Flat;
            this.btnNextPage.ForeColor = Color.White;
            this.btnNextPage.Image = ImageResources.LoadBitmap68();
            this.btnNextPage.Location = new Point(120, 1);
            this.btnNextPage.Name = AppStrings.Md();
            this.btnNextPage.Size = new Size(50, 46);
            this.btnNextPage.TabIndex = 10;
            this.btnNextPage.TextColor = Color.White;
            this.btnNextPage.UseVisualStyleBackColor = false;
            //
            // btnExportExcel
            //
            this.btnExportExcel.BackColor = Color.MediumSlateBlue;
            this.btnExportExcel.FillColor = Color.MediumSlateBlue;
            this.btnExportExcel.BorderColor = Color.PaleVioletRed;
            this.btnExportExcel.CornerRadius = 10;
            this.btnExportExcel.BorderWidth = 0;
            this.btnExportExcel.Cursor = Cursors.Hand;
            this.btnExportExcel.FlatAppearance.BorderSize = 0;
            this.btnExportExcel.FlatStyle = FlatStyle.Flat;
            this.btnExportExcel.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.btnExportExcel.ForeColor = Color.White;
            this.btnExportExcel.Image = ImageResources.LoadBitmap02();
            this.btnExportExcel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExportExcel.Location = new Point(4, 2);
            this.btnExportExcel.Name = AppStrings.MF();
            this.btnExportExcel.Padding = new Padding(4);
            this.btnExportExcel.Size = new Size(135, 45);
            this.btnExportExcel.TabIndex = 4;
            this.btnExportExcel.Text = AppStrings.kZ();
            this.btnExportExcel.TextAlign = ContentAlignment.MiddleLeft;
            this.btnExportExcel.TextColor = Color.White;
            this.btnExportExcel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnExportExcel.UseVisualStyleBackColor = false;
            //
            // btnPrint
            //
            this.btnPrint.BackColor = Color.MediumSlateBlue;
            this.btnPrint.FillColor = Color.MediumSlateBlue;
            this.btnPrint.BorderColor = Color.PaleVioletRed;
            this.btnPrint.CornerRadius = 10;
            this.btnPrint.BorderWidth = 0;
            this.btnPrint.Cursor = Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = FlatStyle.Flat;
            this.btnPrint.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.btnPrint.ForeColor = Color.White;
            this.btnPrint.Image = ImageResources.LoadBitmap83();
            this.btnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new Point(145, 2);
            this.btnPrint.Name = AppStrings.VL();
            this.btnPrint.Padding = new Padding(4);
            this.btnPrint.Size = new Size(135, 45);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = AppStrings.LA();
            this.btnPrint.TextAlign = ContentAlignment.MiddleLeft;
            this.btnPrint.TextColor = Color.White;
            this.btnPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = false;
            //
            // btnShowChart
            //
            this.btnShowChart.BackColor = Color.MediumSlateBlue;
            this.btnShowChart.FillColor = Color.MediumSlateBlue;
            this.btnShowChart.BorderColor = Color.PaleVioletRed;
            this.btnShowChart.CornerRadius = 10;
            this.btnShowChart.BorderWidth = 0;
            this.btnShowChart.Cursor = Cursors.Hand;
            this.btnShowChart.FlatAppearance.BorderSize = 0;
            this.btnShowChart.FlatStyle = FlatStyle.Flat;
            this.btnShowChart.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.btnShowChart.ForeColor = Color.White;
            this.btnShowChart.Image = ImageResources.LoadBitmap20();
            this.btnShowChart.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnShowChart.Location = new Point(286, 2);
            this.btnShowChart.Name = AppStrings.Vl();
            this.btnShowChart.Padding = new Padding(4);
            this.btnShowChart.Size = new Size(189, 45);
            this.btnShowChart.TabIndex = 6;
            this.btnShowChart.Text = AppStrings.Uw();
            this.btnShowChart.TextAlign = ContentAlignment.MiddleLeft;
            this.btnShowChart.TextColor = Color.White;
            this.btnShowChart.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnShowChart.UseVisualStyleBackColor = false;
            //
            // ReportPanel
            //
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlHeader);
            this.Name = AppStrings.VM();
            this.Size = new Size(1150, 729);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.tlpCustomer.ResumeLayout(false);
            ((ISupportInitialize)this.picCustomer).EndInit();
            this.tlpReportType.ResumeLayout(false);
            ((ISupportInitialize)this.picReportType).EndInit();
            this.tlpEndDate.ResumeLayout(false);
            ((ISupportInitialize)this.picEndDate).EndInit();
            this.tlpStartDate.ResumeLayout(false);
            ((ISupportInitialize)this.picStartDate).EndInit();
            this.pnlCredit.ResumeLayout(false);
            this.pnlCredit.PerformLayout();
            ((ISupportInitialize)this.picCredit).EndInit();
            this.pnlDebit.ResumeLayout(false);
            this.pnlDebit.PerformLayout();
            ((ISupportInitialize)this.picDebit).EndInit();
            this.pnlBalance.ResumeLayout(false);
            this.pnlBalance.PerformLayout();
            ((ISupportInitialize)this.picBalance).EndInit();
            this.pnlXRate.ResumeLayout(false);
            this.pnlXRate.PerformLayout();
            ((ISupportInitialize)this.picXRate).EndInit();
            ((ISupportInitialize)this.chart1).EndInit();
            ((ISupportInitialize)this.dgvMain).EndInit();
            this.pnlContent.ResumeLayout(false);
            this.pnlBody.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.pnlChart.ResumeLayout(false);
            this.pnlCenterChart.ResumeLayout(false);
            this.pnlProfit.ResumeLayout(false);
            this.pnlProfit.PerformLayout();
            ((ISupportInitialize)this.picProfit).EndInit();
            this.pnlFxBalance.ResumeLayout(false);
            this.pnlFxBalance.PerformLayout();
            ((ISupportInitialize)this.picFxBalance).EndInit();
            this.pnlFooter.ResumeLayout(false);
            this.pnlPaging.ResumeLayout(false);
            this.pnlPaging.PerformLayout();
            this.pnlFooterButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
