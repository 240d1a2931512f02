/*
 * Numbers twelve task user settings 0 through 11, including filters, sort columns such as subject
 * and due date, and page number.
 */
namespace LorriLia.BusinessLayer.Framework.Profile
{
    public enum TaskUserEnum
    {
        GroupSelection = 0,
        ShowAssignedToMe = 1,
        ShowOwnedByMe = 2,
        LastVisitedFilter = 3,
        Subject = 4,
        DueDate = 5,
        Status = 6,
        Priority = 7,
        AssignedTo = 8,
        Owner = 9,
        PageNumber = 10,
        Type = 11
    }
}
