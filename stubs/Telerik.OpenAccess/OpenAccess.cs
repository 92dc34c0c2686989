// Stand-in for Telerik OpenAccess, which can't be had here. It holds only the members the entities and the
// program call. Each persistent class maps to the SQLite table named after the class without "Entity"; its
// columns are the names in the class's own PersistentClassesRegistry field table, or, for a plain class, its
// "_xY" fields as "XY". Rows are loaded into the entity fields, queries run as LINQ over the loaded rows, and
// SaveChanges writes deletions, changed columns and new rows in one transaction through System.Data.SQLite.
// No state manager is ever attached, so the woven accessors read and write their fields directly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Telerik.OpenAccess
{
    public interface IObjectId { }

    public class ObjectKey { public object Value { get; set; } }

    public interface IUnitOfWork
    {
        void Add(object entity);
        void Delete(object entity);
        void SaveChanges();
        void ClearChanges();
        IQueryable<T> GetAll<T>();
        T GetObjectByKey<T>(ObjectKey key);
    }

    public interface IObjectScope { ExtentQuery<T> Extent<T>(); }

    /// <summary>The rows of one table as they were when the extent was asked for.</summary>
    public class ExtentQuery<T> : IQueryable<T>
    {
        private readonly IQueryable<T> _rows;
        internal ExtentQuery(IEnumerable<T> rows) { _rows = rows.AsQueryable(); }
        public Type ElementType { get { return typeof(T); } }
        public Expression Expression { get { return _rows.Expression; } }
        public IQueryProvider Provider { get { return _rows.Provider; } }
        public IEnumerator<T> GetEnumerator() { return _rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Backend settings; the stand-in always talks to SQLite and uses none of them.</summary>
    public class BackendConfiguration
    {
        public string Backend { get; set; }
        public string ProviderName { get; set; }
        public LoggingSettings Logging { get; } = new LoggingSettings();
        public ConnectionPoolSettings ConnectionPool { get; } = new ConnectionPoolSettings();

        public class LoggingSettings
        {
            public bool StackTrace { get; set; }
            public int MetricStoreSnapshotInterval { get; set; }
        }

        public class ConnectionPoolSettings
        {
            public int ActiveConnectionTimeout { get; set; }
            public IntegratedSettings Integrated { get; } = new IntegratedSettings();
        }

        public class IntegratedSettings
        {
            public int MaxConnectionAge { get; set; }
            public int ConnectRetryCount { get; set; }
            public int ConnectRetryIntervalMSec { get; set; }
        }
    }

    public class SchemaUpdateProperties { public bool CheckExtraColumns { get; set; } }

    public interface ISchemaHandler
    {
        bool DatabaseExists();
        void CreateDatabase();
        string CreateDDLScript();
        string CreateUpdateDDLScript(SchemaUpdateProperties properties);
        void ExecuteDDLScript(string script);
        void ForceExecuteDDLScript(string script);
    }

    public class OpenAccessContext
    {
        private readonly string _connectionString;
        private SQLiteConnection _connection;
        // loaded or saved objects with the column values they had then (compared by reference)
        private readonly Dictionary<object, object[]> _tracked = new Dictionary<object, object[]>(new ByReference());
        private readonly Dictionary<Type, Dictionary<long, object>> _byKey = new Dictionary<Type, Dictionary<long, object>>();
        private readonly List<object> _added = new List<object>();
        private readonly List<object> _deleted = new List<object>();

        /// <summary>The first argument is a connection string name from the config file, or the connection string itself.</summary>
        public OpenAccessContext(string connectionString, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
        {
            ConnectionStringSettings named = ConfigurationManager.ConnectionStrings[connectionString];
            _connectionString = named != null ? named.ConnectionString : connectionString;
            // the woven static constructors register the persistent classes
            foreach (Type t in GetType().Assembly.GetTypes().Where(t => typeof(PersistenceCapable).IsAssignableFrom(t) && t.IsClass))
                RuntimeHelpers.RunClassConstructor(t.TypeHandle);
        }

        internal string ConnectionString { get { return _connectionString; } }

        internal SQLiteConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    _connection = new SQLiteConnection(_connectionString);
                    _connection.Open();
                }
                return _connection;
            }
        }

        protected IObjectScope GetScope() { return new Scope(this); }

        public ISchemaHandler GetSchemaHandler() { return new SchemaHandler(this); }

        public IQueryable<T> GetAll<T>() { return Extent<T>(); }

        /// <summary>
        /// Gives default(T), which is null for an entity class, when no row has the key, whereas
        /// Telerik's GetObjectByKey throws ObjectNotFoundException in that case. Only key.Value is
        /// read, converted to a long.
        /// </summary>
        public T GetObjectByKey<T>(ObjectKey key)
        {
            Mapping m = Mapping.For(typeof(T));
            long id = Convert.ToInt64(key.Value, CultureInfo.InvariantCulture);
            return Extent<T>().FirstOrDefault(e => Convert.ToInt64(m.Key.Field.GetValue(e), CultureInfo.InvariantCulture) == id);
        }

        public void Add(object entity)
        {
            if (!_tracked.ContainsKey(entity) && !_added.Contains(entity)) _added.Add(entity);
        }

        public void Add(IEnumerable entities)
        {
            foreach (object e in entities.Cast<object>().ToList()) Add(e);
        }

        public void Delete(object entity)
        {
            if (!_added.Remove(entity) && !_deleted.Contains(entity)) _deleted.Add(entity);
        }

        public void Delete(IEnumerable entities)
        {
            foreach (object e in entities.Cast<object>().ToList()) Delete(e);
        }

        /// <summary>Forgets added and deleted objects and puts back the saved values of the loaded ones.</summary>
        public void ClearChanges()
        {
            _added.Clear();
            _deleted.Clear();
            foreach (KeyValuePair<object, object[]> t in _tracked)
            {
                Mapping m = Mapping.For(t.Key.GetType());
                for (int i = 0; i < m.Columns.Count; i++) m.Columns[i].Field.SetValue(t.Key, t.Value[i]);
            }
        }

        public void SaveChanges()
        {
            List<object> changed = _tracked.Where(t => !_deleted.Contains(t.Key) && !Mapping.For(t.Key.GetType()).Snapshot(t.Key).SequenceEqual(t.Value)).Select(t => t.Key).ToList();
            List<long> newKeys = new List<long>();
            using (SQLiteTransaction tx = Connection.BeginTransaction())
            {
                foreach (object e in _deleted)
                {
                    Mapping m = Mapping.For(e.GetType());
                    Execute(tx, string.Format("DELETE FROM [{0}] WHERE [{1}] = @p0", m.Table, m.Key.Name), m.Key.Field.GetValue(e));
                }
                foreach (object e in changed)
                {
                    Mapping m = Mapping.For(e.GetType());
                    object[] old = _tracked[e];
                    List<MappedColumn> columns = m.Columns.Where((c, i) => c != m.Key && !Equals(c.Field.GetValue(e), old[i])).ToList();
                    string set = string.Join(", ", columns.Select((c, i) => string.Format("[{0}] = @p{1}", c.Name, i + 1)));
                    Execute(tx, string.Format("UPDATE [{0}] SET {1} WHERE [{2}] = @p0", m.Table, set, m.Key.Name),
                        new[] { m.Key.Field.GetValue(e) }.Concat(columns.Select(c => c.Field.GetValue(e))).ToArray());
                }
                foreach (object e in _added)
                {
                    Mapping m = Mapping.For(e.GetType());
                    List<MappedColumn> columns = m.Columns.Where(c => c != m.Key).ToList();
                    Execute(tx, string.Format("INSERT INTO [{0}] ({1}) VALUES ({2})", m.Table,
                        string.Join(", ", columns.Select(c => "[" + c.Name + "]")), string.Join(", ", columns.Select((c, i) => "@p" + i))),
                        columns.Select(c => c.Field.GetValue(e)).ToArray());
                    newKeys.Add(Connection.LastInsertRowId);
                }
                tx.Commit();
            }
            foreach (object e in _deleted) Forget(e);
            foreach (object e in changed) _tracked[e] = Mapping.For(e.GetType()).Snapshot(e);
            for (int i = 0; i < _added.Count; i++)
            {
                Mapping m = Mapping.For(_added[i].GetType());
                m.Key.Field.SetValue(_added[i], Mapping.FromDb(newKeys[i], m.Key.Field.FieldType));
                Remember(_added[i]);
            }
            _added.Clear();
            _deleted.Clear();
        }

        private void Execute(SQLiteTransaction tx, string sql, params object[] values)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, Connection, tx))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Loads the table; rows already loaded by this context come back as the same objects.</summary>
        internal ExtentQuery<T> Extent<T>()
        {
            Mapping m = Mapping.For(typeof(T));
            List<T> rows = new List<T>();
            using (SQLiteCommand cmd = new SQLiteCommand(string.Format("SELECT * FROM [{0}]", m.Table), Connection))
            using (SQLiteDataReader r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    object e = Known(m, Convert.ToInt64(r[m.Key.Name], CultureInfo.InvariantCulture));
                    if (e == null)
                    {
                        e = m.Create();
                        foreach (MappedColumn c in m.Columns) c.Field.SetValue(e, Mapping.FromDb(r[c.Name], c.Field.FieldType));
                        Remember(e);
                    }
                    rows.Add((T)e);
                }
            }
            return new ExtentQuery<T>(rows);
        }

        private object Known(Mapping m, long key)
        {
            Dictionary<long, object> known;
            object e;
            return _byKey.TryGetValue(m.Type, out known) && known.TryGetValue(key, out e) ? e : null;
        }

        private void Remember(object e)
        {
            Mapping m = Mapping.For(e.GetType());
            _tracked[e] = m.Snapshot(e);
            Dictionary<long, object> known;
            if (!_byKey.TryGetValue(m.Type, out known)) _byKey[m.Type] = known = new Dictionary<long, object>();
            known[Convert.ToInt64(m.Key.Field.GetValue(e), CultureInfo.InvariantCulture)] = e;
        }

        private void Forget(object e)
        {
            Mapping m = Mapping.For(e.GetType());
            _tracked.Remove(e);
            Dictionary<long, object> known;
            if (_byKey.TryGetValue(m.Type, out known)) known.Remove(Convert.ToInt64(m.Key.Field.GetValue(e), CultureInfo.InvariantCulture));
        }

        private class Scope : IObjectScope
        {
            private readonly OpenAccessContext _context;
            public Scope(OpenAccessContext context) { _context = context; }
            public ExtentQuery<T> Extent<T>() { return _context.Extent<T>(); }
        }

        private class ByReference : IEqualityComparer<object>
        {
            bool IEqualityComparer<object>.Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object o) { return RuntimeHelpers.GetHashCode(o); }
        }
    }

    internal class MappedColumn
    {
        public FieldInfo Field;
        public string Name;
    }

    /// <summary>Table, columns and key of one persistent class.</summary>
    internal class Mapping
    {
        private static readonly Dictionary<Type, Mapping> Cache = new Dictionary<Type, Mapping>();
        public Type Type;
        public string Table;
        public List<MappedColumn> Columns = new List<MappedColumn>();
        public MappedColumn Key;
        private PersistentClassesRegistry.CreateInstance _factory;

        public static Mapping For(Type type)
        {
            lock (Cache)
            {
                Mapping m;
                if (Cache.TryGetValue(type, out m)) return m;
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                m = new Mapping { Type = type, Table = type.Name.StartsWith("Entity", StringComparison.Ordinal) ? type.Name.Substring(6) : type.Name };
                PersistentClassesRegistry.Registration reg = PersistentClassesRegistry.Find(type);
                if (reg != null)
                {
                    m._factory = reg.Factory;
                    foreach (PersistentClassesRegistry.RegistryFieldInfo f in reg.Fields)
                    {
                        MappedColumn c = new MappedColumn { Field = f.Field, Name = f.Name };
                        m.Columns.Add(c);
                        if (f.IsKey) m.Key = c;
                    }
                }
                else
                {
                    foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.Name.Length > 1 && f.Name[0] == '_'))
                        m.Columns.Add(new MappedColumn { Field = f, Name = char.ToUpperInvariant(f.Name[1]) + f.Name.Substring(2) });
                    m.Key = m.Columns.First(c => c.Name == "PRIMO" || c.Name == "Id");
                }
                Cache[type] = m;
                return m;
            }
        }

        public object Create() { return _factory != null ? _factory() : Activator.CreateInstance(Type, true); }

        public object[] Snapshot(object e) { return Columns.Select(c => c.Field.GetValue(e)).ToArray(); }

        public static object FromDb(object value, Type target)
        {
            Type t = Nullable.GetUnderlyingType(target) ?? target;
            if (value == null || value is DBNull) return t == target && t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t.IsInstanceOfType(value)) return value;
            if (t == typeof(Guid)) return value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
            if (t == typeof(DateTime) && value is string) return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }

        public string SqlType(MappedColumn c)
        {
            if (c == Key) return "INTEGER PRIMARY KEY AUTOINCREMENT";
            Type t = Nullable.GetUnderlyingType(c.Field.FieldType) ?? c.Field.FieldType;
            if (t == typeof(string)) return "TEXT";
            if (t == typeof(bool)) return "BIT";
            if (t == typeof(DateTime)) return "DATETIME";
            if (t == typeof(Guid)) return "GUID";
            if (t == typeof(float) || t == typeof(double) || t == typeof(decimal)) return "REAL";
            return "INTEGER";
        }
    }

    /// <summary>Creates the database file, and the tables and columns of the persistent classes that it lacks.</summary>
    internal class SchemaHandler : ISchemaHandler
    {
        private readonly OpenAccessContext _context;

        public SchemaHandler(OpenAccessContext context) { _context = context; }

        private string FileName { get { return new SQLiteConnectionStringBuilder(_context.ConnectionString).DataSource; } }

        public bool DatabaseExists() { return File.Exists(FileName) && new FileInfo(FileName).Length > 0; }

        public void CreateDatabase()
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(FileName));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            SQLiteConnection.CreateFile(FileName);
        }

        public string CreateDDLScript() { return CreateUpdateDDLScript(new SchemaUpdateProperties()); }

        /// <summary>Statements end with ";\n". Columns the classes do not have are left in place.</summary>
        public string CreateUpdateDDLScript(SchemaUpdateProperties properties)
        {
            StringBuilder script = new StringBuilder();
            foreach (Type type in PersistentClassesRegistry.PersistentTypes)
            {
                Mapping m = Mapping.For(type);
                HashSet<string> existing = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                using (SQLiteCommand cmd = new SQLiteCommand(string.Format("PRAGMA table_info([{0}])", m.Table), _context.Connection))
                using (SQLiteDataReader r = cmd.ExecuteReader())
                    while (r.Read()) existing.Add((string)r["name"]);
                if (existing.Count == 0)
                    script.AppendFormat("CREATE TABLE [{0}] ({1});\n", m.Table, string.Join(", ", m.Columns.Select(c => string.Format("[{0}] {1}", c.Name, m.SqlType(c)))));
                else
                    foreach (MappedColumn c in m.Columns.Where(c => !existing.Contains(c.Name)))
                        script.AppendFormat("ALTER TABLE [{0}] ADD COLUMN [{1}] {2};\n", m.Table, c.Name, m.SqlType(c));
            }
            return script.ToString();
        }

        public void ExecuteDDLScript(string script) { Run(script, false); }

        /// <summary>Runs every statement, going past those that fail.</summary>
        public void ForceExecuteDDLScript(string script) { Run(script, true); }

        private void Run(string script, bool force)
        {
            foreach (string statement in script.Split(new[] { ";\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                try
                {
                    using (SQLiteCommand cmd = new SQLiteCommand(statement, _context.Connection)) cmd.ExecuteNonQuery();
                }
                catch (SQLiteException)
                {
                    if (!force) throw;
                }
            }
        }
    }
}

namespace Telerik.OpenAccess.Metadata
{
    public abstract class MetadataSource { }

    /// <summary>The mapping comes from the entity classes, so the named resource is not read.</summary>
    public class XmlMetadataSource : MetadataSource
    {
        public static XmlMetadataSource FromAssemblyResource(string resourceName) { return new XmlMetadataSource(); }
    }
}

namespace Telerik.OpenAccess.SPI
{
    public interface IPersistenceManager { }
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
    public interface PersistenceCapable { }

    /// <summary>Called by the woven members only when a state manager is attached; the stand-in attaches none.</summary>
    public interface StateManager
    {
        bool IsLoaded(PersistenceCapable pc, int field);
        string GetStringField(PersistenceCapable pc, int field, string current);
        void SetStringField(PersistenceCapable pc, int field, string current, string value);
        T? GetNullableField<T>(PersistenceCapable pc, int field, T? current) where T : struct;
        void SetNullableField<T>(PersistenceCapable pc, int field, T? current, T? value) where T : struct;
        T GetField<T>(PersistenceCapable pc, int field, T current);
        void SetField<T>(PersistenceCapable pc, int field, T current, T value);
        string ReplacingStringField(PersistenceCapable pc, int field);
        T? ReplacingNullableField<T>(PersistenceCapable pc, int field) where T : struct;
        T ReplacingField<T>(PersistenceCapable pc, int field);
        void ProvidedStringField(PersistenceCapable pc, int field, string value);
        void ProvidedNullableField<T>(PersistenceCapable pc, int field, T? value) where T : struct;
        void ProvidedField<T>(PersistenceCapable pc, int field, T value);
        short ReplacingFlags(PersistenceCapable pc);
        StateManager ReplacingStateManager(PersistenceCapable pc, StateManager sm);
        void PreSerialize(PersistenceCapable pc);
        bool IsDirty(PersistenceCapable pc, string fieldName);
        bool IsDeleted(PersistenceCapable pc);
        bool IsNew(PersistenceCapable pc);
        bool IsPersistent(PersistenceCapable pc);
        bool IsTransactional(PersistenceCapable pc);
        void MakeDirty(PersistenceCapable pc, string fieldName);
        Telerik.OpenAccess.SPI.IPersistenceManager GetPersistenceManager(PersistenceCapable pc);
        Telerik.OpenAccess.IObjectId GetObjectId(PersistenceCapable pc);
    }
}

namespace Telerik.OpenAccess.RT
{
    /// <summary>Holds what the woven static constructors register: the field table of each class and the list of persistent classes.</summary>
    public static class PersistentClassesRegistry
    {
        public delegate PersistenceCapable CreateInstance();

        public class RegistryFieldInfo
        {
            internal readonly FieldInfo Field;
            internal readonly bool IsKey;
            internal readonly string Name;

            public RegistryFieldInfo(FieldInfo field, bool isKey, bool defaultFetch, bool transient, string name)
            {
                Field = field;
                IsKey = isKey;
                Name = name;
            }
        }

        internal class Registration
        {
            public RegistryFieldInfo[] Fields;
            public CreateInstance Factory;
        }

        private static readonly Dictionary<Type, Registration> Types = new Dictionary<Type, Registration>();
        internal static readonly List<Type> PersistentTypes = new List<Type>();

        public static void RegisterType(Type type, Type idType, RegistryFieldInfo[] fields, Type baseType, CreateInstance factory)
        {
            lock (Types) Types[type] = new Registration { Fields = fields, Factory = factory };
        }

        public static void RegisterAssembly(Type[] types)
        {
            lock (Types) PersistentTypes.AddRange(types.Except(PersistentTypes).ToList());
        }

        internal static Registration Find(Type type)
        {
            Registration r;
            lock (Types) return Types.TryGetValue(type, out r) ? r : null;
        }
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    public class IntIdentity : Telerik.OpenAccess.IObjectId
    {
        private readonly int _key;
        public IntIdentity(Type type, int key) { _key = key; }
        public IntIdentity(Type type, string key) { _key = int.Parse(key, CultureInfo.InvariantCulture); }
        public int getKey() { return _key; }
    }
}
