/*
 * The facts cover the start's gatekeeping: the licence check, the activation window and the schema
 * migration. The licence file is deleted before and after each fact, so every fact starts with no
 * saved licence.
 */
using System;
using System.IO;
using System.Windows.Forms;
using App.Invoicing;
using Localization;
using Xunit;

namespace Invoicing.Tests
{
    /// <summary>
    /// The start's licence check, the activation window that stands in its way, and the migration
    /// behind it.
    /// </summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// The test rebuilds the licence file's location; the File.Exists check further down
        /// confirms that SaveLicense writes there.
        /// </summary>
        private static readonly string LicensePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppStrings.bA(), AppStrings.oB());

        public StartTests()
        {
            // xUnit builds a new instance for each fact, so this constructor and Dispose clear the
            // file around every fact.
            File.Delete(LicensePath);
        }

        public void Dispose()
        {
            File.Delete(LicensePath);
        }

        [Fact]
        public void LicenceIsInvalidWithoutAFileAndWithASignatureThatDoesNotVerify()
        {
            Assert.False(LicenseManager.IsLicenseValid());

            // The data names this machine's identifier, so only the signature can make the licence
            // fail.
            string data = "{\"hwid\":\"" + HardwareIdProvider.A() + "\",\"type\":\"full\",\"app\":\"" + AppStrings.bA() + "\"}";
            LicenseManager.SaveLicense(data, Convert.ToBase64String(new byte[256]));
            Assert.True(File.Exists(LicensePath));
            // The file exists, yet the check fails because the signature does not verify.
            Assert.False(LicenseManager.IsLicenseValid());
        }

        [Fact]
        public void AFailedMigrationReachesTheStart()
        {
            // The hidden connection string keeps the database closed here, so the first step
            // fails, and the start must hear of it rather than go on.
            Assert.ThrowsAny<Exception>(() => DatabaseBootstrap.MigrateSchema());
        }

        [Fact]
        public void ActivationRefusesAnEmptyKeyWithoutARequestAndWritesNoLicenceForAKey()
        {
            using (var form = new ActivationForm())
            {
                form.Show();
                Button activate = Ui.Field<Button>(form, "activateButton");
                TextBox key = Ui.Field<TextBox>(form, "licenseTextBox");

                key.Text = string.Empty;
                // An empty key gives one message captioned AppStrings.N(), and the button's Tag
                // stays null.
                Assert.Equal(new[] { AppStrings.N() }, Ui.MessageCaptions(activate.PerformClick, 1));
                Assert.Null(activate.Tag);

                key.Text = "ABCD-1234-EFGH";
                // A filled key gives one message whose caption is not AppStrings.aAF(), the dialog
                // result is not OK and no licence file is written.
                var captions = Ui.MessageCaptions(activate.PerformClick, 1);
                Assert.Single(captions);
                Assert.NotEqual(AppStrings.aAF(), captions[0]);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.False(File.Exists(LicensePath));
            }
        }
    }
}
