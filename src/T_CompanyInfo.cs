/*
 * Entity holding a company's numeric id and its name.
 */
namespace GRIDTOEXCEL
{
public class T_CompanyInfo
{
public int Co_id { get; set; }
public string Co_Name { get; set; }
}
}
