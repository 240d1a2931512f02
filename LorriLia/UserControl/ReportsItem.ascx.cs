using System;
using System.Web.UI.WebControls;

namespace LorriLia.UserControl
{
    /// <summary>
    /// One report in a report list: a bulleted link with its description under it.
    /// </summary>
    public class ReportsItem : System.Web.UI.UserControl
    {
        protected Image imgBullet;
        protected HyperLink hyp;
        protected Literal lit;

        public string Name { get; set; }
        public string Description { get; set; }
        public string Url { get; set; }

        protected override void OnPreRender(EventArgs e)
        {
            hyp.Text = Name;
            hyp.NavigateUrl = Url;
            lit.Text = Description;
            base.OnPreRender(e);
        }
    }
}
