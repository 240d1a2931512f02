/*
 * Shows a row of availability cells, one per row of the DataView Dv supplied by the host, and
 * colours each cell by that row's Status value. Dv is bound in PreRender, so the host can assign
 * it at any point up to then. ItemCreated picks the colour as each item is built.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;

namespace LorriLia.General.Calendar
{
    public class AvailabilityCell : System.Web.UI.UserControl
    {
        public System.Data.DataView Dv;
        /// <summary>
        /// Page_Init overwrites this with a resource string, so a value set before Init does not
        /// survive.
        /// </summary>
        public string Title = string.Empty;
        /// <summary>
        /// Used only for cells with status F, to choose between two backgrounds; other statuses
        /// ignore it.
        /// </summary>
        public bool IsAlternate = false;
        protected OCResources ocr;
        protected Repeater rptAvailabilityCell;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            Title = ocr["Show Events:"];
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {

        }


        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            // Because the repeater rebinds on every PreRender, a null Dv shows no cells, and any
            // change the host makes to Dv before PreRender is displayed.
            rptAvailabilityCell.DataSource = Dv;
            rptAvailabilityCell.DataBind();
        }

        protected void OnAttendeeItemCreated(Object sender, RepeaterItemEventArgs e)
        {

            if ((e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem) && e.Item.DataItem != null)
            {
                // DataItem is set only while binding. Postback rebuilds without DataBind are skipped,
                // and this control rebinds on every PreRender.
                String getRow = Convert.ToString(System.Web.UI.DataBinder.Eval(e.Item.DataItem, "Status"));
                HtmlTableCell cColorStatus = (HtmlTableCell)e.Item.FindControl("availabilityCell");

                // A status other than the five listed leaves the cell's background unchanged. The
                // cell is found by the id availabilityCell in the item template.
                switch (getRow)
                {
                    case "F":
                        if (IsAlternate)
                        {
                            cColorStatus.BgColor = "#EEEEEE";
                        }
                        else
                        {
                            cColorStatus.BgColor = "#FFFFFF";
                        }
                        break;
                    case "B":
                        cColorStatus.BgColor = "#FF0000";
                        break;
                    case "O":
                        cColorStatus.BgColor = "#003399";
                        break;
                    case "T":
                        cColorStatus.BgColor = "#EFB505";
                        break;
                    case "N":
                        cColorStatus.BgColor = "#CCCCCC";
                        break;
                }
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new EventHandler(this.Page_PreRender);
            this.rptAvailabilityCell.ItemCreated += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.OnAttendeeItemCreated);
        }
        #endregion
    }
}
