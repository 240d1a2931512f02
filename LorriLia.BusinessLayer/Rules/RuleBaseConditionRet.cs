/*
 * Pairs a success flag with a RuleTimeActionItem result, both set once by the constructor and
 * read-only outside it.
 */
namespace LorriLia.BusinessLayer.Rules
{
    public class RuleBaseConditionRet
    {
        public RuleBaseConditionRet(bool sucess, RuleTimeActionItem retObject)
        {
            IsSucess = sucess;
            RetObject = retObject;
        }

        public bool IsSucess { get; private set; }

        public RuleTimeActionItem RetObject { get; private set; }
    }
}
