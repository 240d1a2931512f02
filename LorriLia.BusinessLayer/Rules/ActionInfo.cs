/*
 * Holds one rule action: its name, description, assembly name, location, up to four string
 * arguments, a timed flag and optional user and group ids. Values are fixed by one of two
 * constructors and read back through getters; only UserId and GroupId can change afterwards.
 */
using System;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Rules
{
    [Serializable]
    public class ActionInfo
    {
        private int mActionId = Constants.NotAvailable;
        private string mActionName = null;
        private string mArg1 = string.Empty;
        private string mArg2 = string.Empty;
        private string mArg3 = string.Empty;
        private string mArg4 = string.Empty;
        private string mDescription = string.Empty;
        private string mAssemblyName = string.Empty;
        private string mLocation = string.Empty;
        private bool mIsTimed = false;

        /// <summary>
        /// Used when no id or arguments are known: ActionId stays Constants.NotAvailable, the four
        /// arguments stay empty, and UserId and GroupId stay 0. Location comes before desc here,
        /// unlike in the other constructor.
        /// </summary>
        public ActionInfo(string actionName, string location, string desc, string assemblyName, bool isTimed)
        {
            mActionName = actionName;
            mDescription = desc;
            mAssemblyName = assemblyName;
            mLocation = location;
            mIsTimed = isTimed;
        }

        /// <summary>
        /// Leaves IsTimed false. UserId and GroupId default to -1 when omitted, not to the 0 the
        /// other constructor leaves.
        /// </summary>
        public ActionInfo(int actionId, string actionName, string desc, string arg1, string arg2, string arg3, string arg4, string assemblyName, string location, int userId = -1, int groupId = -1)
        {
            mActionId = actionId;
            mActionName = actionName;
            mArg1 = arg1;
            mArg2 = arg2;
            mArg3 = arg3;
            mArg4 = arg4;
            mDescription = desc;
            mAssemblyName = assemblyName;
            mLocation = location;
            UserId = userId;
            GroupId = groupId;
        }

        public bool IsTimed
        {
            get { return mIsTimed; }
        }

        public int ActionId
        {
            get { return mActionId; }
        }

        public string ActionName
        {
            get { return mActionName; }
        }

        public string Location
        {
            get { return mLocation; }
        }

        public string Description
        {
            get { return mDescription; }
        }

        public string[] ArgumentList
        {
            // Builds a new four-element array on each call, in order arg1 to arg4, so changing the
            // returned array does not change this action.
            get { return new string[] { mArg1, mArg2, mArg3, mArg4 }; }
        }

        public string AssemblyName
        {
            get { return mAssemblyName; }
        }

        public int UserId { get; set; }

        public int GroupId { get; set; }
    }
}
