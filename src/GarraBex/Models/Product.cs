/*
 * Holds one product's code, barcode, name, unit, stock, prices and VAT rate as plain settable properties.
 */
namespace GarraBex.Models
{
    public class Product
    {
        public int Id { get; set; }
        public string ProductCode { get; set; }
        public string ProductBarcode { get; set; }
        public string ProductName { get; set; }
        public string Unit { get; set; }
        public decimal StockQuantity { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal SalePrice { get; set; }
        public int VatRate { get; set; }
    }
}
