using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text.Json;
using System.Text.Json.Nodes;
using MidaLix.Infrastructure.Data.Model;

namespace MidaLix.Infrastructure.Data.Text
{
    /// <summary>
    /// Keeps entities as JSON text in one file: one array per entity type, under the type's full
    /// name. Changes stay in memory until CommitChanges writes the whole file.
    /// </summary>
    public class TextFileWorkspace : IWorkspace, IReadOnlyWorkspace
    {
        readonly string _filePath;
        readonly bool _readOnly;
        JsonObject _file;
        readonly Dictionary<Type, object> _sets = new Dictionary<Type, object>();

        /// <summary>
        /// A read-only workspace never writes its file: CommitChanges returns false.
        /// </summary>
        public TextFileWorkspace(string filePath, bool readOnly)
        {
            _filePath = filePath;
            _readOnly = readOnly;
        }

        JsonObject StoredFile()
        {
            if (_file == null)
                _file = File.Exists(_filePath) ? JsonNode.Parse(File.ReadAllText(_filePath)).AsObject() : new JsonObject();
            return _file;
        }

        List<T> Set<T>() where T : class, IEntity
        {
            if (_sets.TryGetValue(typeof(T), out var set))
                return (List<T>)set;

            var stored = StoredFile()[typeof(T).FullName];
            var list = stored == null ? new List<T>() : stored.Deserialize<List<T>>();
            _sets[typeof(T)] = list;
            return list;
        }

        public IQueryable<T> Query<T>(Expression<Func<T, bool>> predicate) where T : class, IEntity
        {
            return Set<T>().AsQueryable().Where(predicate);
        }

        /// <summary>
        /// Gives the entity the next free Id and, for an IEntityGuid without one, a new Guid.
        /// </summary>
        public void Add<T>(T entity) where T : class, IEntity
        {
            var set = Set<T>();
            entity.Id = set.Count == 0 ? 1 : set.Max(a => a.Id) + 1;
            if (entity is IEntityGuid entityGuid && entityGuid.Guid == Guid.Empty)
                entityGuid.Guid = Guid.NewGuid();
            set.Add(entity);
        }

        /// <summary>
        /// Takes the entity as the stored one with the same Id.
        /// </summary>
        public void Refresh<T>(T entity) where T : class, IEntity
        {
            var set = Set<T>();
            var index = set.FindIndex(a => a.Id == entity.Id);
            if (index >= 0)
                set[index] = entity;
        }

        public void Delete<T>(T entity) where T : class, IEntity
        {
            Set<T>().RemoveAll(a => a.Id == entity.Id);
        }

        public bool CommitChanges()
        {
            if (_readOnly)
                return false;
            try
            {
                var file = StoredFile();
                foreach (var set in _sets)
                    file[set.Key.FullName] = JsonSerializer.SerializeToNode(set.Value, set.Value.GetType());
                File.WriteAllText(_filePath, file.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
