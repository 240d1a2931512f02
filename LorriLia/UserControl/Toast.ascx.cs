using LorriLia.Component.Web.UI;

namespace LorriLia.UserControl
{
    /// <summary>
    /// A notification the page fills and shows after a postback.
    /// </summary>
    public class Toast : System.Web.UI.UserControl
    {
        protected OCNotification toast;

        public string Title { get { return toast.Title; } set { toast.Title = value; } }
        public string Text { get { return toast.Text; } set { toast.Text = value; } }
        public string TitleIcon { get { return toast.TitleIcon; } set { toast.TitleIcon = value; } }
        public string ContentIcon { get { return toast.ContentIcon; } set { toast.ContentIcon = value; } }
        public Telerik.Web.UI.NotificationPosition Position { get { return toast.Position; } set { toast.Position = value; } }
        public int OffsetX { get { return toast.OffsetX; } set { toast.OffsetX = value; } }
        public int OffsetY { get { return toast.OffsetY; } set { toast.OffsetY = value; } }
        public int AnimationDuration { get { return toast.AnimationDuration; } set { toast.AnimationDuration = value; } }

        public void Show()
        {
            toast.Show();
        }
    }
}
