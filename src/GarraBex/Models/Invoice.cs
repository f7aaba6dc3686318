/*
 * Holds one invoice's header: number, customer, source order, date as text, type and totals.
 */
namespace GarraBex.Models
{
    public class Invoice
    {
        public int Id { get; set; }
        public string InvoiceNumber { get; set; }
        public int CustomerId { get; set; }
        public int OrderId { get; set; }
        public string Date { get; set; }
        public string TransactionType { get; set; }
        public decimal SubTotal { get; set; }
        public decimal VatTotal { get; set; }
        public decimal GrandTotal { get; set; }
    }
}
