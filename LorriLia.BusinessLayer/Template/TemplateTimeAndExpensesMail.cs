/*
 * TemplateMail for time or expense data with an isTimesheet flag; status, submitter, organization
 * and both period bounds are kept as preformatted strings.
 */
namespace LorriLia.BusinessLayer.Template
{
    public class TemplateTimeAndExpensesMail : TemplateMail
    {        
        public bool isTimesheet;
        public string status;
        public string periodStarting;
        public string submittedBy;
        public string TimeOrExpenseFor;
        public string TimeExpenseProfileField;
        public string PeriodEnding;
        public string OrganizationName;
    }
}
