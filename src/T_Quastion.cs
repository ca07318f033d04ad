/*
 * Entity for one question in a competition, with its answers and navigation back to that
 * competition.
 */
namespace GRIDTOEXCEL
{
using System;
using System.Collections.Generic;

public class T_Quastion
{
public T_Quastion()
{
// Starts empty so answers can be added before saving.
this.T_Answer = new HashSet<T_Answer>();
}

public int Qu_Id { get; set; }
public string Qu_Quastion { get; set; }
public Nullable<int> Qu_ComId { get; set; }

public virtual ICollection<T_Answer> T_Answer { get; set; }
public virtual T_Competition T_Competition { get; set; }
}
}
