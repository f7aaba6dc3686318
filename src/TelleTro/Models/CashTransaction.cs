/*
 * Holds one cash movement tied to a register through RegisterId, with its amount, type and
 * document number.
 */
namespace TelleTro.Models
{
    public class CashTransaction
    {
        public int Id { get; set; }
        public int RegisterId { get; set; }
        /// <summary>
        /// Plain text; nothing here parses or checks a date format.
        /// </summary>
        public string TransactionDate { get; set; }
        public string DocumentNumber { get; set; }
        public string TransactionType { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so a transaction may carry no reference.
        /// </summary>
        public int? ReferenceId { get; set; }
    }
}
