/// <summary>
/// 公司部门
/// </summary>
public enum SchoolLove_CompanyDepartment
{
    PERSONNELMANAGEMENT = 26501,  //人事
}
