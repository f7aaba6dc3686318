/*
 * Mutable holder pairing a text label with two decimal amounts.
 */
namespace GarraBex
{
    public class ChartDataModel
    {
        public string Title { get; set; }
        public decimal Balance { get; set; }
        /// <summary>
        /// Being decimal, the quantity may hold fractional values.
        /// </summary>
        public decimal Qty { get; set; }
    }
}
