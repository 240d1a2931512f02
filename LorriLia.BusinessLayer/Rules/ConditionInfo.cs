/*
 * Holds one serializable rule condition: its name, location, description, assembly and trigger
 * names, type, operator, order index, four string arguments, and user and group ids. The longer
 * constructor sets every field, while the shorter one leaves the arguments, operator, order index
 * and ids at their defaults. After construction only UserId and GroupId can change. Dependency
 * reads ConditionType and ArgumentList to turn conditions into DependencyValue entries.
 */
namespace LorriLia.BusinessLayer.Rules
{
    using System;

    [Serializable]
    public class ConditionInfo
    {
        /// <summary>
        /// Null rather than empty by default, but both constructors overwrite it with the caller's
        /// value.
        /// </summary>
        private string mConditionName = null;
        private int mOrderIndex;

        /// <summary>
        /// These empty-string defaults last only for fields a constructor leaves out; the long
        /// constructor stores whatever it is given, null included.
        /// </summary>
        private string mArg1 = string.Empty;
        private string mArg2 = string.Empty;
        private string mArg3 = string.Empty;
        private string mArg4 = string.Empty;
        private string mDescription = string.Empty;
        private string mAssemblyName = string.Empty;
        private string mTriggerName = string.Empty;
        private OperatorFlag mOperator = OperatorFlag.NONE;
        private string mConditionType = string.Empty;
        private string mLocation = string.Empty;

        public ConditionInfo(string conditionName, string assemblyName, string location, string desc, string arg1,
            string arg2, string arg3, string arg4, OperatorFlag op, int index, string triggerName, string conditionType,
            int userId, int groupId)
        {
            mConditionName = conditionName;
            mArg1 = arg1;
            mArg2 = arg2;
            mArg3 = arg3;
            mArg4 = arg4;
            mDescription = desc;
            mOperator = op;
            mOrderIndex = index;
            mAssemblyName = assemblyName;
            mLocation = location;
            mTriggerName = triggerName;
            mConditionType = conditionType;
            UserId = userId;
            GroupId = groupId;
        }

        /// <summary>
        /// Arguments stay empty, the operator stays NONE, and the order index, UserId and GroupId
        /// stay 0.
        /// </summary>
        public ConditionInfo(string conditionName, string location, string desc, string assemblyName,
            string conditionType, string triggerName)
        {
            mConditionName = conditionName;
            mLocation = location;
            mDescription = desc;
            mAssemblyName = assemblyName;
            mConditionType = conditionType;
            mTriggerName = triggerName;
        }

        public string Location
        {
            get { return mLocation; }
        }

        public string ConditionName
        {
            get { return mConditionName; }
        }

        public string Description
        {
            get { return mDescription; }
        }

        public string[] ArgumentList
        {
            // Builds a new four-entry array on each read, so writing into it leaves this object
            // unchanged.
            get { return new[] { mArg1, mArg2, mArg3, mArg4 }; }
        }

        public int OrderIndex
        {
            get { return mOrderIndex; }
        }

        public OperatorFlag OperatorFlag
        {
            get { return mOperator; }
        }

        public string AssemblyName
        {
            get { return mAssemblyName; }
        }

        public string TriggerName
        {
            get { return mTriggerName; }
        }

        public string ConditionType
        {
            get { return mConditionType; }
        }

        public int GroupId { get; set; }

        public int UserId { get; set; }
    }
}
