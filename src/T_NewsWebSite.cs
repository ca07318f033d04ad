/*
 * Entity for one news article with header, text, writer, source and image URLs; its date is held
 * in two forms, a nullable integer and a string.
 */
namespace GRIDTOEXCEL
{
using System;

public class T_NewsWebSite
{
public int N_Id { get; set; }
public string N_Header { get; set; }
public string N_Text { get; set; }
public string N_Writer { get; set; }
public Nullable<int> N_DateTimeEnglish { get; set; }
public string N_Source { get; set; }
public string N_DateTimePersian { get; set; }
public string N_Tumbnail { get; set; }
public string N_OneImageUrl { get; set; }
}
}
