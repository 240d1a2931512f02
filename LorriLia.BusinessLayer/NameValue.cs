namespace LorriLia.BusinessLayer
{
    /// <summary>
    /// A name and its value, as listed in a drop-down.
    /// </summary>
    public partial class NameValue
    {
        public NameValue(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }
}
