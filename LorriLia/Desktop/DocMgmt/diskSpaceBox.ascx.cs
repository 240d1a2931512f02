/*
 * A user control that fills a table of disk-space labels, with one row for group space and one for
 * private space. PreRender always takes the personal path: it shows the private row, hides the
 * group row and the title, group and private header cells, calls getDiskSpace and then
 * setDiskSpace. The p and g fields are shared state between the get methods, which load and derive
 * the figures, and the set methods, which format them. A set method therefore shows real numbers
 * only after its matching get method has run.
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
    public abstract class diskSpaceBox : System.Web.UI.UserControl
    {
        #region User Variables

        protected OCResources ocr;
        protected Table Table1;
        protected HtmlTableCell tabTitle;
        protected Label labType;
        protected Label labAvailable;
        protected Label labMaximum;
        protected Label labUsed;
        protected HtmlTableRow grpRow;
        protected HtmlTableCell tabGrp;
        protected Label labGroupName;
        protected Label labGAvailableSpace;
        protected Label labGPermittedSpace;
        protected Label labGUsedSpace;
        protected Label labGPercentage;
        protected HtmlTableRow prvRow;
        protected HtmlTableCell tabPrv;
        protected Label labPrivateName;
        protected Label labPAvailableSpace;
        protected Label labPPermittedSpace;
        protected Label labPUsedSpace;
        protected Label labPPercentage;

        protected double pPermittedSpace = 0.0;
        protected double pUsedSpace = 0.0;
        protected double pAvailableSpace = 0.0;
        protected double pPercentage = 0.0;

        protected double gPermittedSpace = 0.0;
        protected double gUsedSpace = 0.0;
        protected double gAvailableSpace = 0.0;
        protected double gPercentage = 0.0;

        public DocTreeType dtt = DocTreeType.MOUNTED;
        #endregion

        #region Page Init and Load.
        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
        }
        /// <summary>
        /// The names are set on every request, since they are not part of the data loaded in
        /// PreRender.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            this.labGroupName.Text = SessionSettings.GroupName;
            this.labPrivateName.Text = LorriLia.Utils.Constants.PrivateFolderName;
        }
        #endregion

        #region Helper functions.
        /// <summary>
        /// Only the used amount comes from DocumentDB. gPermittedSpace is scaled from whatever
        /// value the field already holds, and available and percentage are derived from the two.
        /// </summary>
        protected void GetGroupSpace()
        {
            DocumentDB documentDB = new DocumentDB();
            documentDB.GetGroupSpace(SessionSettings.GroupId, SessionSettings.UserId, ref this.gUsedSpace);

            // Both amounts are multiplied by Constants.OneKB before the labels append " KB".
            gPermittedSpace *= Constants.OneKB;
            gUsedSpace *= Constants.OneKB;
            gAvailableSpace = gPermittedSpace - gUsedSpace;
            gPercentage = gUsedSpace / gPermittedSpace;
        }
        /// <summary>
        /// Like getDiskSpace, but it reads only the used amount; pPermittedSpace is scaled from its
        /// current value.
        /// </summary>
        protected void getPrivateSpace()
        {
            DocumentDB documentDB = new DocumentDB();
            documentDB.GetUserSpace(SessionSettings.UserId, ref this.pUsedSpace);

            pPermittedSpace *= Constants.OneKB;
            pUsedSpace *= Constants.OneKB;
            pAvailableSpace = pPermittedSpace - pUsedSpace;
            pPercentage = pUsedSpace / pPermittedSpace;
        }
        /// <summary>
        /// Reads both permitted and used space for the user by ref, then scales both. For example,
        /// scaled values of 200 and 50 give available 150 and percentage 0.25.
        /// </summary>
        protected void getDiskSpace()
        {
            DocumentDB documentDB = new DocumentDB();
            documentDB.GetDiskSpaceUsed(SessionSettings.UserId, ref pPermittedSpace, ref this.pUsedSpace);

            pPermittedSpace *= Constants.OneKB;
            pUsedSpace *= Constants.OneKB;
            pAvailableSpace = pPermittedSpace - pUsedSpace;
            // Used divided by permitted; a permitted value of 0 gives infinity or NaN in double
            // arithmetic.
            pPercentage = pUsedSpace / pPermittedSpace;
        }
        protected void setGroupSpace()
        {
            // "N0" rounds to whole numbers with group separators, and "p" multiplies by 100, so
            // 0.25 displays as 25 percent in the current culture's format.
            this.labGPermittedSpace.Text = gPermittedSpace.ToString("N0") + " KB";
            this.labGAvailableSpace.Text = gAvailableSpace.ToString("N0") + " KB";
            this.labGUsedSpace.Text = gUsedSpace.ToString("N0") + " KB";
            this.labGPercentage.Text = gPercentage.ToString("p");
        }
        protected void setPrivateSpace()
        {
            this.labPPermittedSpace.Text = pPermittedSpace.ToString("N0") + " KB";
            this.labPAvailableSpace.Text = pAvailableSpace.ToString("N0") + " KB";
            this.labPUsedSpace.Text = pUsedSpace.ToString("N0") + " KB";
            this.labPPercentage.Text = pPercentage.ToString("p");
        }
        /// <summary>
        /// Writes the same labels as setPrivateSpace, from the same p fields.
        /// </summary>
        protected void setDiskSpace()
        {
            this.labPPermittedSpace.Text = pPermittedSpace.ToString("N0") + " KB";
            this.labPAvailableSpace.Text = pAvailableSpace.ToString("N0") + " KB";
            this.labPUsedSpace.Text = pUsedSpace.ToString("N0") + " KB";
            this.labPPercentage.Text = pPercentage.ToString("p");
        }
         
        /// <summary>
        /// Figures are fetched here rather than in Load, so each render reflects the usage at the
        /// end of the request.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            prvRow.Visible = true;
            grpRow.Visible = false;
            getDiskSpace();
            setDiskSpace();
            this.tabTitle.Visible = false;
            this.tabGrp.Visible = false;
            this.tabPrv.Visible = false;

        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are wired before base.OnInit raises Init, so Page_Init runs and creates ocr.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
            this.PreRender += new EventHandler(this.Page_PreRender);
        }
        #endregion
    }
}
