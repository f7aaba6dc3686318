/*
 * Each fact drives the program's own types directly. Private controls are reached through Ui.Field
 * and protected handlers are raised by reflection, so no user input is needed. Any static state a
 * fact changes, such as the stored year or the thread culture, is put back in a finally block so
 * later facts see it unchanged.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using App.Invoicing;
using Localization;
using Xunit;

namespace Invoicing.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: the stale-year guard, sign-in's refusal of empty fields,
    /// the amount boxes' decimal separator, an invoice line's cost, the sidebar's text fitting and
    /// the rounded buttons' painting.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void StaleYearGuardRefusesGuardedStatementsWithoutOpeningTheDatabase()
        {
            // StoredYear is static, so it is saved here and put back in the finally block.
            string year = DatabaseBootstrap.StoredYear;
            // This statement carries AppStrings.PB() in lower case between spaces, which the test
            // expects the guard to refuse.
            string guarded = " " + AppStrings.PB().ToLower() + " x";
            try
            {
                // The stored year is set one behind the current year, the case in which the guard
                // applies.
                DatabaseBootstrap.StoredYear = (DateTime.Now.Year - 1).ToString();
                // A zero result with null arguments shows the statement was refused before
                // anything touched the database.
                Assert.Equal(0, DatabaseBootstrap.ExecuteGuarded(guarded, null, null, false));
                Assert.Equal(0, DatabaseBootstrap.ExecuteScalarGuarded(guarded, null, null, false));
                // Any other statement still goes to the database, which the hidden connection
                // string keeps closed here.
                Assert.ThrowsAny<Exception>(() => DatabaseBootstrap.ExecuteGuarded(AppStrings.Pj(), null, null, false));

                // With the stored year equal to the current year, the same statement goes through
                // and fails at the database, so the refusal depends on the year mismatch.
                DatabaseBootstrap.StoredYear = DateTime.Now.Year.ToString();
                Assert.ThrowsAny<Exception>(() => DatabaseBootstrap.ExecuteScalarGuarded(guarded, null, null, false));
            }
            finally
            {
                DatabaseBootstrap.StoredYear = year;
            }
        }

        [Fact]
        public void AmountBoxesTurnATypedCommaOrPointIntoThePointOfAPointCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // en-US fixes the decimal separator at '.', so the expected character does not depend
            // on the machine's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                using (var cash = new CashEntryForm())
                using (var transaction = new TransactionEntryForm())
                using (var product = new ProductEditForm(null))
                {
                    // The three forms' amount boxes all keep the same separator rule.
                    foreach (TextBox box in new[] { Ui.Field<TextBox>(cash, "openingBalanceTextBox"), Ui.Field<TextBox>(transaction, "txtTutar"), Ui.Field<TextBox>(product, "salePriceTextBox") })
                    {
                        box.Text = "12";
                        // With no separator typed yet, a comma comes through as a point.
                        Assert.Equal('.', Type(box, ','));
                        Assert.Equal('.', Type(box, '.'));
                        box.Text = "12.5";
                        // Once the text holds a point, a second separator is swallowed.
                        Assert.Null(Type(box, ','));
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Raises the box's KeyPress as a typed key does; gives the character that gets through, or
        /// null when the key is swallowed.
        /// </summary>
        private static char? Type(TextBox box, char key)
        {
            var e = new KeyPressEventArgs(key);
            // OnKeyPress is protected on Control, so it is invoked through reflection to run the
            // box's KeyPress handlers, which may rewrite KeyChar or set Handled.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { e });
            return e.Handled ? (char?)null : e.KeyChar;
        }

        [Fact]
        public void AnInvoiceLineAddedByHandCarriesTheProductsCostPrice()
        {
            // Both invoice forms must keep the same rule.
            foreach (Form form in new Form[] { new InvoiceForm(null), new InvoiceForm2(null) })
            {
                using (form)
                {
                    // Loading would end at the invoice number's hidden query, so the add button's
                    // handler is called as its Click calls it.
                    var combo = Ui.Field<ComboBox>(form, "productComboBox");
                    // The purchase price of 2.5 differs from the sale price of 4, so a line that
                    // took the wrong price would show it.
                    combo.DataSource = new[] { new GarraBex.Models.Product { Id = 7, ProductName = "Pen", SalePrice = 4m, PurchasePrice = 2.5m, VatRate = 20 } };
                    Ui.Field<TextBox>(form, "quantityTextBox").Text = "3";
                    // IgnoreCase lets the lookup find the handler whatever the case of its name.
                    form.GetType().GetMethod("AddButton_Click", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.IgnoreCase).Invoke(form, new object[] { null, EventArgs.Empty });

                    // Assert.Single also checks that exactly one line was added.
                    var line = Assert.Single(Ui.Field<System.ComponentModel.BindingList<GarraBex.Models.InvoiceDetail>>(form, "details"));
                    Assert.Equal(2.5m, line.CostPrice);
                }
            }
        }

        [Fact]
        public void SignInRefusesAnEmptyUsernameOrPasswordWithoutAQuery()
        {
            using (var form = new LoginForm())
            {
                // The form is shown because PerformClick only raises Click on a button that can be
                // selected.
                form.Show();
                Button login = Ui.Field<Button>(form, "loginButton");
                TextBox username = Ui.Field<TextBox>(form, "usernameTextBox");
                TextBox password = Ui.Field<TextBox>(form, "passwordTextBox");

                password.Text = "secret";
                // An empty username with a filled password gives exactly one warning.
                Assert.Equal(new[] { AppStrings.WarningEn }, Ui.MessageCaptions(login.PerformClick, 1));
                username.Text = "admin";
                password.Text = string.Empty;
                Assert.Equal(new[] { AppStrings.WarningEn }, Ui.MessageCaptions(login.PerformClick, 1));

                // A filled pair goes to the user queries, which end at the hidden SQL here.
                password.Text = "secret";
                // A filled pair reaches the query and gives one error, yet the form stays visible,
                // so no sign-in went through.
                Assert.Equal(new[] { AppStrings.ErrorEn }, Ui.MessageCaptions(login.PerformClick, 1));
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void SidebarTextShrinksInHalfPointStepsUntilItFitsAndStopsAtSixPoints()
        {
            // MainForm is created without running its constructor, so only FitButtonText is
            // exercised.
            var mainForm = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            using (var button = new Button { Width = 140, Text = "Customers and suppliers", Font = new Font(FontFamily.GenericSansSerif, 12f) })
            {
                // The space the text must fit is the button's width less its horizontal padding
                // and 8 pixels.
                int available = button.Width - button.Padding.Horizontal - 8;
                mainForm.FitButtonText(button);
                float size = button.Font.Size;
                Assert.True(size < 12f);
                // The size drops by whole half points, for example from 12 to 10.5.
                Assert.Equal(0f, (12f - size) % 0.5f);
                Assert.True(TextRenderer.MeasureText(button.Text, button.Font).Width <= available);
                // Half a point larger no longer fits, so shrinking stopped at the first size that
                // fits.
                Assert.True(TextRenderer.MeasureText(button.Text, new Font(button.Font.Name, size + 0.5f)).Width > available);

                button.Text = new string('W', 60);
                button.Font = new Font(FontFamily.GenericSansSerif, 14.25f);
                mainForm.FitButtonText(button);
                // Sixty W's never fit, so the size steps 14.25, 13.75, on down to 6.25 and then
                // 5.75, the first step below six, where it stops.
                Assert.Equal(5.75f, button.Font.Size);
            }
        }

        [Fact]
        public void RoundedButtonFillsInsideItsCornersAndLeavesTheCornersToItsParent()
        {
            using (var parent = new Panel { BackColor = Color.Red, Size = new Size(200, 100) })
            {
                var button = new RoundedButton { FillColor = Color.Blue, CornerRadius = 15, Size = new Size(120, 50), Text = string.Empty };
                // Placing the button on a red panel makes any unfilled corner show red.
                parent.Controls.Add(button);
                using (var picture = new Bitmap(button.Width, button.Height))
                {
                    button.DrawToBitmap(picture, new Rectangle(Point.Empty, button.Size));
                    // Points (1,1) and (118,48) lie outside the 15-pixel corner arcs, so they show
                    // the parent's red.
                    Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(1, 1).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(118, 48).ToArgb());
                    Assert.Equal(Color.Blue.ToArgb(), picture.GetPixel(60, 25).ToArgb());
                    // Point (60,2) sits on the straight top edge between the arcs, so it is filled
                    // blue.
                    Assert.Equal(Color.Blue.ToArgb(), picture.GetPixel(60, 2).ToArgb());
                }
            }
        }
    }
}
