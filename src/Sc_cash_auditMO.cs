/*
 * Writes one column at a time in a single MySQL table, using parameterized UPDATE statements. The
 * ByPK methods change only the row whose CashAuditID matches the key. The methods without ByPK
 * have no WHERE clause, so they set the column on every row of the table. Each sync/async ByPK
 * pair gets its SQL text and parameter list from one private Repair...Data helper, so both run the
 * same statement and differ only in calling ExecSqlNonQuery or ExecSqlNonQueryAsync. The table
 * name comes from the inherited TableName, and each method passes tm_ unchanged to the Database
 * call.
 */
using System;
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Threading.Tasks;
using TinyFx.Data;
using TinyFx;
using TinyFx.Data.MySql;

namespace Jalvonia.Banks.DAL
{
public partial class Sc_cash_auditMO : MySqlTableMO<Sc_cash_auditEO>
{
		#region Update Method

		/// <summary>
		/// update for column: FromMode.
		/// </summary>
		///<returns></returns>
		public int PutFromModeByPK(string cashAuditID,int fromMode, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// The helper fills sql_ and paras_ through out parameters and does not touch the
			// database; the statement runs on the next line.
			RepairPutFromModeByPKData(cashAuditID,fromMode, out sql_, out paras_);
			// The int returned is whatever Database.ExecSqlNonQuery reports for the statement,
			// handed back unchanged; tm_ is forwarded as given, null included.
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}

		/// <summary>
		/// update for column: FromMode.
		/// </summary>
		///<returns></returns>
		public async Task<int> PutFromModeByPKAsync(string cashAuditID, int fromMode, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// Shares RepairPutFromModeByPKData with the synchronous version, so a change to this
			// column's statement is made once and reaches both callers.
			RepairPutFromModeByPKData(cashAuditID, fromMode, out sql_, out paras_);
			// Awaiting here means the returned task completes only after the database call does,
			// and it carries that call's integer result.
			return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
		}

		/// <summary>
		/// Builds the single-row UPDATE text and its two parameters: cashAuditID is the key and
		/// fromMode is the new value.
		/// </summary>
		private void RepairPutFromModeByPKData(string cashAuditID, int fromMode, out string sql_, out List<MySqlParameter> paras_)
		{
			// Only TableName is concatenated into the SQL; both values travel as @ parameters.
			// Example: cashAuditID "A1" and fromMode 2 set FromMode to 2 on the row keyed A1 and
			// leave every other row as it is.
			sql_ = "UPDATE " + TableName + " SET `FromMode` = @FromMode  WHERE `CashAuditID` = @CashAuditID";

			// fromMode is an int and cannot be null, so it is sent as Int32 with no DBNull
			// mapping; the key is sent as VarChar.
			paras_ = new List<MySqlParameter>
			{
				Database.CreateInParameter("@FromMode",fromMode,MySqlDbType.Int32,0),
				Database.CreateInParameter("@CashAuditID",cashAuditID,MySqlDbType.VarChar,0)
			};
		}

		/// <summary>
		/// update for column: FromMode.
		/// </summary>
		///<returns></returns>
		public int PutFromMode(int fromMode, TransactionManager tm_ = null)
		{
			// There is no WHERE clause, so this sets FromMode to the same value on every row of
			// the table, not just one record.
			string sql_ = "UPDATE " + TableName + " SET `FromMode` = @FromMode";
			MySqlParameter p_ = Database.CreateInParameter("@FromMode", fromMode, MySqlDbType.Int32, 0);
			// The single parameter is wrapped in an array here, while the ByPK helpers use a list;
			// either one is handed to ExecSqlNonQuery together with tm_.
			int rows_ = Database.ExecSqlNonQuery(sql_, new MySqlParameter[] { p_ }, tm_);
			return rows_;
		}

		/// <summary>
		/// update for column: FromMode.
		/// </summary>
		///<returns></returns>
		public async Task<int> PutFromModeAsync(int fromMode, TransactionManager tm_ = null)
		{
			// Same table-wide statement as PutFromMode, run asynchronously, so it also changes
			// every row.
			string sql_ = "UPDATE " + TableName + " SET `FromMode` = @FromMode";
			MySqlParameter p_ = Database.CreateInParameter("@FromMode", fromMode, MySqlDbType.Int32, 0);
			int rows_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { p_ }, tm_);
			return rows_;
		}

		#endregion

		#region Update Method

		/// <summary>
		/// update for column: FromId.
		/// </summary>
		///<returns></returns>
		public int PutFromIdByPK(string cashAuditID,string fromId, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// Builds its statement in RepairPutFromIdByPKData, the same helper that
			// PutFromIdByPKAsync uses.
			RepairPutFromIdByPKData(cashAuditID,fromId, out sql_, out paras_);
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}

		/// <summary>
		/// update for column: FromId.
		/// </summary>
		///<returns></returns>
		public async Task<int> PutFromIdByPKAsync(string cashAuditID, string fromId, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			RepairPutFromIdByPKData(cashAuditID, fromId, out sql_, out paras_);
			return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
		}

		private void RepairPutFromIdByPKData(string cashAuditID, string fromId, out string sql_, out List<MySqlParameter> paras_)
		{
			// FromId holds a string, so a C# null has to reach the database as NULL; the first
			// parameter below handles that.
			sql_ = "UPDATE " + TableName + " SET `FromId` = @FromId  WHERE `CashAuditID` = @CashAuditID";

			// A null fromId becomes DBNull.Value, cast to object so both branches of the
			// conditional share a type. Example: null writes NULL into FromId on the matching row,
			// while "X9" writes "X9".
			paras_ = new List<MySqlParameter>
			{
				Database.CreateInParameter("@FromId",fromId != null ? fromId : (object)DBNull.Value,MySqlDbType.VarChar,0),
				Database.CreateInParameter("@CashAuditID",cashAuditID,MySqlDbType.VarChar,0)
			};
		}

		/// <summary>
		/// update for column: FromId.
		/// </summary>
		///<returns></returns>
		public int PutFromId(string fromId, TransactionManager tm_ = null)
		{
			// Table-wide: every row's FromId receives the same value.
			string sql_ = "UPDATE " + TableName + " SET `FromId` = @FromId";
			// Null is mapped to DBNull.Value as in the ByPK helper, so PutFromId(null) sets FromId
			// to NULL on all rows.
			MySqlParameter p_ = Database.CreateInParameter("@FromId", fromId != null ? fromId : (object)DBNull.Value, MySqlDbType.VarChar, 0);
			int rows_ = Database.ExecSqlNonQuery(sql_, new MySqlParameter[] { p_ }, tm_);
			return rows_;
		}

		/// <summary>
		/// update for column: FromId.
		/// </summary>
		///<returns></returns>
		public async Task<int> PutFromIdAsync(string fromId, TransactionManager tm_ = null)
		{
			// Asynchronous form of the WHERE-less FromId update, so it also reaches every row.
			string sql_ = "UPDATE " + TableName + " SET `FromId` = @FromId";
			MySqlParameter p_ = Database.CreateInParameter("@FromId", fromId, MySqlDbType.VarChar, 0);
			int rows_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { p_ }, tm_);
			return rows_;
		}

		#endregion

		#region Update Method

		/// <summary>
		/// update for column: AppID.
		/// </summary>
		///<returns></returns>
		public int PutAppIDByPK(string cashAuditID,string appID, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// AppID follows the FromId pattern: one shared helper, a string value, and CashAuditID
			// as the key.
			RepairPutAppIDByPKData(cashAuditID,appID, out sql_, out paras_);
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}

		/// <summary>
		/// update for column: AppID.
		/// </summary>
		///<returns></returns>
		public async Task<int> PutAppIDByPKAsync(string cashAuditID, string appID, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			RepairPutAppIDByPKData(cashAuditID, appID, out sql_, out paras_);
			return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
		}

		private void RepairPutAppIDByPKData(string cashAuditID, string appID, out string sql_, out List<MySqlParameter> paras_)
		{
			// Changes AppID only where CashAuditID equals @CashAuditID, so a key that matches no
			// row changes nothing in the table.
			sql_ = "UPDATE " + TableName + " SET `AppID` = @AppID  WHERE `CashAuditID` = @CashAuditID";

			paras_ = new List<MySqlParameter>
			{
				Database.CreateInParameter("@AppID",appID != null ? appID : (object)DBNull.Value,MySqlDbType.VarChar,0),
				Database.CreateInParameter("@CashAuditID",cashAuditID,MySqlDbType.VarChar,0)
			};
		}

		/// <summary>
		/// update for column: AppID.
		/// </summary>
		///<returns></returns>
		public int PutAppID(string appID, TransactionManager tm_ = null)
		{
			// Sets AppID on all rows at once; there is no key filter.
			string sql_ = "UPDATE " + TableName + " SET `AppID` = @AppID";
			// A null appID writes NULL into AppID across the whole table.
			MySqlParameter p_ = Database.CreateInParameter("@AppID", appID != null ? appID : (object)DBNull.Value, MySqlDbType.VarChar, 0);
			int rows_ = Database.ExecSqlNonQuery(sql_, new MySqlParameter[] { p_ }, tm_);
			return rows_;
		}

		/// <summary>
		/// update for column: AppID.
		/// </summary>
		///<returns></returns>
		public async Task<int> PutAppIDAsync(string appID, TransactionManager tm_ = null)
		{
			// Table-wide AppID update that awaits ExecSqlNonQueryAsync before returning its count.
			string sql_ = "UPDATE " + TableName + " SET `AppID` = @AppID";
			MySqlParameter p_ = Database.CreateInParameter("@AppID", appID, MySqlDbType.VarChar, 0);
			int rows_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { p_ }, tm_);
			return rows_;
		}

		#endregion

		#region Update Method

		/// <summary>
		/// update for column: OperatorID.
		/// </summary>
		///<returns></returns>
		public int PutOperatorIDByPK(string cashAuditID,string operatorID, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// Updates OperatorID by key through RepairPutOperatorIDByPKData, shared with the async
			// form.
			RepairPutOperatorIDByPKData(cashAuditID,operatorID, out sql_, out paras_);
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}

		/// <summary>
		/// update for column: OperatorID.
		/// </summary>
		///<returns></returns>
		public async Task<int> PutOperatorIDByPKAsync(string cashAuditID, string operatorID, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			RepairPutOperatorIDByPKData(cashAuditID, operatorID, out sql_, out paras_);
			return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
		}

		private void RepairPutOperatorIDByPKData(string cashAuditID, string operatorID, out string sql_, out List<MySqlParameter> paras_)
		{
			// The parameter names in this SQL must match the ones created below (@OperatorID,
			// @CashAuditID); renaming only one side would leave a placeholder without a value.
			sql_ = "UPDATE " + TableName + " SET `OperatorID` = @OperatorID  WHERE `CashAuditID` = @CashAuditID";

			// Value first, key second; the statement refers to them by name, and both entries are
			// required.
			paras_ = new List<MySqlParameter>
			{
				Database.CreateInParameter("@OperatorID",operatorID != null ? operatorID : (object)DBNull.Value,MySqlDbType.VarChar,0),
				Database.CreateInParameter("@CashAuditID",cashAuditID,MySqlDbType.VarChar,0)
			};
		}

		/// <summary>
		/// update for column: OperatorID.
		/// </summary>
		///<returns></returns>
		public int PutOperatorID(string operatorID, TransactionManager tm_ = null)
		{
			// Without a WHERE clause, OperatorID is overwritten on every row.
			string sql_ = "UPDATE " + TableName + " SET `OperatorID` = @OperatorID";
			MySqlParameter p_ = Database.CreateInParameter("@OperatorID", operatorID != null ? operatorID : (object)DBNull.Value, MySqlDbType.VarChar, 0);
			int rows_ = Database.ExecSqlNonQuery(sql_, new MySqlParameter[] { p_ }, tm_);
			return rows_;
		}

		/// <summary>
		/// update for column: OperatorID.
		/// </summary>
		///<returns></returns>
		public async Task<int> PutOperatorIDAsync(string operatorID, TransactionManager tm_ = null)
		{
			// Async variant of the table-wide OperatorID write; it too has no key filter.
			string sql_ = "UPDATE " + TableName + " SET `OperatorID` = @OperatorID";
			MySqlParameter p_ = Database.CreateInParameter("@OperatorID", operatorID, MySqlDbType.VarChar, 0);
			int rows_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { p_ }, tm_);
			return rows_;
		}

		#endregion

		#region Update Method

		/// <summary>
		/// update for column: CountryID.
		/// </summary>
		///<returns></returns>
		public int PutCountryIDByPK(string cashAuditID,string countryID, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// CountryID by key; the statement comes from RepairPutCountryIDByPKData.
			RepairPutCountryIDByPKData(cashAuditID,countryID, out sql_, out paras_);
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}

		/// <summary>
		/// update for column: CountryID.
		/// </summary>
		///<returns></returns>
		public async Task<int> PutCountryIDByPKAsync(string cashAuditID, string countryID, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			RepairPutCountryIDByPKData(cashAuditID, countryID, out sql_, out paras_);
			// Runs the same helper-built statement as PutCountryIDByPK, but awaited.
			return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
		}

		private void RepairPutCountryIDByPKData(string cashAuditID, string countryID, out string sql_, out List<MySqlParameter> paras_)
		{
			// Only CountryID changes, and only on the row whose CashAuditID matches.
			sql_ = "UPDATE " + TableName + " SET `CountryID` = @CountryID  WHERE `CashAuditID` = @CashAuditID";

			paras_ = new List<MySqlParameter>
			{
				Database.CreateInParameter("@CountryID",countryID != null ? countryID : (object)DBNull.Value,MySqlDbType.VarChar,0),
				Database.CreateInParameter("@CashAuditID",cashAuditID,MySqlDbType.VarChar,0)
			};
		}

		/// <summary>
		/// update for column: CountryID.
		/// </summary>
		///<returns></returns>
		public int PutCountryID(string countryID, TransactionManager tm_ = null)
		{
			// Sets CountryID to one value on every row, for example the same country for all
			// records after the call.
			string sql_ = "UPDATE " + TableName + " SET `CountryID` = @CountryID";
			// A null countryID maps to DBNull.Value, clearing CountryID table-wide.
			MySqlParameter p_ = Database.CreateInParameter("@CountryID", countryID != null ? countryID : (object)DBNull.Value, MySqlDbType.VarChar, 0);
			int rows_ = Database.ExecSqlNonQuery(sql_, new MySqlParameter[] { p_ }, tm_);
			return rows_;
		}

		/// <summary>
		/// update for column: CountryID.
		/// </summary>
		///<returns></returns>
		public async Task<int> PutCountryIDAsync(string countryID, TransactionManager tm_ = null)
		{
			// Async table-wide CountryID update with no key filter.
			string sql_ = "UPDATE " + TableName + " SET `CountryID` = @CountryID";
			MySqlParameter p_ = Database.CreateInParameter("@CountryID", countryID, MySqlDbType.VarChar, 0);
			int rows_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { p_ }, tm_);
			return rows_;
		}

		#endregion

		#region Update Method

		/// <summary>
		/// update for column: CurrencyID.
		/// </summary>
		///<returns></returns>
		public int PutCurrencyIDByPK(string cashAuditID,string currencyID, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// CurrencyID by key; the SQL and parameters come from RepairPutCurrencyIDByPKData.
			RepairPutCurrencyIDByPKData(cashAuditID,currencyID, out sql_, out paras_);
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}

		/// <summary>
		/// update for column: CurrencyID.
		/// </summary>
		///<returns></returns>
		public async Task<int> PutCurrencyIDByPKAsync(string cashAuditID, string currencyID, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			RepairPutCurrencyIDByPKData(cashAuditID, currencyID, out sql_, out paras_);
			// Same statement as the synchronous CurrencyID update, executed through
			// ExecSqlNonQueryAsync.
			return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
		}

		private void RepairPutCurrencyIDByPKData(string cashAuditID, string currencyID, out string sql_, out List<MySqlParameter> paras_)
		{
			// Changes CurrencyID only on the row keyed by @CashAuditID.
			sql_ = "UPDATE " + TableName + " SET `CurrencyID` = @CurrencyID  WHERE `CashAuditID` = @CashAuditID";

			paras_ = new List<MySqlParameter>
			{
				Database.CreateInParameter("@CurrencyID",currencyID != null ? currencyID : (object)DBNull.Value,MySqlDbType.VarChar,0),
				Database.CreateInParameter("@CashAuditID",cashAuditID,MySqlDbType.VarChar,0)
			};
		}

		/// <summary>
		/// update for column: CurrencyID.
		/// </summary>
		///<returns></returns>
		public int PutCurrencyID(string currencyID, TransactionManager tm_ = null)
		{
			// There is no WHERE clause, so every row's CurrencyID is replaced.
			string sql_ = "UPDATE " + TableName + " SET `CurrencyID` = @CurrencyID";
			// Null becomes DBNull.Value, so PutCurrencyID(null) sets CurrencyID to NULL on all
			// rows.
			MySqlParameter p_ = Database.CreateInParameter("@CurrencyID", currencyID != null ? currencyID : (object)DBNull.Value, MySqlDbType.VarChar, 0);
			int rows_ = Database.ExecSqlNonQuery(sql_, new MySqlParameter[] { p_ }, tm_);
			return rows_;
		}

		/// <summary>
		/// update for column: CurrencyID.
		/// </summary>
		///<returns></returns>
		public async Task<int> PutCurrencyIDAsync(string currencyID, TransactionManager tm_ = null)
		{
			// Async table-wide CurrencyID write that awaits the database call before returning.
			string sql_ = "UPDATE " + TableName + " SET `CurrencyID` = @CurrencyID";
			MySqlParameter p_ = Database.CreateInParameter("@CurrencyID", currencyID, MySqlDbType.VarChar, 0);
			int rows_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { p_ }, tm_);
			return rows_;
		}

		#endregion

		#region Update Method

		/// <summary>
		/// update for column: Mobile.
		/// </summary>
		///<returns></returns>
		public int PutMobileByPK(string cashAuditID,string mobile, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// Mobile by key through RepairPutMobileByPKData; this region has only the keyed pair.
			RepairPutMobileByPKData(cashAuditID,mobile, out sql_, out paras_);
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}

		/// <summary>
		/// update for column: Mobile.
		/// </summary>
		///<returns></returns>
		public async Task<int> PutMobileByPKAsync(string cashAuditID, string mobile, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			RepairPutMobileByPKData(cashAuditID, mobile, out sql_, out paras_);
			// Awaited form of PutMobileByPK, sharing its helper and so its statement.
			return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
		}

		private void RepairPutMobileByPKData(string cashAuditID, string mobile, out string sql_, out List<MySqlParameter> paras_)
		{
			// Only the Mobile column of the row whose CashAuditID matches is updated.
			sql_ = "UPDATE " + TableName + " SET `Mobile` = @Mobile  WHERE `CashAuditID` = @CashAuditID";

			// A null mobile is sent as DBNull.Value and stored as NULL. Example:
			// PutMobileByPK("A1", null) clears Mobile on row A1 only.
			paras_ = new List<MySqlParameter>
			{
				Database.CreateInParameter("@Mobile",mobile != null ? mobile : (object)DBNull.Value,MySqlDbType.VarChar,0),
				Database.CreateInParameter("@CashAuditID",cashAuditID,MySqlDbType.VarChar,0)
			};
		}

		#endregion
}

}
