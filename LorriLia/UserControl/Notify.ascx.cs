using System;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;

namespace LorriLia.UserControl
{
    /// <summary>
    /// Displays an Notify.
    /// </summary>
    public class Notify : System.Web.UI.UserControl
    {
        #region VARIABLES

        protected OCResources ocr;
        protected HtmlGenericControl notify;
        protected HtmlGenericControl error;
        protected HtmlGenericControl message;

        # region PRIVATE DECLARATIONS

        /// <summary>
        /// A notice counts as an error unless the page sets IsError to false.
        /// </summary>
        private bool _isError = true;
        private string _text = string.Empty;

        private readonly string errorHtml = "<i class=\"icon-oc-error ImgIcon\"></i>";
        private readonly string successHtml = "<i class=\"icon-oc-activate ImgIcon\"></i>";
        #endregion

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Gets or sets a value indicating whether this instance is error.
        /// </summary>
        /// <value><c>true</c> if this instance is error; otherwise, <c>false</c>.</value>
        public bool IsError
        {
            get { return _isError; }
            set { _isError = value; }
        }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text.</value>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>The width.</value>
        public string Width
        {
            set
            {
                // Applied at once to the outer element, so notify must already exist when this is
                // set.
                notify.Style.Add("width", value);
            }
        }

        #endregion


        #region EVENT_HANDLERS

        #region CONTROL_EVENTS

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }
        /// <summary>
        /// Handles the PreRender event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            error.Style.Add("color", _isError ? "red" : "green");
            error.InnerHtml = _isError ? errorHtml : successHtml;
            // An empty text hides the whole notice; null is not empty here, so it would show an
            // empty notice.
            notify.Visible = (_text != string.Empty);
            // Text is written as raw HTML, so any markup in it renders as markup.
            message.InnerHtml = _text;
        }

        #endregion
        #endregion

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PreRender += this.Page_PreRender;
            this.Init += Page_Init;
        }
    }
}
