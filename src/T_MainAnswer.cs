/*
 * Entity recording one answer keyed by identity number, competition id and question id, with
 * navigation to its competition.
 */
namespace GRIDTOEXCEL
{
using System;

public class T_MainAnswer
{
public int ANM_Id { get; set; }
public string ANM_IdentityNumber { get; set; }
public Nullable<int> ANM_CopetitionId { get; set; }
public Nullable<int> ANM_QuestioID { get; set; }
public Nullable<int> ANM_Answer { get; set; }

public virtual T_Competition T_Competition { get; set; }
}
}
