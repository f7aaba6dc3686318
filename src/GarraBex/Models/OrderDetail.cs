/*
 * Holds one order line: the product, quantity, unit and cost prices and the line total.
 */
namespace GarraBex.Models
{
    public class OrderDetail
    {
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public int Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal CostPrice { get; set; }
        public decimal TotalPrice { get; set; }
    }
}
