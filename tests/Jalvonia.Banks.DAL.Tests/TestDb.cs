using Jalvonia.Banks.DAL;
using MySql.Data.MySqlClient;

// The tests share the sc_cash_audit table, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Jalvonia.Banks.DAL.Tests;

/// <summary>The MariaDB that db.sh starts, named by BANKS_DB.</summary>
static class TestDb
{
    public static readonly string ConnectionString =
        Environment.GetEnvironmentVariable("BANKS_DB") ?? "Server=localhost;Database=banks;Uid=banks;Pwd=banks";

    public static readonly string[] Keys = { "CA1", "CA2", "CA3" };

    public static MySqlConnection Open()
    {
        var connection = new MySqlConnection(ConnectionString);
        connection.Open();
        return connection;
    }

    /// <summary>Empties sc_cash_audit and puts in the records CA1, CA2 and CA3, and returns the MO.</summary>
    public static Sc_cash_auditMO Reset()
    {
        using var connection = Open();
        new MySqlCommand("DELETE FROM sc_cash_audit", connection).ExecuteNonQuery();
        foreach (var key in Keys)
        {
            var insert = new MySqlCommand("INSERT INTO sc_cash_audit (CashAuditID, BankName, AuditTime) VALUES (@key, @bankName, @auditTime)", connection);
            insert.Parameters.AddWithValue("@key", key);
            insert.Parameters.AddWithValue("@bankName", "Bank " + key);
            insert.Parameters.AddWithValue("@auditTime", new DateTime(2026, 1, 2, 3, 4, 5));
            insert.ExecuteNonQuery();
        }
        return new Sc_cash_auditMO(ConnectionString);
    }

    /// <summary>The column's value in CA1, CA2 and CA3, in that order.</summary>
    public static object[] Column(string column)
    {
        using var connection = Open();
        using var reader = new MySqlCommand($"SELECT `{column}` FROM sc_cash_audit ORDER BY CashAuditID", connection).ExecuteReader();
        var values = new List<object>();
        while (reader.Read())
            values.Add(reader.IsDBNull(0) ? null : reader.GetValue(0));
        return values.ToArray();
    }
}
