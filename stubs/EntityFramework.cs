// Stand-in for Entity Framework 6 and its database (no provider is served here): rows kept in memory.
using System.Collections.Generic;
using System.Linq;

namespace System.Data.Entity
{
    public class DbContext
    {
        public DbContext(string nameOrConnectionString)
        {
            foreach (var p in GetType().GetProperties())
                if (p.PropertyType.Name == "DbSet`1")
                    p.SetValue(this, Activator.CreateInstance(p.PropertyType));
        }

        protected virtual void OnModelCreating(DbModelBuilder modelBuilder) { }

        public void SaveChanges() { }

        public void Dispose() { }
    }

    public class DbModelBuilder { }

    public class DbSet<T> : EnumerableQuery<T>
    {
        /// <summary>
        /// Static, so all contexts share rows, unlike Entity Framework, where each context loads
        /// from the database.
        /// </summary>
        static List<T> rows = new List<T>();
        static int lastId;

        public DbSet() : base(rows) { }

        public void Add(T entity)
        {
            typeof(T).GetProperty("Id")?.SetValue(entity, ++lastId);
            rows.Add(entity);
        }

        public void Remove(T entity) { rows.Remove(entity); }
    }
}

namespace System.Data.Entity.Infrastructure
{
    public class UnintentionalCodeFirstException : InvalidOperationException { }
}
