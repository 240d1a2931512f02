/*
 * Lets a user choose a time of day with hour and minute dropdowns, or shows it as read-only text.
 * The parent sets Hour, Minute and IsReadOnly before Load. Load then shows either the dropdowns or
 * the labels and, on the first request, writes the values into them. GetCurrentTimeValue reads
 * back whichever set is visible, as minutes since midnight.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;

namespace LorriLia.TE.PunchClock
{
    public partial class EditTimeCtrl : System.Web.UI.UserControl
    {
        /// <summary>
        /// Constants.NotAvailable in Hour or Minute means no time is set.
        /// </summary>
        public int Hour = LorriLia.Utils.Constants.NotAvailable;
        public int Minute = LorriLia.Utils.Constants.NotAvailable;
        public bool IsReadOnly = false;

        /// <summary>
        /// The hour list holds 00 to 23 followed by a blank item; the minute list starts with a
        /// blank item followed by 00 to 59. Both blank items have the value "-1".
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ddlMin.Items.Add(new ListItem("", "-1"));
            for (int i = 0; i < 24; i++)
            {
                ddlHr.Items.Add(new ListItem(string.Format("{0:00}", i), i.ToString()));
            }
            ddlHr.Items.Add(new ListItem("", "-1"));

            for (int i = 0; i < 60; i++)
            {
                ddlMin.Items.Add(new ListItem(string.Format("{0:00}", i), i.ToString()));

            }

        }

        /// <summary>
        /// Visibility is set on every request. Values are written only on the first request, so
        /// later postbacks keep the posted selections.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsReadOnly)
            {
                lblHr.Visible = true;
                lblMin.Visible = true;
                ddlHr.Visible = false;
                ddlMin.Visible = false;
            }
            else
            {
                lblHr.Visible = false;
                lblMin.Visible = false;
                ddlHr.Visible = true;
                ddlMin.Visible = true;
            }

            if (!this.Page.IsPostBack)
            {
                if (!IsReadOnly)
                {
                    ddlHr.SelectedIndex = -1;
                    // An Hour or Minute with no matching item value makes FindByValue return null,
                    // so the Selected assignment throws.
                    ddlHr.Items.FindByValue(Hour.ToString()).Selected = true;
                    ddlMin.SelectedIndex = -1;
                    ddlMin.Items.FindByValue(Minute.ToString()).Selected = true;
                }
                else
                {
                    lblHr.Text = (Hour == Constants.NotAvailable ? "" : string.Format("{0:00}", Hour));
                    // Both labels and the colon depend on Hour alone, so a time without an hour
                    // shows as empty.
                    lblMin.Text = (Hour == Constants.NotAvailable ? "" : string.Format("{0:00}", Minute));
                    lblColon.Text = (Hour == Constants.NotAvailable ? "" : ":");
                }
            }
        }

        /// <summary>
        /// Returns Constants.NotAvailable when both parts are unset. Otherwise an unset part counts
        /// as zero and the result is hr * 60 + min. For example, 08:30 gives 510, and a blank hour
        /// with minute 15 gives 15.
        /// </summary>
        public int GetCurrentTimeValue()
        {
            int hr = ddlHr.Visible ? Convert.ToInt32(ddlHr.SelectedValue) : OCConvert.ReplaceDBNull(lblHr.Text, Constants.NotAvailable);
            int min = ddlMin.Visible ? Convert.ToInt32(ddlMin.SelectedValue) : OCConvert.ReplaceDBNull(lblMin.Text, Constants.NotAvailable);
            if (hr == Constants.NotAvailable && min == Constants.NotAvailable)
                return Constants.NotAvailable;
            else
            {
                if (hr == Constants.NotAvailable)
                    hr = 0;
                if (min == Constants.NotAvailable)
                    min = 0;
                return hr * 60 + min;
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, so Page_Init fills the lists in
        /// this request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);
        }
    }
}
