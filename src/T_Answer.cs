/*
 * Entity for one answer to a question, linked by Ans_QuId and by the virtual T_Quastion navigation
 * property.
 */
namespace GRIDTOEXCEL
{
using System;

public class T_Answer
{
public int Ans_Id { get; set; }
public string Ans_Test { get; set; }
public Nullable<int> Ans_QuId { get; set; }
public Nullable<bool> Ans_Resultnumber { get; set; }

public virtual T_Quastion T_Quastion { get; set; }
}
}
