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
            db.Members.Add(member);
            db.SaveChanges();
            db.Dispose();
        }

        public bool checkAvail(string name)
        {
            int f = db.Members.Where(x => x.Name.Equals(name)).Count();
            Member m = new Member();
            m.Name = name;
            if (f > 0) { return true; }
            else
            {
                return false;
            }

        }
        public bool ValidateLogin(Member m)
        {
            try
            {
                Member f = db.Members.Where(x => x.Name == m.Name).First();
                if (f.Name == null) { return false; }
                else { if (f.Password != m.Password) { return false; } }
            }
            catch (Exception) { return false; }
            return true;
        }
    }

}
