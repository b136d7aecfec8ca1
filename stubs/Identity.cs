// Stand-in for ASP.NET Identity, which is not served here.
using System.Data.Entity;

namespace Microsoft.AspNet.Identity
{
    /// <summary>
    /// The library's IdentityUser also has an Id.
    /// </summary>
    public class IdentityUser
    {
        public string UserName { get; set; }
    }
}

namespace Microsoft.AspNet.Identity.EntityFramework
{
    public class IdentityDbContext<TUser> : DbContext where TUser : IdentityUser
    {
        public IdentityDbContext(string nameOrConnectionString) : base(nameOrConnectionString) { }

        public virtual DbSet<TUser> Users { get; set; }
    }
}
