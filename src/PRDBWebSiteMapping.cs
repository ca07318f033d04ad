/*
 * Builds an Entity Framework model from the entity classes and writes it as mapping files for the
 * SQLite provider. The model is written to EDMX, which is cut into its conceptual, storage and
 * mapping schemas. Each schema is saved to the matching path in the metadata of the
 * PRDBWebSiteEntities connection string. A lock and a flag make this happen at most once per
 * process. Nothing is written when that connection string is missing or does not use the
 * EntityClient provider.
 */
namespace GRIDTOEXCEL
{
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

/// <summary>
/// Writes the mapping files that the PRDBWebSiteEntities connection string names (.csdl, .ssdl,
/// .msl), once a process and before any context reads them, from the entity classes.
/// </summary>
internal static class PRDBWebSiteMapping
{
/// <summary>
/// Maps each metadata file extension to the EDMX element whose child schema goes into that file. A
/// path with any other extension makes the lookup throw KeyNotFoundException.
/// </summary>
private static readonly Dictionary<string, string> Sections = new Dictionary<string, string>
{
{ ".csdl", "ConceptualModels" }, { ".ssdl", "StorageModels" }, { ".msl", "Mappings" }
};
private static readonly object Gate = new object();
private static bool written;

internal static void Write()
{
lock (Gate)
{
var setting = ConfigurationManager.ConnectionStrings["PRDBWebSiteEntities"];
// The flag is read inside the lock, so a caller waiting on the lock sees a finished write and
// returns.
if (written || setting == null || setting.ProviderName != "System.Data.EntityClient")
{
return;
}
var connection = new EntityConnectionStringBuilder(setting.ConnectionString);
var edmx = new StringBuilder();
using (var writer = XmlWriter.Create(edmx))
{
EdmxWriter.WriteEdmx(Model().Build(new DbProviderInfo("System.Data.SQLite", "ISO8601")), writer);
}
var parts = XDocument.Parse(edmx.ToString()).Descendants();
foreach (var path in connection.Metadata.Split('|'))
{
// For example, PRDBWebSite.csdl has the extension .csdl, which selects ConceptualModels. The first
// element under ConceptualModels, its schema, is saved to that path relative to the current
// directory. First throws if the EDMX has no such section.
parts.First(e => e.Parent != null && e.Parent.Name.LocalName == Sections[Path.GetExtension(path)]).Save(path);
}
// The flag is set only after every file is saved, so a write that throws part way is tried again
// on the next call.
written = true;
}
}

private static DbModelBuilder Model()
{
var model = new DbModelBuilder();
// With pluralizing turned off, each table takes the class name unchanged, such as T_Person.
model.Conventions.Remove<PluralizingTableNameConvention>();
model.Entity<Banner>().HasKey(e => e.id);
model.Entity<T_AlbumWebSite>().HasKey(e => e.AL_Id);
model.Entity<T_Answer>().HasKey(e => e.Ans_Id);
model.Entity<T_CompanyInfo>().HasKey(e => e.Co_id);
model.Entity<T_Competition>().HasKey(e => e.Com_Id);
model.Entity<T_Image>().HasKey(e => e.Im_Id);
model.Entity<T_LogInWebSite>().HasKey(e => e.L_Id);
model.Entity<T_MainAnswer>().HasKey(e => e.ANM_Id);
model.Entity<T_NewsWebSite>().HasKey(e => e.N_Id);
model.Entity<T_Person>().HasKey(e => e.P_Id);
model.Entity<T_PersonLogIn>().HasKey(e => e.PL_Id);
model.Entity<T_Quastion>().HasKey(e => e.Qu_Id);
model.Entity<T_Rss>().HasKey(e => e.Rss_Id);
model.Entity<T_Temp>().HasKey(e => e.P_Id);
// HasOptional gives a nullable foreign key, so a question may belong to no competition. The same
// holds for answers and submitted answers below.
model.Entity<T_Quastion>().HasOptional(e => e.T_Competition).WithMany(e => e.T_Quastion).HasForeignKey(e => e.Qu_ComId);
model.Entity<T_Answer>().HasOptional(e => e.T_Quastion).WithMany(e => e.T_Answer).HasForeignKey(e => e.Ans_QuId);
model.Entity<T_MainAnswer>().HasOptional(e => e.T_Competition).WithMany(e => e.T_MainAnswer).HasForeignKey(e => e.ANM_CopetitionId);
return model;
}
}
}
