/*
 * Adds three single-column updates to the cash audit table mapper. Each one writes an UPDATE
 * statement against TableName with one named parameter, creates that parameter through Database,
 * and runs it with ExecSqlNonQueryAsync. The int returned is whatever that call returns.
 */
using System.Threading.Tasks;
using MySql.Data.MySqlClient;
using TinyFx.Data;
using TinyFx.Data.MySql;

namespace Jalvonia.Banks.DAL
{
	public partial class Sc_cash_auditMO : MySqlTableMO<Sc_cash_auditEO>
	{
		/// <summary>
		/// 更新审核状态
		/// </summary>
		public async Task<int> UpdateStatusAsync(int status, TransactionManager? tm_ = null)
		{
			var cmdText = $"UPDATE {this.TableName} SET `Status` = @Status";
			// The status value travels as a typed parameter; only TableName is placed directly
			// into the SQL text.
			var param_Status = this.Database.CreateInParameter("@Status", status, MySqlDbType.Int32, 0);
			// Passing tm_ lets the statement run inside the caller's transaction when one is
			// given.
			return await this.Database.ExecSqlNonQueryAsync(cmdText, param_Status, tm_: tm_);
		}
		/// <summary>
		/// 更新审核人
		/// </summary>
		public async Task<int> UpdateUserIDAsync(string userID, TransactionManager? tm_ = null)
		{
			var cmdText = $"UPDATE {this.TableName} SET `UserID` = @UserID";
			// userID is sent as VarChar and is passed on unchanged, including null.
			var param_UserID = this.Database.CreateInParameter("@UserID", userID, MySqlDbType.VarChar, 0);
			return await this.Database.ExecSqlNonQueryAsync(cmdText, param_UserID, tm_: tm_);
		}
		/// <summary>
		/// 更新审核类型
		/// </summary>
		public async Task<int> UpdateUserKindAsync(int userKind, TransactionManager? tm_ = null)
		{
			var cmdText = $"UPDATE {this.TableName} SET `UserKind` = @UserKind";
			var param_UserKind = this.Database.CreateInParameter("@UserKind", userKind, MySqlDbType.Int32, 0);
			return await this.Database.ExecSqlNonQueryAsync(cmdText, param_UserKind, tm_: tm_);
		}
	}
}
