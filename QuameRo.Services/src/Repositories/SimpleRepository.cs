using System.Linq;
using NHibernate.Linq;

namespace QuameRo.Services.Repositories
{
    /// <summary>A table that holds one row of settings: its first row, or a new one when it has none.</summary>
    public class SimpleRepository<T> : ISimpleRepository<T> where T : class, new()
    {
        public T Get()
        {
            return GetFirstOrDefault();
        }

        public static T GetFirstOrDefault()
        {
            using (var u = new NHUtils.UnitOfWork())
            {
                return u.session.Query<T>().FirstOrDefault() ?? new T();
            }
        }
    }
}
