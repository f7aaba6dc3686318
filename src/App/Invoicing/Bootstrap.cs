/*
 * The program's start and two shared lookups. Main keeps the start at the activation window until
 * it returns OK whenever no valid licence is saved, then migrates the database, showing the error
 * and stopping when that fails, then runs the login window. Translate gives the fallback text, as
 * the program ships no translation table. HelpUrl is the activation server's base address, read
 * from the HelpUrl setting.
 */
using System;
using System.Windows.Forms;

namespace App.Invoicing
{
    public static class Bootstrap
    {
        public static string HelpUrl
        {
            get { return AppSettings.Default().HelpUrl; }
        }

        public static string Translate(string key, string fallback)
        {
            return fallback;
        }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!LicenseManager.IsLicenseValid())
            {
                using (ActivationForm activationForm = new ActivationForm())
                {
                    if (activationForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            try
            {
                DatabaseBootstrap.MigrateSchema();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            Application.Run(new LoginForm());
        }
    }
}
