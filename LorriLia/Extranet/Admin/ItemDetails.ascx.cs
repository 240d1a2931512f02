/*
 * Base user control for item detail editors: it keeps a ControlMode, which starts as Create, and
 * an item id, and offers GetXml and LoadData for derived controls to override.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Extranet.Utility;

namespace LorriLia.Extranet.Admin
{
    ///	<summary>
    ///	Contains the logic to access the item details Control
    ///	</summary>
    public class ItemDetails : System.Web.UI.UserControl
    {
        private ControlMode _mode = ControlMode.Create;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        public virtual ControlMode ControlMode
        {
            get { return this._mode; }
            set { this._mode = value; }
        }

        public int ItemId
        {
            // Kept in ViewState so it survives postbacks; reads as 0 when never set.
            get { return this.ViewState["itemId"] == null ? 0 : (int)this.ViewState["itemId"]; }
            set { this.ViewState["itemId"] = value; }
        }

        /// <summary>
        /// Returns an empty string unless a derived control overrides it.
        /// </summary>
        public virtual string GetXml(int fId, string fName)
        {
            return string.Empty;
        }

        /// <summary>
        /// Does nothing unless overridden.
        /// </summary>
        public virtual void LoadData(string xml)
        {}

        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
        }
    }
}
