/*
 * Shows a status banner on the master page after an organization update redirect: Page_Load reads
 * the update-result query string value and maps it to a status type and localized message on
 * Master.
 */
using System;
using LorriLia.Common;

namespace LorriLia.Setup
{
    namespace Organization
    {
        public partial class OrgInfo : System.Web.UI.Page
        {
            protected void Page_Load(object sender, EventArgs e)
            {
                // An absent or empty value skips all status handling, so a plain visit shows no
                // banner.
                if (!(string.IsNullOrEmpty(Request.QueryString[SQS.Setup_Org_Update])))
                {
                    if (Request.QueryString[SQS.Setup_Org_Update].ToString() == SQS.Success)
                    {
                        Master.StatusType = (int)EnumData.Status.Success;
                        Master.StatusMessage = Resources.Resource.Common_DataSavedMessage;
                    }
                    // This chain runs separately from the success test; a value matching none of
                    // the four constants leaves the master status unset.
                    if (Request.QueryString[SQS.Setup_Org_Update].ToString() == SQS.ServiceUnavailable)
                    {
                        // A service-unavailable result is reported as pending rather than as an
                        // error.
                        Master.StatusType = (int)EnumData.Status.Pending;
                        Master.StatusMessage = Resources.Resource.Setup_Org_Pending;
                    }
                    else if (Request.QueryString[SQS.Setup_Org_Update].ToString() == SQS.Fail)
                    {
                        Master.StatusType = (int)EnumData.Status.Error;
                        Master.StatusMessage = Resources.Resource.Common_DataNotSavedMessage;
                    }
                    else if (Request.QueryString[SQS.Setup_Org_Update].ToString() == SQS.Invalid)
                    {
                        Master.StatusType = (int)EnumData.Status.Information;
                        Master.StatusMessage = Resources.Resource.Common_InvalidData;
                    }
                }
            }
        }
    }
}
