/*
 * Access levels for an item, from public (0) up to selected extranet users (2).
 */
namespace LorriLia.Utils.Extranet
{
    public enum ItemPermission
    {
        Public = 0,
        AllExtranetUsers = 1,
        SelectedExtranetUsers = 2
    }
}
