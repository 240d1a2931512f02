/*
 * TemplateMail describing any object by four strings: type, title, description and additional
 * info.
 */
namespace LorriLia.BusinessLayer.Template
{
    public class TemplateGenericMail : TemplateMail
    {
        public string objectType;
        public string objectTitle;
        public string objectDescription;
        public string objectAdditionalInfo;
    }
}
