// Stand-in for the TinyFx.Data.MySql part of the TinyFx framework package, which no package registry
// here serves. It holds only what the DAL calls: the table base class of the MOs and the database
// object that runs their statements through the real MySql.Data provider.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MySql.Data.MySqlClient;

namespace TinyFx.Data.MySql
{
    public abstract class MySqlTableMO<TEO>
    {
        protected MySqlTableMO(string connectionString)
        {
            Database = new MySqlDatabase(connectionString);
        }

        public string TableName { get; protected set; }

        public MySqlDatabase Database { get; }

        /// <summary>
        /// Runs UPDATE {TableName} SET {set_} WHERE {where_}; values_ are bound in order to the @names
        /// as they first appear in set_ and then in where_.
        /// </summary>
        public Task<int> PutAsync(string set_, string where_, TransactionManager tm_, params object[] values_)
        {
            var names = Regex.Matches(set_ + " " + where_, @"@\w+").Select(m => m.Value).Distinct();
            var paras = names.Select((name, i) => new MySqlParameter(name, values_[i] ?? DBNull.Value));
            return PutAsync(set_, where_, paras, tm_);
        }

        public Task<int> PutAsync(string set_, string where_, IEnumerable<MySqlParameter> paras_, TransactionManager tm_ = null)
        {
            return Database.ExecSqlNonQueryAsync($"UPDATE {TableName} SET {set_} WHERE {where_}", paras_, tm_);
        }

        public Task<int> PutAsync(string set_, string where_, params object[] values_)
        {
            return PutAsync(set_, where_, (TransactionManager)null, values_);
        }

        protected object[] ConcatValues(object[] values_, params object[] more) => values_.Concat(more).ToArray();

        protected IEnumerable<MySqlParameter> ConcatParameters(IEnumerable<MySqlParameter> paras_, IEnumerable<MySqlParameter> more)
        {
            return (paras_ ?? Enumerable.Empty<MySqlParameter>()).Concat(more).ToList();
        }
    }

    /// <summary>
    /// Runs statements on the connection string's database: on a connection of their own, or, given a
    /// TransactionManager, on its connection inside its transaction.
    /// </summary>
    public class MySqlDatabase
    {
        private readonly string _connectionString;

        public MySqlDatabase(string connectionString)
        {
            _connectionString = connectionString;
        }

        public MySqlParameter CreateInParameter(string name, object value, MySqlDbType type, int size = 0)
        {
            return new MySqlParameter(name, type, size) { Value = value };
        }

        public int ExecSqlNonQuery(string sql, IEnumerable<MySqlParameter> paras, TransactionManager tm_ = null)
        {
            using var command = CreateCommand(sql, paras, tm_);
            try { return command.ExecuteNonQuery(); }
            finally { CloseOwnConnection(command, tm_); }
        }

        public int ExecSqlNonQuery(string sql, TransactionManager tm_, params MySqlParameter[] paras)
        {
            return ExecSqlNonQuery(sql, paras, tm_);
        }

        public async Task<int> ExecSqlNonQueryAsync(string sql, IEnumerable<MySqlParameter> paras, TransactionManager tm_ = null)
        {
            using var command = CreateCommand(sql, paras, tm_);
            try { return await command.ExecuteNonQueryAsync(); }
            finally { CloseOwnConnection(command, tm_); }
        }

        public Task<int> ExecSqlNonQueryAsync(string sql, TransactionManager tm_, params MySqlParameter[] paras)
        {
            return ExecSqlNonQueryAsync(sql, paras, tm_);
        }

        public Task<int> ExecSqlNonQueryAsync(string sql, MySqlParameter para, TransactionManager tm_ = null)
        {
            return ExecSqlNonQueryAsync(sql, new[] { para }, tm_);
        }

        private MySqlCommand CreateCommand(string sql, IEnumerable<MySqlParameter> paras, TransactionManager tm_)
        {
            var command = new MySqlCommand(sql);
            command.Parameters.AddRange(paras.ToArray());
            if (tm_ == null)
                command.Connection = OpenConnection();
            else
            {
                command.Transaction = (MySqlTransaction)tm_.GetTransaction(OpenConnection);
                command.Connection = command.Transaction.Connection;
            }
            return command;
        }

        private MySqlConnection OpenConnection()
        {
            var connection = new MySqlConnection(_connectionString);
            connection.Open();
            return connection;
        }

        private static void CloseOwnConnection(DbCommand command, TransactionManager tm_)
        {
            if (tm_ == null)
                command.Connection.Dispose();
        }
    }
}
