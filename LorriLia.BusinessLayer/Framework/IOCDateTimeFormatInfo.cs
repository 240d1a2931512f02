/*
 * Set-only contract for giving an implementer date and time formatting settings.
 */
using System.Globalization;

namespace LorriLia.BusinessLayer.Framework
{
    public interface IOCDateTimeFormatInfo
    {
        DateTimeFormatInfo DateTimeFormat { set; }
        string DateFormatStr { set; }
        string TimeFormatStr { set; }
    }
}
