namespace LorriLia.BusinessLayer.Framework
{
    /// <summary>
    /// A field of an issue, by its display name, with its value as text.
    /// </summary>
    public class PropertyInfo
    {
        public PropertyInfo(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public string Value { get; private set; }
    }
}
