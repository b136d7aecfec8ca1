/*
 * Account data that UserRepository saves at sign-up and checks at login.
 */
namespace ProjectEAD.Models
{
    public class Member
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
    }
}
