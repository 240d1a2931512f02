/*
 * A user control that shows the signed-in user's personal disk usage, unless the application runs
 * as the box version. In PreRender it reads the permitted and used amounts from DocumentDB and
 * divides both by Constants.OneKB. From these it works out the available amount and the used
 * fraction, and the markup displays them through the two formatting helpers.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;

namespace LorriLia.Desktop.DocMgmt
{
    public abstract class diskSpaceBar : System.Web.UI.UserControl
    {
        #region Variables.
        protected double permittedSpace = 0.0;
        protected double usedSpace = 0.0;
        protected double availableSpace = 0.0;
        protected double percentage = 0.0;
        protected OCResources ocr;
        public bool IsPrivate = false;
        /// <summary>
        /// Set to true on every Init, so a value given in markup is overwritten; a parent must set
        /// it after Init to hide the title.
        /// </summary>
        public bool ShowTitle;
        protected HtmlTable diskBarTable;
        protected Localize loc1;
        protected Localize loc2;
        #endregion

        #region Page Init and Load.
        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            ShowTitle = true;
        }
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The figures are loaded in PreRender, after the host page's Load, so a ShowTitle value
        /// set during Load takes effect here.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // If we are in the Box version .. no disk space usage is shown.
            if (AppSettings.BoxVersion)
            {
                diskBarTable.Visible = false;
                return;
            }

            // Personal Disk space Only.
            DocumentDB dDB = new DocumentDB();
            dDB.GetDiskSpaceUsed(SessionSettings.UserId, ref permittedSpace, ref usedSpace);
            permittedSpace /= Constants.OneKB;
            usedSpace /= Constants.OneKB;
            availableSpace = permittedSpace - usedSpace;
            // A fraction, not a percentage: after scaling, permitted 100 and used 25 give
            // available 75 and 0.25. A permitted value of 0 gives infinity or NaN, since this is
            // double division.
            percentage = usedSpace / permittedSpace;
            loc1.Visible = ShowTitle;
        }
        #endregion

        #region Helper functions.

        /// <summary>
        /// A negative balance is shown as its absolute value in red, e.g. -12.0 renders as a red
        /// "12.0".
        /// </summary>
        protected string AvailableSpaceInColor()
        {
            return (availableSpace < 0) ? string.Format("<span style=\"color:red\">{0}</span>", (-1 * availableSpace).ToString("F1")) : availableSpace.ToString("F1");

        }
        /// <summary>
        /// Zero and positive values pass the Abs test and print with one decimal. A negative value
        /// becomes an over-quota message rounded to whole units: -2.6 gives "You are 3GB over...".
        /// NaN fails the equality test and takes the message branch.
        /// </summary>
        protected String IsNegative(Double num)
        {
            if (System.Math.Abs(num) == num)
            {
                return num.ToString("F1");
            }
            else
            {
                num = System.Math.Abs(num);
                return ("<span style='color:red'>You are " + num.ToString("N0") + "GB over your allotted disk space.</span>");
            }
        }
        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        protected void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
            this.PreRender += new EventHandler(this.Page_PreRender);
        }
        #endregion
    }
}
