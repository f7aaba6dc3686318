/*
 * Holds one purchase order's header: its customer, date as text, status and description.
 */
namespace GarraBex.Models
{
    public class Order
    {
        public int Id { get; set; }
        public int CustomerId { get; set; }
        public string OrderDate { get; set; }
        public string Status { get; set; }
        public string Description { get; set; }
    }
}
