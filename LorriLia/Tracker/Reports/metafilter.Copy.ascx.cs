/*
 * Sets up a report filter form. On the first request it binds the filter dropdown, fills the name
 * box from the current report and attaches client script to the dropdown; the tab list is set up
 * on every request.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Tracker.DAL;

namespace LorriLia.Tracker.Reports
{
    public partial class MetaFilter : BaseControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip this, so rebinding cannot reset the user's dropdown choice or edited
            // name.
            if (!IsPostBack)
            {
                BindDropDownLists();
                PopulateForm();
                SetStartup();
            }
            InitializeTabList();
        }

        void BindDropDownLists()
        {
            // bind the filter dropdown
            ddlFilter.DataSource = Filter.GetAll();
            ddlFilter.DataTextField = "name";
            ddlFilter.DataValueField = "id";
            ddlFilter.ToolTip = "Select the filter to be applied on the report";
            ddlFilter.DataBind();
            // This is inserted after DataBind so binding does not clear it; "-1" marks that no
            // filter is chosen.
            ddlFilter.Items.Insert(0, new ListItem("Choose a Filter", "-1"));
        }

        void PopulateForm()
        {
            if (MetaReport.Current == null) 
                return;

            txtName.Text = MetaReport.Current.Name;
        }

        void SetStartup()
        {
            // Index 0 is the placeholder and is falsy, so choosing it clears the label; other
            // choices show that option's tip attribute.
            ddlFilter.Attributes.Add("onChange",
                "document.all['" + lblFilter.ClientID + "'].innerHTML=this.selectedIndex ? this.options[this.selectedIndex].getAttribute('tip') : '';");
            ddlFilter.Attributes.Add("onMouseOver", "this.title=this.options[this.selectedIndex].getAttribute('tip')");
        }
    }
}
