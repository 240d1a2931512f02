using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.DBLayer.Tracktime;
using LorriLia.General.task;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.General.TrackTime
{
    /// <summary>
    /// The track time box of a record (ObjectId, ObjectTypeId): the clock, the time spent, the
    /// estimate and what is left, the work notes, and the popup window its script opens. Written
    /// from what its compiled markup (TrackTimeDetailsControl.ascx) wires to it.
    /// </summary>
    public class TrackTimeDetailsControl : System.Web.UI.UserControl
    {
        protected OCResources ocr = new OCResources();
        protected RadScriptBlock radScriptBlock;
        protected clockChildFrame clkCtrl;
        protected HyperLink lnkAdmin;
        protected Localize locTrackTime;
        protected Label lblTrackTime;
        protected Localize locEstimate;
        protected Label lblEstimate;
        protected Localize locLeft;
        protected Label lblLeft;
        protected HyperLink hypDetails;
        protected TrackTimeWorkNotes trakTimeWorkNotes;
        protected RadWindow radtrackTime;

        public int ObjectId = -1;
        public int ObjectTypeId = -1;

        /// <summary>The page the popup window opens: the spent time entry of this record.</summary>
        protected string PopUpUrl
        {
            get { return ocr.AppPath(string.Format("desktop/task/SpentTime.aspx?objectId={0}&objectTypeId={1}&&from=new", ObjectId, ObjectTypeId)); }
        }

        protected override void OnInit(EventArgs e)
        {
            this.Load += new EventHandler(this.Page_Load);
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            clkCtrl.ObjectId = trakTimeWorkNotes.ObjectId = ObjectId;
            clkCtrl.ObjectTypeId = trakTimeWorkNotes.ObjectTypeId = ObjectTypeId;
            lnkAdmin.NavigateUrl = clkCtrl.ShowAdminWindow();
            hypDetails.NavigateUrl = "javascript:showRadWindow();";

            double spent = 0, estimate = 0;
            List<TaskTrackTimeInfoObject> list = new TrackTimeDb().GetTrackTimeByObjectId(ObjectId, ObjectTypeId, SessionSettings.GroupId);
            foreach (TaskTrackTimeInfoObject info in list)
            {
                spent += info.TotalTime;
                estimate += info.FinalEstimate;
            }
            lblTrackTime.Text = spent.ToString("N2");
            lblEstimate.Text = estimate.ToString("N2");
            lblLeft.Text = (estimate - spent).ToString("N2");
        }
    }
}
