/*
 * Plain data holder for one department: id, name, code, notes, active flag and group id.
 */
namespace LorriLia.BusinessLayer.Account
{
    public class DepartmentInfo
    {
        public int DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentCode { get; set; }
        public string Notes { get; set; }
        public bool IsActive { get; set; }
        public int GroupId { get; set; }
    }
}
