/*
 * Renders a read-only preview of an email template or campaign inside a popup master page.
 * Query-string values are read during Init, and the preview is built there too, so the literal
 * holds its content before Load. A template whose body for its own format is empty falls back to
 * an .mht file named after it in the group's upload folder, and an HTML template is merged with
 * its letterhead when one is set.
 */
using System;
using System.IO;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Template;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;

using OCConstants = LorriLia.Utils.Constants;

namespace LorriLia.General.Template
{
    public partial class Preview : OCBase
    {
        protected OCResources ocr;
        private String name = String.Empty;
        private Int32 id;
        private Int32 mode;

       private  void Page_Init(object o, EventArgs e)
        {
            ocr = new OCResources();
            // A missing id becomes -1, which selects the default template looked up by name
            // instead of a stored one.
            id = Request.QueryString["id"] == null ? -1 : Convert.ToInt32(Request.QueryString["id"]);
            mode = Convert.ToInt32(Request.QueryString["mode"]);
            this.name = Request.QueryString["name"] ?? "";
            this.LoadPreview();
        }

        protected void Page_Load(object o, EventArgs e)
        {

        }


        private void   LoadPreview()
        {
            var configInfo = SessionSettings.GetConfigureInfo();
			var capability = new Capability(configInfo, CapabilityName.AllowDisplayTemplates);			
			
            var  template = id == -1 ? new TemplateDB().GetTemplateDefault(name) : new TemplateDB().GetTemplate(id, true);
            // The fallback applies only when the body matching IsHtml is empty; a found .mht file
            // turns the template into HTML even if it was plain text.
            if ((template.IsHtml && template.Html == string.Empty)|| (!template.IsHtml && template.Text==string.Empty))
            {
                var message = new OCMailMessage();
                var  path = OCConstants.GetUploadApplicationPath(SessionSettings.GroupId, 27, -2);
                var  file = $@"{OCConvert.ToUploadGroupPath(path)}\{ template.Name}.mht";
                if (File.Exists(file))
                {
                    message.LoadEmailFromMht(file);
                    template.Html = message.HtmlBody;
                    template.IsHtml = true;
                }
            }


            ((PopupMaster)Master).Title = template.Category == BusinessLayer.Template.Category.Email ? ocr["Email Template : "] : ocr["Campaign : "];
            ((PopupMaster)Master).flo.Level0 = ocr[GetName(template) + " Preview"];

            var   letterHTML = string.Empty;
            if (template.LetterHeadId > 0)
            {
                var  letter = new LetterheadDB().GetLetterhead(template.LetterHeadId);
                letterHTML = letter.Html;
            }

            // The site-URL placeholder prefix is stripped and LargeIcon/ paths are pointed at the
            // large icon folder; plain-text templates skip both steps and get no letterhead.
            var html = template.Html.Replace("http://{{LorriLiaConstant.LorriLiaUrl}}", string.Empty);
            litHtml.Text = template.IsHtml ? OCString.ConvertHtml(html.Replace("LargeIcon/", ocr.ImagePath("icons/large/")), letterHTML) : OCString.ConvertHtml(template.Text);
        }

		/// <summary>
		/// Get name of Template
		/// </summary>
		protected String GetName(TemplateInfo Ti)
		{
			TemplateNameId tnid = TemplateNameId.Test;
			string name;
			try
			{
				if (Ti.Category == BusinessLayer.Template.Category.Email)
				{
					// For email templates Name holds a number, so "5" becomes (TemplateNameId)5
					// and then its system name; a non-numeric name throws, and the catch returns
					// an empty name, leaving the title key as just " Preview".
					tnid = ((TemplateNameId)Convert.ToInt32(Ti.Name));
					name = BusinessLayer.Template.Constants.GetSystemTemplateName(tnid);
				}
				else
					name = Ti.Name;
			}
			catch
			{
				name = String.Empty;
			}
			return name;
		}

        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
