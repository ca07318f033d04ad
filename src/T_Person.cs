/*
 * Entity for one person: identity number, name, employee id, contact details, picture bytes, a
 * nullable gender flag and an optional company id.
 */
namespace GRIDTOEXCEL
{
using System;

public class T_Person
{
public int P_Id { get; set; }
public string P_IdentityNumber { get; set; }
public string P_Name { get; set; }
public string P_Family { get; set; }
public string P_EmployeeId { get; set; }
public string P_Mobile { get; set; }
public string P_Email { get; set; }
public byte[] P_Picture { get; set; }
public Nullable<int> P_CoId { get; set; }
public Nullable<bool> P_Gender { get; set; }
public string P_Head { get; set; }
}
}
