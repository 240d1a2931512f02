/*
 * Holds read, write, delete and append flags that all start allowed; AllAllowed sets all four to
 * one value, allowing or denying everything at once.
 */
namespace LorriLia.BusinessLayer.Security
{
    public class Rwda
    {
        public bool IsRead { get; set; } = true;
        public bool IsWrite { get; set; } = true;
        public bool IsDelete { get; set; } = true;
        public bool IsAppend { get; set; } = true;

        public void AllAllowed(bool isAllowed)
        {
            IsRead = isAllowed;
            IsWrite = isAllowed;
            IsDelete = isAllowed;
            IsAppend = isAllowed;
        }
    }
}
