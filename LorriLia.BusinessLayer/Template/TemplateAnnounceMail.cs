/*
 * TemplateMail that adds only an integer announcement id.
 */
namespace LorriLia.BusinessLayer.Template
{
    public class TemplateAnnounceMail : TemplateMail
    {
        public int announceId;
    }
}
