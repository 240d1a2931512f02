/*
 * TemplateMail holding the extranet site URL, a subject, HTML and plain-text bodies, and an IsHtml
 * flag.
 */
namespace LorriLia.BusinessLayer.Template
{
    public class TemplateExtranetPublicUserMail : TemplateMail
    {
        public string ExtranetUrl { get; set; } // url of the extranet site.

        public bool IsHtml { get; set; }
        public string Html { get; set; }
        public string Text { get; set; }
        public string Subject { get; set; }
    }
}
