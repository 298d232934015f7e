using System.Data.Common;

using MySql.Data.MySqlClient;

using TinyFx;
using TinyFx.Data;
using TinyFx.Data.MySql;

namespace Jalvonia.Banks.DAL
{
    public partial class Sc_cash_auditMO : MySqlTableMO<Sc_cash_auditEO>
    {
    }
}
