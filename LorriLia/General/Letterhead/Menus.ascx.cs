/*
 * Builds the button bar used on the letterhead pages. Page_Init adds item 1, linking to the
 * letterhead list, and item 2, linking to the new-letterhead page with the list as its return url.
 * The public methods pass an item number straight to the bar, so callers address the buttons by
 * these same numbers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using LorriLia.UserControl.Framework;

namespace LorriLia.General.Letterhead
{
	/// <summary>
	///		Summary description for Menus.
	/// </summary>
    public class Menus : System.Web.UI.UserControl
    {
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;
        protected LorriLia.Utils.OCResources ocr;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // This is the same target that Letterhead builds in NewLetterID_Click, so both entry
            // points give New the same return url.
            string navigateUrl = string.Format("{0}?url={1}", ocr.AppPath("General/Letterhead/new.aspx"), ocr.AppPath("General/Letterhead/letterhead.aspx"));

            //Initialization
            buttonBar.Add(1, ocr["Letterhead List"], ocr.ImagePath("buttonbar/list1.png"), ocr.AppPath("General/Letterhead/letterhead.aspx"));
            buttonBar.Add(2, ocr["New Letterhead"], ocr.ImagePath("buttonbar/add.png"), navigateUrl);
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {

        }

        #region Properties and Methods	

        /// <summary>
        /// The item numbers are the ids given to Add in Page_Init, 1 for the list and 2 for the new
        /// letterhead.
        /// </summary>
        public void Show(int item)
        {
            buttonBar.Show(item);
        }

        public void Hide(int item)
        {
            buttonBar.Hide(item);
        }

        public void Select(int item)
        {
            buttonBar.Select(item);
        }

        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        #endregion

        #region Web Form Designer generated code

        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers are attached before base.OnInit raises Init.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }

        #endregion
    }
}
