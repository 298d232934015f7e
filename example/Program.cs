// The library's example: updates sc_cash_audit through Sc_cash_auditMO on the database that BANKS_DB
// names (run ./db.sh first), printing the count each call returns and the rows after it.
using Jalvonia.Banks.DAL;
using MySql.Data.MySqlClient;
using TinyFx.Data;

// The MO and the direct connections below use the same string, so they see the same table;
// BANKS_DB overrides the local default.
var connectionString = Environment.GetEnvironmentVariable("BANKS_DB") ?? "Server=localhost;Database=banks;Uid=banks;Pwd=banks";
var mo = new Sc_cash_auditMO(connectionString);

// Seeds through a plain connection rather than the MO, so every run starts from the same three USD
// rows of 1000. The DELETE clears rows left by earlier runs.
using (var connection = new MySqlConnection(connectionString))
{
    connection.Open();
    new MySqlCommand("DELETE FROM sc_cash_audit", connection).ExecuteNonQuery();
    foreach (var (id, bank) in new[] { ("CA1", "Bank One"), ("CA2", "Bank Two"), ("CA3", "Bank Three") })
    {
        var insert = new MySqlCommand("INSERT INTO sc_cash_audit (CashAuditID, BankName, CurrencyID, Amount) VALUES (@id, @bank, @currency, @amount)", connection);
        insert.Parameters.AddWithValue("@id", id);
        insert.Parameters.AddWithValue("@bank", bank);
        insert.Parameters.AddWithValue("@currency", "USD");
        insert.Parameters.AddWithValue("@amount", 1000);
        insert.ExecuteNonQuery();
    }
}
PrintRows("after the inserts");

// Each Report prints the count the MO returns, then rereads the table, so the rows printed show
// which records the call changed.
Report("PutStatusByPK(\"CA2\", 1)", mo.PutStatusByPK("CA2", 1));
Report("UpdateCurrencyIDAsync(\"EUR\")", await mo.UpdateCurrencyIDAsync("EUR"));
// The values fill the names in the order they first appear in the SET clause: 2500L goes to
// @Amount and "checked" to @Remark.
Report("PutCashAuditIDAsync(\"CA3\", \"`Amount` = @Amount, `Remark` = @Remark\", 2500, \"checked\")",
    await mo.PutCashAuditIDAsync("CA3", "`Amount` = @Amount, `Remark` = @Remark", 2500L, "checked"));

// The first statement given tm opens its connection and begins the transaction. The count printed
// is from inside the transaction, and Rollback then undoes it, so the rows printed afterwards keep
// their BankName.
using (var tm = new TransactionManager())
{
    Console.WriteLine($"PutBankName(\"Rolled Back\", tm) inside a transaction returned {mo.PutBankName("Rolled Back", tm)}");
    tm.Rollback();
}
PrintRows("after the transaction's Rollback");

void Report(string call, int count)
{
    Console.WriteLine($"{call} returned {count}");
    PrintRows("after it");
}

void PrintRows(string when)
{
    Console.WriteLine($"  rows {when}:");
    // A fresh connection on each call, outside any transaction, so only committed changes show.
    // ORDER BY keeps the output in key order.
    using var connection = new MySqlConnection(connectionString);
    connection.Open();
    using var reader = new MySqlCommand("SELECT CashAuditID, Status, CurrencyID, Amount, Remark, BankName FROM sc_cash_audit ORDER BY CashAuditID", connection).ExecuteReader();
    while (reader.Read())
        Console.WriteLine($"  {reader["CashAuditID"]}: Status={reader["Status"]} CurrencyID={reader["CurrencyID"]} Amount={reader["Amount"]} Remark={reader["Remark"]} BankName={reader["BankName"]}");
}
