namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Control class for ~/Desktop/Email/Options/optionsControl.ascx (the body of the e-mail options
    /// page), which no part holds: the gear image and the links to the option pages.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_email_options_optionscontrol_ascx : global::LorriLia.Desktop.Email.options.optionsControl
    {
        public desktop_email_options_optionscontrol_ascx()
        {
            AppRelativeVirtualPath = "~/Desktop/Email/Options/optionsControl.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            imgGear = new Image { ID = "imgGear" };
            hypMailingList = new HyperLink { ID = "hypMailingList", Text = "Mailing Lists" };
            hypComposeEmailOptions = new HyperLink { ID = "hypComposeEmailOptions", Text = "Compose" };
            hypBlockSender = new HyperLink { ID = "hypBlockSender", Text = "Block Sender" };
            hypSignature = new HyperLink { ID = "hypSignature", Text = "Signature" };
            hypReplySettings = new HyperLink { ID = "hypReplySettings", Text = "Reply Settings" };
            Add(this, imgGear, "\r\n<div>", hypMailingList, "</div>\r\n<div>", hypComposeEmailOptions, "</div>\r\n<div>", hypBlockSender,
                "</div>\r\n<div>", hypSignature, "</div>\r\n<div>", hypReplySettings, "</div>\r\n");
        }
    }
}
