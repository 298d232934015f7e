/*
 * Checks that the EOs' MapRow fills every property from a result set. Map turns a list of
 * column/value pairs into a one-row SELECT of parameters, which needs no table, and hands the open
 * reader to the mapper. MapAndCheck then compares each property with its column's value and checks
 * HasOriginal, the Original key property and GetPrimaryKeysJson. Channel, user VA number and bank
 * order rows feed the facts, with variants for SQL NULL values and for a missing column.
 */
using MySql.Data.MySqlClient;
using TinyFx.Data;

namespace Jalvonia.Banks.DAL.Tests;

public class RowMappingTests
{
    /// <summary>
    /// One fixed time, so the expected and mapped dates compare exactly.
    /// </summary>
    static readonly DateTime When = new(2026, 8, 1, 10, 20, 30);

    static List<(string Column, object Value)> ChannelRow() => new()
    {
        ("ChannelID", "1000001"), ("OperatorID", "op1"), ("CName", "Main"), ("CType", 2), ("BranchKey", "a;b"),
        ("FBPixelId", "px"), ("FBAccessToken", "tok"), ("KwaiConfig", "kw"), ("GAKey", "ga"),
        ("TrackConfigs", "[]"), ("Note", "note"), ("Status", 1), ("RecDate", When),
    };

    /// <summary>
    /// Every column of a bank order, each with its own value: flags stored as 1 and 0, and money with
    /// more digits than a double keeps.
    /// </summary>
    static List<(string Column, object Value)> BankOrderRow()
    {
        var row = new List<(string Column, object Value)>();
        // i runs on across the numeric, money and date groups, so no two columns share a value.
        // FromMode through WithDrawType get 1 to 9, PlanAmount through SettlAmount get 1010 to
        // 1017, TransMoney gets 1234567890.123456 + 18, and the dates get When plus 23 to 28
        // minutes.
        var i = 0;
        // Each text column holds its own name plus "-1", such as "OrderID-1".
        foreach (var column in ("OrderID ProviderID AppID OperatorID UserID FromId BankID CurrencyID AppRequestUUID AppOrderId " +
            "AppReqComment AccName AccNumber BankCode Meta UserIP OwnOrderId BankOrderId BrCode QrCode SettlTable SettlId ActivityIds CountryID").Split(' '))
            row.Add((column, column + "-1"));
        foreach (var column in "FromMode UserKind OrderType PaytypeID PaytypeChannel Status SettlStatus CompleteFlag WithDrawType".Split(' '))
            row.Add((column, ++i));
        foreach (var column in "PlanAmount Amount EndBalance AmountBonus EndBonus AmountCoin EndCoin SettlAmount".Split(' '))
            row.Add((column, 1000L + ++i));
        foreach (var column in "TransMoney OrderMoney OwnFee UserFee UserMoney".Split(' '))
            row.Add((column, 1234567890.123456m + ++i));
        foreach (var column in "RegistDate RecDate AppRequestTime BankResponseTime BankCallbackTime BankTime".Split(' '))
            row.Add((column, When.AddMinutes(++i)));
        // The flags hold both 1 and 0, so both true and false are mapped.
        row.AddRange(new (string, object)[] { ("IsFirstCashOfDay", 1), ("IsAddBalance", 0), ("IsAuditOrder", 1) });
        return row;
    }

    static T Map<T>(IRowMapper<T> mapper, List<(string Column, object Value)> row)
    {
        using var connection = TestDb.Open();
        // Each value is aliased to its column name so the mapper can find it by name. Dates are
        // cast to DATETIME so they come back as a date column, as in "CAST(@RecDate AS DATETIME)
        // AS RecDate".
        var select = new MySqlCommand("SELECT " + string.Join(", ", row.Select(c =>
            (c.Value is DateTime ? $"CAST(@{c.Column} AS DATETIME)" : "@" + c.Column) + " AS " + c.Column)), connection);
        foreach (var (column, value) in row)
            select.Parameters.AddWithValue("@" + column, value ?? DBNull.Value);
        using var reader = select.ExecuteReader();
        // A SELECT with no FROM gives exactly one row.
        Assert.True(reader.Read());
        return mapper.MapRow(reader);
    }

    /// <summary>Maps the row and checks every field, the original key and the key's JSON.</summary>
    static void MapAndCheck<T>(IRowMapper<T> mapper, string key, List<(string Column, object Value)> row)
    {
        var eo = Map(mapper, row);
        foreach (var (column, value) in row)
        {
            var property = typeof(T).GetProperty(column);
            // For a null value, Activator gives the default of a plain value type (such as 0 or
            // false) and null for DateTime?, a nullable type. A bool property expects
            // Convert.ToBoolean of the stored 1 or 0.
            var expected = value == null ? (property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null)
                : property.PropertyType == typeof(bool) ? Convert.ToBoolean(value) : value;
            // The column name is paired with each value, so a failure names the column.
            Assert.Equal((column, expected), (column, property.GetValue(eo)));
        }
        var keyValue = row.Single(c => c.Column == key).Value;
        Assert.True((bool)typeof(T).GetProperty("HasOriginal").GetValue(eo));
        Assert.Equal(keyValue, typeof(T).GetProperty("Original" + key).GetValue(eo));
        // The key's value is a string in every row here, so the JSON is, for example,
        // {"ChannelID":"1000001"}.
        Assert.Equal($"{{\"{key}\":\"{keyValue}\"}}", typeof(T).GetMethod("GetPrimaryKeysJson").Invoke(eo, null));
    }

    [Fact]
    public void MapsAChannelRow() => MapAndCheck(new S_channelEO(), "ChannelID", ChannelRow());

    [Fact]
    public void MapsAUserVaNumberRow() => MapAndCheck(new Sb_user_vanumberEO(), "UserID", new()
    {
        ("UserID", "u1"), ("VaNumber", "8808"), ("OrderID", "o1"), ("PlatOrderNum", "p1"),
        ("AppID", "app"), ("OperatorID", "op1"), ("CurrencyID", "IDR"),
    });

    [Fact]
    public void MapsABankOrderRow() => MapAndCheck(new Sb_bank_orderEO(), "OrderID", BankOrderRow());

    [Fact]
    public void SqlNullLeavesNullableDatesAndStringsNull()
    {
        var row = BankOrderRow();
        foreach (var column in new[] { "RegistDate", "BankTime", "AccName" })
            row[row.FindIndex(c => c.Column == column)] = (column, null);
        MapAndCheck(new Sb_bank_orderEO(), "OrderID", row);
    }

    [Fact]
    public void AResultSetWithoutAColumnTheEOReadsCannotBeMapped()
    {
        var row = ChannelRow();
        row.RemoveAll(c => c.Column == "RecDate");
        // Without RecDate, the mapper's lookup by name fails, and the test expects
        // IndexOutOfRangeException.
        Assert.Throws<IndexOutOfRangeException>(() => Map(new S_channelEO(), row));
    }
}
