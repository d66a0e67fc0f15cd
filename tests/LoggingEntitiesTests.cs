/*
 * Tests the SQL that the LoggingEntities Entity Framework context builds for its four logging
 * tables. Each test passes a query or the create-database script through Sql and matches a
 * fragment of the flattened text, so no rows are read.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Text.RegularExpressions;
using DAL.Logging;
using Xunit;

public class LoggingEntitiesTests
{
    /// <summary>
    /// Converting the query to a string yields its generated SQL, and every whitespace run becomes
    /// one space so expected text fits on one line.
    /// </summary>
    static string Sql(Func<LoggingEntities, object> query)
    {
        using (var db = new LoggingEntities("Data Source=."))
            return Regex.Replace(query(db).ToString(), @"\s+", " ");
    }

    [Fact]
    public void StaffAccess() => Assert.EndsWith("[dbo].[AuditAction] AS [Extent1] WHERE 7 = [Extent1].[UserCode]",
        Sql(db => db.AuditActions.Where(a => a.UserCode == 7)));

    /// <summary>
    /// A string constant is sent as an N'' Unicode literal.
    /// </summary>
    [Fact]
    public void RecordChanges() => Assert.EndsWith("[dbo].[AuditData] AS [Extent1] WHERE N'42' = [Extent1].[EntityId]",
        Sql(db => db.AuditDatas.Where(a => a.EntityId == "42")));

    [Fact]
    public void OutsideAccess() => Assert.EndsWith("[dbo].[ForeignerAuditAction] AS [Extent1] WHERE 7 = [Extent1].[ForeignerUserCode]",
        Sql(db => db.ForeignerAuditActions.Where(a => a.ForeignerUserCode == 7)));

    /// <summary>
    /// Comparing a nullable column with null becomes IS NULL rather than an equality.
    /// </summary>
    [Fact]
    public void UnmatchedLogins() => Assert.EndsWith("[dbo].[SecurityLoginLog] AS [Extent1] WHERE [Extent1].[SecurityUserCode] IS NULL",
        Sql(db => db.SecurityLoginLogs.Where(l => l.SecurityUserCode == null)));

    [Fact]
    public void StoreHasATableForEachClass()
    {
        var script = Sql(db => ((IObjectContextAdapter)db).ObjectContext.CreateDatabaseScript());
        // A property whose type is not listed here throws on lookup and fails the test.
        var store = new Dictionary<Type, string>
        {
            [typeof(Guid)] = "[uniqueidentifier] not null", [typeof(string)] = "[nvarchar](max) null",
            [typeof(DateTime)] = "[datetime] not null", [typeof(DateTime?)] = "[datetime] null",
            [typeof(int)] = "[int] not null", [typeof(int?)] = "[int] null", [typeof(byte?)] = "[tinyint] null",
        };
        foreach (var type in new[] { typeof(AuditAction), typeof(AuditData), typeof(ForeignerAuditAction), typeof(SecurityLoginLog) })
        {
            // Columns keep the property order and each ends in ", ", which runs straight into the
            // primary key clause; only SecurityLoginLogCode is expected as identity.
            var columns = type.GetProperties().Select(p => $"[{p.Name}] {store[p.PropertyType]}{(p.Name == "SecurityLoginLogCode" ? " identity" : "")}, ");
            Assert.Contains($"[dbo].[{type.Name}] ( {string.Concat(columns)}primary key ([{type.GetProperties()[0].Name}]) );", script);
        }
    }

    [Fact]
    public void ParameterlessContextReadsConfig()
    {
        using (var db = new LoggingEntities())
            Assert.Contains("[dbo].[SecurityLoginLog]", db.SecurityLoginLogs.ToString());
    }
}
