/*
 * Popup page for editing a list of blocked sender addresses. On first load it fills the list box
 * from the session value "objBlockSenderList", bound on its EMAIL column, prefills the address box
 * from the URL-decoded "term" query value, and picks the heading by CallType. Add and Remove
 * postbacks change only the list box items. OnInit sets the culture and profile fields before base
 * initialization runs.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

#region 사용자 정의                            
using LorriLia.General;
using LorriLia.Component.Web.UI;
using System.Text;
using System.Globalization;
#endregion

namespace LorriLia.Desktop.Email.options
{
    public partial class blockSender : OCPage
    {
        protected override void OnInit(EventArgs e)
        {
            // OnLoad relies on this value, because it passes po_culture.ToString() to the resource
            // manager on first load.
            po_culture = (CultureInfo)Session["Culture"];
            this.po_userID = Profile.Common.UserID;
            this.po_userName = Profile.Common.UserName;
            this.po_orgName = Profile.Common.OrgName;

            this.isPopup = true;
            base.OnInit(e);
        }
        protected void btnAdd_Click(object sender, EventArgs e)
        {
            if (!Page.IsValid)
                return;

            lstBlockSenderList.Focus();
            if (!String.IsNullOrEmpty(txtEmailAddress.Text.Trim()) && lstBlockSenderList.Items.FindByValue(txtEmailAddress.Text.Trim()) == null)
            {
                lstBlockSenderList.Items.Add(new ListItem(txtEmailAddress.Text.Trim(), txtEmailAddress.Text.Trim()));
                // The box is cleared only after a successful add, so a duplicate stays visible.
                txtEmailAddress.Text = "";
            }
        }
        protected void btnRemove_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and only the first selected item is
            // removed.
            if (lstBlockSenderList.SelectedIndex >= 0)
                lstBlockSenderList.Items.RemoveAt(lstBlockSenderList.SelectedIndex);
        }
        protected override void OnLoad(EventArgs e)
        {
            if (!IsPostBack)
            {
                OcResourceManager RM = new OcResourceManager("Language.desktop", po_culture.ToString());
                txtEmailAddress.Text = (Request.QueryString["term"] == null) ? "" : Server.UrlDecode(Request.QueryString["term"]);

                if (Session["objBlockSenderList"] != null)
                {
                    lstBlockSenderList.DataSource = Session["objBlockSenderList"];
                    lstBlockSenderList.DataTextField = "EMAIL";
                    lstBlockSenderList.DataValueField = "EMAIL";
                    lstBlockSenderList.DataBind();
                }
                else
                {
                    // Binding to null leaves the list empty when the session holds no list.
                    lstBlockSenderList.DataSource = null;
                    lstBlockSenderList.DataTextField = "EMAIL";
                    lstBlockSenderList.DataValueField = "EMAIL";
                    lstBlockSenderList.DataBind();
                }

                // Any other CallType leaves loc1 with its markup text.
                if (Request.QueryString["CallType"] == "Sender")
                    loc1.Text = RM.GetString("Text.BlockSession");
                else if (Request.QueryString["CallType"] == "List")
                    loc1.Text = RM.GetString("Text.BlockSessionList");
            }
        }
        #region AuthFunc

        /// <summary>
        /// 페이지 실행 권한 검사
        /// </summary>
        /// <returns>true : 실행가능, false : 실행불가</returns>
        protected override bool AuthFunc()
        {
            // Every user may run this page.
            return true;
        }

        #endregion
    }
}
