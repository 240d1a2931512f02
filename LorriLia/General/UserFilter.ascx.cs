/*
 * Offers a drop-down of user filters and turns the chosen one into the list of user ids it selects
 * for the current group and user.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Web.UI;

namespace LorriLia.General
{
    public partial class UserFilter : System.Web.UI.UserControl
    {
        private readonly UserDB userDb = new UserDB();
        public bool IsRegisteredUser = true;

        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            // IsRegisteredUser is read here, so the host must set it before Init; unregistered
            // users see no filter.
            if (this.IsRegisteredUser)
            {
                ddlFilter.DataSource = UserFilterName.UserFilterNames;
                ddlFilter.DataBind();
                ddlFilter.SelectedIndex = 0;
            }
            else
            {
                divFilter.Visible = false;
            }
        }

        public List<decimal> SetUserIdFilter()
        {
            // Returns null, not an empty list, for unregistered users.
            return IsRegisteredUser ? this.userDb.GetUserFilter(this.ddlFilter.SelectedValue, SessionSettings.GroupId, SessionSettings.UserId) : null;
        }
    }
}
