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
                if (p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                    p.SetValue(this, Activator.CreateInstance(p.PropertyType));
        }

        protected virtual void OnModelCreating(DbModelBuilder modelBuilder) { }

        public int SaveChanges() { return 0; }

        public void Dispose() { }
    }

    public class DbModelBuilder { }

    public class DbSet<T> : EnumerableQuery<T>
    {
        static List<T> rows = new List<T>();
        static int lastId;

        public DbSet() : base(rows) { }

        public T Add(T entity)
        {
            var id = typeof(T).GetProperty("Id");
            if (id != null) id.SetValue(entity, ++lastId);
            rows.Add(entity);
            return entity;
        }

        public T Remove(T entity)
        {
            rows.Remove(entity);
            return entity;
        }
    }
}

namespace System.Data.Entity.Infrastructure
{
    public class UnintentionalCodeFirstException : InvalidOperationException { }
}
