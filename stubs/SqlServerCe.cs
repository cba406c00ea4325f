// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which cannot be had here. It holds only
// the members that WAMS1 calls and hands the SQL to SQLite through Mono.Data.Sqlite, so WAMSDB.sdf is
// an SQLite file. The connection string's Password has no SQLite counterpart and is not used.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Connection;

        public SqlCeConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            // The callers build the path with a Windows separator.
            string path = ((string)builder["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
            // A missing file makes Open throw a SqliteException, where SQL Server Compact throws a
            // SqlCeException for a missing database file.
            Connection = new SqliteConnection("Data Source=" + path + ";FailIfMissing=True");
        }

        public void Open() { Connection.Open(); }

        public void Close() { Connection.Close(); }

        public void Dispose() { Connection.Dispose(); }
    }

    public class SqlCeCommand : IDisposable
    {
        private readonly SqliteCommand command;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            command = new SqliteCommand(commandText, connection.Connection);
        }

        /// <summary>
        /// Hands out SQLite's parameter collection, where SqlCeCommand.Parameters is a
        /// SqlCeParameterCollection, so callers here add SqliteParameter objects.
        /// </summary>
        public SqliteParameterCollection Parameters { get { return command.Parameters; } }

        /// <summary>
        /// Reads every row at once, so that the command can run again while this reader is still
        /// open, as SQL Server Compact allows and one SQLite command does not.
        /// </summary>
        public SqlCeDataReader ExecuteReader()
        {
            DataTable rows = new DataTable();
            using (SqliteDataReader reader = command.ExecuteReader())
                rows.Load(reader);
            return new SqlCeDataReader(rows.CreateDataReader());
        }

        public int ExecuteNonQuery() { return command.ExecuteNonQuery(); }

        public void Dispose() { command.Dispose(); }
    }

    public class SqlCeDataReader : DbDataReader
    {
        private readonly DataTableReader rows;

        internal SqlCeDataReader(DataTableReader rows) { this.rows = rows; }

        public override bool Read() { return rows.Read(); }
        public override object this[string name] { get { return rows[name]; } }
        public override object this[int ordinal] { get { return rows[ordinal]; } }
        public override void Close() { rows.Close(); }
        public override DataTable GetSchemaTable() { return rows.GetSchemaTable(); }
        public override int Depth { get { return rows.Depth; } }
        public override int FieldCount { get { return rows.FieldCount; } }
        public override bool HasRows { get { return rows.HasRows; } }
        public override bool IsClosed { get { return rows.IsClosed; } }
        public override int RecordsAffected { get { return rows.RecordsAffected; } }
        public override bool NextResult() { return rows.NextResult(); }
        public override string GetName(int ordinal) { return rows.GetName(ordinal); }
        public override int GetOrdinal(string name) { return rows.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return rows.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return rows.GetFieldType(ordinal); }
        public override object GetValue(int ordinal) { return rows.GetValue(ordinal); }
        public override int GetValues(object[] values) { return rows.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return rows.IsDBNull(ordinal); }
        public override bool GetBoolean(int ordinal) { return rows.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return rows.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return rows.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return rows.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return rows.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return rows.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return rows.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return rows.GetDouble(ordinal); }
        public override float GetFloat(int ordinal) { return rows.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return rows.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return rows.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return rows.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return rows.GetInt64(ordinal); }
        public override string GetString(int ordinal) { return rows.GetString(ordinal); }
        public override IEnumerator GetEnumerator() { return rows.GetEnumerator(); }
    }
}
