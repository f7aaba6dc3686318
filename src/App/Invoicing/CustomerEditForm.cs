/*
 * Edits one customer record: when no Customer is passed in it inserts a new row, otherwise it
 * updates the row with that customer's Id. The constructor themes the controls and writes each
 * field's translated label text into its text box as a placeholder. In edit mode it then
 * overwrites those placeholders with the stored values. The Enter handlers clear a placeholder,
 * the Leave handlers restore it, and saveButton_Click treats any box still holding it as unfilled.
 * Saving checks the required fields, generates a customer code, binds every value as a Dapper
 * parameter and runs the insert or update SQL held in AppStrings; pressing Enter in any text box
 * goes through the same save path. With no user, the form shows LoginForm instead and closes
 * itself as soon as it is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dapper;
using Microsoft.Data.Sqlite;
using GarraBex.Models;

namespace App.Invoicing
{
    public partial class CustomerEditForm : Form
    {
        /// <summary>
        /// Null means add mode. saveButton_Click then runs the insert SQL and binds 0 for the id
        /// parameter; otherwise it runs the update SQL with this customer's Id.
        /// </summary>
        private Customer customer;
        /// <summary>
        /// Only tested for null in the constructor, where null skips all data loading and makes the
        /// form close itself.
        /// </summary>
        private User user;

        /// <summary>
        /// Items of this type fill customerTypeComboBox in LoadCustomerTypes. Which property is
        /// displayed and which is the value depends on the member names LoadCustomerTypes reads
        /// from AppStrings.
        /// </summary>
        public class CariTipSecenek
        {
            public string Id { get; set; }
            public string Name { get; set; }
        }
        /// <summary>
        /// The order of steps matters. Controls must exist before centering and theming. Theming
        /// writes placeholders that the edit branch overwrites. The type list must be bound before
        /// SelectedValue is set.
        /// </summary>
        public CustomerEditForm(Customer editedCustomer, User currentUser)
        {
            InitializeComponent();
            // Centers once with the designer sizes; the Resize handler re-centers on later size
            // changes.
            CenterContent();
            // Must run before the edit branch below, because it fills every text box with
            // placeholder text that the stored values then replace.
            ApplyThemeAndTexts();
            customer = editedCustomer;
            user = currentUser;
            if (user == null)
            {
                // The handler is only attached here and runs when the caller shows the form, so
                // the form closes right after it appears. The return below skips the type list and
                // all field loading.
                Shown += CloseOnShown;
                var loginForm = new LoginForm();
                // Modal, so the constructor blocks here until the login window closes; its dialog
                // result is not read.
                loginForm.ShowDialog();
                return;
            }
            // Binds the type list before the edit branch, so setting SelectedValue below has items
            // to match against.
            LoadCustomerTypes();
            if (editedCustomer != null)
            {
                // Window title is assembled from fixed AppStrings parts around the running
                // Application.ProductVersion, with a translated edit-mode suffix.
                this.Text = Localization.AppStrings.cz() + Application.ProductVersion + Localization.AppStrings.DA() + Bootstrap.Translate(Localization.AppStrings.ee(), Localization.AppStrings.eF());
                subtitleLabel.Text = Bootstrap.Translate(Localization.AppStrings.ef(), Localization.AppStrings.eG());
                // These five values are copied as stored, without the non-empty check applied to
                // city and country, and their text color is left as the designer set it.
                addressTextBox.Text = editedCustomer.Address;
                commercialTitleTextBox.Text = editedCustomer.CommercialTitle;
                contactPersonTextBox.Text = editedCustomer.ContactPerson;
                phoneTextBox.Text = editedCustomer.Phone;
                taxNumberTextBox.Text = editedCustomer.TaxNumber;

                // City and country keep their placeholder when the stored value is null or
                // whitespace. Only a real value replaces it and is switched to black text.
                if (!string.IsNullOrWhiteSpace(editedCustomer.City))
                {
                    cityTextBox.Text = editedCustomer.City;
                    cityTextBox.ForeColor = Color.Black;
                }
                if (!string.IsNullOrWhiteSpace(editedCustomer.Country))
                {
                    countryTextBox.Text = editedCustomer.Country;
                    countryTextBox.ForeColor = Color.Black;
                }


                // Matches the stored type string against the combo box's value member, which
                // LoadCustomerTypes has already set.
                if (!string.IsNullOrEmpty(editedCustomer.CustomerType) && customerTypeComboBox != null)
                {
                    customerTypeComboBox.SelectedValue = editedCustomer.CustomerType;
                }
            }
            else
            {
                // Add mode changes only the title and subtitle; every box keeps the placeholder
                // written by ApplyThemeAndTexts.
                this.Text = Localization.AppStrings.cz() + Application.ProductVersion + Localization.AppStrings.DA() + Bootstrap.Translate(Localization.AppStrings.eg(), Localization.AppStrings.eH());
                subtitleLabel.Text = Bootstrap.Translate(Localization.AppStrings.eh(), Localization.AppStrings.eI());
            }
        }

        /// <summary>
        /// Binds a fixed three-item list of customer types. The first item's Id is the
        /// AppStrings.aD() string, which saveButton_Click refuses as a selected value, so the
        /// preselected first entry cannot be saved unchanged.
        /// </summary>
        private void LoadCustomerTypes()
        {
            if (customerTypeComboBox != null)
            {
                var types = new System.Collections.Generic.List<CariTipSecenek>
                {
                    new CariTipSecenek
                    {
                        Id = Localization.AppStrings.aD(),
                        Name = Bootstrap.Translate(Localization.AppStrings.ei(), Localization.AppStrings.eJ())
                    },
                    new CariTipSecenek
                    {
                        Id = Localization.AppStrings.dF(),
                        Name = Bootstrap.Translate(Localization.AppStrings.ej(), Localization.AppStrings.eK())
                    },
                    new CariTipSecenek
                    {
                        Id = Localization.AppStrings.de(),
                        Name = Bootstrap.Translate(Localization.AppStrings.ek(), Localization.AppStrings.eL())
                    }
                };
                // AdjustDropDownWidth measures the items as they are formatted at this point, so
                // it has to follow the DataSource assignment; it returns early when there are no
                // items.
                customerTypeComboBox.DataSource = types;
                AdjustDropDownWidth(customerTypeComboBox, 250);
                customerTypeComboBox.DisplayMember = Localization.AppStrings.DR();
                customerTypeComboBox.ValueMember = Localization.AppStrings.a();
                // DropDownList disallows typed text, so the selection is always one of the three
                // bound items or none.
                customerTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                // Starts on the first item, which the save check rejects, so the user must pick a
                // different type explicitly.
                customerTypeComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Puts the initial focus on titleLabel instead of the first text box, so no Enter handler
        /// clears a placeholder as the form opens.
        /// </summary>
        private void CustomerEditForm_Load(object sender, EventArgs e)
        {
            ActiveControl = titleLabel;
        }

        private void titleLabel_Click(object sender, EventArgs e)
        {
        }

        private void contentPanel_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Centers contentPanel in the client area. With the designer sizes, (1043 − 1013) / 2 = 15
        /// and (558 − 538) / 2 = 10, giving location (15, 10). Integer division drops odd leftover
        /// pixels, and a client area smaller than the panel gives negative offsets.
        /// </summary>
        private void CenterContent()
        {
            var left = (ClientSize.Width - contentPanel.Width) / 2;
            var top = (ClientSize.Height - contentPanel.Height) / 2;
            contentPanel.Location = new System.Drawing.Point(left, top);
        }

        private void CustomerEditForm_Resize(object sender, EventArgs e) => CenterContent();

        /// <summary>
        /// Reads one string through the AppStrings.el() query on its own connection and derives the
        /// next code from it. An empty result yields the fixed AppStrings.eM() code. Otherwise the
        /// characters after the first four are parsed as a number and incremented.
        /// </summary>
        private string GenerateCustomerCode()
        {
            using (var connection = DatabaseBootstrap.OpenConnection())
            {
                var lastCode = connection.ExecuteScalar<string>(Localization.AppStrings.el());

                // Null or empty both mean no previous code, so the fixed starting code is
                // returned.
                if (string.IsNullOrEmpty(lastCode))
                    return Localization.AppStrings.eM();

                try
                {
                    // Any failure lands in the catch below. That includes a code of fewer than
                    // four characters (Substring throws), exactly four characters (an empty string
                    // fails to parse), non-digit characters, or a value beyond int range. For
                    // example, a code whose tail is "0041" parses to 41 and becomes 42, then is
                    // formatted with the AppStrings.eN() format string after the AppStrings.em()
                    // prefix.
                    var number = int.Parse(lastCode.Substring(4));
                    number++;
                    return Localization.AppStrings.em() + number.ToString(Localization.AppStrings.eN());
                }
                catch
                {
                    // Random.Next excludes its upper bound, so the suffix is between 1000 and
                    // 9998. A new Random is created on every fallback.
                    return Localization.AppStrings.em() + new Random().Next(1000, 9999);
                }
            }
        }

        /// <summary>
        /// Validates the form, turns untouched placeholders into stored defaults, and then inserts
        /// or updates through one connection. Any early return or exception leaves the form open
        /// with the user's input intact.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // Commercial title and contact person are required. A box that is blank or still
            // exactly equal to its placeholder text counts as empty.
            if (string.IsNullOrWhiteSpace(commercialTitleTextBox.Text) ||
                commercialTitleTextBox.Text == Bootstrap.Translate(Localization.AppStrings.en(), Localization.AppStrings.eO()) ||
                string.IsNullOrWhiteSpace(contactPersonTextBox.Text) ||
                contactPersonTextBox.Text == Bootstrap.Translate(Localization.AppStrings.eo(), Localization.AppStrings.eP()))
            {
                MessageBox.Show(
                    Bootstrap.Translate(Localization.AppStrings.ep(), Localization.AppStrings.eQ()),
                    Bootstrap.Translate(Localization.AppStrings.eq(), Localization.AppStrings.dL()),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // Index −1 is tested first so SelectedValue is not read when nothing is selected. A
            // value equal to AppStrings.aD(), the first list item's Id, is also refused.
            if (customerTypeComboBox != null) { if (customerTypeComboBox.SelectedIndex == -1 || customerTypeComboBox.SelectedValue.ToString() == Localization.AppStrings.aD())
                {
                    MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.eR(), Localization.AppStrings.er()),
    Bootstrap.Translate(Localization.AppStrings.eq(), Localization.AppStrings.dL()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Generated on every save, updates included, and bound as a parameter either way. It
            // opens and closes its own connection before the write connection is opened.
            var customerCode = GenerateCustomerCode();
            // Optional fields: a box still showing its exact placeholder is saved as the
            // AppStrings.aD() value; otherwise its trimmed text is saved.
            var phone = phoneTextBox.Text == Bootstrap.Translate(Localization.AppStrings.eS(), Localization.AppStrings.aR()) ? Localization.AppStrings.aD() : phoneTextBox.Text.Trim();
            var address = addressTextBox.Text == Bootstrap.Translate(Localization.AppStrings.es(), Localization.AppStrings.aV()) ? Localization.AppStrings.aD() : addressTextBox.Text.Trim();
            var taxNumber = taxNumberTextBox.Text == Bootstrap.Translate(Localization.AppStrings.eT(), Localization.AppStrings.et()) ? Localization.AppStrings.aD() : taxNumberTextBox.Text.Trim();

            var city = cityTextBox.Text == Bootstrap.Translate(Localization.AppStrings.eU(), Localization.AppStrings.eu()) ? Localization.AppStrings.aD() : cityTextBox.Text.Trim();
            // Country differs from the other optional fields: an untouched box saves the
            // AppStrings.eW() value instead of the AppStrings.aD() one.
            var country = countryTextBox.Text == Bootstrap.Translate(Localization.AppStrings.eV(), Localization.AppStrings.ev()) ? Localization.AppStrings.eW() : countryTextBox.Text.Trim();

            // Exceptions from opening the connection or executing either statement are caught
            // below. Close is then skipped, so the user can correct the input and try again.
            try
            {
                using (var connection = DatabaseBootstrap.OpenConnection())
                {
                    var parameters = new DynamicParameters();
                    // The combo box value is converted with ToString. Without the combo box, the
                    // type falls back to the AppStrings.dF() string, which is also the second list
                    // item's Id.
                    parameters.Add(Localization.AppStrings.ew(), customerTypeComboBox != null ? customerTypeComboBox.SelectedValue.ToString() : Localization.AppStrings.dF());
                    parameters.Add(Localization.AppStrings.eX(), customerCode.Trim());
                    parameters.Add(Localization.AppStrings.ex(), commercialTitleTextBox.Text.Trim());
                    parameters.Add(Localization.AppStrings.eY(), contactPersonTextBox.Text.Trim());
                    parameters.Add(Localization.AppStrings.z(), phone);
                    parameters.Add(Localization.AppStrings.aA(), address);
                    parameters.Add(Localization.AppStrings.ey(), taxNumber);
                    parameters.Add(Localization.AppStrings.eZ(), city);
                    parameters.Add(Localization.AppStrings.ez(), country);

                    // Bound in both modes so insert and update share one parameter set; new rows
                    // get 0.
                    parameters.Add(Localization.AppStrings.aH(), customer != null ? customer.Id : 0);
                    if (customer == null)
                    {
                        var insertSql = Localization.AppStrings.FA();
                        connection.Execute(insertSql, parameters);
                        MessageBox.Show(
                            Bootstrap.Translate(Localization.AppStrings.Fa(), Localization.AppStrings.FB()),
                            Bootstrap.Translate(Localization.AppStrings.Fb(), Localization.AppStrings.Bz()),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                    else
                    {
                        var updateSql = Localization.AppStrings.FC();
                        connection.Execute(updateSql, parameters);
                        MessageBox.Show(
                         Bootstrap.Translate(Localization.AppStrings.Fc(), Localization.AppStrings.FD()),
                         Bootstrap.Translate(Localization.AppStrings.Fb(), Localization.AppStrings.Bz()),
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Information);
                    }
                    // Reached only after a successful write and after the user has dismissed the
                    // confirmation box.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // One database error is recognised by its message containing the AppStrings.Fd()
                // text and gets its own warning. Every other failure shows the raw exception
                // message after a translated prefix.
                if (ex.Message.Contains(Localization.AppStrings.Fd()))
                {
                    MessageBox.Show(
                     Bootstrap.Translate(Localization.AppStrings.FE(), Localization.AppStrings.Fe()),
                     Bootstrap.Translate(Localization.AppStrings.FF(), Localization.AppStrings.I()),
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show(
                        Bootstrap.Translate(Localization.AppStrings.Ff(), Localization.AppStrings.FG()) + ex.Message,
                        Bootstrap.Translate(Localization.AppStrings.FF(), Localization.AppStrings.I()),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Colors the save button and labels from Palette, then sets every caption. Each text box
        /// receives exactly the same translated text as its label.
        /// </summary>
        private void ApplyThemeAndTexts()
        {
            saveButton.BackColor = Palette.PrimaryColor;
            saveButton.ForeColor = Palette.BackgroundColor;
            saveButton.FlatAppearance.MouseOverBackColor = Palette.HoverColor;
            saveButton.FlatAppearance.MouseDownBackColor = Palette.PrimaryColor;

            addressLabel.ForeColor = Palette.PrimaryColor;
            commercialTitleLabel.ForeColor = Palette.PrimaryColor;
            customerTypeLabel.ForeColor = Palette.PrimaryColor;
            contactPersonLabel.ForeColor = Palette.PrimaryColor;
            phoneLabel.ForeColor = Palette.PrimaryColor;
            taxNumberLabel.ForeColor = Palette.PrimaryColor;
            cityLabel.ForeColor = Palette.PrimaryColor;
            countryLabel.ForeColor = Palette.PrimaryColor;

            titleLabel.Text = Bootstrap.Translate(Localization.AppStrings.Fg(), Localization.AppStrings.aO());
            subtitleLabel.Text = Bootstrap.Translate(Localization.AppStrings.FH(), Localization.AppStrings.eI());
            commercialTitleLabel.Text = Bootstrap.Translate(Localization.AppStrings.en(), Localization.AppStrings.eO());
            // This text box value is the placeholder compared in the Enter, Leave and save
            // handlers, so the label, the placeholder and those comparisons must all use the same
            // Translate arguments.
            commercialTitleTextBox.Text = Bootstrap.Translate(Localization.AppStrings.en(), Localization.AppStrings.eO());
            contactPersonLabel.Text = Bootstrap.Translate(Localization.AppStrings.eo(), Localization.AppStrings.eP());
            contactPersonTextBox.Text = Bootstrap.Translate(Localization.AppStrings.eo(), Localization.AppStrings.eP());
            phoneLabel.Text = Bootstrap.Translate(Localization.AppStrings.eS(), Localization.AppStrings.aR());
            phoneTextBox.Text = Bootstrap.Translate(Localization.AppStrings.eS(), Localization.AppStrings.aR());
            addressLabel.Text = Bootstrap.Translate(Localization.AppStrings.es(), Localization.AppStrings.aV());
            addressTextBox.Text = Bootstrap.Translate(Localization.AppStrings.es(), Localization.AppStrings.aV());
            taxNumberLabel.Text = Bootstrap.Translate(Localization.AppStrings.eT(), Localization.AppStrings.et());
            taxNumberTextBox.Text = Bootstrap.Translate(Localization.AppStrings.eT(), Localization.AppStrings.et());

            customerTypeLabel.Text = Bootstrap.Translate(Localization.AppStrings.Fh(), Localization.AppStrings.FI());

            cityLabel.Text = Bootstrap.Translate(Localization.AppStrings.eU(), Localization.AppStrings.eu());
            cityTextBox.Text = Bootstrap.Translate(Localization.AppStrings.eU(), Localization.AppStrings.eu());
            countryLabel.Text = Bootstrap.Translate(Localization.AppStrings.eV(), Localization.AppStrings.ev());
            countryTextBox.Text = Bootstrap.Translate(Localization.AppStrings.eV(), Localization.AppStrings.ev());
            customerTypeComboBox.Text = Bootstrap.Translate(Localization.AppStrings.Fh(), Localization.AppStrings.FI());
            saveButton.Text = Bootstrap.Translate(Localization.AppStrings.Fi(), Localization.AppStrings.aL());
            // Runs after the button text is set, so the shrink loop measures the final translated
            // caption.
            FitButtonFont(saveButton);
        }

        /// <summary>
        /// Draws a 2-pixel border in the primary color. Width − 1 and Height − 1 keep the
        /// rectangle's right and bottom edges inside the panel's bounds. The other field panels
        /// repeat this with their own control.
        /// </summary>
        private void commercialTitlePanel_Paint(object sender, PaintEventArgs e)
        {
            var color = Palette.PrimaryColor;
            var penWidth = 2;
            using (var pen = new Pen(color, penWidth))
                e.Graphics.DrawRectangle(pen, 0, 0, commercialTitlePanel.Width - 1, commercialTitlePanel.Height - 1);
        }

        private void contactPersonPanel_Paint(object sender, PaintEventArgs e)
        {
            var color = Palette.PrimaryColor;
            var penWidth = 2;
            using (var pen = new Pen(color, penWidth))
                e.Graphics.DrawRectangle(pen, 0, 0, contactPersonPanel.Width - 1, contactPersonPanel.Height - 1);
        }

        private void phonePanel_Paint(object sender, PaintEventArgs e)
        {
            var color = Palette.PrimaryColor;
            var penWidth = 2;
            using (var pen = new Pen(color, penWidth))
                e.Graphics.DrawRectangle(pen, 0, 0, phonePanel.Width - 1, phonePanel.Height - 1);
        }

        private void addressPanel_Paint(object sender, PaintEventArgs e)
        {
            var color = Palette.PrimaryColor;
            var penWidth = 2;
            using (var pen = new Pen(color, penWidth))
                e.Graphics.DrawRectangle(pen, 0, 0, addressPanel.Width - 1, addressPanel.Height - 1);
        }

        private void taxNumberPanel_Paint(object sender, PaintEventArgs e)
        {
            var color = Palette.PrimaryColor;
            var penWidth = 2;
            using (var pen = new Pen(color, penWidth))
                e.Graphics.DrawRectangle(pen, 0, 0, taxNumberPanel.Width - 1, taxNumberPanel.Height - 1);
        }

        private void customerTypePanel_Paint(object sender, PaintEventArgs e)
        {
            var color = Palette.PrimaryColor;
            var penWidth = 2;
            using (var pen = new Pen(color, penWidth))
                e.Graphics.DrawRectangle(pen, 0, 0, customerTypePanel.Width - 1, customerTypePanel.Height - 1);
        }

        private void subtitleLabel_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Clears the box only while it holds its exact placeholder, so re-entering a box with
        /// typed text never erases it. The black color marks real input.
        /// </summary>
        private void commercialTitleTextBox_Enter(object sender, EventArgs e)
        {
            if (commercialTitleTextBox.Text == Bootstrap.Translate(Localization.AppStrings.en(), Localization.AppStrings.eO()))
            {
                commercialTitleTextBox.Text = Localization.AppStrings.aD();
                commercialTitleTextBox.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// A blank or whitespace-only box gets its placeholder back in gray, which saveButton_Click
        /// then reads as not filled.
        /// </summary>
        private void commercialTitleTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(commercialTitleTextBox.Text))
            {
                commercialTitleTextBox.Text = Bootstrap.Translate(Localization.AppStrings.en(), Localization.AppStrings.eO());
                commercialTitleTextBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// The same placeholder cycle as the commercial title box; this field is also required by
        /// the save check.
        /// </summary>
        private void contactPersonTextBox_Enter(object sender, EventArgs e)
        {
            if (contactPersonTextBox.Text == Bootstrap.Translate(Localization.AppStrings.eo(), Localization.AppStrings.eP()))
            {
                contactPersonTextBox.Text = Localization.AppStrings.aD();
                contactPersonTextBox.ForeColor = Color.Black;
            }
        }

        private void contactPersonTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(contactPersonTextBox.Text))
            {
                contactPersonTextBox.Text = Bootstrap.Translate(Localization.AppStrings.eo(), Localization.AppStrings.eP());
                contactPersonTextBox.ForeColor = Color.Gray;
            }
        }
        /// <summary>
        /// The phone, address and tax number boxes repeat this cycle. Their untouched placeholders
        /// are stored as the AppStrings.aD() value on save.
        /// </summary>
        private void phoneTextBox_Enter(object sender, EventArgs e)
        {
            if (phoneTextBox.Text == Bootstrap.Translate(Localization.AppStrings.eS(), Localization.AppStrings.aR()))
            {
                phoneTextBox.Text = Localization.AppStrings.aD();
                phoneTextBox.ForeColor = Color.Black;
            }
        }

        private void phoneTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(phoneTextBox.Text))
            {
                phoneTextBox.Text = Bootstrap.Translate(Localization.AppStrings.eS(), Localization.AppStrings.aR());
                phoneTextBox.ForeColor = Color.Gray;
            }
        }
        private void addressTextBox_Enter(object sender, EventArgs e)
        {
            if (addressTextBox.Text == Bootstrap.Translate(Localization.AppStrings.es(), Localization.AppStrings.aV()))
            {
                addressTextBox.Text = Localization.AppStrings.aD();
                addressTextBox.ForeColor = Color.Black;
            }
        }

        private void addressTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(addressTextBox.Text))
            {
                addressTextBox.Text = Bootstrap.Translate(Localization.AppStrings.es(), Localization.AppStrings.aV());
                addressTextBox.ForeColor = Color.Gray;
            }
        }
        private void taxNumberTextBox_Enter(object sender, EventArgs e)
        {
            if (taxNumberTextBox.Text == Bootstrap.Translate(Localization.AppStrings.eT(), Localization.AppStrings.et()))
            {
                taxNumberTextBox.Text = Localization.AppStrings.aD();
                taxNumberTextBox.ForeColor = Color.Black;
            }
        }

        private void taxNumberTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(taxNumberTextBox.Text))
            {
                taxNumberTextBox.Text = Bootstrap.Translate(Localization.AppStrings.eT(), Localization.AppStrings.et());
                taxNumberTextBox.ForeColor = Color.Gray;
            }
        }
        /// <summary>
        /// KeyPress fires after KeyDown, which has already triggered the save. Marking the carriage
        /// return handled keeps it out of the multiline box, in case it was not suppressed there.
        /// </summary>
        private void commercialTitleTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                e.Handled = true;
        }

        private void contactPersonTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                e.Handled = true;
        }

        private void phoneTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                e.Handled = true;
        }
        private void addressTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                e.Handled = true;
        }
        private void taxNumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                e.Handled = true;
        }

        /// <summary>
        /// The drop-down width starts at the combo box's own width and grows to the widest item
        /// text plus padding, then is capped at maxWidth. For a 332-pixel box with items measuring
        /// at most 120 pixels, the width stays 332 and is then capped to 250. The cap applies even
        /// when it is below the box's own width.
        /// </summary>
        private void AdjustDropDownWidth(ComboBox comboBox, int maxWidth = 500)
        {
            if (comboBox.Items.Count == 0) { return; }
            var width = comboBox.Width;
            using (var graphics = comboBox.CreateGraphics())
            {
                // A scroll bar appears only when there are more items than MaxDropDownItems. Its
                // width is then added to every measured item.
                var scrollBarWidth = comboBox.Items.Count > comboBox.MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0;

                foreach (var item in comboBox.Items)
                {
                    var itemText = comboBox.GetItemText(item);
                    // The measured float is truncated to int, and a fixed 10 pixels of padding is
                    // added.
                    var itemWidth = (int)graphics.MeasureString(itemText, comboBox.Font).Width + scrollBarWidth + 10;
                    if (itemWidth > width)
                        width = itemWidth;
                }
            }
            if (width > maxWidth)
                width = maxWidth;
            comboBox.DropDownWidth = width;
        }

        /// <summary>
        /// Enter submits through saveButton, so validation and saving match a mouse click.
        /// SuppressKeyPress also stops the following KeyPress. A successful save has already closed
        /// the form when PerformClick returns.
        /// </summary>
        private void commercialTitleTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                saveButton.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void contactPersonTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                saveButton.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void phoneTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                saveButton.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        private void taxNumberTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                saveButton.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Also applies to the tall multiline address box, so Enter saves there rather than
        /// starting a new line.
        /// </summary>
        private void addressTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                saveButton.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Shrinks the button's font in 0.5-point steps until its text fits the width left after
        /// padding, an 8-pixel margin and any image. A new Font is always created and assigned,
        /// even when the text already fits.
        /// </summary>
        public void FitButtonFont(Button button)
        {
            // An Image takes precedence; an ImageList width is reserved only when no Image is set
            // and ImageIndex is valid.
            var reserved = button.Padding.Horizontal + 8;

            if (button.Image != null)
                reserved += button.Image.Width;
            else if (button.ImageList != null && button.ImageIndex >= 0)
                reserved += button.ImageList.ImageSize.Width;

            var available = button.Width - reserved;
            var originalFont = button.Font;
            var size = originalFont.Size;
            var font = new Font(originalFont.Name, size, originalFont.Style);

            // The loop stops once the text fits or the size is no longer above 6. Starting from
            // 9.75, eight steps give 6.25, which still loops once more to 5.75, so the result can
            // fall just below 6.
            while (TextRenderer.MeasureText(button.Text, font).Width > available && size > 6f)
            {
                size -= 0.5f;
                font.Dispose();
                font = new Font(originalFont.Name, size, originalFont.Style);
            }

            if (!ReferenceEquals(button.Font, originalFont))
                button.Font.Dispose();

            button.Font = font;
        }

        /// <summary>
        /// Same border drawing as the other field panels, for the country and city rows.
        /// </summary>
        private void countryPanel_Paint(object sender, PaintEventArgs e)
        {
            var color = Palette.PrimaryColor;
            var penWidth = 2;
            using (var pen = new Pen(color, penWidth))
                e.Graphics.DrawRectangle(pen, 0, 0, countryPanel.Width - 1, countryPanel.Height - 1);
        }

        private void cityPanel_Paint(object sender, PaintEventArgs e)
        {
            var color = Palette.PrimaryColor;
            var penWidth = 2;
            using (var pen = new Pen(color, penWidth))
                e.Graphics.DrawRectangle(pen, 0, 0, cityPanel.Width - 1, cityPanel.Height - 1);
        }
        /// <summary>
        /// Country and city submit on Enter exactly like the other text boxes.
        /// </summary>
        private void countryTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                saveButton.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void cityTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                saveButton.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        private void countryTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                e.Handled = true;
        }
        private void cityTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                e.Handled = true;
        }
        /// <summary>
        /// Country and city follow the same placeholder cycle. On save, an untouched country box
        /// becomes AppStrings.eW() and an untouched city box becomes AppStrings.aD().
        /// </summary>
        private void countryTextBox_Enter(object sender, EventArgs e)
        {
            if (countryTextBox.Text == Bootstrap.Translate(Localization.AppStrings.eV(), Localization.AppStrings.ev()))
            {
                countryTextBox.Text = Localization.AppStrings.aD();
                countryTextBox.ForeColor = Color.Black;
            }
        }
        private void cityTextBox_Enter(object sender, EventArgs e)
        {
            if (cityTextBox.Text == Bootstrap.Translate(Localization.AppStrings.eU(), Localization.AppStrings.eu()))
            {
                cityTextBox.Text = Localization.AppStrings.aD();
                cityTextBox.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Restores the country placeholder in gray when the box is left blank or whitespace-only.
        /// </summary>
        private void countryTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(countryTextBox.Text))
            {
                countryTextBox.Text = Bootstrap.Translate(Localization.AppStrings.eV(), Localization.AppStrings.ev());
                countryTextBox.ForeColor = Color.Gray;
            }
        }
        private void cityTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cityTextBox.Text))
            {
                cityTextBox.Text = Bootstrap.Translate(Localization.AppStrings.eU(), Localization.AppStrings.eu());
                cityTextBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Attached only by the constructor when no user was given. The form therefore closes as
        /// soon as it has been shown, after the login dialog has already returned.
        /// </summary>
        private void CloseOnShown(object sender, EventArgs e)
        {
            Close();
        }
    }
}
