/*
 * Holds company details, up to three IBANs and a flag for showing VAT on printed documents.
 */
namespace TelleTro.Models
{
    public class Settings
    {
        public int Id { get; set; }
        public string CompanyName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string TaxOffice { get; set; }
        public string TaxNumber { get; set; }
        /// <summary>
        /// Three fixed fields rather than a list, so adding another account needs a new property.
        /// </summary>
        public string Iban1 { get; set; }
        public string Iban2 { get; set; }
        public string Iban3 { get; set; }
        public bool ShowVatOnPrint { get; set; }
    }
}
