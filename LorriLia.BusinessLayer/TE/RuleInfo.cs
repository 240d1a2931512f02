/*
 * Immutable record of one rule: an id, the if and then descriptions, a custom flag, a rule type
 * string and nine positional argument strings, five inputs and four outputs. Every value is set
 * once through the constructor and afterwards only read through getter-only properties, so
 * changing a rule means building a new instance. The class is marked Serializable, so binary
 * serialization stores its private fields.
 */
using System;

namespace LorriLia.BusinessLayer.TE
{
    /// <summary>
    /// RuleInfo
    /// </summary>
    [Serializable]
    public class RuleInfo
    {
        /// <summary>
        /// _ruleId
        /// </summary>
        private int _ruleId;

        /// <summary>
        /// _ruleIfDescription
        /// </summary>
        private string _ruleIfDescription = string.Empty;

        /// <summary>
        /// _ruleThenDescription
        /// </summary>
        private string _ruleThenDescription = string.Empty;

        /// <summary>
        /// _isCustom
        /// </summary>
        private bool _isCustom = false;

        /// <summary>
        /// _ruleType
        /// </summary>
        private string _ruleType = string.Empty;

        /// <summary>
        /// _inputArgument1
        /// </summary>
        private string _inputArgument1 = string.Empty;

        /// <summary>
        /// _inputArgument2
        /// </summary>
        private string _inputArgument2 = string.Empty;

        /// <summary>
        /// _inputArgument3
        /// </summary>
        private string _inputArgument3 = string.Empty;

        /// <summary>
        /// _inputArgument4
        /// </summary>
        private string _inputArgument4 = string.Empty;

        /// <summary>
        /// _inputArgument5
        /// </summary>
        private string _inputArgument5 = string.Empty;

        /// <summary>
        /// _outputArgument1
        /// </summary>
        private string _outputArgument1 = string.Empty;

        /// <summary>
        /// _outputArgument2
        /// </summary>
        private string _outputArgument2 = string.Empty;

        /// <summary>
        /// _outputArgument3
        /// </summary>
        private string _outputArgument3 = string.Empty;

        /// <summary>
        /// _outputArgument4
        /// </summary>
        private string _outputArgument4 = string.Empty;

        /// <summary>
        /// RuleInfo
        /// </summary>
        public RuleInfo(int ruleId, string ruleIfDescription, string ruleThenDescription, Boolean isCustom, string ruleType, string inputArgument1, string inputArgument2, string inputArgument3, string inputArgument4, string inputArgument5, string outputArgument1, string outputArgument2, string outputArgument3, string outputArgument4)
        {
            // Values are stored exactly as passed, with no checks. A null string argument replaces
            // the string.Empty field default, so readers of the string properties cannot assume
            // non-null.
            _ruleId = ruleId;
            _ruleIfDescription = ruleIfDescription;
            _ruleThenDescription = ruleThenDescription;
            _isCustom = isCustom;
            _ruleType = ruleType;

            // Arguments are kept only by slot number. Nothing here ties a slot to a meaning, so
            // whatever code reads the rule decides what each input and output slot holds.
            _inputArgument1 = inputArgument1;
            _inputArgument2 = inputArgument2;
            _inputArgument3 = inputArgument3;
            _inputArgument4 = inputArgument4;
            _inputArgument5 = inputArgument5;
            _outputArgument1 = outputArgument1;
            _outputArgument2 = outputArgument2;
            _outputArgument3 = outputArgument3;
            _outputArgument4 = outputArgument4;
        }

        /// <summary>
        /// RuleId
        /// </summary>
        public int RuleId
        {
            // RuleId has no setter and no range check, so any int is kept, including zero or a
            // negative value.
            get { return _ruleId; }
        }

        /// <summary>
        /// RuleIfDescription
        /// </summary>
        public string RuleIfDescription
        {
            get { return _ruleIfDescription; }
        }

        /// <summary>
        /// RuleThenDescription
        /// </summary>
        public string RuleThenDescription
        {
            get { return _ruleThenDescription; }
        }

        /// <summary>
        /// IsCustom
        /// </summary>
        public Boolean IsCustom
        {
            // IsCustom defaults to false in its field initializer, but the constructor always
            // overwrites it with the passed value.
            get { return _isCustom; }
        }

        /// <summary>
        /// RuleType
        /// </summary>
        public string RuleType
        {
            // RuleType is held as a plain string, and no set of allowed values is checked here.
            get { return _ruleType; }
        }

        /// <summary>
        /// InputArgument1
        /// </summary>
        public string InputArgument1
        {
            // Each input property returns its field directly. An unused slot holds whatever the
            // caller passed for it.
            get { return _inputArgument1; }
        }

        /// <summary>
        /// InputArgument2
        /// </summary>
        public string InputArgument2
        {
            get { return _inputArgument2; }
        }

        /// <summary>
        /// InputArgument3
        /// </summary>
        public string InputArgument3
        {
            get { return _inputArgument3; }
        }

        /// <summary>
        /// InputArgument4
        /// </summary>
        public string InputArgument4
        {
            get { return _inputArgument4; }
        }

        /// <summary>
        /// InputArgument5 is the last input slot. Like the others it is read-only, and it may be
        /// null if the constructor received null.
        /// </summary>
        public string InputArgument5
        {
            get { return _inputArgument5; }
        }

        /// <summary>
        /// OutputArgument1
        /// </summary>
        public string OutputArgument1
        {
            // The output slots mirror the input slots: one getter-only property per slot, set only
            // by the constructor.
            get { return _outputArgument1; }
        }

        /// <summary>
        /// OutputArgument2
        /// </summary>
        public string OutputArgument2
        {
            get { return _outputArgument2; }
        }

        /// <summary>
        /// OutputArgument3
        /// </summary>
        public string OutputArgument3
        {
            get { return _outputArgument3; }
        }

        /// <summary>
        /// OutputArgument4
        /// </summary>
        public string OutputArgument4
        {
            get { return _outputArgument4; }
        }
    }
}
