/*
 * A user control that renders one clickable item: an image, an HTML text block, an optional note
 * in parentheses and a tooltip. Page_Load wraps these in one of two links, either a hyperlink that
 * opens NavigateUrl in a new window or a link button that posts back to it, and hides the other.
 * Command events from the link button are passed on to this control's subscribers. The public
 * properties must be set before Load, because Page_Load reads them.
 */
using System;
using LorriLia.Utils;

namespace LorriLia.General
{
    public partial class ImportExportItem : System.Web.UI.UserControl
    {
        OCResources ocr;

        public EventHandler Click;
        public string ImageUrl { get; set; }
        public string NavigateUrl { get; set; }
        public string ToolTip { get; set; }
        public string Text { get; set; }
        public bool IsShowInOtherPage { get; set; }
        public bool isNewItem { get; set; }
        public string OptionalText { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            imgExport.Src = ImageUrl;
            divTextBlock.InnerHtml = Text;
            // OptionalText "csv" shows "(csv)", null shows nothing, and an empty string shows
            // "()".
            divOptional.InnerText = OptionalText != null ? string.Format("({0})",OptionalText) : string.Empty;
            OCToolTip1.Text = "<div style='margin: 5px;'>" + ToolTip + "</div>";

            if (OCConvert.ReplaceDBNull(IsShowInOtherPage, false))
            {
                // Only an empty string becomes "#"; a null NavigateUrl is assigned as it is.
                hlExport.NavigateUrl = NavigateUrl == String.Empty ? "#" : NavigateUrl;
                hlExport.Attributes.Add("target", "_blank");
                // Moving the shared container into the chosen link makes the image and text its
                // clickable content.
                hlExport.Controls.Add(container);

                lnkExport.Visible = false;
            }
            else
            {
                lnkExport.PostBackUrl =  NavigateUrl == String.Empty ? "#" : NavigateUrl;
                lnkExport.Controls.Add(container);
                hlExport.Visible = false;
            }

            imgDetails.InnerHtml = "<i class=\"icon-oc-help ImgIcon gray\"></i>";
        }

        public event System.Web.UI.WebControls.CommandEventHandler Command;
        protected void OnCommand(System.Web.UI.WebControls.CommandEventArgs e)
        {
            if (Command != null)
                Command(this, e);
        }

        /// <summary>
        /// Passes the link button, not this control, as the sender, unlike OnCommand.
        /// </summary>
        protected void lnkExport_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            if (Command != null)
               Command(sender, e);
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            lnkExport.Command += new System.Web.UI.WebControls.CommandEventHandler(lnkExport_Command);
        }
    }
}
