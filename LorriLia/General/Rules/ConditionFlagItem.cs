/*
 * Pairs one RuleBaseControls with one DropDownList and hands each back exactly as it was given to
 * the constructor.
 */
using System.Web.UI.WebControls;

namespace LorriLia.General.Rules
{
    public class ConditionFlagItem
    {
        private RuleBaseControls control;
        private DropDownList dropdownList;

        public ConditionFlagItem(RuleBaseControls ctrl, DropDownList ddl)
        {
            this.control = ctrl;
            this.dropdownList = ddl;
        }

        public RuleBaseControls GetConditionControlItem()
        {
            return control;
        }
        public DropDownList GetFlagControlItem()
        {
            return dropdownList;
        }
        
    }
}
