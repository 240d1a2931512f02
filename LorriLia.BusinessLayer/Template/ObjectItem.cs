/*
 * Pairs an ItemConstants key with a text value and renders both as one line, using Constants to
 * turn the key into its display name.
 */
namespace LorriLia.BusinessLayer.Template
{
    public class ObjectItem
    {
        public ObjectItem(ItemConstants name, string values)
        {
            _name = name;
            _values = values;
        }

        private ItemConstants _name;
        public ItemConstants Name {
            get { return _name; }
            set { _name = value; }
        }

        private string _values;
        public string Values {
            get { return _values; }
            set { _values = value; }
        }

        public string GetNameString()
        {
            return Constants.GetNameString(_name);
        }

        public override string ToString()
        {
            // A single space always separates name and value, so an empty value leaves a trailing
            // space.
            return GetNameString() + " " + _values;
        }
    }
}
