/*
 * Shows a not-found message with a title, an optional description and up to two buttons, each
 * redirecting to its own URL. Visibility, tooltip and title properties read and write the child
 * controls directly. The redirect URLs are plain properties not kept in ViewState, so they must be
 * set again on each request for the click handlers to use them.
 */
using System;
using System.Web.UI;
using LorriLia.Component.Web.UI;
using System.Web.UI.HtmlControls;

namespace LorriLia.UserControl
{
    /// <summary>
    /// Summary description for Notfound.
    /// </summary>
    public class Notfound : System.Web.UI.UserControl
    {
        protected HtmlGenericControl lblNotFoundMsg;
        protected HtmlGenericControl lblNotFoundDescription;
        protected OcButton btn1;
        protected OcButton btn2;

        #region PROPERTIES
        public bool ShowButton
        {
            get { return btn1.Visible; }
            set { btn1.Visible = value; }
        }

        public bool ShowOtherButton
        {
            get { return btn2.Visible; }
            set { btn2.Visible = value; }
        }

        public bool ShowLabel
        {
            get { return lblNotFoundMsg.Visible; }
            set { lblNotFoundMsg.Visible = value; }
        }

        public string ButtonText { get; set; }
        public string ButtonToolTip
        {
            get { return btn1.ToolTip; }
            set { btn1.ToolTip = value; }
        }

        public string OtherButtonText { get; set; }
        public string OtherButtonToolTip
        {
            get { return btn2.ToolTip; }
            set { btn2.ToolTip = value; }
        }

        public string RedirectUrl { get; set; }
        public string OtherButtonRedirectUrl { get; set; }

        public string NotFoundTitle
        {
            get { return lblNotFoundMsg.InnerText; }
            set { lblNotFoundMsg.InnerText = value; }
        }

        public string NotFoundDescription
        {
            get { return lblNotFoundDescription.InnerText; }
            set
            {
                // An empty or null description hides the element without clearing it, so any
                // earlier text stays while hidden.
                if (string.IsNullOrEmpty(value))
                {
                    lblNotFoundDescription.Visible = false;
                }
                else
                {
                    lblNotFoundDescription.InnerText = value;
                }
            }
        }
        #endregion
        #region EVENT_HANDLERS
        private void Page_Load(object sender, EventArgs e)
        {
            btn1.Visible = ShowButton;
        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// The Load and click handlers are attached before base.OnInit so they are in place for the
        /// rest of the page cycle.
        /// </summary>
        override protected void OnInit(EventArgs e)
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
            this.Load += this.Page_Load;
            this.btn1.Click += new EventHandler(this.Btn1_Click);
            this.btn2.Click += new EventHandler(this.Btn2_Click);

        }
        #endregion

        protected void Btn2_Click(object sender, EventArgs e)
        {
            // Redirects only while this button is visible; Response.Redirect ends the current
            // response.
            if (ShowOtherButton)
            {
                Response.Redirect(OtherButtonRedirectUrl);
            }
        }

        protected void Btn1_Click(object sender, EventArgs e)
        {
            {
                // Same rule for the first button, using RedirectUrl.
                if (ShowButton)
                {
                    Response.Redirect(RedirectUrl);
                }
            }
        }
    }
}
