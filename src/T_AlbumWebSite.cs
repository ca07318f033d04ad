/*
 * Entity for one album row; its date is held both as text and as a nullable integer.
 */
namespace GRIDTOEXCEL
{
using System;

public class T_AlbumWebSite
{
public int AL_Id { get; set; }
public string AL_Name { get; set; }
public string AL_Date { get; set; }
public Nullable<int> AL_EnglishDate { get; set; }
public string AL_Type { get; set; }
}
}
