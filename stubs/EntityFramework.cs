// Stand-in for Entity Framework 6 and its database: no EF6 provider for a database that runs here is served.
// Rows are kept in memory, per entity type, while the process runs; SaveChanges applies what Add and Remove staged.
using System.Collections.Generic;
using System.Linq;

namespace System.Data.Entity
{
    public class DbContext : IDisposable
    {
        internal List<Action> changes = new List<Action>();

        public DbContext(string nameOrConnectionString)
        {
            foreach (var p in GetType().GetProperties())
                if (p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                    p.SetValue(this, Activator.CreateInstance(p.PropertyType, this));
        }

        protected virtual void OnModelCreating(DbModelBuilder modelBuilder) { }

        public int SaveChanges()
        {
            int n = changes.Count;
            changes.ForEach(c => c());
            changes.Clear();
            return n;
        }

        public void Dispose() { }
    }

    public class DbModelBuilder { }

    public class DbSet<T> : EnumerableQuery<T>
    {
        static List<T> rows = new List<T>();
        static int lastId;
        DbContext context;

        public DbSet(DbContext context) : base(rows) { this.context = context; }

        public T Add(T entity)
        {
            var id = typeof(T).GetProperty("Id");
            context.changes.Add(() => { if (id != null) id.SetValue(entity, ++lastId); rows.Add(entity); });
            return entity;
        }

        public T Remove(T entity)
        {
            context.changes.Add(() => rows.Remove(entity));
            return entity;
        }
    }
}

namespace System.Data.Entity.Infrastructure
{
    public class UnintentionalCodeFirstException : InvalidOperationException { }
}
