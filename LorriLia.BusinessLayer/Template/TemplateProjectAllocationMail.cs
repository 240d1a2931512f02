/*
 * TemplateMail carrying a project name and id, a group id and attachments.
 */
using System.Collections.Generic;

namespace LorriLia.BusinessLayer.Template
{
    public class TemplateProjectAllocationMail : TemplateMail
    {
        public string ProjectName;
        public List<string> attachments;
        public int ProjectId;
        public int GroupId;
    }
}
