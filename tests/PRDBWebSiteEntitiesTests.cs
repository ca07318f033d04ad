/*
 * Checks that rows of every entity type round-trip through the SQLite database. xUnit creates a
 * new class instance for each test, so the constructor deletes the database file and runs the
 * schema script again before every test. Save adds rows of mixed types in one context. Each test
 * then reads through a second context, so the values come from the database and not from tracked
 * objects. The last test builds a context from a plain SQLite connection string and expects it to
 * be refused.
 */
namespace GRIDTOEXCEL.Tests
{
using System;
using System.Configuration;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// Each test on a fresh database: rows saved through one context, read back through a new one.
/// </summary>
public class PRDBWebSiteEntitiesTests
{
public PRDBWebSiteEntitiesTests()
{
// File.Delete does nothing when the file does not exist, so the first test also starts cleanly.
File.Delete("PRDBWebSite.db");
using (var db = new PRDBWebSiteEntities())
{
db.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "PRDBWebSite.sql")));
}
}

private static void Save(params object[] rows)
{
using (var db = new PRDBWebSiteEntities())
{
foreach (var row in rows)
{
// The non-generic Set picks the set from each row's runtime type. Add also adds the related
// objects reachable from the row.
db.Set(row.GetType()).Add(row);
}
db.SaveChanges();
}
}

[Fact]
public void CompetitionQuestionsAndAnswersNavigateBothWays()
{
var question = new T_Quastion { Qu_Quastion = "Capital?" };
question.T_Answer.Add(new T_Answer { Ans_Test = "Tehran" });
question.T_Answer.Add(new T_Answer { Ans_Test = "Shiraz" });
var competition = new T_Competition { Com_Name = "Quiz", Com_StartDate = new DateTime(2026, 3, 21, 8, 30, 0) };
competition.T_Quastion.Add(question);
// Only the competition is passed in; the question and its two answers are inserted through the
// graph.
Save(competition);
using (var db = new PRDBWebSiteEntities())
{
var read = db.T_Competition.Single();
// The time of day must survive the round trip, not just the date.
Assert.Equal(new DateTime(2026, 3, 21, 8, 30, 0), read.Com_StartDate);
Assert.Null(read.Com_EndDate);
var readQuestion = read.T_Quastion.Single();
// Same holds because the context resolves both rows to the instance it already tracks.
Assert.Same(read, readQuestion.T_Competition);
// The answers are sorted because no row order is given, so the expected order is Shiraz then
// Tehran.
Assert.Equal(new[] { "Shiraz", "Tehran" }, readQuestion.T_Answer.Select(a => a.Ans_Test).OrderBy(t => t));
Assert.All(readQuestion.T_Answer, a => Assert.Same(readQuestion, a.T_Quastion));
}
}

[Fact]
public void SubmittedAnswerBelongsToItsCompetitionOrToNone()
{
var competition = new T_Competition { Com_Name = "Quiz" };
// Answer 2 is linked through its navigation property and answer 3 has no competition. The distinct
// ANM_Answer values let each one be picked out with Single.
Save(competition, new T_MainAnswer { ANM_Answer = 2, T_Competition = competition }, new T_MainAnswer { ANM_Answer = 3 });
using (var db = new PRDBWebSiteEntities())
{
var answer = db.T_MainAnswer.Single(a => a.ANM_Answer == 2);
Assert.Equal(answer.ANM_CopetitionId, answer.T_Competition.Com_Id);
// Single also proves that the unlinked answer 3 is not in the competition's collection.
Assert.Same(answer, answer.T_Competition.T_MainAnswer.Single());
Assert.Null(answer.ANM_QuestioID);
Assert.Null(db.T_MainAnswer.Single(a => a.ANM_Answer == 3).ANM_CopetitionId);
}
}

[Fact]
public void PeopleKeepTheirValues()
{
// The bytes 0 and 255 cover both ends of the byte range.
Save(new T_Person { P_Name = "Sara", P_Picture = new byte[] { 0, 255, 7 }, P_CoId = 3 }, new T_Temp { P_Email = "ali@example.com" });
using (var db = new PRDBWebSiteEntities())
{
var person = db.T_Person.Single();
Assert.Equal(new byte[] { 0, 255, 7 }, person.P_Picture);
Assert.Equal(3, person.P_CoId);
Assert.Null(person.P_Gender);
Assert.Equal("ali@example.com", db.T_Temp.Single().P_Email);
}
}

[Fact]
public void LoginsKeepTheirValues()
{
Save(new T_LogInWebSite { L_Username = "admin", L_Athentication = true, L_CoId = 4 }, new T_PersonLogIn { PL_Password = "secret" });
using (var db = new PRDBWebSiteEntities())
{
var login = db.T_LogInWebSite.Single();
// Comparing object arrays checks all four values at once, including L_Role, which was never set
// and must read back as null.
Assert.Equal(new object[] { "admin", true, 4, null }, new object[] { login.L_Username, login.L_Athentication, login.L_CoId, login.L_Role });
Assert.Equal("secret", db.T_PersonLogIn.Single().PL_Password);
}
}

[Fact]
public void SiteContentKeepsItsValues()
{
Save(new Banner { img_Url = "b.png", Date_start = new DateTime(2026, 1, 2) }, new T_NewsWebSite { N_DateTimeEnglish = 20260321 },
new T_AlbumWebSite { AL_Name = "Spring" }, new T_Image { Im_AlbumId = 1 }, new T_Rss { Rss_Link = "rss.xml" });
using (var db = new PRDBWebSiteEntities())
{
var banner = db.Banners.Single();
Assert.Equal(new DateTime(2026, 1, 2), banner.Date_start);
Assert.Null(banner.Date_End);
Assert.Null(banner.display);
Assert.Equal(20260321, db.T_NewsWebSite.Single().N_DateTimeEnglish);
Assert.Equal("Spring", db.T_AlbumWebSite.Single().AL_Name);
Assert.Equal(1, db.T_Image.Single().Im_AlbumId);
Assert.Equal("rss.xml", db.T_Rss.Single().Rss_Link);
}
}

[Fact]
public void CompaniesGetTheirOwnIds()
{
Save(new T_CompanyInfo { Co_Name = "First" }, new T_CompanyInfo { Co_Name = "Second" });
using (var db = new PRDBWebSiteEntities())
{
// Ordering by key makes the list order definite before the names are compared.
var companies = db.T_CompanyInfo.OrderBy(c => c.Co_id).ToList();
Assert.Equal(new[] { "First", "Second" }, companies.Select(c => c.Co_Name));
Assert.NotEqual(companies[0].Co_id, companies[1].Co_id);
}
}

[Fact]
public void ConnectionStringWithoutMappingFilesIsRefused()
{
var settings = new ConnectionStringSettingsCollection { new ConnectionStringSettings("PRDBWebSiteEntities", "data source=PRDBWebSite.db", "System.Data.SQLite") };
// DbContextInfo builds the context from the given settings in place of the config file's
// connection string.
using (var db = (PRDBWebSiteEntities)new DbContextInfo(typeof(PRDBWebSiteEntities), settings).CreateInstance())
{
// Count forces the model to load, and that load throws because a plain provider string names no
// mapping files.
Assert.Throws<UnintentionalCodeFirstException>(() => db.T_Rss.Count());
}
}
}
}
