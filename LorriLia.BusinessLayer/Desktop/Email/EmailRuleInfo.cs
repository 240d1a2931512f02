/*
 * A serializable record for one email rule. It pairs a condition (ids plus a free-text value) with
 * an action (an id plus a value) and carries a position among the user's rules. Each property
 * reads and writes its own private field with no checks, so any value, including negatives or null
 * strings, is accepted.
 */
using System;

using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop.Email
{
    [Serializable]
    public class EmailRuleInfo
    {
        #region Private variable(s)

        /// <summary>
        /// Every numeric field uses -1 to mean "not yet assigned", and the string fields use empty.
        /// Both are set in the constructor.
        /// </summary>
        private int _emailRuleId;
        private int _userId;
        private int _conditionId;
        private int _conditionFieldId;
        private int _conditionValueId;
        private string _conditionValue;
        private int _actionId;
        private string _actionValue;
        /// <summary>
        /// Starts at -1 until the rule is given a place in the user's ordering.
        /// </summary>
        private int _ruleOrderNumber;
        #endregion

        #region Constructor
        /// <summary>
        /// Calls OCLogger.TraceFunction on every construction before setting the placeholders.
        /// Building many rules, for example while loading a list, emits one trace call per
        /// instance.
        /// </summary>
        public EmailRuleInfo()
        {
            OCLogger.TraceFunction();
            _emailRuleId = -1;
            _userId = -1;
            _conditionId = -1;
            _conditionFieldId = -1;
            _conditionValueId = -1;
            _conditionValue = string.Empty;
            _actionId = -1;
            _actionValue = string.Empty;
            _ruleOrderNumber = -1;
        }

        #endregion

        #region Properties
        public int EmailRuleId
        {
            get { return _emailRuleId; }
            set { _emailRuleId = value; }
        }

        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        public int ConditionId
        {
            get { return _conditionId; }
            set { _conditionId = value; }
        }

        public int ConditionFieldId
        {
            get { return _conditionFieldId; }
            set { _conditionFieldId = value; }
        }

        public int ConditionValueId
        {
            get { return _conditionValueId; }
            set { _conditionValueId = value; }
        }

        public string ConditionValue
        {
            get { return _conditionValue; }
            set { _conditionValue = value; }
        }

        public int ActionId
        {
            get { return _actionId; }
            set { _actionId = value; }
        }

        public string ActionValue
        {
            get { return _actionValue; }
            set { _actionValue = value; }
        }

        public int RuleOrderNumber
        {
            get { return _ruleOrderNumber; }
            set { _ruleOrderNumber = value; }
        }
        #endregion
    }
}
