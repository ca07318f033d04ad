/*
 * Entity Framework context that binds the entity classes to a database, with one DbSet per table,
 * using the connection string looked up by name in configuration. Every construction first calls
 * PRDBWebSiteMapping.Write.
 */
namespace GRIDTOEXCEL
{
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

public class PRDBWebSiteEntities : DbContext
{
public PRDBWebSiteEntities()
: base("name=PRDBWebSiteEntities")
{
PRDBWebSiteMapping.Write();
}


protected override void OnModelCreating(DbModelBuilder modelBuilder)
{
// Reached only if Entity Framework tries to build the model Code First from these classes;
// throwing blocks that path, so the model must come from the named connection.
throw new UnintentionalCodeFirstException();
}

public DbSet<Banner> Banners { get; set; }
public DbSet<T_AlbumWebSite> T_AlbumWebSite { get; set; }
public DbSet<T_Answer> T_Answer { get; set; }
public DbSet<T_CompanyInfo> T_CompanyInfo { get; set; }
public DbSet<T_Competition> T_Competition { get; set; }
public DbSet<T_Image> T_Image { get; set; }
public DbSet<T_LogInWebSite> T_LogInWebSite { get; set; }
public DbSet<T_MainAnswer> T_MainAnswer { get; set; }
public DbSet<T_NewsWebSite> T_NewsWebSite { get; set; }
public DbSet<T_Person> T_Person { get; set; }
public DbSet<T_PersonLogIn> T_PersonLogIn { get; set; }
public DbSet<T_Quastion> T_Quastion { get; set; }
public DbSet<T_Rss> T_Rss { get; set; }
public DbSet<T_Temp> T_Temp { get; set; }
}
}
