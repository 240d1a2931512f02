/*
 * Declares an empty Tracker Constants class with only a default constructor.
 */
namespace LorriLia.BusinessLayer.Tracker
{
    public class Constants
    {
        public Constants()
        {
        }
    }
}
