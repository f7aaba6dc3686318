/*
 * Holds one row of an account statement as shown: date as text, type, description, debit, credit and running balance.
 */
namespace GarraBex.Models
{
    public class StatementDisplayModel
    {
        public int Id { get; set; }
        public string TransactionDate { get; set; }
        public string TransactionType { get; set; }
        public string Description { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public decimal RunningBalance { get; set; }
    }
}
