/*
 * Numbers three rule action kinds 1 to 3; the last three names alias those same values.
 */
namespace LorriLia.BusinessLayer.Rules
{
    public class RulesConstants
    {
        public enum ActionType
        {
            Fixed = 1,
            Previous = 2,
            Warning = 3,
            SetValue = Fixed, SetValuePrevious = Previous, ReplyAll = Warning
        }
    }
}
