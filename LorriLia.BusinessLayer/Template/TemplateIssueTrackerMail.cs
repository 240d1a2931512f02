/*
 * TemplateMail carrying one issue-tracker case as mostly plain strings: project, case number and
 * texts, status, criticality, rule, category, kind, comments, resolution, creator and a note with
 * its author.
 */
using System;
using System.Collections.Generic;

namespace LorriLia.BusinessLayer.Template
{
    public class TemplateIssueTrackerMail : TemplateMail
    {
        public string subject;
        public string ProjectName;
        public string NoteDescription;
        public string NoteAddedBy;
        public string CaseNum;
        public string CaseTitle;
        public string CaseDescription;
        public string CaseDetail;
        public string TrackingTkt;
        /// <summary>
        /// Null until assigned, since no list is created here.
        /// </summary>
        public List<string> attachments;
        public string Status;
        public string Criticality;
        public string CreatedBy;
        /// <summary>
        /// Value type, so an unset date reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime CreatedDate;
        public string RuleName;
        public string Category;
        public string Kind;
        public string Comments;
        public string Resolution;
    }
}
