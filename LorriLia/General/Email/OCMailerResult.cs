/*
 * Holds a numeric status and a message text; a new instance starts at status 0 with an empty
 * message.
 */
namespace LorriLia.General.Email
{
    public class OCMailerResult
    {
        public OCMailerResult()
        {
            Status = 0;//0=sucess
            Message = string.Empty;
        }

        public int Status { get; set; }

        public string Message { get; set; }

    }
}
