/*
 * Abstract disk space control. Just before rendering, it asks DocumentDB for the signed-in user's
 * permitted and used space, scales both by Constants.OneKB, and derives the remaining space and
 * the used fraction for its markup. IsNegative formats a value with thousands separators and a KB
 * suffix or, when the value is negative, as a red, localized over-quota message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;

namespace LorriLia.General
{
    public abstract class DiskSpaceBar : System.Web.UI.UserControl
    {
        protected double permittedSpace;
        protected double usedSpace;
        protected double availableSpace;
        protected double percentage;
        protected Utils.OCResources ocr;
        public bool IsPrivate = false;

        protected void Page_Init(object sender,  EventArgs  e)
        {
            ocr = new Utils.OCResources();
        }
        /// <summary>
        /// Runs at PreRender, after postback events, so the figures are read again on every request
        /// rather than kept in ViewState.
        /// </summary>
        protected void Page_PreRender(object sender,  EventArgs  e)
        {
            DBLayer.Desktop.DocumentDB ddb = new DBLayer.Desktop.DocumentDB();
            ddb.GetDiskSpaceUsed(SessionSettings.UserId, ref permittedSpace, ref usedSpace);

            permittedSpace *= Constants.OneKB;
            usedSpace *= Constants.OneKB;           
            
            availableSpace = permittedSpace - usedSpace;
            // A fraction, not a percent: 250 used of 1000 permitted gives 0.25.
            percentage = usedSpace / permittedSpace;
        }

        protected string IsNegative(double num) 
        {
            // Holds for zero and positive values, so zero shows as "0 KB"; only negatives take the
            // over-quota branch.
            if (Math.Abs(num) == num)
            {
                return num.ToString("N0") + " KB"; 
            }
            else
            {
                num = Math.Abs(num);
                // The sign is dropped first, so -1500 is shown as 1,500 inside the message.
                return "<span style='color:red'>" + ocr["You are "] + num.ToString("N0") + ocr[" KB over your allotted disk space."] + "</span>";
            }
        }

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
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new EventHandler (this.Page_PreRender);
        }
        #endregion
    }
}
