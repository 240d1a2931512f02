namespace LorriLia.BusinessLayer.Framework
{
    /// <summary>
    /// A button of a page's button bar: its text, tooltip, skin, image and address.
    /// </summary>
    public class ButtonbarItem
    {
        public ButtonbarItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
        public string AlternateText { get; set; } = string.Empty;
        public string SkinId { get; set; } = string.Empty;
        public string Url { get; set; } = string.Empty;
        public string ImageUrl { get; set; } = string.Empty;
        public string Target { get; set; } = string.Empty;
        public bool IsHidden { get; set; }
    }
}
