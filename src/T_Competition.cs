/*
 * Entity for one competition with optional start and end dates and a company id, plus collections
 * of its questions and main answers.
 */
namespace GRIDTOEXCEL
{
using System;
using System.Collections.Generic;

public class T_Competition
{
public T_Competition()
{
// Both collections start empty, so items can be added to a new competition without a null check.
this.T_MainAnswer = new HashSet<T_MainAnswer>();
this.T_Quastion = new HashSet<T_Quastion>();
}

public int Com_Id { get; set; }
public string Com_Name { get; set; }
public Nullable<System.DateTime> Com_StartDate { get; set; }
public Nullable<System.DateTime> Com_EndDate { get; set; }
public Nullable<int> Com_companyId { get; set; }

public virtual ICollection<T_MainAnswer> T_MainAnswer { get; set; }
public virtual ICollection<T_Quastion> T_Quastion { get; set; }
}
}
