// Stand-in for the maker's CSTools library: loads and saves the tables of an SQLite database file
// through a DataSet, with Mono.Data.Sqlite.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace Microsoft.Win32.CSTools
{
    public static class DBInfo
    {
        /// <summary>An SQLite database file.</summary>
        public class Database
        {
            public string Path { get; set; }
        }

        public static class SQLite
        {
            /// <summary>Fills the DataSet's table of that name from the file, replacing the rows it had.</summary>
            public static void LoadDBTable(string table, Database db, DataSet ds)
            {
                if (ds.Tables.Contains(table))
                {
                    ds.Tables[table].Clear();
                }
                using (SqliteConnection connection = Open(db))
                using (SqliteDataAdapter adapter = new SqliteDataAdapter("SELECT * FROM " + table, connection))
                {
                    adapter.Fill(ds, table);
                }
            }

            /// <summary>
            /// Writes the table's added, changed and deleted rows to the file, then reloads it so that
            /// new rows show the ids the file gave them.
            /// </summary>
            public static void UpdateDBTable(string table, Database db, DataSet ds)
            {
                if (ds.Tables.Contains(table))
                {
                    using (SqliteConnection connection = Open(db))
                    using (SqliteDataAdapter adapter = new SqliteDataAdapter("SELECT * FROM " + table, connection))
                    using (SqliteCommandBuilder builder = new SqliteCommandBuilder(adapter))
                    {
                        adapter.InsertCommand = builder.GetInsertCommand();
                        adapter.UpdateCommand = builder.GetUpdateCommand();
                        adapter.DeleteCommand = builder.GetDeleteCommand();
                        adapter.Update(ds, table);
                    }
                }
                LoadDBTable(table, db, ds);
            }

            /// <summary>The Value of the Settings row with that Name, empty when there is none.</summary>
            public static string GetSettings(string name, Database db, DataSet ds)
            {
                using (SqliteConnection connection = Open(db))
                using (SqliteCommand command = new SqliteCommand("SELECT Value FROM Settings WHERE Name = @name", connection))
                {
                    command.Parameters.AddWithValue("@name", name);
                    object value = command.ExecuteScalar();
                    if (value == null || value == DBNull.Value)
                    {
                        return string.Empty;
                    }
                    return Convert.ToString(value);
                }
            }

            /// <summary>Stores the Value of the Settings row with that Name, adding the row when there is none.</summary>
            public static void SetSettings(string name, string value, Database db, DataSet ds)
            {
                using (SqliteConnection connection = Open(db))
                {
                    int changed;
                    using (SqliteCommand update = new SqliteCommand("UPDATE Settings SET Value = @value WHERE Name = @name", connection))
                    {
                        update.Parameters.AddWithValue("@value", value);
                        update.Parameters.AddWithValue("@name", name);
                        changed = update.ExecuteNonQuery();
                    }
                    if (changed == 0)
                    {
                        using (SqliteCommand insert = new SqliteCommand("INSERT INTO Settings (Name, Value) VALUES (@name, @value)", connection))
                        {
                            insert.Parameters.AddWithValue("@name", name);
                            insert.Parameters.AddWithValue("@value", value);
                            insert.ExecuteNonQuery();
                        }
                    }
                }
            }

            private static SqliteConnection Open(Database db)
            {
                SqliteConnection connection = new SqliteConnection("Data Source=" + db.Path + ";Version=3;");
                connection.Open();
                return connection;
            }
        }
    }
}
