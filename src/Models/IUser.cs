/*
 * Declares member saving, name lookup and login validation, which UserRepository implements.
 */
using System.Web;

namespace ProjectEAD.Models
{
    public interface IUser
    {
        void Save(Member member);
        bool checkAvail(string name);
        bool ValidateLogin(Member m);
    }
}
