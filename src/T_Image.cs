/*
 * Entity for one image with its URL and thumbnail, optionally tied to a news item or an album by
 * id.
 */
namespace GRIDTOEXCEL
{
using System;

public class T_Image
{
public int Im_Id { get; set; }
public string Im_Name { get; set; }
public string Im_ImageUrl { get; set; }
public Nullable<int> Im_NewsId { get; set; }
public Nullable<int> Im_AlbumId { get; set; }
public string Im_ImageTumbnail { get; set; }
}
}
