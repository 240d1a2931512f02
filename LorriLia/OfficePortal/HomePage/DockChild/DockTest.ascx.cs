/*
 * A sample dock. At pre-render it shows the Title from its JSON ControlInfo in a label. When the
 * drop-down's selection changes, it copies the selected value into a literal.
 */
using System;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework.Dock;
using Newtonsoft.Json;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public class DockTest : DockBase
    {
        protected Label lbldesc;
        protected DropDownList ddl;
        protected Literal lit;

        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // The JSON is parsed only when ControlInfo is set, and at PreRender rather than Load.
            // Because the result is dynamic, Title is resolved at run time.
            if (ControlInfo != null)
            {
                dynamic response = JsonConvert.DeserializeObject(ControlInfo);
                lbldesc.Text = response.Title;
            }
        }

        protected void ddl_SelectedIndexChanged(object sender, EventArgs e)
        {
            lit.Text = ddl.SelectedValue;
        }
    }
}
