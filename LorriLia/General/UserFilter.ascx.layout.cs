/*
 * Builds this control's child tree in code: a padded div holding a "Filter:" label and a combobox
 * that posts back when its selection changes, then a float-clearing div. The typed Profile and
 * ApplicationInstance properties cast the current context's objects.
 */
using LorriLia.Component.Web.UI;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ASP;

namespace LorriLia.General
{
    public partial class UserFilter : System.Web.UI.UserControl
    {
        protected DefaultProfile Profile
        {
            // The cast throws if the context profile is not a DefaultProfile.
            get { return (DefaultProfile)Context.Profile; }
        }

        protected override bool SupportAutoEvents
        {
            // With false, handlers named like Page_Load are not wired up automatically.
            get { return false; }
        }
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }
        protected OCCombobox ddlFilter;
        protected HtmlGenericControl divFilter;

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            divFilter =  new HtmlGenericControl("div");
            divFilter.ID = "divFilter"; divFilter.Attributes.Add("style", "padding-left:10px"); divFilter.Attributes.Add("class", "p-b-4");
            divFilter.Controls.Add(new LiteralControl(@"
    <label>Filter:</label>
    "));
            
            {
                OCCombobox __ctrl = ddlFilter = new OCCombobox();
                // The skin is applied before ID and AutoPostBack are set, so those later settings
                // override skin values.
                __ctrl.ApplyStyleSheetSkin(this.Page); 
                __ctrl.ID = "ddlFilter";
                __ctrl.AutoPostBack = true; 
                
                divFilter.Controls.Add(__ctrl);
            }
            divFilter.Controls.Add(new LiteralControl(@"
"));
            this.Controls.Add(divFilter);
            // The div with clear:both keeps content after this control below any floated elements.
            this.Controls.Add(new LiteralControl(@"
<div style=""clear:both""/>

"));
        }
    }
}
