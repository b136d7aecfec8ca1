/*
 * Registers and checks members through one Database1Entities3 context held in a field, hashing
 * passwords with BCrypt on save and verifying against the hash on login.
 */
using System;
using System.Linq;
using System.Web;

namespace ProjectEAD.Models
{
    public class UserRepository : IUser
    {
        Database1Entities3 db = new Database1Entities3();
        public void Save(Member member)
        {
            // Only Name and a salted hash are stored, never the plain password.
            db.Members.Add(new Member { Name = member.Name, Password = BCrypt.Net.BCrypt.HashPassword(member.Password) });
            db.SaveChanges();
            db.Dispose();
        }

        public bool checkAvail(string name)
        {
            // True means the name already exists; one matching row gives count 1.
            int count = db.Members.Where(x => x.Name.Equals(name)).Count();
            if (count > 0) { return true; }
            else
            {
                return false;
            }

        }
        public bool ValidateLogin(Member m)
        {
            try
            {
                // First throws when no name matches; the catch turns that, and any other failure,
                // into false.
                Member found = db.Members.Where(x => x.Name == m.Name).First();
                if (found.Name == null) { return false; }
                else { if (!BCrypt.Net.BCrypt.Verify(m.Password, found.Password)) { return false; } }
            }
            catch (Exception) { return false; }
            return true;
        }
    }

}
