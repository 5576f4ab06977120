// Stand-in for Migrator.Framework: the migration base class, its attribute and the provider interface
// the migrations call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Migrator.Framework
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class MigrationAttribute : Attribute
    {
        public MigrationAttribute(long version)
        {
            Version = version;
        }

        public long Version { get; private set; }

        public bool Ignore { get; set; }
    }

    public enum ForeignKeyConstraint { Cascade, SetNull, NoAction, Restrict, SetDefault }

    /// <summary>
    /// Only the calls the migrations make are declared here; the Migrator.Framework library's
    /// ITransformationProvider has many more, such as AddTable and AddColumn.
    /// </summary>
    public interface ITransformationProvider : IDisposable
    {
        List<long> AppliedMigrations { get; }
        int ExecuteNonQuery(string sql);
        IDataReader ExecuteQuery(string sql);
        IDataReader Select(string what, string from);
        int Insert(string table, string[] columns, string[] values);
        int Update(string table, string[] columns, string[] values);
        int Update(string table, string[] columns, string[] values, string where);
        int Delete(string table, string column, string value);
        void AddForeignKey(string name, string primaryTable, string primaryColumn, string refTable, string refColumn);
        void AddForeignKey(string name, string primaryTable, string primaryColumn, string refTable, string refColumn, ForeignKeyConstraint constraint);
        void AddPrimaryKey(string name, string table, params string[] columns);
        void RemoveForeignKey(string table, string name);
        void RemoveConstraint(string table, string name);
        void RemoveTable(string name);
        void RemoveColumn(string table, string column);
    }

    public abstract class Migration
    {
        public ITransformationProvider Database { get; set; }

        public abstract void Up();

        public abstract void Down();
    }
}
