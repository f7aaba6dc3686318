/*
 * Company settings screen that reads one settings row into nine text boxes and a check box, writes
 * them back on save, and manages the per-year databases. The constructor runs InitializeComponent
 * and then ApplyTheme, which colors and translates every control, fills each text box with its
 * label text as a placeholder and wires the two year buttons. The Load event then calls
 * LoadSettings, which overwrites the placeholders with stored values and fills both year lists.
 * Switching years and carrying over both run the AppStrings.s() statement with a year, then update
 * DatabaseBootstrap.StoredYear and set MainForm.RestartOnLogout. Enter and Leave handlers swap
 * placeholder text in and out, and Save compares against that same text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Dapper;
using Localization;
using Microsoft.Data.Sqlite;
using GarraBex.Models;

namespace App.Invoicing
{
    /// <summary>
    /// The only data kept between events is settingsId; every database action opens its own
    /// connection from DatabaseBootstrap.OpenConnection and disposes it before the handler returns.
    /// </summary>
    public class CompanySettingsPanel : UserControl
    {
        /// <summary>
        /// Key of the settings row read by LoadSettings and sent back with the update in
        /// SaveButton_Click; it stays 0 when LoadSettings read no row.
        /// </summary>
        private int settingsId = 0;
        private readonly User currentUser;

        private IContainer components = null;
        /// <summary>
        /// All controls are created in InitializeComponent; each fieldN text box sits in column 1
        /// of its fieldNLayout, next to its fieldNIcon, with a matching fieldNLabel above it.
        /// </summary>
        private Panel companyPanel;
        private Button saveButton;
        private TableLayoutPanel field9Layout;
        private PictureBox field9Icon;
        private TextBox field9TextBox;
        private TableLayoutPanel field8Layout;
        private PictureBox field8Icon;
        private TextBox field8TextBox;
        private TableLayoutPanel field7Layout;
        private PictureBox field7Icon;
        private TextBox field7TextBox;
        private TableLayoutPanel field6Layout;
        private PictureBox field6Icon;
        private TextBox field6TextBox;
        private TableLayoutPanel field5Layout;
        private PictureBox field5Icon;
        private TextBox field5TextBox;
        private TableLayoutPanel field4Layout;
        private PictureBox field4Icon;
        private TextBox field4TextBox;
        private TableLayoutPanel field3Layout;
        private PictureBox field3Icon;
        private TextBox field3TextBox;
        private TableLayoutPanel field2Layout;
        private PictureBox field2Icon;
        private TextBox field2TextBox;
        private TableLayoutPanel nameLayout;
        private PictureBox nameIcon;
        private TextBox nameTextBox;
        private Label subtitleLabel;
        private Label titleLabel;
        private CheckBox optionCheckBox;
        private Label field4Label;
        private Label field8Label;
        private Label field9Label;
        private Label field7Label;
        private Label field5Label;
        private Label field6Label;
        private Label field3Label;
        private Label field2Label;
        private Label nameLabel;
        private Panel newYearPanel;
        private Label newYearInfoLabel;
        private TableLayoutPanel newYearLayout;
        private PictureBox newYearIcon;
        private ComboBox newYearComboBox;
        private Button carryOverButton;
        private Panel contentPanel;
        private Panel switchYearPanel;
        private Label switchYearInfoLabel;
        private Button switchYearButton;
        private TableLayoutPanel switchYearLayout;
        private PictureBox switchYearIcon;
        private ComboBox switchYearComboBox;
        private Label newYearLabel;
        private Label switchYearLabel;
        private Button openFolderButton;

        /// <summary>
        /// ApplyTheme runs before the Load handler can fire, so the placeholder text is already in
        /// place when LoadSettings overwrites it; each handler is removed before it is added, so
        /// repeated wiring leaves a single subscription.
        /// </summary>
        public CompanySettingsPanel(User user)
        {
            InitializeComponent();
            ApplyTheme();
            currentUser = user;
            Load -= new EventHandler(CompanySettingsPanel_Load);
            Load += new EventHandler(CompanySettingsPanel_Load);
            if (saveButton != null)
            {
                saveButton.Click -= new EventHandler(SaveButton_Click);
                saveButton.Click += new EventHandler(SaveButton_Click);
            }
            if (openFolderButton != null)
            {
                openFolderButton.Click -= new EventHandler(OpenFolderButton_Click);
                openFolderButton.Click += new EventHandler(OpenFolderButton_Click);
            }
        }

        /// <summary>
        /// Loading happens on Load rather than in the constructor, so it runs once the control is
        /// about to be shown; ActiveControl is then set to titleLabel rather than to a text box.
        /// </summary>
        private void CompanySettingsPanel_Load(object sender, EventArgs e)
        {
            LoadSettings();
            this.ActiveControl = titleLabel;
        }

        /// <summary>
        /// Runs three independent try blocks, so a database failure in the first one still lets
        /// both year lists fill, and a failure in one list leaves the other untouched.
        /// </summary>
        private void LoadSettings()
        {
            using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
            {
                try
                {
                    string sql = AppStrings.A();
                    // Dapper's untyped QueryFirstOrDefault returns a row object that the as-cast
                    // reads as a column-name dictionary; with no rows the result is null, the
                    // block is skipped, every box keeps its placeholder and settingsId stays 0.
                    IDictionary<string, object> row = Dapper.SqlMapper.QueryFirstOrDefault(connection, sql) as IDictionary<string, object>;
                    if (row != null)
                    {
                        settingsId = Convert.ToInt32(row[AppStrings.a()]);
                        if (nameTextBox != null) nameTextBox.Text = row[AppStrings.B()]?.ToString();
                        if (field2TextBox != null) field2TextBox.Text = row[AppStrings.b()]?.ToString();
                        if (field3TextBox != null) field3TextBox.Text = row[AppStrings.C()]?.ToString();
                        if (field4TextBox != null) field4TextBox.Text = row[AppStrings.c()]?.ToString();
                        if (field5TextBox != null) field5TextBox.Text = row[AppStrings.D()]?.ToString();
                        if (field6TextBox != null) field6TextBox.Text = row[AppStrings.d()]?.ToString();
                        if (field7TextBox != null) field7TextBox.Text = row[AppStrings.E()]?.ToString();
                        if (field8TextBox != null) field8TextBox.Text = row[AppStrings.e()]?.ToString();
                        if (field9TextBox != null) field9TextBox.Text = row[AppStrings.F()]?.ToString();
                        // Convert.ToBoolean turns any non-zero stored number into a checked box;
                        // SaveButton_Click writes the box back as 0 or 1, so the value
                        // round-trips.
                        if (optionCheckBox != null) optionCheckBox.Checked = Convert.ToBoolean(row[AppStrings.f()]);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Bootstrap.Translate(AppStrings.G(), AppStrings.g()) + AppStrings.H() + ex.Message,
                                   Bootstrap.Translate(AppStrings.h(), AppStrings.I()),
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            try
            {
                // Items are cleared first so that a second LoadSettings call replaces the single
                // entry instead of adding another one.
                newYearComboBox.Items.Clear();
                int currentYear = DateTime.Now.Year;
                int storedYear;
                // When StoredYear is missing or not a number, the current clock year is used as
                // the stored year.
                if (!int.TryParse(DatabaseBootstrap.StoredYear, out storedYear))
                    storedYear = currentYear;

                int nextYear = currentYear + 1;
                int targetYear = storedYear + 1;
                // The offer is one past the stored year, capped at next calendar year: with clock
                // year Y, a stored Y-2 offers Y-1, and a stored Y offers Y+1.
                if (targetYear > nextYear) targetYear = nextYear;
                newYearComboBox.Items.Add(targetYear.ToString());
                newYearComboBox.SelectedIndex = 0;
                // Once the stored year is already next year or later, the capped offer is no later
                // than the stored year, so the list and the carry-over button are both disabled;
                // for example, a stored Y+1 gives target Y+1 and blocks carry-over.
                if (storedYear >= nextYear) { newYearComboBox.Enabled = false; carryOverButton.Enabled = false; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.i(), AppStrings.J()).Replace(AppStrings.j(), AppStrings.K()) + ex.Message,
                               Bootstrap.Translate(AppStrings.h(), AppStrings.I()),
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            try
            {
                // Cleared first for the same reason as the new-year list.
                switchYearComboBox.Items.Clear();
                int firstYear = 2026;
                int lastYear = DateTime.Now.Year + 1;
                // Years run from the literal first year through next calendar year, added as
                // strings so they compare directly with StoredYear, which is also a string.
                for (int year = firstYear; year <= lastYear; year++)
                {
                    switchYearComboBox.Items.Add(year.ToString());
                }
                string storedYear = DatabaseBootstrap.StoredYear;
                // Items.Contains compares by string equality; when StoredYear is outside the range
                // the last and latest year is selected, and when the range is empty Count - 1 is
                // -1, which leaves nothing selected.
                if (switchYearComboBox.Items.Contains(storedYear))
                    switchYearComboBox.SelectedItem = storedYear;
                else
                    switchYearComboBox.SelectedIndex = switchYearComboBox.Items.Count - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.k(), AppStrings.L()).Replace(AppStrings.j(), AppStrings.K()) + ex.Message,
                               Bootstrap.Translate(AppStrings.h(), AppStrings.I()),
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates the selection, asks for confirmation, makes sure a database file exists for
        /// the chosen year, runs the AppStrings.s() statement with that year, records it as
        /// StoredYear and sets MainForm.RestartOnLogout.
        /// </summary>
        private void SwitchYearButton_Click(object sender, EventArgs e)
        {
            // The selection is null when the year list is empty or its selection was cleared.
            if (switchYearComboBox.SelectedItem == null)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.l(), AppStrings.M()),
                               Bootstrap.Translate(AppStrings.m(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string selectedYear = switchYearComboBox.SelectedItem.ToString();
            string storedYear = DatabaseBootstrap.StoredYear;

            // Choosing the year that is already stored gets the same warning as choosing nothing,
            // and no database work is done.
            if (selectedYear == storedYear)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.l(), AppStrings.M()),
                               Bootstrap.Translate(AppStrings.m(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Any answer other than Yes, including closing the dialog, cancels before any file or
            // database change.
            if (MessageBox.Show(
                Bootstrap.Translate(AppStrings.n(), AppStrings.O()) + AppStrings.o() + selectedYear + AppStrings.o() +
                Bootstrap.Translate(AppStrings.P(), AppStrings.p()).Replace(AppStrings.j(), AppStrings.K()) + AppStrings.o() + selectedYear + AppStrings.o() +
                Bootstrap.Translate(AppStrings.Q(), AppStrings.q()),
                Bootstrap.Translate(AppStrings.R(), AppStrings.r()),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            string databasePath = DatabaseBootstrap.GetNamedDbPath(selectedYear);

            try
            {
                // A file is created only when none exists at the year's path, so an existing
                // year's file is reused as it is.
                if (!File.Exists(databasePath)) DatabaseBootstrap.CreateDatabaseFile(databasePath);

                // The statement runs on the connection returned by OpenConnection, which is opened
                // before StoredYear changes below.
                using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
                {
                    var parameters = new DynamicParameters();
                    parameters.Add(AppStrings.S(), selectedYear);
                    Dapper.SqlMapper.Execute(connection, AppStrings.s(), parameters);
                }

                // StoredYear is updated only after the statement succeeds; an exception skips this
                // line, the success message and the restart flag.
                DatabaseBootstrap.StoredYear = selectedYear;

                MessageBox.Show(Bootstrap.Translate(AppStrings.T(), AppStrings.t()) + AppStrings.o() + selectedYear + AppStrings.o() + Bootstrap.Translate(AppStrings.U(), AppStrings.u()),
                               Bootstrap.Translate(AppStrings.V(), AppStrings.v()),
                               MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Setting this flag is the last step here, so it is reached only when the switch
                // fully succeeded.
                MainForm.RestartOnLogout = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.W(), AppStrings.w()).Replace(AppStrings.j(), AppStrings.K()) + ex.Message,
                               Bootstrap.Translate(AppStrings.h(), AppStrings.I()),
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rejects a blank name or a name still showing its placeholder, then writes every field to
        /// the row keyed by settingsId in a single statement.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The name check compares against the same translated text that ApplyTheme and
            // NameTextBox_Leave put in the box, so an untouched placeholder counts as empty.
            if (nameTextBox != null && (string.IsNullOrWhiteSpace(nameTextBox.Text) || nameTextBox.Text == Bootstrap.Translate(AppStrings.ap(), AppStrings.aQ())))
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.X(), AppStrings.x()),
                               Bootstrap.Translate(AppStrings.m(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
            {
                try
                {
                    string sql = AppStrings.Y();
                    var parameters = new DynamicParameters();
                    // Every value is trimmed before it is bound, so leading and trailing spaces
                    // are never stored.
                    parameters.Add(AppStrings.y(), nameTextBox?.Text.Trim());
                    // For field2 to field9, a value equal to its placeholder text is replaced by
                    // AppStrings.aD(), the value the Enter handlers put in a box when they clear
                    // it, so none of them stores its own placeholder.
                    parameters.Add(AppStrings.Z(), field2TextBox?.Text.Trim() == Bootstrap.Translate(AppStrings.ar(), AppStrings.aS()) ? AppStrings.aD() : field2TextBox?.Text.Trim());
                    parameters.Add(AppStrings.z(), field3TextBox?.Text.Trim() == Bootstrap.Translate(AppStrings.aq(), AppStrings.aR()) ? AppStrings.aD() : field3TextBox?.Text.Trim());
                    parameters.Add(AppStrings.aA(), field4TextBox?.Text.Trim() == Bootstrap.Translate(AppStrings.au(), AppStrings.aV()) ? AppStrings.aD() : field4TextBox?.Text.Trim());
                    parameters.Add(AppStrings.aa(), field5TextBox?.Text.Trim() == Bootstrap.Translate(AppStrings.at(), AppStrings.aU()) ? AppStrings.aD() : field5TextBox?.Text.Trim());
                    parameters.Add(AppStrings.aB(), field6TextBox?.Text.Trim() == Bootstrap.Translate(AppStrings.@as(), AppStrings.aT()) ? AppStrings.aD() : field6TextBox?.Text.Trim());
                    parameters.Add(AppStrings.ab(), field7TextBox?.Text.Trim() == Bootstrap.Translate(AppStrings.aC(), AppStrings.ac()) ? AppStrings.aD() : field7TextBox?.Text.Trim());
                    parameters.Add(AppStrings.ad(), field8TextBox?.Text.Trim() == Bootstrap.Translate(AppStrings.aE(), AppStrings.ae()) ? AppStrings.aD() : field8TextBox?.Text.Trim());
                    parameters.Add(AppStrings.aF(), field9TextBox?.Text.Trim() == Bootstrap.Translate(AppStrings.af(), AppStrings.aG()) ? AppStrings.aD() : field9TextBox?.Text.Trim());
                    // The check box is bound as the integer 0 or 1, which LoadSettings turns back
                    // into a bool with Convert.ToBoolean.
                    parameters.Add(AppStrings.ag(), (optionCheckBox == null || !optionCheckBox.Checked) ? 0 : 1);
                    // settingsId comes from LoadSettings and is 0 if no row was read there.
                    parameters.Add(AppStrings.aH(), settingsId);
                    Dapper.SqlMapper.Execute(connection, sql, parameters);

                    MessageBox.Show(Bootstrap.Translate(AppStrings.ah(), AppStrings.aI()).Replace(AppStrings.j(), AppStrings.K()),
                                   Bootstrap.Translate(AppStrings.ai(), AppStrings.aJ()),
                                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // Both query errors and binding errors land here; the connection is still
                    // disposed by the enclosing using.
                    MessageBox.Show(Bootstrap.Translate(AppStrings.aj(), AppStrings.aK()) + AppStrings.H() + ex.Message,
                                   Bootstrap.Translate(AppStrings.h(), AppStrings.I()),
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs from the constructor before any data is loaded: it colors labels and buttons from
        /// Palette, translates every caption, wires the carry-over and switch-year clicks, and
        /// centers the content.
        /// </summary>
        private void ApplyTheme()
        {
            field4Label.ForeColor = Palette.PrimaryColor;
            field9Label.ForeColor = Palette.PrimaryColor;
            field8Label.ForeColor = Palette.PrimaryColor;
            field7Label.ForeColor = Palette.PrimaryColor;
            field6Label.ForeColor = Palette.PrimaryColor;
            field5Label.ForeColor = Palette.PrimaryColor;
            field3Label.ForeColor = Palette.PrimaryColor;
            field2Label.ForeColor = Palette.PrimaryColor;
            nameLabel.ForeColor = Palette.PrimaryColor;
            newYearLabel.ForeColor = Palette.PrimaryColor;
            switchYearLabel.ForeColor = Palette.PrimaryColor;

            if (saveButton != null)
            {
                saveButton.BackColor = Palette.PrimaryColor;
                saveButton.ForeColor = Palette.BackgroundColor;
                // Flat buttons take their hover and press colors from FlatAppearance, so these two
                // colors only show because FlatStyle is Flat.
                saveButton.FlatAppearance.MouseOverBackColor = Palette.HoverColor;
                saveButton.FlatAppearance.MouseDownBackColor = Palette.PrimaryColor;
                saveButton.FlatStyle = FlatStyle.Flat;
                saveButton.Text = Bootstrap.Translate(AppStrings.ak(), AppStrings.aL());
            }
            if (openFolderButton != null)
            {
                openFolderButton.BackColor = Palette.SubtleColor;
                openFolderButton.ForeColor = Palette.BackgroundColor;
                openFolderButton.FlatAppearance.MouseOverBackColor = Palette.AccentColor;
                openFolderButton.FlatAppearance.MouseDownBackColor = Palette.SubtleColor;
                openFolderButton.FlatStyle = FlatStyle.Flat;
                openFolderButton.Text = Bootstrap.Translate(AppStrings.al(), AppStrings.aM());
            }
            if (carryOverButton != null)
            {
                carryOverButton.BackColor = Palette.PrimaryColor;
                carryOverButton.ForeColor = Palette.BackgroundColor;
                carryOverButton.FlatAppearance.MouseOverBackColor = Palette.HoverColor;
                carryOverButton.FlatAppearance.MouseDownBackColor = Palette.PrimaryColor;
                carryOverButton.FlatStyle = FlatStyle.Flat;
                carryOverButton.Text = Bootstrap.Translate(AppStrings.am(), AppStrings.aN());
            }
            if (switchYearButton != null)
            {
                switchYearButton.BackColor = Palette.PrimaryColor;
                switchYearButton.ForeColor = Palette.BackgroundColor;
                switchYearButton.FlatAppearance.MouseOverBackColor = Palette.HoverColor;
                switchYearButton.FlatAppearance.MouseDownBackColor = Palette.PrimaryColor;
                switchYearButton.FlatStyle = FlatStyle.Flat;
                // The switch button uses the same translated caption pair as saveButton.
                switchYearButton.Text = Bootstrap.Translate(AppStrings.ak(), AppStrings.aL());
            }

            if (optionCheckBox != null)
            {
                optionCheckBox.ForeColor = Palette.PrimaryColor;
                // Building a Font from the existing one keeps its family and size and only adds
                // bold.
                optionCheckBox.Font = new Font(optionCheckBox.Font, FontStyle.Bold);
            }

            if (carryOverButton != null)
            {
                // Removing before adding keeps exactly one subscription even if ApplyTheme runs
                // more than once.
                carryOverButton.Click -= new EventHandler(CarryOverButton_Click);
                carryOverButton.Click += new EventHandler(CarryOverButton_Click);
            }
            if (switchYearButton != null)
            {
                switchYearButton.Click -= new EventHandler(SwitchYearButton_Click);
                switchYearButton.Click += new EventHandler(SwitchYearButton_Click);
            }

            // Centers using the designer size; CompanySettingsPanel_Resize repeats this whenever
            // the control's size changes.
            CenterContent();

            titleLabel.Text = Bootstrap.Translate(AppStrings.an(), AppStrings.aO());
            subtitleLabel.Text = Bootstrap.Translate(AppStrings.ao(), AppStrings.aP());
            nameLabel.Text = Bootstrap.Translate(AppStrings.ap(), AppStrings.aQ());
            // Each text box starts with the same translated string as its label, and the Enter,
            // Leave and save checks compare against exactly these Translate calls, so changing a
            // key pair here means changing it in those handlers too.
            nameTextBox.Text = Bootstrap.Translate(AppStrings.ap(), AppStrings.aQ());
            field3Label.Text = Bootstrap.Translate(AppStrings.aq(), AppStrings.aR());
            field3TextBox.Text = Bootstrap.Translate(AppStrings.aq(), AppStrings.aR());
            field2Label.Text = Bootstrap.Translate(AppStrings.ar(), AppStrings.aS());
            field2TextBox.Text = Bootstrap.Translate(AppStrings.ar(), AppStrings.aS());
            field6Label.Text = Bootstrap.Translate(AppStrings.@as(), AppStrings.aT());
            field6TextBox.Text = Bootstrap.Translate(AppStrings.@as(), AppStrings.aT());
            field5Label.Text = Bootstrap.Translate(AppStrings.at(), AppStrings.aU());
            field5TextBox.Text = Bootstrap.Translate(AppStrings.at(), AppStrings.aU());
            field7Label.Text = Bootstrap.Translate(AppStrings.aC(), AppStrings.ac());
            field7TextBox.Text = Bootstrap.Translate(AppStrings.aC(), AppStrings.ac());
            field8Label.Text = Bootstrap.Translate(AppStrings.aE(), AppStrings.ae());
            field8TextBox.Text = Bootstrap.Translate(AppStrings.aE(), AppStrings.ae());
            field9Label.Text = Bootstrap.Translate(AppStrings.af(), AppStrings.aG());
            field9TextBox.Text = Bootstrap.Translate(AppStrings.af(), AppStrings.aG());
            field4Label.Text = Bootstrap.Translate(AppStrings.au(), AppStrings.aV());
            field4TextBox.Text = Bootstrap.Translate(AppStrings.au(), AppStrings.aV());
            optionCheckBox.Text = Bootstrap.Translate(AppStrings.av(), AppStrings.aW());
            // The info and caption labels of both year sections are translated here as well,
            // replacing the untranslated designer text.
            newYearInfoLabel.Text = Bootstrap.Translate(AppStrings.aw(), AppStrings.aX());
            newYearLabel.Text = Bootstrap.Translate(AppStrings.ax(), AppStrings.aY());
            switchYearInfoLabel.Text = Bootstrap.Translate(AppStrings.ay(), AppStrings.aZ());
            switchYearLabel.Text = Bootstrap.Translate(AppStrings.az(), AppStrings.BA());
        }

        /// <summary>
        /// Two confirmations come first; then the target year's file is created, a statement built
        /// from the escaped target path and the password runs on the current connection, and seven
        /// statements run in one transaction, after which StoredYear becomes the target year.
        /// </summary>
        private void CarryOverButton_Click(object sender, EventArgs e)
        {
            string warning = Bootstrap.Translate(AppStrings.Ba(), AppStrings.BB()).Replace(AppStrings.j(), AppStrings.K()) +
                        Bootstrap.Translate(AppStrings.Bb(), AppStrings.BC()).Replace(AppStrings.j(), AppStrings.K()) +
                        Bootstrap.Translate(AppStrings.Bc(), AppStrings.BD()).Replace(AppStrings.j(), AppStrings.K()) +
                        Bootstrap.Translate(AppStrings.Bd(), AppStrings.BE());

            // Button2 makes No the default, so pressing Enter declines; declining shows an
            // information message instead of returning silently.
            if (MessageBox.Show(warning, Bootstrap.Translate(AppStrings.Be(), AppStrings.BF()),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.BY(), AppStrings.By()),
                               Bootstrap.Translate(AppStrings.BZ(), AppStrings.Bz()),
                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The selection is null only if LoadSettings failed before adding the single offered
            // year.
            if (newYearComboBox.SelectedItem == null)
            {
                MessageBox.Show(Bootstrap.Translate(AppStrings.Bf(), AppStrings.BG()),
                               Bootstrap.Translate(AppStrings.m(), AppStrings.N()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // currentYear here is StoredYear, not the clock year.
            string currentYear = DatabaseBootstrap.StoredYear;
            string targetYear = newYearComboBox.SelectedItem.ToString();
            string targetPath = DatabaseBootstrap.GetNamedDbPath(targetYear);

            if (MessageBox.Show(currentYear + AppStrings.o() + Bootstrap.Translate(AppStrings.Bg(), AppStrings.BH()) + AppStrings.o() + targetYear + AppStrings.o() +
                                Bootstrap.Translate(AppStrings.Bh(), AppStrings.BI()).Replace(AppStrings.j(), AppStrings.K()),
                                Bootstrap.Translate(AppStrings.Bi(), AppStrings.BJ()),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // The target file is created before the connection opens and outside the try blocks
            // below.
            DatabaseBootstrap.CreateDatabaseFile(targetPath);

            // Declared outside the try so the finally blocks can reach them: passwordPtr for
            // freeing and attached for the cleanup statement.
            IntPtr passwordPtr = IntPtr.Zero;
            string password = null;
            bool attached = false;

            try
            {
                using (SqliteConnection connection = DatabaseBootstrap.OpenConnection())
                {
                    // The connection is opened only if OpenConnection returned it closed.
                    if (connection.State != ConnectionState.Open) connection.Open();

                    // The target path is concatenated into the statement text rather than bound as
                    // a parameter, after two AppStrings Replace calls.
                    string escapedPath = targetPath.Replace(AppStrings.Bj(), AppStrings.BK())
                                 .Replace(AppStrings.Bk(), AppStrings.BL());
                    // SecureStringToBSTR copies DatabaseBootstrap.SecurePassword into unmanaged
                    // memory and PtrToStringBSTR reads it into a managed string for the statement;
                    // the outer finally zeroes and frees the unmanaged copy.
                    passwordPtr = Marshal.SecureStringToBSTR(DatabaseBootstrap.SecurePassword);
                    password = Marshal.PtrToStringBSTR(passwordPtr);

                    Dapper.SqlMapper.Execute(connection,
                        AppStrings.Bl() + escapedPath + AppStrings.BM() + password + AppStrings.Bm());

                    // Set only after the statement succeeds, so the AppStrings.Bw() cleanup in the
                    // inner finally runs only if this statement did.
                    attached = true;

                    // The transaction begins after that statement has run, so the statement itself
                    // is not undone by a rollback.
                    using (SqliteTransaction transaction = connection.BeginTransaction())
                    {
                        try
                        {
                            // With a target year T, the description is T followed by
                            // AppStrings.BN().
                            string openingDescription = targetYear + AppStrings.BN();

                            // One parameter set holds three values and is shared by the
                            // AppStrings.BS() and AppStrings.Bs() statements.
                            var parameters = new DynamicParameters();
                            parameters.Add(AppStrings.Bn(), openingDescription);
                            parameters.Add(AppStrings.BO(), currentYear.ToString());
                            parameters.Add(AppStrings.Bo(), Bootstrap.Translate(AppStrings.BP(), AppStrings.Bp()));

                            // The order is fixed: four statements without parameters, then the two
                            // with parameters, then the year statement; all share the transaction,
                            // so any failure rolls back every one of them.
                            Dapper.SqlMapper.Execute(connection, AppStrings.BQ(), null, transaction);
                            Dapper.SqlMapper.Execute(connection, AppStrings.Bq(), null, transaction);
                            Dapper.SqlMapper.Execute(connection, AppStrings.BR(), null, transaction);
                            Dapper.SqlMapper.Execute(connection, AppStrings.Br(), null, transaction);
                            Dapper.SqlMapper.Execute(connection, AppStrings.BS(), parameters, transaction);
                            Dapper.SqlMapper.Execute(connection, AppStrings.Bs(), parameters, transaction);

                            Dapper.DynamicParameters yearParameters = new Dapper.DynamicParameters();
                            yearParameters.Add(AppStrings.S(), targetYear);
                            // This is the same AppStrings.s() statement the year switch runs, here
                            // with the target year and inside the transaction.
                            Dapper.SqlMapper.Execute(connection, AppStrings.s(), yearParameters, transaction);

                            transaction.Commit();

                            MessageBox.Show(currentYear + AppStrings.o() + Bootstrap.Translate(AppStrings.BT(), AppStrings.Bt()) + AppStrings.o() + targetYear + AppStrings.o() +
                                    Bootstrap.Translate(AppStrings.BU(), AppStrings.Bu()),
                                   Bootstrap.Translate(AppStrings.BV(), AppStrings.v()),
                                   MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // StoredYear changes only after the commit and the success message;
                            // after a rollback it keeps the old year.
                            DatabaseBootstrap.StoredYear = targetYear;
                        }
                        catch (Exception ex)
                        {
                            // After the rollback the error is rethrown with a translated prefix,
                            // and the outer catch shows the combined message.
                            transaction.Rollback();
                            throw new Exception(Bootstrap.Translate(AppStrings.Bv(), AppStrings.BW()) + AppStrings.H() + ex.Message);
                        }
                        finally
                        {
                            // This finally runs after either commit or rollback; errors from
                            // AppStrings.Bw() are swallowed so they cannot replace the exception
                            // already on its way out.
                            if (attached)
                            {
                                try
                                {
                                    Dapper.SqlMapper.Execute(connection, AppStrings.Bw());
                                }
                                catch { }
                                attached = false;
                            }

                            // RestartOnLogout is set whether the transaction committed or rolled
                            // back, but not when the failure came before the transaction began.
                            MainForm.RestartOnLogout = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch shows both the wrapped transaction errors and failures from opening
                // the connection or running the first statement.
                MessageBox.Show(Bootstrap.Translate(AppStrings.Bv(), AppStrings.BX()) + AppStrings.Bx() + ex.Message,
                               Bootstrap.Translate(AppStrings.h(), AppStrings.I()),
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every path; passwordPtr is still IntPtr.Zero if the failure came before
                // the BSTR was allocated, and then nothing is freed.
                if (passwordPtr != IntPtr.Zero)
                {
                    Marshal.ZeroFreeBSTR(passwordPtr);
                    passwordPtr = IntPtr.Zero;
                }
                password = null;
            }
        }

        /// <summary>
        /// Opens a folder named by AppStrings.bA() under the user's roaming application-data
        /// directory, creating it first if it is missing.
        /// </summary>
        private void OpenFolderButton_Click(object sender, EventArgs e)
        {
            try
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppStrings.bA());
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);

                using (Process process = new Process())
                {
                    // UseShellExecute hands the folder path to the shell with the verb
                    // AppStrings.ba(); disposing the Process afterwards only releases this handle,
                    // and the opened window stays open.
                    process.StartInfo = new ProcessStartInfo
                    {
                        FileName = folder,
                        UseShellExecute = true,
                        Verb = AppStrings.ba()
                    };
                    process.Start();
                }
            }
            catch (Exception ex)
            {
                // Errors from creating the folder and from the shell launch are shown here.
                MessageBox.Show(Bootstrap.Translate(AppStrings.bB(), AppStrings.bb()) + AppStrings.H() + ex.Message,
                               Bootstrap.Translate(AppStrings.h(), AppStrings.I()),
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Width - 1 and Height - 1 keep the right and bottom edges inside the control, because
        /// DrawRectangle's outline covers one pixel past the given width and height.
        /// </summary>
        private void NameLayout_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, nameLayout.Width - 1, nameLayout.Height - 1);
            }
        }

        /// <summary>
        /// Same border as NameLayout_Paint, drawn for field2Layout; every layout handler below
        /// repeats it for its own layout.
        /// </summary>
        private void Field2Layout_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, field2Layout.Width - 1, field2Layout.Height - 1);
            }
        }

        private void Field3Layout_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, field3Layout.Width - 1, field3Layout.Height - 1);
            }
        }

        private void Field5Layout_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, field5Layout.Width - 1, field5Layout.Height - 1);
            }
        }

        private void Field6Layout_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, field6Layout.Width - 1, field6Layout.Height - 1);
            }
        }

        private void Field7Layout_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, field7Layout.Width - 1, field7Layout.Height - 1);
            }
        }

        private void Field8Layout_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, field8Layout.Width - 1, field8Layout.Height - 1);
            }
        }

        private void Field9Layout_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, field9Layout.Width - 1, field9Layout.Height - 1);
            }
        }

        /// <summary>
        /// field4Layout is 80 pixels tall, so its border encloses the taller multiline box.
        /// </summary>
        private void Field4Layout_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, field4Layout.Width - 1, field4Layout.Height - 1);
            }
        }

        private void NewYearLayout_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, newYearLayout.Width - 1, newYearLayout.Height - 1);
            }
        }

        /// <summary>
        /// Draws the switch-year combo box border in the same way as the field layouts.
        /// </summary>
        private void SwitchYearLayout_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Palette.PrimaryColor, 2))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, switchYearLayout.Width - 1, switchYearLayout.Height - 1);
            }
        }

        /// <summary>
        /// Returns if the sender is not a Panel; Inset alignment keeps the 2-pixel stroke inside
        /// the rectangle, so the full Width and Height are passed instead of Width - 1.
        /// </summary>
        private void SwitchYearPanel_Paint(object sender, PaintEventArgs e)
        {
            if (!(sender is Panel panel))
                return;

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(Palette.PrimaryColor, 2)
            {
                Alignment = PenAlignment.Inset
            })
            {
                e.Graphics.DrawRectangle(pen, 0, 0, panel.Width, panel.Height);
            }
        }

        /// <summary>
        /// Same border as SwitchYearPanel_Paint, for the carry-over section.
        /// </summary>
        private void NewYearPanel_Paint(object sender, PaintEventArgs e)
        {
            if (!(sender is Panel panel))
                return;

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(Palette.PrimaryColor, 2)
            {
                Alignment = PenAlignment.Inset
            })
            {
                e.Graphics.DrawRectangle(pen, 0, 0, panel.Width, panel.Height);
            }
        }

        /// <summary>
        /// Same border again, around the company fields section.
        /// </summary>
        private void CompanyPanel_Paint(object sender, PaintEventArgs e)
        {
            if (!(sender is Panel panel))
                return;

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(Palette.PrimaryColor, 2)
            {
                Alignment = PenAlignment.Inset
            })
            {
                e.Graphics.DrawRectangle(pen, 0, 0, panel.Width, panel.Height);
            }
        }

        /// <summary>
        /// Clears the box only while it still shows its placeholder, so typed text is never erased,
        /// and switches the text to black for input.
        /// </summary>
        private void NameTextBox_Enter(object sender, EventArgs e)
        {
            if (nameTextBox.Text == Bootstrap.Translate(AppStrings.ap(), AppStrings.aQ()))
            {
                nameTextBox.Text = AppStrings.aD();
                nameTextBox.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// A blank or whitespace-only box gets its placeholder back in gray; boxes start in
        /// WindowFrame color from InitializeComponent, not gray.
        /// </summary>
        private void NameTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(nameTextBox.Text))
            {
                nameTextBox.Text = Bootstrap.Translate(AppStrings.ap(), AppStrings.aQ());
                nameTextBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// The field Enter and Leave pairs below follow the name pair, each using its own
        /// translated label text.
        /// </summary>
        private void Field2TextBox_Enter(object sender, EventArgs e)
        {
            if (field2TextBox.Text == Bootstrap.Translate(AppStrings.ar(), AppStrings.aS()))
            {
                field2TextBox.Text = AppStrings.aD();
                field2TextBox.ForeColor = Color.Black;
            }
        }

        private void Field2TextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(field2TextBox.Text))
            {
                field2TextBox.Text = Bootstrap.Translate(AppStrings.ar(), AppStrings.aS());
                field2TextBox.ForeColor = Color.Gray;
            }
        }

        private void Field3TextBox_Enter(object sender, EventArgs e)
        {
            if (field3TextBox.Text == Bootstrap.Translate(AppStrings.aq(), AppStrings.aR()))
            {
                field3TextBox.Text = AppStrings.aD();
                field3TextBox.ForeColor = Color.Black;
            }
        }

        private void Field3TextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(field3TextBox.Text))
            {
                field3TextBox.Text = Bootstrap.Translate(AppStrings.aq(), AppStrings.aR());
                field3TextBox.ForeColor = Color.Gray;
            }
        }

        private void Field5TextBox_Enter(object sender, EventArgs e)
        {
            if (field5TextBox.Text == Bootstrap.Translate(AppStrings.at(), AppStrings.aU()))
            {
                field5TextBox.Text = AppStrings.aD();
                field5TextBox.ForeColor = Color.Black;
            }
        }

        private void Field5TextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(field5TextBox.Text))
            {
                field5TextBox.Text = Bootstrap.Translate(AppStrings.at(), AppStrings.aU());
                field5TextBox.ForeColor = Color.Gray;
            }
        }

        private void Field6TextBox_Enter(object sender, EventArgs e)
        {
            if (field6TextBox.Text == Bootstrap.Translate(AppStrings.@as(), AppStrings.aT()))
            {
                field6TextBox.Text = AppStrings.aD();
                field6TextBox.ForeColor = Color.Black;
            }
        }

        private void Field6TextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(field6TextBox.Text))
            {
                field6TextBox.Text = Bootstrap.Translate(AppStrings.@as(), AppStrings.aT());
                field6TextBox.ForeColor = Color.Gray;
            }
        }

        private void Field7TextBox_Enter(object sender, EventArgs e)
        {
            if (field7TextBox.Text == Bootstrap.Translate(AppStrings.aC(), AppStrings.ac()))
            {
                field7TextBox.Text = AppStrings.aD();
                field7TextBox.ForeColor = Color.Black;
            }
        }

        private void Field7TextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(field7TextBox.Text))
            {
                field7TextBox.Text = Bootstrap.Translate(AppStrings.aC(), AppStrings.ac());
                field7TextBox.ForeColor = Color.Gray;
            }
        }

        private void Field8TextBox_Enter(object sender, EventArgs e)
        {
            if (field8TextBox.Text == Bootstrap.Translate(AppStrings.aE(), AppStrings.ae()))
            {
                field8TextBox.Text = AppStrings.aD();
                field8TextBox.ForeColor = Color.Black;
            }
        }

        private void Field8TextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(field8TextBox.Text))
            {
                field8TextBox.Text = Bootstrap.Translate(AppStrings.aE(), AppStrings.ae());
                field8TextBox.ForeColor = Color.Gray;
            }
        }

        private void Field9TextBox_Enter(object sender, EventArgs e)
        {
            if (field9TextBox.Text == Bootstrap.Translate(AppStrings.af(), AppStrings.aG()))
            {
                field9TextBox.Text = AppStrings.aD();
                field9TextBox.ForeColor = Color.Black;
            }
        }

        private void Field9TextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(field9TextBox.Text))
            {
                field9TextBox.Text = Bootstrap.Translate(AppStrings.af(), AppStrings.aG());
                field9TextBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Same placeholder rule for the taller field4 box.
        /// </summary>
        private void Field4TextBox_Enter(object sender, EventArgs e)
        {
            if (field4TextBox.Text == Bootstrap.Translate(AppStrings.au(), AppStrings.aV()))
            {
                field4TextBox.Text = AppStrings.aD();
                field4TextBox.ForeColor = Color.Black;
            }
        }

        private void Field4TextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(field4TextBox.Text))
            {
                field4TextBox.Text = Bootstrap.Translate(AppStrings.au(), AppStrings.aV());
                field4TextBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Centers contentPanel and clamps at 0: with a client width of 1133 and the 867-wide
        /// panel, left is 133; with a client height of 794 and the 1083-tall panel, top clamps to
        /// 0, and AutoScroll lets the user reach the rest.
        /// </summary>
        private void CenterContent()
        {
            int left = Math.Max(0, (this.ClientSize.Width - contentPanel.Width) / 2);
            int top = Math.Max(0, (this.ClientSize.Height - contentPanel.Height) / 2);
            contentPanel.Location = new Point(left, top);
        }

        /// <summary>
        /// Marking a carriage return as handled stops the multiline box from taking a line break,
        /// which keeps the value on one line; field4TextBox has no KeyPress handler, so its taller
        /// box accepts line breaks.
        /// </summary>
        private void NameTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void Field2TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void Field3TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void Field5TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void Field6TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void Field7TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void Field8TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void Field9TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps contentPanel centered as the host resizes the control.
        /// </summary>
        private void CompanySettingsPanel_Resize(object sender, EventArgs e)
        {
            CenterContent();
        }

        /// <summary>
        /// components is disposed only when it is non-null; base.Dispose then disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: contentPanel stacks companyPanel at y 3, newYearPanel at y 681
        /// and switchYearPanel at y 874. It sets the untranslated AppStrings texts that ApplyTheme
        /// later replaces and wires the Paint, Enter, Leave, KeyPress and Resize handlers. Layout
        /// is suspended for the whole build and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            companyPanel = new Panel();
            nameLabel = new Label();
            field2Label = new Label();
            field3Label = new Label();
            field5Label = new Label();
            field6Label = new Label();
            field7Label = new Label();
            field8Label = new Label();
            field9Label = new Label();
            field4Label = new Label();
            optionCheckBox = new CheckBox();
            saveButton = new Button();
            field9Layout = new TableLayoutPanel();
            field9Icon = new PictureBox();
            field9TextBox = new TextBox();
            field8Layout = new TableLayoutPanel();
            field8Icon = new PictureBox();
            field8TextBox = new TextBox();
            field7Layout = new TableLayoutPanel();
            field7Icon = new PictureBox();
            field7TextBox = new TextBox();
            field6Layout = new TableLayoutPanel();
            field6Icon = new PictureBox();
            field6TextBox = new TextBox();
            field5Layout = new TableLayoutPanel();
            field5Icon = new PictureBox();
            field5TextBox = new TextBox();
            field4Layout = new TableLayoutPanel();
            field4Icon = new PictureBox();
            field4TextBox = new TextBox();
            field3Layout = new TableLayoutPanel();
            field3Icon = new PictureBox();
            field3TextBox = new TextBox();
            field2Layout = new TableLayoutPanel();
            field2Icon = new PictureBox();
            field2TextBox = new TextBox();
            nameLayout = new TableLayoutPanel();
            nameIcon = new PictureBox();
            nameTextBox = new TextBox();
            subtitleLabel = new Label();
            titleLabel = new Label();
            newYearPanel = new Panel();
            openFolderButton = new Button();
            newYearLabel = new Label();
            carryOverButton = new Button();
            newYearLayout = new TableLayoutPanel();
            newYearIcon = new PictureBox();
            newYearComboBox = new ComboBox();
            newYearInfoLabel = new Label();
            contentPanel = new Panel();
            switchYearPanel = new Panel();
            switchYearLabel = new Label();
            switchYearButton = new Button();
            switchYearLayout = new TableLayoutPanel();
            switchYearIcon = new PictureBox();
            switchYearComboBox = new ComboBox();
            switchYearInfoLabel = new Label();
            companyPanel.SuspendLayout();
            field9Layout.SuspendLayout();
            ((ISupportInitialize)field9Icon).BeginInit();
            field8Layout.SuspendLayout();
            ((ISupportInitialize)field8Icon).BeginInit();
            field7Layout.SuspendLayout();
            ((ISupportInitialize)field7Icon).BeginInit();
            field6Layout.SuspendLayout();
            ((ISupportInitialize)field6Icon).BeginInit();
            field5Layout.SuspendLayout();
            ((ISupportInitialize)field5Icon).BeginInit();
            field4Layout.SuspendLayout();
            ((ISupportInitialize)field4Icon).BeginInit();
            field3Layout.SuspendLayout();
            ((ISupportInitialize)field3Icon).BeginInit();
            field2Layout.SuspendLayout();
            ((ISupportInitialize)field2Icon).BeginInit();
            nameLayout.SuspendLayout();
            ((ISupportInitialize)nameIcon).BeginInit();
            newYearPanel.SuspendLayout();
            newYearLayout.SuspendLayout();
            ((ISupportInitialize)newYearIcon).BeginInit();
            contentPanel.SuspendLayout();
            switchYearPanel.SuspendLayout();
            switchYearLayout.SuspendLayout();
            ((ISupportInitialize)switchYearIcon).BeginInit();
            this.SuspendLayout();
            // 
            // companyPanel
            // 
            companyPanel.Controls.Add(nameLabel);
            companyPanel.Controls.Add(field2Label);
            companyPanel.Controls.Add(field3Label);
            companyPanel.Controls.Add(field5Label);
            companyPanel.Controls.Add(field6Label);
            companyPanel.Controls.Add(field7Label);
            companyPanel.Controls.Add(field8Label);
            companyPanel.Controls.Add(field9Label);
            companyPanel.Controls.Add(field4Label);
            companyPanel.Controls.Add(optionCheckBox);
            companyPanel.Controls.Add(saveButton);
            companyPanel.Controls.Add(field9Layout);
            companyPanel.Controls.Add(field8Layout);
            companyPanel.Controls.Add(field7Layout);
            companyPanel.Controls.Add(field6Layout);
            companyPanel.Controls.Add(field5Layout);
            companyPanel.Controls.Add(field4Layout);
            companyPanel.Controls.Add(field3Layout);
            companyPanel.Controls.Add(field2Layout);
            companyPanel.Controls.Add(nameLayout);
            companyPanel.Controls.Add(subtitleLabel);
            companyPanel.Controls.Add(titleLabel);
            companyPanel.Location = new Point(87, 3);
            companyPanel.Name = AppStrings.bC();
            companyPanel.Size = new Size(700, 672);
            companyPanel.TabIndex = 1;
            companyPanel.Paint += new PaintEventHandler(CompanyPanel_Paint);
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            nameLabel.Location = new Point(89, 100);
            nameLabel.Name = AppStrings.bD();
            nameLabel.Size = new Size(66, 17);
            nameLabel.TabIndex = 21;
            nameLabel.Text = AppStrings.aQ();
            // 
            // field2Label
            // 
            field2Label.AutoSize = true;
            field2Label.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            field2Label.Location = new Point(345, 163);
            field2Label.Name = AppStrings.bd();
            field2Label.Size = new Size(45, 17);
            field2Label.TabIndex = 20;
            field2Label.Text = AppStrings.aS();
            // 
            // field3Label
            // 
            field3Label.AutoSize = true;
            field3Label.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            field3Label.Location = new Point(89, 163);
            field3Label.Name = AppStrings.bE();
            field3Label.Size = new Size(51, 17);
            field3Label.TabIndex = 19;
            field3Label.Text = AppStrings.aR();
            // 
            // field5Label
            // 
            field5Label.AutoSize = true;
            field5Label.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            field5Label.Location = new Point(345, 226);
            field5Label.Name = AppStrings.be();
            field5Label.Size = new Size(82, 17);
            field5Label.TabIndex = 18;
            field5Label.Text = AppStrings.aU();
            // 
            // field6Label
            // 
            field6Label.AutoSize = true;
            field6Label.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            field6Label.Location = new Point(89, 226);
            field6Label.Name = AppStrings.bF();
            field6Label.Size = new Size(60, 17);
            field6Label.TabIndex = 17;
            field6Label.Text = AppStrings.aT();
            // 
            // field7Label
            // 
            field7Label.AutoSize = true;
            field7Label.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            field7Label.Location = new Point(89, 289);
            field7Label.Name = AppStrings.bf();
            field7Label.Size = new Size(45, 17);
            field7Label.TabIndex = 16;
            field7Label.Text = AppStrings.ac();
            // 
            // field8Label
            // 
            field8Label.AutoSize = true;
            field8Label.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            field8Label.Location = new Point(89, 352);
            field8Label.Name = AppStrings.bG();
            field8Label.Size = new Size(47, 17);
            field8Label.TabIndex = 15;
            field8Label.Text = AppStrings.ae();
            // 
            // field9Label
            // 
            field9Label.AutoSize = true;
            field9Label.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            field9Label.Location = new Point(89, 415);
            field9Label.Name = AppStrings.bg();
            field9Label.Size = new Size(47, 17);
            field9Label.TabIndex = 14;
            field9Label.Text = AppStrings.aG();
            // 
            // field4Label
            // 
            field4Label.AutoSize = true;
            field4Label.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            field4Label.Location = new Point(89, 478);
            field4Label.Name = AppStrings.bH();
            field4Label.Size = new Size(43, 17);
            field4Label.TabIndex = 13;
            field4Label.Text = AppStrings.aV();
            // 
            // optionCheckBox
            // 
            optionCheckBox.AutoSize = true;
            optionCheckBox.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            optionCheckBox.Location = new Point(212, 584);
            optionCheckBox.Name = AppStrings.bh();
            optionCheckBox.Size = new Size(281, 21);
            optionCheckBox.TabIndex = 11;
            optionCheckBox.Text = AppStrings.aW();
            optionCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveButton
            // 
            saveButton.Cursor = Cursors.Hand;
            saveButton.FlatAppearance.BorderSize = 0;
            saveButton.FlatStyle = FlatStyle.Flat;
            saveButton.Font = new Font(AppStrings.bI(), 9.75f, FontStyle.Bold);
            saveButton.Image = ImageResources.LoadBitmap06();
            saveButton.ImageAlign = ContentAlignment.MiddleLeft;
            saveButton.ImeMode = ImeMode.NoControl;
            saveButton.Location = new Point(282, 622);
            saveButton.Margin = new Padding(4);
            saveButton.Name = AppStrings.bi();
            saveButton.Size = new Size(120, 46);
            saveButton.TabIndex = 12;
            saveButton.Text = AppStrings.aL();
            saveButton.TextAlign = ContentAlignment.MiddleLeft;
            saveButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            saveButton.UseVisualStyleBackColor = true;
            // 
            // field9Layout
            // 
            field9Layout.Anchor = AnchorStyles.Top;
            field9Layout.ColumnCount = 2;
            field9Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            field9Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            field9Layout.Controls.Add(field9Icon, 0, 0);
            field9Layout.Controls.Add(field9TextBox, 1, 0);
            field9Layout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field9Layout.Location = new Point(92, 435);
            field9Layout.Name = AppStrings.bJ();
            field9Layout.Padding = new Padding(2);
            field9Layout.RowCount = 1;
            field9Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            field9Layout.Size = new Size(506, 40);
            field9Layout.TabIndex = 9;
            field9Layout.Paint += new PaintEventHandler(Field9Layout_Paint);
            // 
            // field9Icon
            // 
            field9Icon.Dock = DockStyle.Left;
            field9Icon.Image = ImageResources.LoadBitmap01();
            field9Icon.ImeMode = ImeMode.NoControl;
            field9Icon.Location = new Point(5, 5);
            field9Icon.Name = AppStrings.bj();
            field9Icon.Size = new Size(32, 30);
            field9Icon.SizeMode = PictureBoxSizeMode.CenterImage;
            field9Icon.TabIndex = 0;
            field9Icon.TabStop = false;
            // 
            // field9TextBox
            // 
            field9TextBox.BorderStyle = BorderStyle.None;
            field9TextBox.Dock = DockStyle.Fill;
            field9TextBox.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field9TextBox.ForeColor = SystemColors.WindowFrame;
            field9TextBox.Location = new Point(46, 6);
            field9TextBox.Margin = new Padding(4);
            field9TextBox.Multiline = true;
            field9TextBox.Name = AppStrings.bK();
            field9TextBox.Size = new Size(454, 28);
            field9TextBox.TabIndex = 1;
            field9TextBox.Text = AppStrings.aG();
            field9TextBox.Enter += new EventHandler(Field9TextBox_Enter);
            field9TextBox.KeyPress += new KeyPressEventHandler(Field9TextBox_KeyPress);
            field9TextBox.Leave += new EventHandler(Field9TextBox_Leave);
            // 
            // field8Layout
            // 
            field8Layout.Anchor = AnchorStyles.Top;
            field8Layout.ColumnCount = 2;
            field8Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            field8Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            field8Layout.Controls.Add(field8Icon, 0, 0);
            field8Layout.Controls.Add(field8TextBox, 1, 0);
            field8Layout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field8Layout.Location = new Point(92, 372);
            field8Layout.Name = AppStrings.bk();
            field8Layout.Padding = new Padding(2);
            field8Layout.RowCount = 1;
            field8Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            field8Layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
            field8Layout.Size = new Size(506, 40);
            field8Layout.TabIndex = 8;
            field8Layout.Paint += new PaintEventHandler(Field8Layout_Paint);
            // 
            // field8Icon
            // 
            field8Icon.Dock = DockStyle.Left;
            field8Icon.Image = ImageResources.LoadBitmap01();
            field8Icon.ImeMode = ImeMode.NoControl;
            field8Icon.Location = new Point(5, 5);
            field8Icon.Name = AppStrings.bL();
            field8Icon.Size = new Size(32, 30);
            field8Icon.SizeMode = PictureBoxSizeMode.CenterImage;
            field8Icon.TabIndex = 0;
            field8Icon.TabStop = false;
            // 
            // field8TextBox
            // 
            field8TextBox.BorderStyle = BorderStyle.None;
            field8TextBox.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field8TextBox.ForeColor = SystemColors.WindowFrame;
            field8TextBox.Location = new Point(46, 6);
            field8TextBox.Margin = new Padding(4);
            field8TextBox.Multiline = true;
            field8TextBox.Name = AppStrings.bl();
            field8TextBox.Size = new Size(454, 28);
            field8TextBox.TabIndex = 1;
            field8TextBox.Text = AppStrings.ae();
            field8TextBox.Enter += new EventHandler(Field8TextBox_Enter);
            field8TextBox.KeyPress += new KeyPressEventHandler(Field8TextBox_KeyPress);
            field8TextBox.Leave += new EventHandler(Field8TextBox_Leave);
            // 
            // field7Layout
            // 
            field7Layout.Anchor = AnchorStyles.Top;
            field7Layout.ColumnCount = 2;
            field7Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            field7Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            field7Layout.Controls.Add(field7Icon, 0, 0);
            field7Layout.Controls.Add(field7TextBox, 1, 0);
            field7Layout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field7Layout.Location = new Point(92, 309);
            field7Layout.Name = AppStrings.bM();
            field7Layout.Padding = new Padding(2);
            field7Layout.RowCount = 1;
            field7Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            field7Layout.Size = new Size(506, 40);
            field7Layout.TabIndex = 7;
            field7Layout.Paint += new PaintEventHandler(Field7Layout_Paint);
            // 
            // field7Icon
            // 
            field7Icon.Dock = DockStyle.Left;
            field7Icon.Image = ImageResources.LoadBitmap01();
            field7Icon.ImeMode = ImeMode.NoControl;
            field7Icon.Location = new Point(5, 5);
            field7Icon.Name = AppStrings.bm();
            field7Icon.Size = new Size(32, 30);
            field7Icon.SizeMode = PictureBoxSizeMode.CenterImage;
            field7Icon.TabIndex = 0;
            field7Icon.TabStop = false;
            // 
            // field7TextBox
            // 
            field7TextBox.BorderStyle = BorderStyle.None;
            field7TextBox.Dock = DockStyle.Fill;
            field7TextBox.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field7TextBox.ForeColor = SystemColors.WindowFrame;
            field7TextBox.Location = new Point(46, 6);
            field7TextBox.Margin = new Padding(4);
            field7TextBox.Multiline = true;
            field7TextBox.Name = AppStrings.bN();
            field7TextBox.Size = new Size(454, 28);
            field7TextBox.TabIndex = 1;
            field7TextBox.Text = AppStrings.ac();
            field7TextBox.Enter += new EventHandler(Field7TextBox_Enter);
            field7TextBox.KeyPress += new KeyPressEventHandler(Field7TextBox_KeyPress);
            field7TextBox.Leave += new EventHandler(Field7TextBox_Leave);
            // 
            // field6Layout
            // 
            field6Layout.Anchor = AnchorStyles.Top;
            field6Layout.ColumnCount = 2;
            field6Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            field6Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            field6Layout.Controls.Add(field6Icon, 0, 0);
            field6Layout.Controls.Add(field6TextBox, 1, 0);
            field6Layout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field6Layout.Location = new Point(92, 246);
            field6Layout.Name = AppStrings.bn();
            field6Layout.Padding = new Padding(2);
            field6Layout.RowCount = 1;
            field6Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            field6Layout.Size = new Size(250, 40);
            field6Layout.TabIndex = 5;
            field6Layout.Paint += new PaintEventHandler(Field6Layout_Paint);
            // 
            // field6Icon
            // 
            field6Icon.Dock = DockStyle.Left;
            field6Icon.Image = ImageResources.LoadBitmap81();
            field6Icon.ImeMode = ImeMode.NoControl;
            field6Icon.Location = new Point(5, 5);
            field6Icon.Name = AppStrings.bO();
            field6Icon.Size = new Size(32, 30);
            field6Icon.SizeMode = PictureBoxSizeMode.CenterImage;
            field6Icon.TabIndex = 0;
            field6Icon.TabStop = false;
            // 
            // field6TextBox
            // 
            field6TextBox.BorderStyle = BorderStyle.None;
            field6TextBox.Dock = DockStyle.Fill;
            field6TextBox.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field6TextBox.ForeColor = SystemColors.WindowFrame;
            field6TextBox.Location = new Point(46, 6);
            field6TextBox.Margin = new Padding(4);
            field6TextBox.Multiline = true;
            field6TextBox.Name = AppStrings.bo();
            field6TextBox.Size = new Size(198, 28);
            field6TextBox.TabIndex = 1;
            field6TextBox.Text = AppStrings.aT();
            field6TextBox.Enter += new EventHandler(Field6TextBox_Enter);
            field6TextBox.KeyPress += new KeyPressEventHandler(Field6TextBox_KeyPress);
            field6TextBox.Leave += new EventHandler(Field6TextBox_Leave);
            // 
            // field5Layout
            // 
            field5Layout.Anchor = AnchorStyles.Top;
            field5Layout.ColumnCount = 2;
            field5Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            field5Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            field5Layout.Controls.Add(field5Icon, 0, 0);
            field5Layout.Controls.Add(field5TextBox, 1, 0);
            field5Layout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field5Layout.Location = new Point(348, 246);
            field5Layout.Name = AppStrings.bP();
            field5Layout.Padding = new Padding(2);
            field5Layout.RowCount = 1;
            field5Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            field5Layout.Size = new Size(250, 40);
            field5Layout.TabIndex = 6;
            field5Layout.Paint += new PaintEventHandler(Field5Layout_Paint);
            // 
            // field5Icon
            // 
            field5Icon.Dock = DockStyle.Left;
            field5Icon.Image = ImageResources.LoadBitmap39();
            field5Icon.ImeMode = ImeMode.NoControl;
            field5Icon.Location = new Point(5, 5);
            field5Icon.Name = AppStrings.bp();
            field5Icon.Size = new Size(32, 30);
            field5Icon.SizeMode = PictureBoxSizeMode.CenterImage;
            field5Icon.TabIndex = 0;
            field5Icon.TabStop = false;
            // 
            // field5TextBox
            // 
            field5TextBox.BorderStyle = BorderStyle.None;
            field5TextBox.Dock = DockStyle.Fill;
            field5TextBox.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field5TextBox.ForeColor = SystemColors.WindowFrame;
            field5TextBox.Location = new Point(46, 6);
            field5TextBox.Margin = new Padding(4);
            field5TextBox.Multiline = true;
            field5TextBox.Name = AppStrings.bQ();
            field5TextBox.Size = new Size(198, 28);
            field5TextBox.TabIndex = 1;
            field5TextBox.Text = AppStrings.aU();
            field5TextBox.Enter += new EventHandler(Field5TextBox_Enter);
            field5TextBox.KeyPress += new KeyPressEventHandler(Field5TextBox_KeyPress);
            field5TextBox.Leave += new EventHandler(Field5TextBox_Leave);
            // 
            // field4Layout
            // 
            field4Layout.Anchor = AnchorStyles.Top;
            field4Layout.ColumnCount = 2;
            field4Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            field4Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            field4Layout.Controls.Add(field4Icon, 0, 0);
            field4Layout.Controls.Add(field4TextBox, 1, 0);
            field4Layout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field4Layout.Location = new Point(92, 498);
            field4Layout.Name = AppStrings.bq();
            field4Layout.Padding = new Padding(2);
            field4Layout.RowCount = 1;
            field4Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            field4Layout.Size = new Size(506, 80);
            field4Layout.TabIndex = 10;
            field4Layout.Paint += new PaintEventHandler(Field4Layout_Paint);
            // 
            // field4Icon
            // 
            field4Icon.Dock = DockStyle.Left;
            field4Icon.Image = ImageResources.LoadBitmap19();
            field4Icon.ImeMode = ImeMode.NoControl;
            field4Icon.Location = new Point(5, 5);
            field4Icon.Name = AppStrings.bR();
            field4Icon.Size = new Size(32, 70);
            field4Icon.SizeMode = PictureBoxSizeMode.CenterImage;
            field4Icon.TabIndex = 0;
            field4Icon.TabStop = false;
            // 
            // field4TextBox
            // 
            field4TextBox.BorderStyle = BorderStyle.None;
            field4TextBox.Dock = DockStyle.Fill;
            field4TextBox.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field4TextBox.ForeColor = SystemColors.WindowFrame;
            field4TextBox.Location = new Point(46, 6);
            field4TextBox.Margin = new Padding(4);
            field4TextBox.Multiline = true;
            field4TextBox.Name = AppStrings.br();
            field4TextBox.Size = new Size(454, 68);
            field4TextBox.TabIndex = 1;
            field4TextBox.Text = AppStrings.aV();
            field4TextBox.Enter += new EventHandler(Field4TextBox_Enter);
            field4TextBox.Leave += new EventHandler(Field4TextBox_Leave);
            // 
            // field3Layout
            // 
            field3Layout.Anchor = AnchorStyles.Top;
            field3Layout.ColumnCount = 2;
            field3Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            field3Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            field3Layout.Controls.Add(field3Icon, 0, 0);
            field3Layout.Controls.Add(field3TextBox, 1, 0);
            field3Layout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field3Layout.Location = new Point(92, 183);
            field3Layout.Name = AppStrings.bS();
            field3Layout.Padding = new Padding(2);
            field3Layout.RowCount = 1;
            field3Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            field3Layout.Size = new Size(250, 40);
            field3Layout.TabIndex = 3;
            field3Layout.Paint += new PaintEventHandler(Field3Layout_Paint);
            // 
            // field3Icon
            // 
            field3Icon.Dock = DockStyle.Left;
            field3Icon.Image = ImageResources.LoadBitmap37();
            field3Icon.ImeMode = ImeMode.NoControl;
            field3Icon.Location = new Point(5, 5);
            field3Icon.Name = AppStrings.bs();
            field3Icon.Size = new Size(32, 30);
            field3Icon.SizeMode = PictureBoxSizeMode.CenterImage;
            field3Icon.TabIndex = 0;
            field3Icon.TabStop = false;
            // 
            // field3TextBox
            // 
            field3TextBox.BorderStyle = BorderStyle.None;
            field3TextBox.Dock = DockStyle.Fill;
            field3TextBox.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field3TextBox.ForeColor = SystemColors.WindowFrame;
            field3TextBox.Location = new Point(46, 6);
            field3TextBox.Margin = new Padding(4);
            field3TextBox.Multiline = true;
            field3TextBox.Name = AppStrings.bT();
            field3TextBox.Size = new Size(198, 28);
            field3TextBox.TabIndex = 1;
            field3TextBox.Text = AppStrings.aR();
            field3TextBox.Enter += new EventHandler(Field3TextBox_Enter);
            field3TextBox.KeyPress += new KeyPressEventHandler(Field3TextBox_KeyPress);
            field3TextBox.Leave += new EventHandler(Field3TextBox_Leave);
            // 
            // field2Layout
            // 
            field2Layout.Anchor = AnchorStyles.Top;
            field2Layout.ColumnCount = 2;
            field2Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            field2Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            field2Layout.Controls.Add(field2Icon, 0, 0);
            field2Layout.Controls.Add(field2TextBox, 1, 0);
            field2Layout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field2Layout.Location = new Point(348, 183);
            field2Layout.Name = AppStrings.bt();
            field2Layout.Padding = new Padding(2);
            field2Layout.RowCount = 1;
            field2Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            field2Layout.Size = new Size(250, 40);
            field2Layout.TabIndex = 4;
            field2Layout.Paint += new PaintEventHandler(Field2Layout_Paint);
            // 
            // field2Icon
            // 
            field2Icon.Dock = DockStyle.Left;
            field2Icon.Image = ImageResources.LoadBitmap38();
            field2Icon.ImeMode = ImeMode.NoControl;
            field2Icon.Location = new Point(5, 5);
            field2Icon.Name = AppStrings.bU();
            field2Icon.Size = new Size(32, 30);
            field2Icon.SizeMode = PictureBoxSizeMode.CenterImage;
            field2Icon.TabIndex = 0;
            field2Icon.TabStop = false;
            // 
            // field2TextBox
            // 
            field2TextBox.BorderStyle = BorderStyle.None;
            field2TextBox.Dock = DockStyle.Fill;
            field2TextBox.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            field2TextBox.ForeColor = SystemColors.WindowFrame;
            field2TextBox.Location = new Point(46, 6);
            field2TextBox.Margin = new Padding(4);
            field2TextBox.Multiline = true;
            field2TextBox.Name = AppStrings.bu();
            field2TextBox.Size = new Size(198, 28);
            field2TextBox.TabIndex = 1;
            field2TextBox.Text = AppStrings.aS();
            field2TextBox.Enter += new EventHandler(Field2TextBox_Enter);
            field2TextBox.KeyPress += new KeyPressEventHandler(Field2TextBox_KeyPress);
            field2TextBox.Leave += new EventHandler(Field2TextBox_Leave);
            // 
            // nameLayout
            // 
            nameLayout.Anchor = AnchorStyles.Top;
            nameLayout.ColumnCount = 2;
            nameLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            nameLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            nameLayout.Controls.Add(nameIcon, 0, 0);
            nameLayout.Controls.Add(nameTextBox, 1, 0);
            nameLayout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            nameLayout.Location = new Point(92, 120);
            nameLayout.Name = AppStrings.bV();
            nameLayout.Padding = new Padding(2);
            nameLayout.RowCount = 1;
            nameLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            nameLayout.Size = new Size(506, 40);
            nameLayout.TabIndex = 2;
            nameLayout.Paint += new PaintEventHandler(NameLayout_Paint);
            // 
            // nameIcon
            // 
            nameIcon.Dock = DockStyle.Left;
            nameIcon.Image = ImageResources.LoadBitmap61();
            nameIcon.ImeMode = ImeMode.NoControl;
            nameIcon.Location = new Point(5, 5);
            nameIcon.Name = AppStrings.bv();
            nameIcon.Size = new Size(32, 30);
            nameIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            nameIcon.TabIndex = 0;
            nameIcon.TabStop = false;
            // 
            // nameTextBox
            // 
            nameTextBox.BorderStyle = BorderStyle.None;
            nameTextBox.Dock = DockStyle.Fill;
            nameTextBox.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            nameTextBox.ForeColor = SystemColors.WindowFrame;
            nameTextBox.Location = new Point(46, 6);
            nameTextBox.Margin = new Padding(4);
            nameTextBox.Multiline = true;
            nameTextBox.Name = AppStrings.bW();
            nameTextBox.Size = new Size(454, 28);
            nameTextBox.TabIndex = 1;
            nameTextBox.Text = AppStrings.aQ();
            nameTextBox.Enter += new EventHandler(NameTextBox_Enter);
            nameTextBox.KeyPress += new KeyPressEventHandler(NameTextBox_KeyPress);
            nameTextBox.Leave += new EventHandler(NameTextBox_Leave);
            // 
            // subtitleLabel
            // 
            subtitleLabel.Anchor = AnchorStyles.Top;
            subtitleLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            subtitleLabel.Location = new Point(24, 38);
            subtitleLabel.Name = AppStrings.bw();
            subtitleLabel.Size = new Size(650, 17);
            subtitleLabel.TabIndex = 1;
            subtitleLabel.Text = AppStrings.aP();
            subtitleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // titleLabel
            // 
            titleLabel.Anchor = AnchorStyles.Top;
            titleLabel.Font = new Font(AppStrings.bI(), 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            titleLabel.Location = new Point(24, 17);
            titleLabel.Name = AppStrings.bX();
            titleLabel.Size = new Size(650, 21);
            titleLabel.TabIndex = 0;
            titleLabel.Text = AppStrings.aO();
            titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // newYearPanel
            // 
            newYearPanel.Controls.Add(openFolderButton);
            newYearPanel.Controls.Add(newYearLabel);
            newYearPanel.Controls.Add(carryOverButton);
            newYearPanel.Controls.Add(newYearLayout);
            newYearPanel.Controls.Add(newYearInfoLabel);
            newYearPanel.Location = new Point(87, 681);
            newYearPanel.Name = AppStrings.bx();
            newYearPanel.Size = new Size(700, 187);
            newYearPanel.TabIndex = 2;
            newYearPanel.Paint += new PaintEventHandler(NewYearPanel_Paint);
            // 
            // openFolderButton
            // 
            openFolderButton.Cursor = Cursors.Hand;
            openFolderButton.FlatAppearance.BorderSize = 0;
            openFolderButton.FlatStyle = FlatStyle.Flat;
            openFolderButton.Font = new Font(AppStrings.bI(), 9.75f, FontStyle.Bold);
            openFolderButton.Image = ImageResources.LoadBitmap17();
            openFolderButton.ImageAlign = ContentAlignment.MiddleLeft;
            openFolderButton.ImeMode = ImeMode.NoControl;
            openFolderButton.Location = new Point(353, 137);
            openFolderButton.Margin = new Padding(4);
            openFolderButton.Name = AppStrings.bY();
            openFolderButton.Size = new Size(282, 46);
            openFolderButton.TabIndex = 15;
            openFolderButton.Text = AppStrings.aM();
            openFolderButton.TextAlign = ContentAlignment.MiddleLeft;
            openFolderButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            openFolderButton.UseVisualStyleBackColor = true;
            // 
            // newYearLabel
            // 
            newYearLabel.AutoSize = true;
            newYearLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            newYearLabel.Location = new Point(204, 70);
            newYearLabel.Name = AppStrings.by();
            newYearLabel.Size = new Size(137, 17);
            newYearLabel.TabIndex = 14;
            newYearLabel.Text = AppStrings.aY();
            // 
            // carryOverButton
            // 
            carryOverButton.Cursor = Cursors.Hand;
            carryOverButton.FlatAppearance.BorderSize = 0;
            carryOverButton.FlatStyle = FlatStyle.Flat;
            carryOverButton.Font = new Font(AppStrings.bI(), 9.75f, FontStyle.Bold);
            carryOverButton.Image = ImageResources.LoadBitmap28();
            carryOverButton.ImageAlign = ContentAlignment.MiddleLeft;
            carryOverButton.ImeMode = ImeMode.NoControl;
            carryOverButton.Location = new Point(54, 137);
            carryOverButton.Margin = new Padding(4);
            carryOverButton.Name = AppStrings.bZ();
            carryOverButton.Size = new Size(282, 46);
            carryOverButton.TabIndex = 14;
            carryOverButton.Text = AppStrings.aN();
            carryOverButton.TextAlign = ContentAlignment.MiddleLeft;
            carryOverButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            carryOverButton.UseVisualStyleBackColor = true;
            // 
            // newYearLayout
            // 
            newYearLayout.Anchor = AnchorStyles.Top;
            newYearLayout.ColumnCount = 2;
            newYearLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            newYearLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            newYearLayout.Controls.Add(newYearIcon, 0, 0);
            newYearLayout.Controls.Add(newYearComboBox, 1, 0);
            newYearLayout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            newYearLayout.Location = new Point(207, 90);
            newYearLayout.Name = AppStrings.bz();
            newYearLayout.Padding = new Padding(2);
            newYearLayout.RowCount = 1;
            newYearLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            newYearLayout.Size = new Size(250, 40);
            newYearLayout.TabIndex = 13;
            newYearLayout.Paint += new PaintEventHandler(NewYearLayout_Paint);
            // 
            // newYearIcon
            // 
            newYearIcon.Dock = DockStyle.Left;
            newYearIcon.Image = ImageResources.LoadBitmap25();
            newYearIcon.ImeMode = ImeMode.NoControl;
            newYearIcon.Location = new Point(5, 5);
            newYearIcon.Name = AppStrings.CA();
            newYearIcon.Size = new Size(32, 30);
            newYearIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            newYearIcon.TabIndex = 0;
            newYearIcon.TabStop = false;
            // 
            // newYearComboBox
            // 
            newYearComboBox.FormattingEnabled = true;
            newYearComboBox.Location = new Point(45, 5);
            newYearComboBox.Name = AppStrings.Ca();
            newYearComboBox.Size = new Size(200, 29);
            newYearComboBox.TabIndex = 1;
            // 
            // newYearInfoLabel
            // 
            newYearInfoLabel.Anchor = AnchorStyles.Top;
            newYearInfoLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            newYearInfoLabel.Location = new Point(24, 9);
            newYearInfoLabel.Name = AppStrings.CB();
            newYearInfoLabel.Padding = new Padding(8);
            newYearInfoLabel.Size = new Size(650, 37);
            newYearInfoLabel.TabIndex = 3;
            newYearInfoLabel.Text = AppStrings.aX();
            newYearInfoLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // contentPanel
            // 
            contentPanel.Anchor = AnchorStyles.Top;
            contentPanel.Controls.Add(switchYearPanel);
            contentPanel.Controls.Add(companyPanel);
            contentPanel.Controls.Add(newYearPanel);
            contentPanel.Location = new Point(138, 19);
            contentPanel.Name = AppStrings.Cb();
            contentPanel.Size = new Size(867, 1083);
            contentPanel.TabIndex = 3;
            // 
            // switchYearPanel
            // 
            switchYearPanel.Controls.Add(switchYearLabel);
            switchYearPanel.Controls.Add(switchYearButton);
            switchYearPanel.Controls.Add(switchYearLayout);
            switchYearPanel.Controls.Add(switchYearInfoLabel);
            switchYearPanel.Location = new Point(87, 874);
            switchYearPanel.Name = AppStrings.CC();
            switchYearPanel.Size = new Size(700, 181);
            switchYearPanel.TabIndex = 3;
            switchYearPanel.Paint += new PaintEventHandler(SwitchYearPanel_Paint);
            // 
            // switchYearLabel
            // 
            switchYearLabel.AutoSize = true;
            switchYearLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            switchYearLabel.Location = new Point(204, 64);
            switchYearLabel.Name = AppStrings.Cc();
            switchYearLabel.Size = new Size(135, 17);
            switchYearLabel.TabIndex = 15;
            switchYearLabel.Text = AppStrings.BA();
            // 
            // switchYearButton
            // 
            switchYearButton.Cursor = Cursors.Hand;
            switchYearButton.FlatAppearance.BorderSize = 0;
            switchYearButton.FlatStyle = FlatStyle.Flat;
            switchYearButton.Font = new Font(AppStrings.bI(), 9.75f, FontStyle.Bold);
            switchYearButton.Image = ImageResources.LoadBitmap06();
            switchYearButton.ImageAlign = ContentAlignment.MiddleLeft;
            switchYearButton.ImeMode = ImeMode.NoControl;
            switchYearButton.Location = new Point(282, 131);
            switchYearButton.Margin = new Padding(4);
            switchYearButton.Name = AppStrings.CD();
            switchYearButton.Size = new Size(120, 46);
            switchYearButton.TabIndex = 16;
            switchYearButton.Text = AppStrings.aL();
            switchYearButton.TextAlign = ContentAlignment.MiddleLeft;
            switchYearButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            switchYearButton.UseVisualStyleBackColor = true;
            // 
            // switchYearLayout
            // 
            switchYearLayout.Anchor = AnchorStyles.Top;
            switchYearLayout.ColumnCount = 2;
            switchYearLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            switchYearLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            switchYearLayout.Controls.Add(switchYearIcon, 0, 0);
            switchYearLayout.Controls.Add(switchYearComboBox, 1, 0);
            switchYearLayout.Font = new Font(AppStrings.bc(), 12f, FontStyle.Bold);
            switchYearLayout.Location = new Point(207, 84);
            switchYearLayout.Name = AppStrings.Cd();
            switchYearLayout.Padding = new Padding(2);
            switchYearLayout.RowCount = 1;
            switchYearLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            switchYearLayout.Size = new Size(250, 40);
            switchYearLayout.TabIndex = 15;
            switchYearLayout.Paint += new PaintEventHandler(SwitchYearLayout_Paint);
            // 
            // switchYearIcon
            // 
            switchYearIcon.Dock = DockStyle.Left;
            switchYearIcon.Image = ImageResources.LoadBitmap25();
            switchYearIcon.ImeMode = ImeMode.NoControl;
            switchYearIcon.Location = new Point(5, 5);
            switchYearIcon.Name = AppStrings.CE();
            switchYearIcon.Size = new Size(32, 30);
            switchYearIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            switchYearIcon.TabIndex = 0;
            switchYearIcon.TabStop = false;
            // 
            // switchYearComboBox
            // 
            switchYearComboBox.FormattingEnabled = true;
            switchYearComboBox.Location = new Point(45, 5);
            switchYearComboBox.Name = AppStrings.Ce();
            switchYearComboBox.Size = new Size(200, 29);
            switchYearComboBox.TabIndex = 1;
            // 
            // switchYearInfoLabel
            // 
            switchYearInfoLabel.Anchor = AnchorStyles.Top;
            switchYearInfoLabel.Font = new Font(AppStrings.bc(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            switchYearInfoLabel.Location = new Point(24, 10);
            switchYearInfoLabel.Name = AppStrings.CF();
            switchYearInfoLabel.Padding = new Padding(8);
            switchYearInfoLabel.Size = new Size(650, 37);
            switchYearInfoLabel.TabIndex = 4;
            switchYearInfoLabel.Text = AppStrings.aZ();
            switchYearInfoLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // CompanySettingsPanel
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.Controls.Add(contentPanel);
            this.MinimumSize = new Size(1150, 500);
            this.Name = AppStrings.Cf();
            this.Padding = new Padding(16);
            this.Size = new Size(1133, 794);
            this.Resize += new EventHandler(CompanySettingsPanel_Resize);
            companyPanel.ResumeLayout(false);
            companyPanel.PerformLayout();
            field9Layout.ResumeLayout(false);
            field9Layout.PerformLayout();
            ((ISupportInitialize)field9Icon).EndInit();
            field8Layout.ResumeLayout(false);
            field8Layout.PerformLayout();
            ((ISupportInitialize)field8Icon).EndInit();
            field7Layout.ResumeLayout(false);
            field7Layout.PerformLayout();
            ((ISupportInitialize)field7Icon).EndInit();
            field6Layout.ResumeLayout(false);
            field6Layout.PerformLayout();
            ((ISupportInitialize)field6Icon).EndInit();
            field5Layout.ResumeLayout(false);
            field5Layout.PerformLayout();
            ((ISupportInitialize)field5Icon).EndInit();
            field4Layout.ResumeLayout(false);
            field4Layout.PerformLayout();
            ((ISupportInitialize)field4Icon).EndInit();
            field3Layout.ResumeLayout(false);
            field3Layout.PerformLayout();
            ((ISupportInitialize)field3Icon).EndInit();
            field2Layout.ResumeLayout(false);
            field2Layout.PerformLayout();
            ((ISupportInitialize)field2Icon).EndInit();
            nameLayout.ResumeLayout(false);
            nameLayout.PerformLayout();
            ((ISupportInitialize)nameIcon).EndInit();
            newYearPanel.ResumeLayout(false);
            newYearPanel.PerformLayout();
            newYearLayout.ResumeLayout(false);
            ((ISupportInitialize)newYearIcon).EndInit();
            contentPanel.ResumeLayout(false);
            switchYearPanel.ResumeLayout(false);
            switchYearPanel.PerformLayout();
            switchYearLayout.ResumeLayout(false);
            ((ISupportInitialize)switchYearIcon).EndInit();
            this.ResumeLayout(false);
        }
    }
}
