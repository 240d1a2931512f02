using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.General
{
    public partial class SkinChooser : OCBase
    {
        protected OCResources ocr;
        /// <summary>
        /// The skin list is read once per control instance when the control is constructed.
        /// </summary>
        private readonly SkinInfo[] skins = SkinInfo.Skins;
        private bool isSkinSelectionAllowed;

        protected void Page_Init(object sender, EventArgs e)
        {
            // ocr is created at Init so it is ready for later lifecycle handlers.
            ocr = new OCResources();
        }
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        protected void DataList_ItemCommand(object source, DataListCommandEventArgs e)
        {
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
