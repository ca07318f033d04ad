// Creates PRDBWebSite.db from the schema where it is missing, saves a competition with two questions
// and their answers, a submitted answer and a person, then prints what a new context reads back.
using System;
using System.IO;
using System.Linq;
using GRIDTOEXCEL;

using (var db = new PRDBWebSiteEntities())
{
    // The file is checked before the context opens a connection, so the schema script runs only on
    // a first run. On later runs the rows below are added again, and the second block prints every
    // competition saved so far.
    if (!File.Exists("PRDBWebSite.db"))
    {
        db.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "PRDBWebSite.sql")));
    }
    var competition = new T_Competition { Com_Name = "Spring quiz", Com_StartDate = DateTime.Today };
    foreach (var text in new[] { "First question", "Second question" })
    {
        var question = new T_Quastion { Qu_Quastion = text };
        question.T_Answer.Add(new T_Answer { Ans_Test = "Yes" });
        question.T_Answer.Add(new T_Answer { Ans_Test = "No" });
        competition.T_Quastion.Add(question);
    }
    // This submitted answer is linked only through the competition's collection, so the save fills
    // in its competition foreign key from the competition's generated id.
    competition.T_MainAnswer.Add(new T_MainAnswer { ANM_Answer = 1 });
    db.T_Competition.Add(competition);
    db.T_Person.Add(new T_Person { P_Name = "Sara", P_Family = "Karimi", P_Picture = new byte[] { 1, 2, 3 } });
    // One SaveChanges inserts the whole graph reachable from the two added roots: one competition,
    // two questions, four answers, one submitted answer and one person.
    db.SaveChanges();
}

// A second context tracks none of the saved objects, so everything printed comes back from the
// database file.
using (var db = new PRDBWebSiteEntities())
{
    // ToList finishes the competition query before the loop starts reading each competition's
    // related rows.
    foreach (var competition in db.T_Competition.ToList())
    {
        Console.WriteLine($"Competition {competition.Com_Id}: {competition.Com_Name}, {competition.T_MainAnswer.Count} submitted answer(s)");
        foreach (var question in competition.T_Quastion)
        {
            Console.WriteLine($"  Question {question.Qu_Id}: {question.Qu_Quastion} ({string.Join(", ", question.T_Answer.Select(a => a.Ans_Test))})");
        }
    }
    foreach (var person in db.T_Person.ToList())
    {
        Console.WriteLine($"Person {person.P_Id}: {person.P_Name} {person.P_Family}, {person.P_Picture.Length} picture bytes");
    }
}
