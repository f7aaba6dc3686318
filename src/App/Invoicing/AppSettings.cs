/*
 * The program's setting: HelpUrl, the activation server's base address. The default points at the
 * licence stand-in on this machine; the applicationSettings section of Invoicing.exe.config points
 * it at another server.
 */
using System.Configuration;

namespace App.Invoicing
{
    internal sealed partial class AppSettings
    {
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:5080/")]
        public string HelpUrl
        {
            get { return (string)this[nameof(HelpUrl)]; }
        }
    }
}
