// Stand-in for Migrator.Migrator: runs the migrations of an assembly up or down in version order and
// keeps the list of applied versions shared with its provider.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Migrator.Framework;
using ForeignKeyConstraint = Migrator.Framework.ForeignKeyConstraint;

namespace Migrator
{
    public class Migrator
    {
        private readonly ITransformationProvider _provider;
        private readonly List<KeyValuePair<long, Type>> _migrations;

        public Migrator(string provider, string connectionString, Assembly migrationAssembly, bool trace)
        {
            _provider = new SqlScriptProvider(provider, connectionString);
            _migrations = migrationAssembly.GetTypes()
                .Where(t => typeof(Migration).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => new { Type = t, Attribute = (MigrationAttribute)t.GetCustomAttributes(typeof(MigrationAttribute), false).FirstOrDefault() })
                .Where(m => m.Attribute != null && !m.Attribute.Ignore)
                .Select(m => new KeyValuePair<long, Type>(m.Attribute.Version, m.Type))
                .OrderBy(m => m.Key)
                .ToList();
        }

        /// <summary>
        /// The same list object as the provider's.
        /// </summary>
        public List<long> AppliedMigrations
        {
            get { return _provider.AppliedMigrations; }
        }

        public void MigrateToLastVersion()
        {
            if (_migrations.Count > 0) MigrateTo(_migrations.Last().Key);
        }

        /// <summary>
        /// Runs Up for every migration up to the version that is not yet applied.
        /// </summary>
        public void MigrateTo(long version)
        {
            foreach (var migration in _migrations.Where(m => m.Key <= version && !AppliedMigrations.Contains(m.Key)).ToList())
            {
                create(migration.Value).Up();
                AppliedMigrations.Add(migration.Key);
            }
        }

        /// <summary>
        /// Runs Down for the migrations from the newest down to the given version.
        /// </summary>
        public void MigrateDown(long version)
        {
            foreach (var migration in _migrations.Where(m => m.Key >= version).Reverse().ToList())
            {
                create(migration.Value).Down();
                AppliedMigrations.Remove(migration.Key);
            }
        }

        private Migration create(Type type)
        {
            var migration = (Migration)Activator.CreateInstance(type);
            migration.Database = _provider;
            return migration;
        }

        /// <summary>
        /// The provider for a named database engine. No SQL engine is part of this stand-in: every
        /// statement is refused, so a migration that has work to do fails instead of being skipped.
        /// </summary>
        private sealed class SqlScriptProvider : ITransformationProvider
        {
            private readonly string _provider;
            private readonly List<long> _applied = new List<long>();

            public SqlScriptProvider(string provider, string connectionString)
            {
                _provider = provider;
            }

            public List<long> AppliedMigrations { get { return _applied; } }

            private Exception refuse(string what)
            {
                return new NotSupportedException(string.Format("The {0} provider of this migrator runs no SQL ({1}).", _provider, what));
            }

            public int ExecuteNonQuery(string sql) { throw refuse(sql); }
            public IDataReader ExecuteQuery(string sql) { throw refuse(sql); }
            public IDataReader Select(string what, string from) { throw refuse("SELECT " + what + " FROM " + from); }
            public int Insert(string table, string[] columns, string[] values) { throw refuse("INSERT " + table); }
            public int Update(string table, string[] columns, string[] values) { throw refuse("UPDATE " + table); }
            public int Update(string table, string[] columns, string[] values, string where) { throw refuse("UPDATE " + table); }
            public int Delete(string table, string column, string value) { throw refuse("DELETE " + table); }
            public void AddForeignKey(string name, string primaryTable, string primaryColumn, string refTable, string refColumn) { throw refuse("FOREIGN KEY " + name); }
            public void AddForeignKey(string name, string primaryTable, string primaryColumn, string refTable, string refColumn, ForeignKeyConstraint constraint) { throw refuse("FOREIGN KEY " + name); }
            public void AddPrimaryKey(string name, string table, params string[] columns) { throw refuse("PRIMARY KEY " + name); }
            public void RemoveForeignKey(string table, string name) { throw refuse("DROP CONSTRAINT " + name); }
            public void RemoveConstraint(string table, string name) { throw refuse("DROP CONSTRAINT " + name); }
            public void RemoveTable(string name) { throw refuse("DROP TABLE " + name); }
            public void RemoveColumn(string table, string column) { throw refuse("DROP COLUMN " + column); }
            public void Dispose() { }
        }
    }
}
