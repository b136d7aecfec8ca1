/*
 * Administrator row of id, name and password, kept in an Admins set.
 */
namespace ProjectEAD.Models
{
    public class Admin
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
    }
}
