/*
 * Describes a trigger by type, time, description, location, assembly name, trigger name and up to
 * four string arguments. It is marked Serializable so that instances can go through the runtime's
 * serializers.
 */
using System;

namespace LorriLia.BusinessLayer.Rules
{
    [Serializable]
    public class TriggerInfo
    {
        private string mArg1 = string.Empty;
        private string mArg2 = string.Empty;
        private string mArg3 = string.Empty;
        private string mArg4 = string.Empty;
        public string Type { get; set; }
        public string Time { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public string AssemblyName { get; set; }
        public string TriggerName { get; set; }
        /// <summary>
        /// Builds a new four-element array on each read, in the order arg1 to arg4, so changing the
        /// returned array does not change the trigger. The arguments can only be set through the
        /// second constructor.
        /// </summary>
        public string[] ArgumentList
        {
            get { return new string[] { mArg1, mArg2, mArg3, mArg4 }; }

        }
        public TriggerInfo(string type, string time, string description)
        {
            Type = type;
            Time = time;
            Description = description;
            AssemblyName = Location = mArg4 = mArg3 = mArg2 = mArg1 = string.Empty;

        }
        public TriggerInfo(string type, string time, string description, string arg1, string arg2, string arg3,string arg4,string location,string assemblyName)
        {
            Type = type;
            Time = time;
            Description = description;
            mArg1 = arg1;
            mArg2 = arg2;
            mArg3 = arg3;
            mArg4 = arg4;
            AssemblyName = assemblyName;
            Location = location;
         }
        /// <summary>
        /// The parameters come in a different order from the other constructors, with location
        /// second and time fifth. The four arguments keep their empty-string initial values. This
        /// is the only constructor that sets TriggerName; the other two leave it null.
        /// </summary>
        public TriggerInfo(string type, string location, string desc, string assemblyName, string time,string triggerName)
        {
            Type = type;
            Location = location;
            Description = desc;
            AssemblyName = assemblyName;
            Time = time;
            TriggerName = triggerName;
        }
    }
}
