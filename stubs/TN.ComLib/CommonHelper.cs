// Stand-in for the maker's common library TN.ComLib, which can't be had here: the members that
// this project calls, handing on to MariaDB through MySqlConnector.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MySqlConnector;

namespace TN.ComLib
{
    /// <summary>
    /// Standard entity operations for records of T, kept in the table named by T's ToString().
    /// </summary>
    public class CommonHelper<T> where T : new()
    {
        private static readonly string TABLE = new T().ToString();
        private static readonly string[] NOT_FILTERS = { "OPERATOR", "SEARCH_TYPE", "ORDER_BY", "ORDER_TYPE" };
        private static readonly string[][] RANGES =
        {
            new[] { "_MORE_EQUAL", " >= " }, new[] { "_FR0", " >= " },
            new[] { "_LESS_EQUAL", " <= " }, new[] { "_TO0", " <= " }
        };

        /// <summary>
        /// Writes every public property but ID; returns the ID that the database gave.
        /// </summary>
        public int Insert(T entity)
        {
            var columns = Columns();
            string sql = "INSERT INTO " + TABLE + " (" + string.Join(", ", columns.Select(p => p.Name))
                + ") VALUES (" + string.Join(", ", columns.Select(p => "@" + p.Name)) + ")";
            return Run(sql, Values(entity, columns), cmd =>
            {
                cmd.ExecuteNonQuery();
                return (int)cmd.LastInsertedId;
            });
        }

        /// <summary>
        /// Rewrites the row with the entity's ID; returns the rows changed.
        /// </summary>
        public int Update(T entity)
        {
            var columns = Columns();
            string sql = "UPDATE " + TABLE + " SET " + string.Join(", ", columns.Select(p => p.Name + " = @" + p.Name))
                + " WHERE ID = @ID";
            return Run(sql, Values(entity, columns.Append(typeof(T).GetProperty("ID"))), cmd => cmd.ExecuteNonQuery());
        }

        /// <summary>
        /// Removes the row with the entity's ID; returns the rows removed.
        /// </summary>
        public int Delete(T entity)
        {
            return Run("DELETE FROM " + TABLE + " WHERE ID = @ID", Values(entity, new[] { typeof(T).GetProperty("ID") }),
                cmd => cmd.ExecuteNonQuery());
        }

        /// <summary>
        /// Lists the records that match the condition's touched filters, through the named procedure.
        /// </summary>
        public List<T> GetList(string storedProcedure, object condition)
        {
            string searchType = " " + ((string)Value(condition, "SEARCH_TYPE") ?? "=").Trim(' ') + " ";
            string op = " " + ((string)Value(condition, "OPERATOR") ?? "AND").Trim(' ') + " ";
            var filters = new List<string>();
            var values = new Dictionary<string, object>();
            foreach (var p in condition.GetType().GetProperties())
            {
                object value = p.GetValue(condition);
                if (NOT_FILTERS.Contains(p.Name) || value == null || value as string == ""
                    || (!(value is string) && Convert.ToDecimal(value) == -1))
                {
                    continue;
                }
                var range = RANGES.FirstOrDefault(r => p.Name.EndsWith(r[0]));
                string column = range == null ? p.Name + searchType : p.Name.Substring(0, p.Name.Length - range[0].Length) + range[1];
                values["@p" + filters.Count] = value;
                filters.Add(column + "@w" + filters.Count);
            }
            string orderBy = (string)Value(condition, "ORDER_BY");
            values["@table"] = TABLE;
            values["@where"] = string.Join(op, filters);
            values["@orderBy"] = string.IsNullOrEmpty(orderBy) ? "" : (orderBy + " " + Value(condition, "ORDER_TYPE")).Trim();
            // The procedure's prepared statement reads the values from session variables set here.
            string sql = string.Concat(Enumerable.Range(0, filters.Count).Select(i => "SET @w" + i + " = @p" + i + "; "))
                + "CALL " + storedProcedure + "(@table, @where, @orderBy)";
            return Run(sql, values, cmd =>
            {
                var list = new List<T>();
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var item = new T();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            var p = typeof(T).GetProperty(reader.GetName(i));
                            if (p != null && !reader.IsDBNull(i))
                            {
                                p.SetValue(item, Convert.ChangeType(reader.GetValue(i), p.PropertyType));
                            }
                        }
                        list.Add(item);
                    }
                }
                return list;
            });
        }

        private static List<PropertyInfo> Columns()
        {
            return typeof(T).GetProperties().Where(p => p.Name != "ID").ToList();
        }

        private static Dictionary<string, object> Values(T entity, IEnumerable<PropertyInfo> properties)
        {
            return properties.ToDictionary(p => "@" + p.Name, p => p.GetValue(entity));
        }

        private static object Value(object condition, string name)
        {
            return condition.GetType().GetProperty(name)?.GetValue(condition);
        }

        private static R Run<R>(string sql, Dictionary<string, object> values, Func<MySqlCommand, R> run)
        {
            string connectionString = Environment.GetEnvironmentVariable("TN_CONNECTION_STRING")
                ?? "Server=localhost;Database=EVT;User ID=evt;Password=evt;AllowUserVariables=True";
            using (var connection = new MySqlConnection(connectionString))
            using (var cmd = new MySqlCommand(sql, connection))
            {
                connection.Open();
                foreach (var value in values)
                {
                    cmd.Parameters.AddWithValue(value.Key, value.Value ?? DBNull.Value);
                }
                return run(cmd);
            }
        }
    }
}
