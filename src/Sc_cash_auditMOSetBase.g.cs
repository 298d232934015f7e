using System.Data.Common;

using MySql.Data.MySqlClient;

using TinyFx;
using TinyFx.Data;
using TinyFx.Data.MySql;

namespace Jalvonia.Banks.DAL
{
    public partial class Sc_cash_auditMO : MySqlTableMO<Sc_cash_auditEO>
    {
        /// <summary>
        /// The MO of table sc_cash_audit on the database that connectionString names.
        /// </summary>
        public Sc_cash_auditMO(string connectionString) : base(connectionString)
        {
            TableName = "sc_cash_audit";
        }
    }
}
