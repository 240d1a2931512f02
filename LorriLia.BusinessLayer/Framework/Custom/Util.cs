using System.Collections.Generic;

namespace LorriLia.BusinessLayer.Framework.Custom
{
    public static class Util
    {
        /// <summary>
        /// The choices of a List field: its Choices split at "," (the leading "," they are stored with
        /// gives a blank first choice), with the record's value added when it is no longer one of them.
        /// </summary>
        public static List<string> GetChoices(string selectedValue, CustomDefinitionInfo customDefinitionInfo)
        {
            var choices = new List<string>(customDefinitionInfo.Choices.Split(','));
            if (!string.IsNullOrEmpty(selectedValue) && !choices.Contains(selectedValue)) choices.Add(selectedValue);
            return choices;
        }

        /// <summary>
        /// The definition of the custom field stored in the given column ("custom_1" ...); a field
        /// that is not defined comes back as an inactive definition of that column.
        /// </summary>
        public static CustomDefinitionInfo GetMatchingCustomDefinition(string sourceColumnName, List<CustomDefinitionInfo> customDefinitionInfoList)
        {
            return customDefinitionInfoList?.Find(d => d.SourceColumnName == sourceColumnName)
                   ?? new CustomDefinitionInfo { SourceColumnName = sourceColumnName };
        }
    }
}
