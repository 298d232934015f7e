// Stand-in for the TinyFx.Data part of the TinyFx framework package, which no package registry here
// serves. It holds only what the DAL calls: the row-mapper interface, the column readers of DbHelper
// and the TransactionManager that groups statements into one transaction.
using System;
using System.Data;
using System.Data.Common;

namespace TinyFx.Data
{
    public interface IRowMapper<T>
    {
        T MapRow(IDataReader reader);
    }

    /// <summary>
    /// Reads a column of the current row by name; a column missing from the result set throws. SQL
    /// NULL gives null from ToString and ToDateTimeN, and the type's default from the others.
    /// </summary>
    public static class DbHelper
    {
        private static object Read(IDataReader reader, string column)
        {
            var value = reader.GetValue(reader.GetOrdinal(column));
            return value == DBNull.Value ? null : value;
        }

        public static string ToString(IDataReader reader, string column) => Read(reader, column)?.ToString();
        public static int ToInt32(IDataReader reader, string column) => Convert.ToInt32(Read(reader, column));
        public static long ToInt64(IDataReader reader, string column) => Convert.ToInt64(Read(reader, column));
        public static decimal ToDecimal(IDataReader reader, string column) => Convert.ToDecimal(Read(reader, column));
        // A stored 1 or 0, of whatever numeric type the provider returns.
        public static bool ToBoolean(IDataReader reader, string column) => Convert.ToBoolean(Read(reader, column));
        public static DateTime ToDateTime(IDataReader reader, string column) => Convert.ToDateTime(Read(reader, column));

        public static DateTime? ToDateTimeN(IDataReader reader, string column)
        {
            var value = Read(reader, column);
            return value == null ? null : Convert.ToDateTime(value);
        }
    }

    /// <summary>
    /// Created by the caller and passed as tm_ to any number of statements: the first one opens a
    /// connection and begins a transaction, and every later one runs on it, until Commit or Rollback.
    /// Dispose closes the connection.
    /// </summary>
    public class TransactionManager : IDisposable
    {
        private DbConnection _connection;
        private DbTransaction _transaction;

        internal DbTransaction GetTransaction(Func<DbConnection> openConnection)
        {
            if (_transaction == null)
            {
                _connection = openConnection();
                _transaction = _connection.BeginTransaction();
            }
            return _transaction;
        }

        public void Commit() => _transaction?.Commit();

        public void Rollback() => _transaction?.Rollback();

        public void Dispose()
        {
            _transaction?.Dispose();
            _connection?.Dispose();
        }
    }
}
