/*
 * Names two type labels, "Text" and "List", as string constants.
 */
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.Tools.Utility;

namespace LorriLia.BusinessLayer.Framework.Custom
{
    public static class TypeName
    {
        public const string Text = "Text";
        public const string List = "List";
    }
}
