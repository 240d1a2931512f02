namespace LorriLia.BusinessLayer.Framework
{
    /// <summary>
    /// A skin the user may choose: Name is the skin (and its sprite's css class), DisplayName its
    /// caption. Skins lists the ones the code knows by name.
    /// </summary>
    public class SkinInfo
    {
        public SkinInfo(string name, string displayName)
        {
            Name = name; DisplayName = displayName;
        }

        public string Name { get; private set; }
        public string DisplayName { get; private set; }

        public static SkinInfo[] Skins
        {
            get
            {
                return new[]
                {
                    new SkinInfo("Default", "Default"), new SkinInfo("Black", "Black"),
                    new SkinInfo("BlackMetroTouch", "Black Metro Touch"), new SkinInfo("Glow", "Glow"),
                    new SkinInfo("Office2010Black", "Office 2010 Black"), new SkinInfo("Outlook", "Outlook"),
                    new SkinInfo("Vista", "Vista")
                };
            }
        }
    }
}
