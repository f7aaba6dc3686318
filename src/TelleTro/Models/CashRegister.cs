/*
 * Holds one cash register's code, name, type, currency, active flag and current balance as plain
 * settable properties.
 */
namespace TelleTro.Models
{
    public class CashRegister
    {
        public int Id { get; set; }
        public string RegisterCode { get; set; }
        public string RegisterName { get; set; }
        public string RegisterType { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// An int rather than a bool.
        /// </summary>
        public int IsActive { get; set; }
        public decimal CurrentBalance { get; set; }
    }
}
