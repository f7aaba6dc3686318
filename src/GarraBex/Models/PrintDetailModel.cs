/*
 * Holds one printed invoice line: barcode, name, quantity, unit price, VAT rate and VAT amount.
 */
namespace GarraBex.Models
{
    public class PrintDetailModel
    {
        public string ProductBarcode { get; set; }
        public string ProductName { get; set; }
        public int Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public int VatRate { get; set; }
        public decimal VatAmount { get; set; }
    }
}
