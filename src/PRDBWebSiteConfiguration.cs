namespace GRIDTOEXCEL
{
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

/// <summary>
/// Registers the SQLite provider; EF finds this class beside the context, since .NET reads no
/// DbProviderFactories from the config file.
/// </summary>
public class PRDBWebSiteConfiguration : DbConfiguration
{
public PRDBWebSiteConfiguration()
{
SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
var services = (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));
SetProviderServices("System.Data.SQLite", services);
SetProviderServices("System.Data.SQLite.EF6", services);
}
}
}
