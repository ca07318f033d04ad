/*
 * Entity for one website login account: username, password, a nullable role and authentication
 * flag, contact details and an optional company id.
 */
namespace GRIDTOEXCEL
{
using System;

public class T_LogInWebSite
{
public int L_Id { get; set; }
public string L_Username { get; set; }
public string L_Password { get; set; }
public Nullable<int> L_Role { get; set; }
public Nullable<bool> L_Athentication { get; set; }
public string LU_Name { get; set; }
public string LU_Family { get; set; }
public string LU_Telephone { get; set; }
public string LU_Mobile { get; set; }
public string LU_Email { get; set; }
public Nullable<int> L_CoId { get; set; }
}
}
