/*
 * Code-behind for a report filter user control whose load step simply runs the inherited base
 * filter control's load handling.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.General.Business;
using LorriLia.General.Lib.Jqgrid;
using LorriLia.General.Logic;
using LorriLia.General.Reports.DomainObjects;
using LorriLia.General.Reports.Logic;
using Telerik.Web.UI;

namespace LorriLia.General.Reports.Controls.Filters
{
    public partial class AccountProjectFilter : BaseReportFilterUserControl
    {     
        protected override void OnLoad(EventArgs e)
        {
            // Removing this call would skip the inherited load handling.
            base.OnLoad(e);
        }
    }
}
