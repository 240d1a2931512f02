/*
 * Shows a list of new-item summaries for the current user and group, or a not-found panel with a
 * localized title when the list is empty. Page_Init, attached in OnInit, creates the resource
 * object and hides the panel. Page_Load runs on every request, chooses between repeater and panel
 * by row count, and always calls DataBind. GetWhatsNew turns each row's count and type into a
 * sentence.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.OfficePortal;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;

namespace LorriLia.OfficePortal.HomePage
{
    public class WhatsNew : ZenreNoPartBase
    {
        protected LorriLia.UserControl.Notfound notFound;
        protected Repeater rptNew;
        protected OCResources ocr;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            notFound.NotFoundTitle = ocr["Nothing New"];
            notFound.Visible = false;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            PortletDB wnDB = new PortletDB();
            DataView dv = wnDB.GetWhatsNew(SessionSettings.UserId, SessionSettings.GroupId);
            // With no rows, the data source stays unset and the repeater is hidden, so only the
            // panel shows.
            if (dv.Count > 0)
            {
                rptNew.DataSource = dv;
            }
            else
            {
                rptNew.Visible = false;
                notFound.Visible = true;
            }
            rptNew.DataBind();
        }

        protected string GetWhatsNew(object oCount, object oType, object oApplicationId, object oSecondaryName, object oSecondaryId)
        {
            string countText = string.Empty;
            int count = Convert.ToInt32(oCount);
            // A count of exactly one takes the singular label, and zero or more than one takes the
            // plural. A type not listed leaves the label empty.
            switch ((string)oType)
            {
                case "Cases":
                    countText = count == 1 ? ocr["Case"] : ocr["Cases"];
                    break;
                case "Folders":
                    countText = count == 1 ? ocr["Folder"] : ocr["Folders"];
                    break;
                case "Documents":
                    countText = count == 1 ? ocr["Document"] : ocr["Documents"];
                    break;
                case "Timesheets":
                    countText = count == 1 ? ocr["Timesheet"] : ocr["Timesheets"];
                    break;
                case "Expenses":
                    countText = count == 1 ? ocr["Expense"] : ocr["Expenses"];
                    break;
                case "Forums":
                    countText = count == 1 ? ocr["Forum"] : ocr["Forums"];
                    break;
                case "Topics":
                    countText = count == 1 ? ocr["Topic"] : ocr["Topics"];
                    break;
                // Replies are labelled as posts.
                case "Replies":
                    countText = count == 1 ? ocr["Post"] : ocr["Posts"];
                    break;
            }
            // Example: count 3, type Documents and secondary name Reports give "3 new Documents in
            // 'Reports'" with the localized words. An empty secondary name adds nothing.
            string secondaryName = (string)oSecondaryName == string.Empty ? string.Empty : string.Format("{0} '{1}'", ocr["in"], (string)oSecondaryName);
            return string.Format("{0} new {1} {2}", count.ToString(), countText, secondaryName);
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
