/*
 * Holds one invoice line: the product, quantity, prices, VAT rate and amount, and the line totals.
 */
namespace GarraBex.Models
{
    public class InvoiceDetail
    {
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public int Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public int VatRate { get; set; }
        public decimal VatAmount { get; set; }
        public decimal LineTotal { get; set; }
        public decimal CostPrice { get; set; }
        public decimal TotalCostPrice { get; set; }
    }
}
