/*
 * Shows a stored template's HTML or text body, unchanged, for a template chosen by a signed query
 * string.
 */
using System;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;

namespace LorriLia.General.Template
{
    public partial class WebPreview : System.Web.UI.Page
    {
        protected void PageLoad(object sender, EventArgs e)
        {
            OCResources.VerifySignature(Request.QueryString.ToString());
            // The id arrives Base32-encoded; it is decoded to bytes, turned into a string and
            // parsed as an integer, after the whole query string has gone through the signature
            // check.
            int templateId = Convert.ToInt32(BaseConversion.ByteArrayToString(BaseConversion.FromBase32String(Request.QueryString["id"])));
            TemplateInfo template = new TemplateDB().GetTemplate(templateId, true);
            litPreview.Text = template.IsHtml ? template.Html : template.Text;
        }


        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {            this.Load += new System.EventHandler(this.PageLoad);
        }
    }
}
