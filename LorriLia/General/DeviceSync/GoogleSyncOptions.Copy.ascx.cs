/*
 * Makes the Google sync options user control report false for SupportAutoEvents, overriding its
 * base control's value.
 */
using LorriLia.Common;

namespace LorriLia.General.DeviceSync
{
    public partial class GoogleSyncOptions : OCUserControl
    {
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
    }
}
