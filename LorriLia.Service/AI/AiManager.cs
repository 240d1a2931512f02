/*
 * Routes an AI request by its context name to the matching AiAssist runner, using an exact,
 * case-sensitive match.
 */
using System;

namespace LorriLia.Service.AI
{
    public static class AiManager
    {
        public static object GetAiResponse(string context, string inputData, int groupId)
        {
            switch (context)
            {
                case "Notes":
                    return AiAssist.RunNotesAiAssist(inputData, groupId);

                case "Email":
                    return AiAssist.RunEmailAiAssist(inputData, groupId);

                case "EmailReply":
                    return AiAssist.RunEmailReplyAssist(inputData, groupId);

                // An unknown context throws here; AiService turns this into a failed result
                // object.
                default:
                    throw new Exception("Unknown AI Context: " + context);
            }
        }
    }
}
