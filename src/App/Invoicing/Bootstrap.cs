/*
 * The program's start and two shared lookups. Main migrates the database, keeps the start at the
 * activation window until it returns OK whenever no valid licence is saved, then runs the login
 * window. Translate gives the fallback text, as the program ships no translation table. HelpUrl is
 * the activation server's base address, read from the HelpUrl setting.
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
            DatabaseBootstrap.MigrateSchema();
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
            Application.Run(new LoginForm());
        }
    }
}
