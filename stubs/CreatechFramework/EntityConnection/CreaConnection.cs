// Stands in for the CreatechFramework ORM's connection and for SQL Server, which can't be had here.
// It runs the entities on one in-memory SQLite connection, turning the T-SQL forms that the
// entities' queries use into SQLite's before any SQL runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using CreatechFramework.EntityBase;
using Microsoft.Data.Sqlite;

namespace CreatechFramework.EntityConnection
{
    public class CreaConnection
    {
        private readonly SqliteConnection connection = new SqliteConnection("Data Source=:memory:");
        private readonly HashSet<string> databases = new HashSet<string>();

        public CreaConnection()
        {
            connection.Open();
        }

        /// <summary>Runs a statement or a script; parameters are named without '@'.</summary>
        public void Execute(string sql, params (string Name, object Value)[] parameters)
        {
            Command(sql, parameters).ExecuteNonQuery();
        }

        /// <summary>Writes an ENTITY's columns, ID and lookups aside, and sets ID from the new row.</summary>
        public void Insert(object entity)
        {
            var table = entity.GetType().GetCustomAttribute<CreaEntityAttribute>();
            var columns = Columns(entity.GetType());
            var written = columns.Where(c => !c.Column.IsRef && c.Column.Name != "ID").ToList();
            foreach (var (property, column) in written)
                if (property.GetValue(entity) is string text && column.Length > 0 && text.Length > column.Length)
                    throw new ArgumentException($"{table.Name}.{column.Name} holds {column.Length} characters; the value has {text.Length}.");
            var sql = $"INSERT INTO {table.Database}.dbo.{table.Name} ({string.Join(", ", written.Select(c => c.Column.Name))}) "
                + $"VALUES ({string.Join(", ", written.Select(c => "@" + c.Column.Name))}) RETURNING ID";
            var id = Command(sql, written.Select(c => (c.Column.Name, c.Property.GetValue(entity))).ToArray()).ExecuteScalar();
            var idProperty = columns.First(c => c.Column.Name == "ID").Property;
            idProperty.SetValue(entity, ConvertTo(id, idProperty.PropertyType));
        }

        /// <summary>
        /// Runs a CUSTOM_ENTITY's query with the parameters, or selects an ENTITY's rows whose columns
        /// equal the parameters (none: all rows), its lookup columns filled.
        /// </summary>
        public List<T> GetList<T>(params (string Name, object Value)[] parameters) where T : new()
        {
            var entity = typeof(T).GetCustomAttribute<CreaEntityAttribute>();
            var columns = Columns(typeof(T));
            var sql = entity.EntityClass == EntityClass.CUSTOM_ENTITY ? entity.Query : TableQuery(entity, columns, parameters);
            using var reader = Command(sql, parameters).ExecuteReader();
            var properties = Enumerable.Range(0, reader.FieldCount).Select(i => columns.FirstOrDefault(c => c.Column.Name == reader.GetName(i)).Property).ToArray();
            var list = new List<T>();
            while (reader.Read())
            {
                var row = new T();
                for (var i = 0; i < reader.FieldCount; i++)
                    properties[i]?.SetValue(row, ConvertTo(reader.GetValue(i), properties[i].PropertyType));
                list.Add(row);
            }
            return list;
        }

        private static string TableQuery(CreaEntityAttribute entity, List<(PropertyInfo Property, CreaColumnAttribute Column)> columns,
            (string Name, object Value)[] parameters)
        {
            var lookups = columns.Where(c => c.Column.IsRef).Select(c => $", (SELECT {c.Column.RefExpression} FROM {entity.Database}.dbo.{c.Column.RefTable} AS R "
                + $"WHERE R.{c.Column.RefColumn} = T.{c.Column.Column}) AS {c.Column.Name}");
            var filters = parameters.Select(p => columns.Single(c => !c.Column.IsRef && c.Column.Name == p.Name).Column.Name).Select(name => $"T.{name} = @{name}");
            return $"SELECT T.*{string.Concat(lookups)} FROM {entity.Database}.dbo.{entity.Name} AS T"
                + (parameters.Length > 0 ? " WHERE " + string.Join(" AND ", filters) : "");
        }

        private static List<(PropertyInfo Property, CreaColumnAttribute Column)> Columns(Type type) =>
            type.GetProperties().Select(p => (Property: p, Column: p.GetCustomAttribute<CreaColumnAttribute>())).Where(c => c.Column != null).ToList();

        private static object ConvertTo(object value, Type type) =>
            value is null or DBNull ? null : Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);

        private SqliteCommand Command(string sql, (string Name, object Value)[] parameters)
        {
            var command = new SqliteCommand(ToSqlite(sql), connection);
            foreach (var (name, value) in parameters) command.Parameters.AddWithValue("@" + name, value ?? DBNull.Value);
            return command;
        }

        /// <summary>Turns the T-SQL forms that the entities use into SQLite's.</summary>
        private string ToSqlite(string sql)
        {
            // DB.dbo.TABLE: each database is an attached in-memory database of that name.
            sql = Regex.Replace(sql, @"\b(\w+)\.dbo\.", m =>
            {
                if (databases.Add(m.Groups[1].Value)) new SqliteCommand($"ATTACH DATABASE ':memory:' AS {m.Groups[1].Value}", connection).ExecuteNonQuery();
                return m.Groups[1].Value + ".";
            });
            var top = Regex.Match(sql, @"\bTOP\s+(\d+)\s");
            if (top.Success) sql = sql.Remove(top.Index, top.Length).TrimEnd() + " LIMIT " + top.Groups[1].Value;
            // A '+' outside string literals, next to one, joins strings; '||' gives NULL for a NULL part, as '+' does.
            var source = sql;
            sql = Regex.Replace(source, @"'(?:[^']|'')*'|\s*\+\s*", m => m.Value[0] != '\''
                && (m.Index > 0 && source[m.Index - 1] == '\'' || m.Index + m.Length < source.Length && source[m.Index + m.Length] == '\'') ? " || " : m.Value);
            sql = Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(");
            sql = Regex.Replace(sql, @"\bGETDATE\(\)", "datetime('now', 'localtime')");
            sql = Regex.Replace(sql, @"\bDATEPART\(DAY,\s*([\w.]+)\)", "CAST(strftime('%d', $1) AS INTEGER)");
            return Regex.Replace(sql, @"\bCONVERT\(NVARCHAR\(10\),\s*([\w.]+),\s*102\)", "strftime('%Y.%m.%d', $1)");
        }
    }
}
