/*
 * Empty class with only a parameterless constructor and no data.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace ProjectEAD.Models
{
    public class MemberProfile
    {

        public MemberProfile() { }

    }
}
