using System;
using System.Web.UI;
using LorriLia.UserControl;
using LorriLia.Utils;

namespace LorriLia.General
{
    public partial class PopupMaster : System.Web.UI.MasterPage
    {
        public FloMenu flo;
        protected OCResources ocr;

        public bool ShowHeader
        {
            get { return popmenubarID.Visible; }
            set { popmenubarID.Visible = value; }
        }

        public string Title
        {
            set
            {
                heading.Text = value;
                // The heading shows only when the title is not blank and no flo menu is set,
                // because the flo menu supplies its own heading. flo must be assigned before Title
                // is set.
                heading.Visible = value.Trim() != string.Empty && !flo.IsFloMenuSet;
                Page.Title = value;
            }
        }

        public bool CloseWindow
        {
            set { litJsClose.Visible = value; }
        }

        public bool RefreshParent
        {
            set { litJsRefreshParent.Visible = value; }
        }

        public bool ShowPopMenuBar
        {
            set { popmenubarID.Visible = value; }
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            OCBase.SetSkinManager(Page);
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // The back button shows only when flo has a level-one URL. The same check guards
            // assigning the URL, so an empty link is never set.
            btnBack.Visible = flo.Level1Url != string.Empty;
            if (flo.Level1Url != string.Empty)
            {
                btnBack.NavigateUrl = flo.Level1Url;
            }
            // The body style is applied at PreRender so it covers any body changes made earlier in
            // the request.
            OCBase.SetBodyStyle(Body);
        }

        public void Select(int id)
        {
            menuup.Select(id);
        }

        public void DisableMenuUp(int id)
        {
            menuup.Hide(id);
        }

        public void SetBodyOnLoad(string onLoadFunction)
        {
            Body.Attributes.Add("onLoad", onLoadFunction);
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            // InitializeComponent runs before base.OnInit, so the Init and PreRender handlers are
            // attached before the Init event fires.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
        #endregion
    }

    /// <summary>The popup master's menu items (1 to 4, the items DisableMenuUp hides).</summary>
    public enum Forms
    {
        frmFavourites = 1,
        frmHistory = 2,
        frmSetting = 3,
        frmHelp = 4
    }

    /// <summary>The four buttons of the popup master's menu, by position (pages hide them by these names).</summary>
    public enum ToolBarMenuUp
    {
        Mail = 1, Print = 2, Help = 3, Administration = 4
    }
}
