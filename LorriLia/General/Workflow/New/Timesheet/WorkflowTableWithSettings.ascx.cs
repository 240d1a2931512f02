/*
 * Declares class Type2 with three private static methods, each with an empty body, so none
 * performs any work.
 */
namespace LorriLia.General.Workflow.New.Timesheet
{
    public class Type2
    {
        private static void CreateDefinition(int primaryId, int user1, int user2, int user3)
        {
        }

        private static void CreateInstance(int secondaryId)
        {
        }

        private static void ExecuteWorkflow()
        {
        }
    }
}
