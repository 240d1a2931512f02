/*
 * TemplateMail carrying an event id, attendee and resource text, an attendee user id and
 * attachments.
 */
using System.Collections.Generic;

namespace LorriLia.BusinessLayer.Template
{
    public class TemplateEventMail : TemplateMail
    {
        public int eventId;
        public string eventAttendees;
        public string eventResources;
        /// <summary>
        /// Null until assigned, since no list is created here.
        /// </summary>
        public List<string> attachments;
        public int attendeeUserId;
    }
}
