using System;
using Telerik.Web.UI;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorriLia.Component.Web.UI
{
    /// <summary>
    /// Renders each tab as a link containing a caption label followed by a counter label, all
    /// filled from the owning RadTab during data binding.
    /// </summary>
    public class OcCustomTabTemplate : ITemplate
    {
        /// <summary>
        /// This method will be called when this template need to instantite an instance of it
        /// "container" parameter is the parent where this template will be added to.
        /// Normally, when a TabStip is rendering, it will loop thru all the RadTab(s) that are
        /// created declaratively of in code behind. And for each RadTab, if the "Template" propery
        /// is filled, this method will be called and a template will be added to the RadTab instance.
        /// </summary>
        /// <param name="container"></param>
        public void InstantiateIn(Control container)
        {
            // Create first control
            HyperLink a = new HyperLink();
            a.Style.Add("text-decoration", "none");
            // Every handler casts BindingContainer to RadTab, so this template works only as a
            // RadTab template; in any other container the cast throws.
            a.DataBinding += HyperLink_DataBinding;

            // Create the Label control
            Label lblItemLabel = new Label { ID = "ItemLabel", Text = "Text" };
            lblItemLabel.DataBinding += label1_DataBinding;
            a.Controls.Add(lblItemLabel);

            // Create the number Label control
            Label lblNumberLabel = new Label { ID = "NumberLabel", Text = "Value" };
            lblNumberLabel.DataBinding += label2_DataBinding;
            // Adding the labels in this order makes the caption render before the counter.
            a.Controls.Add(lblNumberLabel);

            // Add the controls declared above to the template container
            container.Controls.Add(a);
        }

        /// <summary>
        /// This method will be called in data-binding process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void label1_DataBinding(object sender, EventArgs e)
        {
            // Get the instance of the control in which this template was instantiated in
            // And set the value of Text property
            Label l = (Label)sender;

            // Get the container instance of Label
            var tab = (RadTab)l.BindingContainer;

            // Extract the Text property value of the tab
            string label = (string)DataBinder.Eval(tab, "Text");

            l.Text = label;
        }

        /// <summary>
        /// This method also will be called in data-binding process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void label2_DataBinding(object sender, EventArgs e)
        {
            // Get the instance of the control in which this template was instantiated in
            // And set the value of Text property
            Label l = (Label)sender;

            // Get the container instance of Label
            var tab = (RadTab)l.BindingContainer;

            // Extract the Value property value of the tab
            string number = (string)DataBinder.Eval(tab, "Value");

            // Set the text data of the Label
            l.Text = number;

            // A counter of "0" is hidden. A value containing "new" (case-sensitive), such as "3
            // new", gets the new-items style, and anything else, such as "12", gets the default
            // style. A null Value throws at Contains.
            if (number == "0")
            {
                l.Visible = false;
            }
            else if (number.Contains("new"))
            {
                l.CssClass = "metaNewTheme";
            }
            else
            {
                l.CssClass = "metaAllTheme";
            }
        }

        /// <summary>
        /// This method also will be called in data-binding process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HyperLink_DataBinding(object sender, EventArgs e)
        {
            // Get the instance of the control in which this template was instantiated in
            // And set the value of NavigateUrl property
            HyperLink a = (HyperLink)sender;

            // Get the container instance of HyperLink
            RadTab tab = (RadTab)a.BindingContainer;

            // Extract the NavigateUrl property value of the tab
            string Url = (string)DataBinder.Eval(tab, "NavigateUrl");

            // Set the link target of the HyperLink
            a.NavigateUrl = Url;
        }
    }
}
