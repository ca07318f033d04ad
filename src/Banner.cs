/*
 * Plain entity for one banner row with an image URL, an optional date range, a display flag and a
 * comment.
 */
namespace GRIDTOEXCEL
{
using System;

public class Banner
{
public int id { get; set; }
public string img_Url { get; set; }
public Nullable<System.DateTime> Date_start { get; set; }
public Nullable<System.DateTime> Date_End { get; set; }
public Nullable<bool> display { get; set; }
public string Comment { get; set; }
}
}
