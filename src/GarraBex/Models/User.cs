/*
 * Holds one user account's login name, password, display name and password-change flag as plain settable properties.
 */
namespace GarraBex.Models
{
    public class User
    {
        public int Id { get; set; }
        public string NameSurname { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int IsPasswordChangeRequired { get; set; }
    }
}
