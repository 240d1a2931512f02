using System;

namespace LorriLia.BusinessLayer.Framework.Custom
{
    /// <summary>
    /// A custom field an organization defines for a category of records (timesheets, expenses...):
    /// a TypeName (Text or List, its choices joined by ","), its default, and the column it fills.
    /// </summary>
    [Serializable()]
    public class CustomDefinitionInfo
    {
        public int Id { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public Constants.CategoryId Category { get; set; }
        public string Type { get; set; } = TypeName.Text;
        public string Name { get; set; } = string.Empty;
        public string SourceColumnName { get; set; } = string.Empty;
        public string DefaultValue { get; set; } = string.Empty;
        public string Choices { get; set; } = string.Empty;
        /// <summary>The record's value of the field.</summary>
        public string SelectedValue { get; set; } = string.Empty;
        public bool IsShowInUI { get; set; }
        public bool IsActive { get; set; }
    }
}
