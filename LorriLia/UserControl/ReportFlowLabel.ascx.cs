/*
 * Builds a breadcrumb from up to five levels, writing Level4 first and Level0 last into a Literal
 * during Load. The levels must therefore be set before Load. A level with a URL becomes a link,
 * one without becomes a label, and empty levels are skipped.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;


namespace LorriLia.UserControl
{
    /// <summary>
    /// Summary description for FloMenu.
    /// </summary>
    public class FloMenu : System.Web.UI.UserControl
    {
        #region Variables
        protected Literal placeHolder;

        public string Level0 = string.Empty;
        public string Level1 = string.Empty;
        public string Level2 = string.Empty;
        public string Level3 = string.Empty;
        public string Level4 = string.Empty;
        public string Level0Url = string.Empty;
        public string Level1Url = string.Empty;
        public string Level2Url = string.Empty;
        public string Level3Url = string.Empty;
        public string Level4Url = string.Empty;
        /// <summary>
        /// Written without encoding, so it may carry HTML entities as the default does.
        /// </summary>
        public string SeparatorString = "&nbsp;&gt;&gt;&nbsp;";
        #endregion

        #region event handlers

        protected void Page_Load(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            RenderFlowLabel(ref sb, Level4, Level4Url, Level3);
            RenderFlowLabel(ref sb, Level3, Level3Url, Level2);
            RenderFlowLabel(ref sb, Level2, Level2Url, Level1);
            RenderFlowLabel(ref sb, Level1, Level1Url, Level0);
            RenderFlowLabel(ref sb, Level0, Level0Url, string.Empty);
            placeHolder.Text = sb.ToString();
        }

        private void RenderFlowLabel(ref StringBuilder sb, string upLevel, string upLevelUrl, string downLevel)
        {
            if (upLevel != string.Empty)
            {
                // Both the URL and the text are HTML-encoded.
                if (upLevelUrl != string.Empty)
                    sb.AppendFormat("<a href=\"{0}\"  class='v-align-bottom'>{1}</a>", HttpUtility.HtmlAttributeEncode(upLevelUrl), HttpUtility.HtmlEncode(upLevel));
                else sb.AppendFormat("<label>{0}</label>", HttpUtility.HtmlEncode(upLevel));

                // The separator depends only on the next lower level. Example: with Level3 and
                // Level1 set and Level2 empty, Level3 gets no separator and Level1 follows it
                // directly.
                if (downLevel != string.Empty)
                    sb.AppendFormat("<label>{0}</label>", SeparatorString);
            }
        }

        public bool IsFloMenuSet
        {
            // Trims each level, so a level of only spaces still renders but does not count as set.
            // Every level must be non-null for Trim.
            get { return Level0.Trim() != string.Empty || Level1.Trim() != string.Empty || Level2.Trim() != string.Empty || Level3.Trim() != string.Empty || Level4.Trim() != string.Empty; }
        }
        #endregion

        #region Web Form Designer generated code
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
        }
        #endregion
    }
}
