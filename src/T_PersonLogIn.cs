/*
 * Entity for a person's login with username, password and a nullable count.
 */
namespace GRIDTOEXCEL
{
using System;

public class T_PersonLogIn
{
public int PL_Id { get; set; }
public string PL_UserName { get; set; }
public string PL_Password { get; set; }
public Nullable<int> PasswordCount { get; set; }
}
}
