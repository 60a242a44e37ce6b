using System;
using System.Linq;
using System.Linq.Expressions;
using MidaLix.Infrastructure.Data.Model;

namespace MidaLix.Infrastructure.Data
{
    /// <summary>
    /// Reads the stored entities of one type.
    /// </summary>
    public interface IReadOnlyWorkspace
    {
        IQueryable<T> Query<T>(Expression<Func<T, bool>> predicate) where T : class, IEntity;
    }

    /// <summary>
    /// Add, Refresh and Delete change the stored entities; CommitChanges writes them and returns
    /// false when it could not.
    /// </summary>
    public interface IWorkspace : IReadOnlyWorkspace
    {
        void Add<T>(T entity) where T : class, IEntity;
        void Refresh<T>(T entity) where T : class, IEntity;
        void Delete<T>(T entity) where T : class, IEntity;
        bool CommitChanges();
    }
}
