/*
 * Holds one customer or supplier account's code, title, contact and address details as plain settable properties.
 */
namespace GarraBex.Models
{
    public class Customer
    {
        public int Id { get; set; }
        public string CustomerCode { get; set; }
        public string CommercialTitle { get; set; }
        public string ContactPerson { get; set; }
        public string Phone { get; set; }
        public string TaxNumber { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string CustomerType { get; set; }
    }
}
