using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// The compiled form of ~/Mobile/Notes/Attachments.ascx, which no part holds: the attachments list
    /// (pnlDetails holding rptAttachments; columns documentId and documentName), each document a
    /// "Download" command and, while ShowDeleteButton, a remove link that adds its id to
    /// hdnRemovedFileIds (read by RemoveAttachments) and hides the row.
    /// </summary>
    public class mobile_notes_attachments_ascx : global::LorriLia.Mobile.Notes.Attachments
    {
        public mobile_notes_attachments_ascx()
        {
            AppRelativeVirtualPath = "~/Mobile/Notes/Attachments.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            pnlDetails = new HtmlGenericControl("div") { ID = "pnlDetails" };
            rptAttachments = new Repeater { ID = "rptAttachments", ItemTemplate = new CompiledTemplateBuilder(BuildAttachment) };
            hdnRemovedFileIds = new HiddenField { ID = "hdnRemovedFileIds" };
            var panel = (IParserAccessor)pnlDetails;
            panel.AddParsedSubObject(new LiteralControl("<ul data-role=\"listview\" data-inset=\"true\">"));
            panel.AddParsedSubObject(rptAttachments);
            panel.AddParsedSubObject(new LiteralControl("</ul>"));
            panel.AddParsedSubObject(hdnRemovedFileIds);
            ((IParserAccessor)this).AddParsedSubObject(pnlDetails);
        }

        private void BuildAttachment(Control container)
        {
            var row = new HtmlGenericControl("li");
            var download = new LinkButton { CommandName = "Download" };
            var remove = new HyperLink { NavigateUrl = "#", Text = "Remove" };
            row.DataBinding += (s, e) =>
            {
                object item = ((RepeaterItem)row.BindingContainer).DataItem;
                string id = Convert.ToString(DataBinder.Eval(item, "documentId"));
                download.CommandArgument = id;
                download.Text = HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(item, "documentName")));
                remove.Visible = ShowDeleteButton;
                remove.Attributes["onclick"] = string.Format(
                    "var h=document.getElementById('{0}');h.value=(h.value?h.value+',':'')+'{1}';this.parentNode.style.display='none';return false;",
                    hdnRemovedFileIds.ClientID, HttpUtility.JavaScriptStringEncode(id));
            };
            ((IParserAccessor)row).AddParsedSubObject(download);
            ((IParserAccessor)row).AddParsedSubObject(new LiteralControl(" "));
            ((IParserAccessor)row).AddParsedSubObject(remove);
            ((IParserAccessor)container).AddParsedSubObject(row);
        }
    }
}
