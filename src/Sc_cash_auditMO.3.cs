/*
 * Column setters for the whole cash audit table: each async method builds a one-column UPDATE
 * statement with no WHERE clause, so the given value is written into that column on every row of
 * TableName. The value is bound as a named parameter made by Database.CreateInParameter, and
 * Database.ExecSqlNonQueryAsync runs the statement and hands back its integer result. The optional
 * TransactionManager is passed straight through, so a caller can run several of these setters in
 * one transaction. The methods keep no state of their own and can be called in any order.
 */
using TinyFx;
using TinyFx.Data;
using System;
using System.Data.Common;
using System.Threading.Tasks;
using TinyFx.Data.MySql;
using System.Collections.Concurrent;
using MySql.Data.MySqlClient;

namespace Jalvonia.Banks.DAL
{
    ///<summary> Sc_cash_audit 数据操作类</summary>
    [Obsolete]
    public partial class Sc_cash_auditMO : MySqlTableMO<Sc_cash_auditEO>
    {

        ///<summary>
        /// 更新币种-存在多个字段列表
        ///</summary>
        public async Task<int> SetCurrencyIDAsync(string currencyID, TransactionManager tm_ = null)
        {
            // The column name is fixed text and only TableName is interpolated, so the caller's
            // value never enters the SQL string itself.
            var cmd_ = $"UPDATE {TableName} SET `CurrencyID` = @CurrencyID";
            // A null string is swapped for DBNull.Value, so SetCurrencyIDAsync(null) stores SQL
            // NULL in every row. The size argument is 0 here and in the other setters.
            var par_currencyID = Database.CreateInParameter("@CurrencyID", currencyID != null ? currencyID : (object)DBNull.Value, MySqlDbType.VarChar,0);
            // The result is whatever ExecSqlNonQueryAsync reports for the statement, so on an
            // empty table it is 0.
            int n = await Database.ExecSqlNonQueryAsync(cmd_, new[] { par_currencyID },tm_);
            return n;
        }

        ///<summary>
        /// 更新来源ID-存在多个字段列表
        ///</summary>
        public async Task<int> SetFromIdAsync(string fromId, TransactionManager tm_ = null)
        {
            var cmd_ = $"UPDATE {TableName} SET `FromId` = @FromId";
            // Same null-to-DBNull rule as the currency setter: a null fromId clears FromId on all
            // rows.
            var par_fromId = Database.CreateInParameter("@FromId", fromId != null ? fromId : (object)DBNull.Value, MySqlDbType.VarChar,0);
            int n = await Database.ExecSqlNonQueryAsync(cmd_, new[] { par_fromId },tm_);
            return n;
        }

        ///<summary>
        /// 更新充值方式-存在多个字段列表
        ///</summary>
        public async Task<int> SetFromModeAsync(int fromMode, TransactionManager tm_ = null)
        {
            var cmd_ = $"UPDATE {TableName} SET `FromMode` = @FromMode";
            // Because fromMode is a non-nullable int, this setter has no null branch and cannot
            // write NULL into FromMode.
            var par_fromMode = Database.CreateInParameter("@FromMode", fromMode, MySqlDbType.Int32,0);
            int n = await Database.ExecSqlNonQueryAsync(cmd_, new[] { par_fromMode },tm_);
            return n;
        }

        ///<summary>
        /// 更新手机号码-存在多个字段列表
        ///</summary>
        public async Task<int> SetMobileAsync(string mobile, TransactionManager tm_ = null)
        {
            var cmd_ = $"UPDATE {TableName} SET `Mobile` = @Mobile";
            // A null mobile becomes DBNull.Value, which sets Mobile to NULL in every row.
            var par_mobile = Database.CreateInParameter("@Mobile", mobile != null ? mobile : (object)DBNull.Value, MySqlDbType.VarChar,0);
            int n = await Database.ExecSqlNonQueryAsync(cmd_, new[] { par_mobile },tm_);
            return n;
        }

        ///<summary>
        /// 更新客服主管登录名-存在多个字段列表
        ///</summary>
        public async Task<int> SetOperatorIDAsync(string operatorID, TransactionManager tm_ = null)
        {
            var cmd_ = $"UPDATE {TableName} SET `OperatorID` = @OperatorID";
            // OperatorID and OperatorUser are written by separate statements, so a caller that
            // wants the pair to stay consistent should pass the same tm_ to both calls.
            var par_operatorID = Database.CreateInParameter("@OperatorID", operatorID != null ? operatorID : (object)DBNull.Value, MySqlDbType.VarChar,0);
            int n = await Database.ExecSqlNonQueryAsync(cmd_, new[] { par_operatorID },tm_);
            return n;
        }

        ///<summary>
        /// 更新客服主管名-存在多个字段列表
        ///</summary>
        public async Task<int> SetOperatorUserAsync(string operatorUser, TransactionManager tm_ = null)
        {
            var cmd_ = $"UPDATE {TableName} SET `OperatorUser` = @OperatorUser";
            var par_operatorUser = Database.CreateInParameter("@OperatorUser", operatorUser != null ? operatorUser : (object)DBNull.Value, MySqlDbType.VarChar,0);
            int n = await Database.ExecSqlNonQueryAsync(cmd_, new[] { par_operatorUser },tm_);
            return n;
        }

        ///<summary>
        /// 更新支付方式-存在多个字段列表
        ///</summary>
        public async Task<int> SetPaytypeAsync(int paytype, TransactionManager tm_ = null)
        {
            var cmd_ = $"UPDATE {TableName} SET `Paytype` = @Paytype";
            // Like FromMode, Paytype is bound as Int32 from a non-nullable int, so only numeric
            // values can be stored.
            var par_paytype = Database.CreateInParameter("@Paytype", paytype, MySqlDbType.Int32,0);
            int n = await Database.ExecSqlNonQueryAsync(cmd_, new[] { par_paytype },tm_);
            return n;
        }

        ///<summary>
        /// 更新备注-存在多个字段列表
        ///</summary>
        public async Task<int> SetRemarkAsync(string remark, TransactionManager tm_ = null)
        {
            var cmd_ = $"UPDATE {TableName} SET `Remark` = @Remark";
            // A null remark becomes DBNull.Value, which clears Remark on every row.
            var par_remark = Database.CreateInParameter("@Remark", remark != null ? remark : (object)DBNull.Value, MySqlDbType.VarChar,0);
            int n = await Database.ExecSqlNonQueryAsync(cmd_, new[] { par_remark },tm_);
            return n;
        }

        ///<summary>
        /// 更新存款请求参数-存在多个字段列表
        ///</summary>
        public async Task<int> SetRequestParamAsync(string requestParam, TransactionManager tm_ = null)
        {
            var cmd_ = $"UPDATE {TableName} SET `RequestParam` = @RequestParam";
            // Unlike the other string setters, this one binds the value as MySqlDbType.Text rather
            // than VarChar. A null requestParam still becomes DBNull.Value.
            var par_requestParam = Database.CreateInParameter("@RequestParam", requestParam != null ? requestParam : (object)DBNull.Value, MySqlDbType.Text,0);
            int n = await Database.ExecSqlNonQueryAsync(cmd_, new[] { par_requestParam },tm_);
            return n;
        }

        ///<summary>
        /// 更新状态-存在多个字段列表
        ///</summary>
        public async Task<int> SetStatusAsync(int status, TransactionManager tm_ = null)
        {
            var cmd_ = $"UPDATE {TableName} SET `Status` = @Status";
            // Writing a status such as 1 gives every row Status = 1, whatever status each row had
            // before.
            var par_status = Database.CreateInParameter("@Status", status, MySqlDbType.Int32,0);
            int n = await Database.ExecSqlNonQueryAsync(cmd_, new[] { par_status },tm_);
            // n is returned unchanged, so callers see the same count that ExecSqlNonQueryAsync
            // produced.
            return n;
        }
    }

}
