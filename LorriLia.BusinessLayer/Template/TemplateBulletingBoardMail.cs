/*
 * TemplateMail carrying three integer ids: forum, topic and reply.
 */
namespace LorriLia.BusinessLayer.Template
{
    public class TemplateBulletingBoardMail : TemplateMail
    {
        public int forumId;
        public int topicId;
        public int replyId;
    }
}
