/*
 * Builds and runs single-column UPDATE statements against the table named by the inherited
 * TableName, with one group of methods per column of the cash audit row. Each ByPK method gets its
 * SQL text and parameter list from a private Repair...Data helper, then hands both, with the
 * optional TransactionManager, to Database.ExecSqlNonQuery or ExecSqlNonQueryAsync, so a sync and
 * async pair always send identical SQL. The methods without ByPK build their SQL inline and add no
 * WHERE clause, so they target every row of the table. No state is kept between calls: each call
 * builds its own SQL string and parameters.
 */
using System;
using TinyFx.Data;
using TinyFx.Data.MySql;
using System.Collections.Generic;
using System.Threading.Tasks;
using MySql.Data.MySqlClient;
namespace Jalvonia.Banks.DAL
{
    #pragma warning disable
    /// <summary>
    /// sc_cash_audit表映射对象
    /// </summary>
    public partial class Sc_cash_auditMO : MySqlTableMO<Sc_cash_auditEO>
    {
        #region PutMobile PutAmount PutCashRate PutBankCode PutBankName PutAccName PutAccNumber PutChannels
            
        /// <summary>
        /// 更新指定的Mobile值列
        /// </summary>
        public int PutMobile(string mobile,TransactionManager tm_ = null)
        {
            // With no WHERE clause this statement sets Mobile on every row in the table, and the
            // int handed back is whatever ExecSqlNonQuery reports for it.
            var sql_ = @"UPDATE " + TableName + " SET `Mobile` = @Mobile";
            // A null mobile is replaced by DBNull.Value so the parameter carries SQL NULL. The
            // cast to object lets the ?? operator combine a string with DBNull.
            var paraMobile = Database.CreateInParameter("@Mobile", (object)mobile ?? DBNull.Value, MySqlDbType.VarChar, 0);
            // This overload takes the transaction before the parameters, while the ByPK methods
            // pass a parameter List first and the transaction last.
            return Database.ExecSqlNonQuery(sql_,tm_,paraMobile);
        }
        /// <summary>
        /// Async twin of PutMobile: it builds the same unfiltered SQL and parameter and awaits
        /// ExecSqlNonQueryAsync instead.
        /// </summary>
        public async Task<int> PutMobileAsync(string mobile,TransactionManager tm_ = null)
        {
            var sql_ = @"UPDATE " + TableName + " SET `Mobile` = @Mobile";
            var paraMobile = Database.CreateInParameter("@Mobile", (object)mobile ?? DBNull.Value, MySqlDbType.VarChar, 0);
            return await Database.ExecSqlNonQueryAsync(sql_,tm_,paraMobile);
        }
        /// <summary>
        ///  by [CashAuditID] 更新指定的 Amount值列, [CashAuditID] 主键
        /// </summary>
        public int PutAmountByPK(string cashAuditID, long amount,TransactionManager tm_ = null)
        {
            string sql_;
            List<MySqlParameter> paras_;
            // The helper assigns both out values. Because the SQL is built only there, the sync
            // and async versions cannot drift apart.
            RepairPutAmountByPKData(cashAuditID, amount,out sql_, out paras_);
            // tm_ defaults to null and is passed through untouched, so the update is tied to a
            // caller's transaction only when one is supplied.
            return Database.ExecSqlNonQuery(sql_,paras_,tm_);
        }
        /// <summary>
        ///  by [CashAuditID] 更新指定的 Amount值列, [CashAuditID] 主键（异步）
        /// </summary>
        public async Task<int> PutAmountByPKAsync(string cashAuditID, long amount,TransactionManager tm_ = null)
        {
            string sql_;
            List<MySqlParameter> paras_;
            // Uses the same helper as PutAmountByPK, so this awaits exactly the same statement and
            // parameters.
            RepairPutAmountByPKData(cashAuditID, amount,out sql_, out paras_);
            return await Database.ExecSqlNonQueryAsync(sql_,paras_,tm_);
        }
        private void RepairPutAmountByPKData(string cashAuditID, long amount, out string sql_, out List<MySqlParameter> paras_)
        {
            // TableName is concatenated into the text, while column values travel only as
            // parameters.
            sql_ = @"UPDATE " + TableName + " SET `Amount` = @Amount "
            + " WHERE `CashAuditID` = @CashAuditID";
            // Each parameter name must match its @ placeholder in sql_ exactly. Renaming one
            // without the other leaves a placeholder without a value.
            paras_ = new List<MySqlParameter>
            {
                Database.CreateInParameter("@Amount", amount, MySqlDbType.Int64, 0)
                ,Database.CreateInParameter("@CashAuditID", cashAuditID, MySqlDbType.VarChar, 0)
            };
        }
        /// <summary>
        ///  更新指定的Amount值列
        /// </summary>
        public int PutAmount(long amount,TransactionManager tm_ = null)
        {
            // No filter is added, so Amount is set to the same value on every row.
            var sql_ = @"UPDATE " + TableName + " SET `Amount` = @Amount";
            // amount is a long sent as Int64. Being a value type it cannot be null, so no DBNull
            // mapping is needed here.
            var paraAmount = Database.CreateInParameter("@Amount", amount, MySqlDbType.Int64, 0);
            return Database.ExecSqlNonQuery(sql_,tm_,paraAmount);
        }
        public async Task<int> PutAmountAsync(long amount,TransactionManager tm_ = null)
        {
            // Same unfiltered statement as PutAmount, executed through the async call.
            var sql_ = @"UPDATE " + TableName + " SET `Amount` = @Amount";
            var paraAmount = Database.CreateInParameter("@Amount", amount, MySqlDbType.Int64, 0);
            return await Database.ExecSqlNonQueryAsync(sql_,tm_,paraAmount);
        }
        /// <summary>
        ///  by [CashAuditID] 更新指定的 CashRate值列, [CashAuditID] 主键
        /// </summary>
        public int PutCashRateByPK(string cashAuditID, float cashRate,TransactionManager tm_ = null)
        {
            string sql_;
            List<MySqlParameter> paras_;
            // Delegates SQL and parameter construction to RepairPutCashRateByPKData, then runs the
            // result inside tm_ when it is given.
            RepairPutCashRateByPKData(cashAuditID, cashRate,out sql_, out paras_);
            return Database.ExecSqlNonQuery(sql_,paras_,tm_);
        }
        /// <summary>
        ///  by [CashAuditID] 更新指定的 CashRate值列, [CashAuditID] 主键（异步）
        /// </summary>
        public async Task<int> PutCashRateByPKAsync(string cashAuditID, float cashRate,TransactionManager tm_ = null)
        {
            string sql_;
            List<MySqlParameter> paras_;
            // Identical statement to PutCashRateByPK, awaited through ExecSqlNonQueryAsync.
            RepairPutCashRateByPKData(cashAuditID, cashRate,out sql_, out paras_);
            return await Database.ExecSqlNonQueryAsync(sql_,paras_,tm_);
        }
        /// <summary>
        /// Builds an UPDATE of CashRate limited to the row whose CashAuditID equals the argument.
        /// The float cashRate is sent as MySqlDbType.Float, and cashAuditID goes in as given.
        /// </summary>
        private void RepairPutCashRateByPKData(string cashAuditID, float cashRate, out string sql_, out List<MySqlParameter> paras_)
        {
            sql_ = @"UPDATE " + TableName + " SET `CashRate` = @CashRate "
            + " WHERE `CashAuditID` = @CashAuditID";
            paras_ = new List<MySqlParameter>
            {
                Database.CreateInParameter("@CashRate", cashRate, MySqlDbType.Float, 0)
                ,Database.CreateInParameter("@CashAuditID", cashAuditID, MySqlDbType.VarChar, 0)
            };
        }
        /// <summary>
        ///  更新指定的CashRate值列
        /// </summary>
        public int PutCashRate(float cashRate,TransactionManager tm_ = null)
        {
            // Sets CashRate on every row of the table, since no WHERE clause is present.
            var sql_ = @"UPDATE " + TableName + " SET `CashRate` = @CashRate";
            var paraCashRate = Database.CreateInParameter("@CashRate", cashRate, MySqlDbType.Float, 0);
            return Database.ExecSqlNonQuery(sql_,tm_,paraCashRate);
        }
        public async Task<int> PutCashRateAsync(float cashRate,TransactionManager tm_ = null)
        {
            var sql_ = @"UPDATE " + TableName + " SET `CashRate` = @CashRate";
            var paraCashRate = Database.CreateInParameter("@CashRate", cashRate, MySqlDbType.Float, 0);
            return await Database.ExecSqlNonQueryAsync(sql_,tm_,paraCashRate);
        }
        /// <summary>
        ///  by [CashAuditID] 更新指定的 BankCode值列, [CashAuditID] 主键
        /// </summary>
        public int PutBankCodeByPK(string cashAuditID, string bankCode,TransactionManager tm_ = null)
        {
            string sql_;
            List<MySqlParameter> paras_;
            // Only the row matching cashAuditID is targeted. The helper supplies both
            // placeholders, @BankCode and @CashAuditID.
            RepairPutBankCodeByPKData(cashAuditID, bankCode,out sql_, out paras_);
            return Database.ExecSqlNonQuery(sql_,paras_,tm_);
        }
        /// <summary>
        ///  by [CashAuditID] 更新指定的 BankCode值列, [CashAuditID] 主键（异步）
        /// </summary>
        public async Task<int> PutBankCodeByPKAsync(string cashAuditID, string bankCode,TransactionManager tm_ = null)
        {
            string sql_;
            List<MySqlParameter> paras_;
            RepairPutBankCodeByPKData(cashAuditID, bankCode,out sql_, out paras_);
            return await Database.ExecSqlNonQueryAsync(sql_,paras_,tm_);
        }
        /// <summary>
        /// Builder for the BankCode ByPK pair. A null bankCode becomes DBNull.Value, while
        /// cashAuditID is passed through without that mapping.
        /// </summary>
        private void RepairPutBankCodeByPKData(string cashAuditID, string bankCode, out string sql_, out List<MySqlParameter> paras_)
        {
            sql_ = @"UPDATE " + TableName + " SET `BankCode` = @BankCode "
            + " WHERE `CashAuditID` = @CashAuditID";
            paras_ = new List<MySqlParameter>
            {
                Database.CreateInParameter("@BankCode", (object)bankCode ?? DBNull.Value, MySqlDbType.VarChar, 0)
                ,Database.CreateInParameter("@CashAuditID", cashAuditID, MySqlDbType.VarChar, 0)
            };
        }
        /// <summary>
        ///  更新指定的BankCode值列
        /// </summary>
        public int PutBankCode(string bankCode,TransactionManager tm_ = null)
        {
            // Unfiltered: every row receives the same BankCode.
            var sql_ = @"UPDATE " + TableName + " SET `BankCode` = @BankCode";
            // The null-to-DBNull mapping matches the ByPK builder, so both forms can store NULL in
            // the same way.
            var paraBankCode = Database.CreateInParameter("@BankCode", (object)bankCode ?? DBNull.Value, MySqlDbType.VarChar, 0);
            return Database.ExecSqlNonQuery(sql_,tm_,paraBankCode);
        }
        public async Task<int> PutBankCodeAsync(string bankCode,TransactionManager tm_ = null)
        {
            var sql_ = @"UPDATE " + TableName + " SET `BankCode` = @BankCode";
            var paraBankCode = Database.CreateInParameter("@BankCode", (object)bankCode ?? DBNull.Value, MySqlDbType.VarChar, 0);
            return await Database.ExecSqlNonQueryAsync(sql_,tm_,paraBankCode);
        }
        /// <summary>
        ///  by [CashAuditID] 更新指定的 BankName值列, [CashAuditID] 主键
        /// </summary>
        public int PutBankNameByPK(string cashAuditID, string bankName,TransactionManager tm_ = null)
        {
            string sql_;
            List<MySqlParameter> paras_;
            // Sync path for the BankName update by key. SQL and parameters come from
            // RepairPutBankNameByPKData.
            RepairPutBankNameByPKData(cashAuditID, bankName,out sql_, out paras_);
            return Database.ExecSqlNonQuery(sql_,paras_,tm_);
        }
        /// <summary>
        ///  by [CashAuditID] 更新指定的 BankName值列, [CashAuditID] 主键（异步）
        /// </summary>
        public async Task<int> PutBankNameByPKAsync(string cashAuditID, string bankName,TransactionManager tm_ = null)
        {
            string sql_;
            List<MySqlParameter> paras_;
            RepairPutBankNameByPKData(cashAuditID, bankName,out sql_, out paras_);
            return await Database.ExecSqlNonQueryAsync(sql_,paras_,tm_);
        }
        /// <summary>
        /// Builder for the BankName ByPK pair. A null bankName is stored as DBNull.Value, and the
        /// row is chosen by CashAuditID.
        /// </summary>
        private void RepairPutBankNameByPKData(string cashAuditID, string bankName, out string sql_, out List<MySqlParameter> paras_)
        {
            sql_ = @"UPDATE " + TableName + " SET `BankName` = @BankName "
            + " WHERE `CashAuditID` = @CashAuditID";
            paras_ = new List<MySqlParameter>
            {
                Database.CreateInParameter("@BankName", (object)bankName ?? DBNull.Value, MySqlDbType.VarChar, 0)
                ,Database.CreateInParameter("@CashAuditID", cashAuditID, MySqlDbType.VarChar, 0)
            };
        }
        /// <summary>
        ///  更新指定的BankName值列
        /// </summary>
        public int PutBankName(string bankName,TransactionManager tm_ = null)
        {
            // Sets BankName on every row of the table.
            var sql_ = @"UPDATE " + TableName + " SET `BankName` = @BankName";
            var paraBankName = Database.CreateInParameter("@BankName", (object)bankName ?? DBNull.Value, MySqlDbType.VarChar, 0);
            return Database.ExecSqlNonQuery(sql_,tm_,paraBankName);
        }
        public async Task<int> PutBankNameAsync(string bankName,TransactionManager tm_ = null)
        {
            var sql_ = @"UPDATE " + TableName + " SET `BankName` = @BankName";
            var paraBankName = Database.CreateInParameter("@BankName", (object)bankName ?? DBNull.Value, MySqlDbType.VarChar, 0);
            return await Database.ExecSqlNonQueryAsync(sql_,tm_,paraBankName);
        }
        /// <summary>
        ///  by [CashAuditID] 更新指定的 AccName值列, [CashAuditID] 主键
        /// </summary>
        public int PutAccNameByPK(string cashAuditID, string accName,TransactionManager tm_ = null)
        {
            string sql_;
            List<MySqlParameter> paras_;
            // Updates AccName for the single CashAuditID given. The SQL is shared with the async
            // variant through the helper.
            RepairPutAccNameByPKData(cashAuditID, accName,out sql_, out paras_);
            return Database.ExecSqlNonQuery(sql_,paras_,tm_);
        }
        /// <summary>
        ///  by [CashAuditID] 更新指定的 AccName值列, [CashAuditID] 主键（异步）
        /// </summary>
        public async Task<int> PutAccNameByPKAsync(string cashAuditID, string accName,TransactionManager tm_ = null)
        {
            string sql_;
            List<MySqlParameter> paras_;
            RepairPutAccNameByPKData(cashAuditID, accName,out sql_, out paras_);
            return await Database.ExecSqlNonQueryAsync(sql_,paras_,tm_);
        }
        /// <summary>
        /// Builder for the AccName ByPK pair. As with BankName, a null accName is mapped to
        /// DBNull.Value before the parameter is created.
        /// </summary>
        private void RepairPutAccNameByPKData(string cashAuditID, string accName, out string sql_, out List<MySqlParameter> paras_)
        {
            sql_ = @"UPDATE " + TableName + " SET `AccName` = @AccName "
            + " WHERE `CashAuditID` = @CashAuditID";
            paras_ = new List<MySqlParameter>
            {
                Database.CreateInParameter("@AccName", (object)accName ?? DBNull.Value, MySqlDbType.VarChar, 0)
                ,Database.CreateInParameter("@CashAuditID", cashAuditID, MySqlDbType.VarChar, 0)
            };
        }
        /// <summary>
        ///  更新指定的AccName值列
        /// </summary>
        public int PutAccName(string accName,TransactionManager tm_ = null)
        {
            // Sets AccName on every row, with no filter.
            var sql_ = @"UPDATE " + TableName + " SET `AccName` = @AccName";
            var paraAccName = Database.CreateInParameter("@AccName", (object)accName ?? DBNull.Value, MySqlDbType.VarChar, 0);
            return Database.ExecSqlNonQuery(sql_,tm_,paraAccName);
        }
        public async Task<int> PutAccNameAsync(string accName,TransactionManager tm_ = null)
        {
            var sql_ = @"UPDATE " + TableName + " SET `AccName` = @AccName";
            var paraAccName = Database.CreateInParameter("@AccName", (object)accName ?? DBNull.Value, MySqlDbType.VarChar, 0);
            return await Database.ExecSqlNonQueryAsync(sql_,tm_,paraAccName);
        }
        /// <summary>
        ///  by [CashAuditID] 更新指定的 AccNumber值列, [CashAuditID] 主键
        /// </summary>
        public int PutAccNumberByPK(string cashAuditID, string accNumber,TransactionManager tm_ = null)
        {
            string sql_;
            List<MySqlParameter> paras_;
            // Updates AccNumber for the matching CashAuditID through the shared helper.
            RepairPutAccNumberByPKData(cashAuditID, accNumber,out sql_, out paras_);
            return Database.ExecSqlNonQuery(sql_,paras_,tm_);
        }
        /// <summary>
        ///  by [CashAuditID] 更新指定的 AccNumber值列, [CashAuditID] 主键（异步）
        /// </summary>
        public async Task<int> PutAccNumberByPKAsync(string cashAuditID, string accNumber,TransactionManager tm_ = null)
        {
            string sql_;
            List<MySqlParameter> paras_;
            RepairPutAccNumberByPKData(cashAuditID, accNumber,out sql_, out paras_);
            return await Database.ExecSqlNonQueryAsync(sql_,paras_,tm_);
        }
        /// <summary>
        /// Builder for the AccNumber ByPK pair, following the same SQL shape as the other columns.
        /// </summary>
        private void RepairPutAccNumberByPKData(string cashAuditID, string accNumber, out string sql_, out List<MySqlParameter> paras_)
        {
            sql_ = @"UPDATE " + TableName + " SET `AccNumber` = @AccNumber "
            + " WHERE `CashAuditID` = @CashAuditID";
            paras_ = new List<MySqlParameter>
            {
                Database.CreateInParameter("@AccNumber", accNumber, MySqlDbType.VarChar, 0)
                ,Database.CreateInParameter("@CashAuditID", cashAuditID, MySqlDbType.VarChar, 0)
            };
        }
        /// <summary>
        ///  更新指定的AccNumber值列
        /// </summary>
        public int PutAccNumber(string accNumber,TransactionManager tm_ = null)
        {
            // Sets AccNumber on every row of the table.
            var sql_ = @"UPDATE " + TableName + " SET `AccNumber` = @AccNumber";
            // As in the ByPK builder, accNumber goes straight into the parameter with no DBNull
            // mapping.
            var paraAccNumber = Database.CreateInParameter("@AccNumber", accNumber, MySqlDbType.VarChar, 0);
            return Database.ExecSqlNonQuery(sql_,tm_,paraAccNumber);
        }
        public async Task<int> PutAccNumberAsync(string accNumber,TransactionManager tm_ = null)
        {
            // Async form of PutAccNumber, sending the same unfiltered statement.
            var sql_ = @"UPDATE " + TableName + " SET `AccNumber` = @AccNumber";
            var paraAccNumber = Database.CreateInParameter("@AccNumber", accNumber, MySqlDbType.VarChar, 0);
            return await Database.ExecSqlNonQueryAsync(sql_,tm_,paraAccNumber);
        }
        /// <summary>
        ///  by [CashAuditID] 更新指定的 Channels值列, [CashAuditID] 主键
        /// </summary>
        public int PutChannelsByPK(string cashAuditID, int channels,TransactionManager tm_ = null)
        {
            string sql_;
            List<MySqlParameter> paras_;
            // Writes the Channels value to the row keyed by cashAuditID. The int is typed by the
            // helper.
            RepairPutChannelsByPKData(cashAuditID, channels,out sql_, out paras_);
            return Database.ExecSqlNonQuery(sql_,paras_,tm_);
        }
        /// <summary>
        ///  by [CashAuditID] 更新指定的 Channels值列, [CashAuditID] 主键（异步）
        /// </summary>
        public async Task<int> PutChannelsByPKAsync(string cashAuditID, int channels,TransactionManager tm_ = null)
        {
            string sql_;
            List<MySqlParameter> paras_;
            // Awaits the same statement that PutChannelsByPK runs synchronously.
            RepairPutChannelsByPKData(cashAuditID, channels,out sql_, out paras_);
            return await Database.ExecSqlNonQueryAsync(sql_,paras_,tm_);
        }
        /// <summary>
        /// Builder for the Channels ByPK pair. channels is an int sent as MySqlDbType.Int32, so no
        /// null handling applies to it.
        /// </summary>
        private void RepairPutChannelsByPKData(string cashAuditID, int channels, out string sql_, out List<MySqlParameter> paras_)
        {
            // The leading space of the WHERE fragment keeps it separate from the SET clause when
            // the two strings are joined.
            sql_ = @"UPDATE " + TableName + " SET `Channels` = @Channels "
            + " WHERE `CashAuditID` = @CashAuditID";
            // The list holds the value parameter first and the key second, mirroring the order of
            // the placeholders in sql_.
            paras_ = new List<MySqlParameter>
            {
                Database.CreateInParameter("@Channels", channels, MySqlDbType.Int32, 0)
                ,Database.CreateInParameter("@CashAuditID", cashAuditID, MySqlDbType.VarChar, 0)
            };
        }
        #endregion

    }
    #pragma warning restore
}
