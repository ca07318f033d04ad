/*
 * Entity for one RSS link with an optional company id.
 */
namespace GRIDTOEXCEL
{
using System;

public class T_Rss
{
public int Rss_Id { get; set; }
public string Rss_Link { get; set; }
public Nullable<int> Rss_companyid { get; set; }
}
}
