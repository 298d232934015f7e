using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading.Tasks;

using MySql.Data.MySqlClient;

using TinyFx;
using TinyFx.Data;
using TinyFx.Data.MySql;

namespace Jalvonia.Banks.DAL
{
    public partial class Sc_cash_auditMO : MySqlTableMO<Sc_cash_auditEO>
    {
        public int PutChannels(int channels, TransactionManager tm_ = null)
        {
            var sql_ = "UPDATE " + TableName + " SET `Channels` = @Channels";
            return Database.ExecSqlNonQuery(sql_, new[] { Database.CreateInParameter("@Channels", channels, MySqlDbType.Int32) }, tm_);
        }
        public async Task<int> PutChannelsAsync(int channels, TransactionManager tm_ = null)
        {
            var sql_ = "UPDATE " + TableName + " SET `Channels` = @Channels";
            return await Database.ExecSqlNonQueryAsync(sql_, new[] { Database.CreateInParameter("@Channels", channels, MySqlDbType.Int32) }, tm_);
        }
        //DbField Changes Update Methods
        public int PutStatusByPK(string cashAuditID, int status, TransactionManager tm_ = null)
        {
            RepairPutStatusByPKData(cashAuditID,status, out var sql_, out var paras_);
            return Database.ExecSqlNonQuery(sql_, paras_, tm_);
        }
        public async Task<int> PutStatusByPKAsync(string cashAuditID, int status, TransactionManager tm_ = null)
        {
            RepairPutStatusByPKData(cashAuditID,status, out var sql_, out var paras_);
            return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
        }
        void RepairPutStatusByPKData(string cashAuditID, int status, out string sql_, out List<MySqlParameter> paras_)
        {
            sql_ = "UPDATE " + TableName + " SET `Status` = @Status " +
                " WHERE `CashAuditID` = @CashAuditID";
            paras_ = new List<MySqlParameter>
            {
                Database.CreateInParameter("@Status", status, MySqlDbType.Int32),
                Database.CreateInParameter("@CashAuditID", cashAuditID, MySqlDbType.VarChar)
            };
        }
        public int PutStatus(int status, TransactionManager tm_ = null)
        {
            var sql_ = "UPDATE " + TableName + " SET `Status` = @Status";
            return Database.ExecSqlNonQuery(sql_, new[] { Database.CreateInParameter("@Status", status, MySqlDbType.Int32) }, tm_);
        }
        public async Task<int> PutStatusAsync(int status, TransactionManager tm_ = null)
        {
            var sql_ = "UPDATE " + TableName + " SET `Status` = @Status";
            return await Database.ExecSqlNonQueryAsync(sql_, new[] { Database.CreateInParameter("@Status", status, MySqlDbType.Int32) }, tm_);
        }
        public int PutApplyTimeByPK(string cashAuditID, DateTime applyTime, TransactionManager tm_ = null)
        {
            RepairPutApplyTimeByPKData(cashAuditID,applyTime, out var sql_, out var paras_);
            return Database.ExecSqlNonQuery(sql_, paras_, tm_);
        }
        public async Task<int> PutApplyTimeByPKAsync(string cashAuditID, DateTime applyTime, TransactionManager tm_ = null)
        {
            RepairPutApplyTimeByPKData(cashAuditID,applyTime, out var sql_, out var paras_);
            return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
        }
        void RepairPutApplyTimeByPKData(string cashAuditID, DateTime applyTime, out string sql_, out List<MySqlParameter> paras_)
        {
            sql_ = "UPDATE " + TableName + " SET `ApplyTime` = @ApplyTime " +
                " WHERE `CashAuditID` = @CashAuditID";
            paras_ = new List<MySqlParameter>
            {
                Database.CreateInParameter("@ApplyTime", applyTime, MySqlDbType.DateTime),
                Database.CreateInParameter("@CashAuditID", cashAuditID, MySqlDbType.VarChar)
            };
        }
        public int PutApplyTime(DateTime applyTime, TransactionManager tm_ = null)
        {
            var sql_ = "UPDATE " + TableName + " SET `ApplyTime` = @ApplyTime";
            return Database.ExecSqlNonQuery(sql_, new[] { Database.CreateInParameter("@ApplyTime", applyTime, MySqlDbType.DateTime) }, tm_);
        }
        public async Task<int> PutApplyTimeAsync(DateTime applyTime, TransactionManager tm_ = null)
        {
            var sql_ = "UPDATE " + TableName + " SET `ApplyTime` = @ApplyTime";
            return await Database.ExecSqlNonQueryAsync(sql_, new[] { Database.CreateInParameter("@ApplyTime", applyTime, MySqlDbType.DateTime) }, tm_);
        }
        public int PutAuditTimeByPK(string cashAuditID, DateTime? auditTime, TransactionManager tm_ = null)
        {
            RepairPutAuditTimeByPKData(cashAuditID,auditTime, out var sql_, out var paras_);
            return Database.ExecSqlNonQuery(sql_, paras_, tm_);
        }
        public async Task<int> PutAuditTimeByPKAsync(string cashAuditID, DateTime? auditTime, TransactionManager tm_ = null)
        {
            RepairPutAuditTimeByPKData(cashAuditID,auditTime, out var sql_, out var paras_);
            return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
        }
        void RepairPutAuditTimeByPKData(string cashAuditID, DateTime? auditTime, out string sql_, out List<MySqlParameter> paras_)
        {
            sql_ = "UPDATE " + TableName + " SET `AuditTime` = @AuditTime " +
                " WHERE `CashAuditID` = @CashAuditID";
            paras_ = new List<MySqlParameter>
            {
                Database.CreateInParameter("@AuditTime", auditTime ?? (object)DBNull.Value, MySqlDbType.DateTime),
                Database.CreateInParameter("@CashAuditID", cashAuditID, MySqlDbType.VarChar)
            };
        }
        public int PutAuditTime(DateTime? auditTime, TransactionManager tm_ = null)
        {
            var sql_ = "UPDATE " + TableName + " SET `AuditTime` = @AuditTime";
            return Database.ExecSqlNonQuery(sql_, 
                new[] { Database.CreateInParameter("@AuditTime", auditTime ?? (object)DBNull.Value, MySqlDbType.DateTime) }, tm_);
        }
        public async Task<int> PutAuditTimeAsync(DateTime? auditTime, TransactionManager tm_ = null)
        {
            var sql_ = "UPDATE " + TableName + " SET `AuditTime` = @AuditTime";
            return await Database.ExecSqlNonQueryAsync(sql_, 
                new[] { Database.CreateInParameter("@AuditTime", auditTime ?? (object)DBNull.Value, MySqlDbType.DateTime) }, tm_);
        }
        public int PutOperatorUserByPK(string cashAuditID, string operatorUser, TransactionManager tm_ = null)
        {
            RepairPutOperatorUserByPKData(cashAuditID,operatorUser, out var sql_, out var paras_);
            return Database.ExecSqlNonQuery(sql_, paras_, tm_);
        }
        public async Task<int> PutOperatorUserByPKAsync(string cashAuditID, string operatorUser, TransactionManager tm_ = null)
        {
            RepairPutOperatorUserByPKData(cashAuditID,operatorUser, out var sql_, out var paras_);
            return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
        }
        void RepairPutOperatorUserByPKData(string cashAuditID, string operatorUser, out string sql_, out List<MySqlParameter> paras_)
        {
            sql_ = "UPDATE " + TableName + " SET `OperatorUser` = @OperatorUser " +
                " WHERE `CashAuditID` = @CashAuditID";
            paras_ = new List<MySqlParameter>
            {
                Database.CreateInParameter("@OperatorUser", operatorUser ?? (object)DBNull.Value, MySqlDbType.VarChar),
                Database.CreateInParameter("@CashAuditID", cashAuditID, MySqlDbType.VarChar)
            };
        }
        public int PutOperatorUser(string operatorUser, TransactionManager tm_ = null)
        {
            var sql_ = "UPDATE " + TableName + " SET `OperatorUser` = @OperatorUser";
            return Database.ExecSqlNonQuery(sql_, 
                new[] { Database.CreateInParameter("@OperatorUser", operatorUser ?? (object)DBNull.Value, MySqlDbType.VarChar) }, tm_);
        }
        public async Task<int> PutOperatorUserAsync(string operatorUser, TransactionManager tm_ = null)
        {
            var sql_ = "UPDATE " + TableName + " SET `OperatorUser` = @OperatorUser";
            return await Database.ExecSqlNonQueryAsync(sql_, 
                new[] { Database.CreateInParameter("@OperatorUser", operatorUser ?? (object)DBNull.Value, MySqlDbType.VarChar) }, tm_);
        }
        public int PutBankIDByPK(string cashAuditID, string bankID, TransactionManager tm_ = null)
        {
            RepairPutBankIDByPKData(cashAuditID,bankID, out var sql_, out var paras_);
            return Database.ExecSqlNonQuery(sql_, paras_, tm_);
        }
        public async Task<int> PutBankIDByPKAsync(string cashAuditID, string bankID, TransactionManager tm_ = null)
        {
            RepairPutBankIDByPKData(cashAuditID,bankID, out var sql_, out var paras_);
            return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
        }
        void RepairPutBankIDByPKData(string cashAuditID, string bankID, out string sql_, out List<MySqlParameter> paras_)
        {
            sql_ = "UPDATE " + TableName + " SET `BankID` = @BankID " +
                " WHERE `CashAuditID` = @CashAuditID";
            paras_ = new List<MySqlParameter>
            {
                Database.CreateInParameter("@BankID", bankID ?? (object)DBNull.Value, MySqlDbType.VarChar),
                Database.CreateInParameter("@CashAuditID", cashAuditID, MySqlDbType.VarChar)
            };
        }
        public int PutBankID(string bankID, TransactionManager tm_ = null)
        {
            var sql_ = "UPDATE " + TableName + " SET `BankID` = @BankID";
            return Database.ExecSqlNonQuery(sql_, 
                new[] { Database.CreateInParameter("@BankID", bankID ?? (object)DBNull.Value, MySqlDbType.VarChar) }, tm_);
        }
        public async Task<int> PutBankIDAsync(string bankID, TransactionManager tm_ = null)
        {
            var sql_ = "UPDATE " + TableName + " SET `BankID` = @BankID";
            return await Database.ExecSqlNonQueryAsync(sql_, 
                new[] { Database.CreateInParameter("@BankID", bankID ?? (object)DBNull.Value, MySqlDbType.VarChar) }, tm_);
        }
        public int PutPaytypeByPK(string cashAuditID, int paytype, TransactionManager tm_ = null)
        {
            RepairPutPaytypeByPKData(cashAuditID,paytype, out var sql_, out var paras_);
            return Database.ExecSqlNonQuery(sql_, paras_, tm_);
        }
        public async Task<int> PutPaytypeByPKAsync(string cashAuditID, int paytype, TransactionManager tm_ = null)
        {
            RepairPutPaytypeByPKData(cashAuditID,paytype, out var sql_, out var paras_);
            return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
        }
        void RepairPutPaytypeByPKData(string cashAuditID, int paytype, out string sql_, out List<MySqlParameter> paras_)
        {
            sql_ = "UPDATE " + TableName + " SET `Paytype` = @Paytype " +
                " WHERE `CashAuditID` = @CashAuditID";
            paras_ = new List<MySqlParameter>
            {
                Database.CreateInParameter("@Paytype", paytype, MySqlDbType.Int32),
                Database.CreateInParameter("@CashAuditID", cashAuditID, MySqlDbType.VarChar)
            };
        }
        public int PutPaytype(int paytype, TransactionManager tm_ = null)
        {
            var sql_ = "UPDATE " + TableName + " SET `Paytype` = @Paytype";
            return Database.ExecSqlNonQuery(sql_, new[] { Database.CreateInParameter("@Paytype", paytype, MySqlDbType.Int32) }, tm_);
        }
        public async Task<int> PutPaytypeAsync(int paytype, TransactionManager tm_ = null)
        {
            var sql_ = "UPDATE " + TableName + " SET `Paytype` = @Paytype";
            return await Database.ExecSqlNonQueryAsync(sql_, new[] { Database.CreateInParameter("@Paytype", paytype, MySqlDbType.Int32) }, tm_);
        }
        public int PutChannelByPK(string cashAuditID, int channel, TransactionManager tm_ = null)
        {
            RepairPutChannelByPKData(cashAuditID,channel, out var sql_, out var paras_);
            return Database.ExecSqlNonQuery(sql_, paras_, tm_);
        }
        public async Task<int> PutChannelByPKAsync(string cashAuditID, int channel, TransactionManager tm_ = null)
        {
            RepairPutChannelByPKData(cashAuditID,channel, out var sql_, out var paras_);
            return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
        }
        void RepairPutChannelByPKData(string cashAuditID, int channel, out string sql_, out List<MySqlParameter> paras_)
        {
            sql_ = "UPDATE " + TableName + " SET `Channel` = @Channel " +
                " WHERE `CashAuditID` = @CashAuditID";
            paras_ = new List<MySqlParameter>{
                Database.CreateInParameter("@Channel", channel, MySqlDbType.Int32),
                Database.CreateInParameter("@CashAuditID", cashAuditID, MySqlDbType.VarChar)
            };
        }
    }
}
