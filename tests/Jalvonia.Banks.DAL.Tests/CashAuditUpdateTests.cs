/*
 * Tests the update methods of Sc_cash_auditMO against the three records that TestDb.Reset puts in,
 * and every test calls Reset first. The column setters are found by reflection and split into
 * by-key and whole-table theories. Each theory calls a setter with a value no seeded record holds,
 * then checks the returned count and the column read back from the table. The facts cover
 * PutCashAuditIDAsync's caller-written SET clause, commit and rollback on one TransactionManager,
 * unknown keys, nulls, and a failed bind that must give its connection back.
 */
using System.Reflection;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using TinyFx.Data;

namespace Jalvonia.Banks.DAL.Tests;

public class CashAuditUpdateTests
{
    /// <summary>
    /// DeclaredOnly keeps the inherited PutAsync overloads out of the list. PutCashAuditIDAsync is
    /// left out because its second argument is a SET clause, not a column value.
    /// </summary>
    static readonly MethodInfo[] ColumnSetters = typeof(Sc_cash_auditMO)
        .GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
        .Where(m => Regex.IsMatch(m.Name, "^(Put|Update|Set)") && m.Name != "PutCashAuditIDAsync").ToArray();

    public static IEnumerable<object[]> ByKeySetters() =>
        ColumnSetters.Where(m => m.Name.Contains("ByPK")).Select(m => new object[] { m.Name });

    public static IEnumerable<object[]> WholeTableSetters() =>
        ColumnSetters.Where(m => !m.Name.Contains("ByPK")).Select(m => new object[] { m.Name });

    /// <summary>The column that a setter such as PutFromModeByPKAsync, UpdateUserIDAsync or SetPaytypeAsync names.</summary>
    static string ColumnOf(string setter) => Regex.Replace(setter, "^(Put|Update|Set)|(ByPK)?(Async)?$", "");

    /// <summary>
    /// Single throws if no setter, or more than one, has the name.
    /// </summary>
    static MethodInfo Setter(string name) => ColumnSetters.Single(m => m.Name == name);

    /// <summary>A value of the setter's value parameter type, the one before tm_, that no seeded record holds.</summary>
    static object NewValue(MethodInfo setter)
    {
        // Invoke calls setters as (key, value, tm_) or (value, tm_), so the value is always the
        // second-to-last parameter. For example, an int gives 7, which differs from the 0 that
        // Reset leaves in Status; any type not listed gets the DateTime.
        var type = setter.GetParameters()[^2].ParameterType;
        return type == typeof(int) ? 7 : type == typeof(long) ? 2500L : type == typeof(float) ? 1.5f
            : type == typeof(string) ? "new" : new DateTime(2026, 8, 1, 10, 20, 30);
    }

    static async Task<int> Invoke(Sc_cash_auditMO mo, MethodInfo setter, params object[] args)
    {
        // The appended null is tm_, so the setter runs on a connection of its own. Async setters
        // return Task<int>, and sync ones a boxed int.
        var result = setter.Invoke(mo, args.Append(null).ToArray());
        return result is Task<int> task ? await task : (int)result;
    }

    [Theory]
    [MemberData(nameof(ByKeySetters))]
    public async Task ByKeySetterChangesOnlyThatRecord(string name)
    {
        var mo = TestDb.Reset();
        var setter = Setter(name);
        var column = ColumnOf(name);
        var before = TestDb.Column(column);
        var value = NewValue(setter);

        // CA2 is the middle record, so one changed row shows the key picked it, and the next check
        // confirms that CA1 and CA3 kept their values.
        Assert.Equal(1, await Invoke(mo, setter, "CA2", value));
        Assert.Equal(new[] { before[0], value, before[2] }, TestDb.Column(column));
    }

    [Theory]
    [MemberData(nameof(WholeTableSetters))]
    public async Task WholeTableSetterChangesEveryRecord(string name)
    {
        var mo = TestDb.Reset();
        var setter = Setter(name);
        var value = NewValue(setter);

        // Three because Reset seeds three records and the setter takes no key.
        Assert.Equal(3, await Invoke(mo, setter, value));
        Assert.Equal(new[] { value, value, value }, TestDb.Column(ColumnOf(name)));
    }

    [Fact]
    public async Task PutCashAuditIDAsyncUpdatesTheRecordWithTheCallersSet()
    {
        var mo = TestDb.Reset();
        const string set = "`Amount` = @Amount, `Remark` = @Remark";

        // These three calls exercise the overloads in turn: bare values, a parameter list and a
        // TransactionManager.
        Assert.Equal(1, await mo.PutCashAuditIDAsync("CA1", set, 100L, "by values"));
        Assert.Equal(1, await mo.PutCashAuditIDAsync("CA2", set, new List<MySqlParameter>
        {
            new MySqlParameter("@Amount", 200L), new MySqlParameter("@Remark", "by parameters"),
        }));
        using (var tm = new TransactionManager())
        {
            Assert.Equal(1, await mo.PutCashAuditIDAsync("CA3", set, tm, 300L, "in a transaction"));
            tm.Commit();
        }

        Assert.Equal(new object[] { 100L, 200L, 300L }, TestDb.Column("Amount"));
        Assert.Equal(new object[] { "by values", "by parameters", "in a transaction" }, TestDb.Column("Remark"));
    }

    [Fact]
    public async Task AStatementThatFailsToBindGivesBackItsConnection()
    {
        TestDb.Reset();
        // A pool of one connection with a three-second timeout: if the failing call kept its
        // connection, the second call would wait for the pool and fail.
        var oneConnection = new MySqlConnectionStringBuilder(TestDb.ConnectionString) { MaximumPoolSize = 1, ConnectionTimeout = 3 };
        var mo = new Sc_cash_auditMO(oneConnection.ConnectionString);

        // Two @names but only one value, so the call throws, and any exception type passes.
        await Assert.ThrowsAnyAsync<Exception>(() => mo.PutCashAuditIDAsync("CA1", "`Status` = @Status, `Remark` = @Remark", 4));
        Assert.Equal(1, await mo.PutCashAuditIDAsync("CA1", "`Status` = @Status", 4));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task UpdatesOnOneTransactionManagerAreUndoneByRollbackAndKeptByCommit(bool commit)
    {
        var mo = TestDb.Reset();
        using (var tm = new TransactionManager())
        {
            // Both statements run on tm's one connection and transaction, so Rollback undoes both
            // of them.
            Assert.Equal(3, mo.PutStatus(4, tm));
            Assert.Equal(1, await mo.PutBankNameByPKAsync("CA2", "in a transaction", tm));
            if (commit) tm.Commit(); else tm.Rollback();
        }

        Assert.Equal(commit ? new object[] { 4, 4, 4 } : new object[] { 0, 0, 0 }, TestDb.Column("Status"));
        // Index 1 is CA2; Reset wrote "Bank CA2".
        Assert.Equal(commit ? "in a transaction" : "Bank CA2", TestDb.Column("BankName")[1]);
    }

    [Fact]
    public async Task AnUnknownKeyChangesNothing()
    {
        var mo = TestDb.Reset();

        // CA9 is not seeded, so no row matches and both calls return 0 instead of throwing.
        Assert.Equal(0, mo.PutStatusByPK("CA9", 4));
        Assert.Equal(0, await mo.PutCashAuditIDAsync("CA9", "`Status` = @Status", 4));
        Assert.Equal(new object[] { 0, 0, 0 }, TestDb.Column("Status"));
    }

    [Fact]
    public async Task NullWritesSqlNull()
    {
        var mo = TestDb.Reset();

        Assert.Equal(1, mo.PutBankNameByPK("CA1", null));
        Assert.Equal(1, await mo.PutAuditTimeByPKAsync("CA1", null));
        // A one-element array passes a single null value; a bare null would be taken as the params
        // array itself.
        Assert.Equal(1, await mo.PutCashAuditIDAsync("CA2", "`BankName` = @BankName", new object[] { null }));

        Assert.Equal(new object[] { null, null, "Bank CA3" }, TestDb.Column("BankName"));
        Assert.Null(TestDb.Column("AuditTime")[0]);
    }

    [Fact]
    public async Task PutCashAuditIDAsyncValuesFillTheSetsNamesInTheOrderTheyAppear()
    {
        var mo = TestDb.Reset();

        // The values go to the names as they first appear: "second" to @Note and 3 to @Kind.
        // @Kind's second use takes no value of its own, so Amount becomes 3 * 10 = 30.
        Assert.Equal(1, await mo.PutCashAuditIDAsync("CA2", "`Remark` = @Note, `Paytype` = @Kind, `Amount` = @Kind * 10", "second", 3));

        Assert.Equal(3, TestDb.Column("Paytype")[1]);
        Assert.Equal(30L, TestDb.Column("Amount")[1]);
        // Remark is null in the records the call did not touch.
        Assert.Equal(new object[] { null, "second", null }, TestDb.Column("Remark"));
    }
}
