/*
 * Writes single columns of the table behind Sc_cash_auditEO through the MySqlTableMO base. Each
 * Update method builds an UPDATE with no WHERE clause, so it sets that one column on every row of
 * the table. It binds the new value as a typed MySQL parameter and returns the count from
 * ExecSqlNonQueryAsync. The PutCashAuditIDAsync overloads instead pass a caller-written SET
 * fragment to PutAsync, limited to rows whose CashAuditID matches. When a TransactionManager is
 * given, the statement runs inside it, so several of these updates can commit together.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TinyFx.Data;
using TinyFx.Data.MySql;
using MySql.Data.MySqlClient;

namespace Jalvonia.Banks.DAL
{
    public partial class Sc_cash_auditMO : MySqlTableMO<Sc_cash_auditEO>
    {
		#region Update Async
		public async Task<int> UpdateBankCodeAsync(string bankCode, TransactionManager tm_ = null)
		{
			// With no WHERE clause, calling this with "X" sets BankCode to "X" on all rows, not on
			// one record.
			var sql_ = $"UPDATE {TableName} SET `BankCode` = @BankCode";
			// A null string becomes DBNull.Value so the column is written as SQL NULL; the other
			// string columns below use the same mapping.
			var bankCode_ = Database.CreateInParameter("@BankCode", bankCode != null ? bankCode : (object)DBNull.Value, MySqlDbType.VarString);
			var count_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { bankCode_ }, tm_);
			return count_;
		}
		public async Task<int> UpdateBankIDAsync(string bankID, TransactionManager tm_ = null)
		{
			var sql_ = $"UPDATE {TableName} SET `BankID` = @BankID";
			var bankID_ = Database.CreateInParameter("@BankID", bankID != null ? bankID : (object)DBNull.Value, MySqlDbType.VarString);
			var count_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { bankID_ }, tm_);
			return count_;
		}
		public async Task<int> UpdateBankNameAsync(string bankName, TransactionManager tm_ = null)
		{
			var sql_ = $"UPDATE {TableName} SET `BankName` = @BankName";
			var bankName_ = Database.CreateInParameter("@BankName", bankName != null ? bankName : (object)DBNull.Value, MySqlDbType.VarString);
			var count_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { bankName_ }, tm_);
			return count_;
		}
		public async Task<int> PutCashAuditIDAsync(string cashAuditID, string set_, TransactionManager tm_, params object[] values_)
		{
			// set_ may hold its own placeholders, whose values come in values_; cashAuditID goes
			// to ConcatValues with them to supply @CashAuditID in the where text.
			return await PutAsync(set_, "`CashAuditID` = @CashAuditID", tm_, ConcatValues(values_, cashAuditID));
		}
		public async Task<int> PutCashAuditIDAsync(string cashAuditID, string set_, IEnumerable<MySqlParameter> paras_ = null, TransactionManager tm_ = null)
		{
			// Unlike the Update methods, cashAuditID is bound as given, with no DBNull mapping;
			// ConcatParameters then joins it with any parameters that set_ uses.
			var paras_1_ = new List<MySqlParameter> { Database.CreateInParameter("@CashAuditID", cashAuditID, MySqlDbType.VarString) };
			return await PutAsync(set_, "`CashAuditID` = @CashAuditID", ConcatParameters(paras_, paras_1_), tm_);
		}
		/// <summary>
		/// Works like the first overload but takes no TransactionManager, so PutAsync is called
		/// without one.
		/// </summary>
		public async Task<int> PutCashAuditIDAsync(string cashAuditID, string set_, params object[] values_)
		{
			return await PutAsync(set_, "`CashAuditID` = @CashAuditID", ConcatValues(values_, cashAuditID));
		}
		public async Task<int> UpdateCashRateAsync(float cashRate, TransactionManager tm_ = null)
		{
			var sql_ = $"UPDATE {TableName} SET `CashRate` = @CashRate";
			// Float and int are value types and cannot be null, so these columns skip the DBNull
			// check and always receive a concrete value.
			var cashRate_ = Database.CreateInParameter("@CashRate", cashRate, MySqlDbType.Float);
			var count_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { cashRate_ }, tm_);
			return count_;
		}
		public async Task<int> UpdateChannelAsync(int channel, TransactionManager tm_ = null)
		{
			var sql_ = $"UPDATE {TableName} SET `Channel` = @Channel";
			// Channel is bound as Int32, matching the int argument, so values outside that range
			// cannot reach this call.
			var channel_ = Database.CreateInParameter("@Channel", channel, MySqlDbType.Int32);
			var count_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { channel_ }, tm_);
			return count_;
		}
		public async Task<int> UpdateChannelsAsync(int channels, TransactionManager tm_ = null)
		{
			var sql_ = $"UPDATE {TableName} SET `Channels` = @Channels";
			var channels_ = Database.CreateInParameter("@Channels", channels, MySqlDbType.Int32);
			var count_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { channels_ }, tm_);
			return count_;
		}
		public async Task<int> UpdateCountryIDAsync(string countryID, TransactionManager tm_ = null)
		{
			var sql_ = $"UPDATE {TableName} SET `CountryID` = @CountryID";
			var countryID_ = Database.CreateInParameter("@CountryID", countryID != null ? countryID : (object)DBNull.Value, MySqlDbType.VarString);
			var count_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { countryID_ }, tm_);
			return count_;
		}
		public async Task<int> UpdateCurrencyIDAsync(string currencyID, TransactionManager tm_ = null)
		{
			var sql_ = $"UPDATE {TableName} SET `CurrencyID` = @CurrencyID";
			var currencyID_ = Database.CreateInParameter("@CurrencyID", currencyID != null ? currencyID : (object)DBNull.Value, MySqlDbType.VarString);
			var count_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { currencyID_ }, tm_);
			return count_;
		}
			#endregion	// end of Update Async
    }
}
