using System;
using System.Runtime.Serialization;

namespace Jalvonia.Banks.DAL
{
	/// <summary>
	/// Sc_cash_audit实体类: the entity of table sc_cash_audit, over which Sc_cash_auditMO is declared
	/// </summary>
	[DataContract]
	[Obsolete]
	public class Sc_cash_auditEO
	{
	}
}
