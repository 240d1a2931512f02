using LorriLia.BusinessLayer.Metabase;
using System;
using System.Data;
using System.Linq;
using SB = LorriLia.BusinessLayer;
using LorriLia.Utils;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using DB = LorriLia.DBLayer;

namespace LorriLia.CRM
{
    ///<summary>
    /// Class        : LorriLia.CRM.ButtonBarCtrl
    /// Base Class   : System.Web.UI.UserControl
    /// Created Date : Dec, 2009
    /// Description  : This file represents the user functionalities for ButtonBarCtrl
    /// </summary>

    public class ButtonBarCtrl : System.Web.UI.UserControl
    {
        protected PlaceHolder phMenu;
        /// <summary>
        /// MetaQueryString of the CRM entity(LorriLia.BusinessLayer.Metabase.MetaQueryString)
        /// </summary>
        public MetaQueryString Mqs = null;
        /// <summary>
        /// Text of the Menu(string)
        /// </summary>
        public string Text = string.Empty;
        /// <summary>
        /// Url of the Menu(string)
        /// </summary>
        public string Url = string.Empty;
        /// <summary>
        /// Title of the Help link for the crm entity.
        /// </summary>
        public string HelpUrl = string.Empty;
        /// <summary>
        /// Item passed to the menu's Select. The default 5 equals BAR.ImportExport. Zero or below
        /// leaves every item unselected, which is how EditRelationship uses -1.
        /// </summary>
        public int ActiveMenuItem = 5;
        /// <summary>
        /// The import/export item of the entity menus: 6 on the contacts' menu, 5 on the others'.
        /// </summary>
        public enum BAR { ImportExport = 5, ContactSync = 6 }
        #region Events

        /// <summary>
        /// Handler of the PageInit event
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        protected void Page_Init(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handler of the PageLoad event
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // These checks run in this control's Load, which follows the host page's Load, so a
            // page may still set Mqs and Url in its own Page_Load. A null Url fails on Equals
            // itself rather than with this message.
            if (Mqs == null) throw new NullReferenceException("ButtonBarCtrl: Mqs property must be defined.");
            if (Url.Equals(string.Empty)) throw new NullReferenceException("ButtonBarCtrl: Url property must be defined.");

            // Each case loads the entity's menu and adds it to phMenu before calling Select, so
            // the menu has joined the control tree and caught up on the page lifecycle first.
            switch (Mqs.Me)
            {
                case MetaConstants.MetaEntity.Contacts:
                    {
                        Contacts.Menus contactsMen = (Contacts.Menus)Page.LoadControl("Contacts/menus.ascx");
                        phMenu.Controls.Add(contactsMen);
                        if (ActiveMenuItem > 0) contactsMen.Select(ActiveMenuItem);
                        break;
                    }
                case MetaConstants.MetaEntity.Accounts:
                    {
                        Accounts.Menus accountsMen = (Accounts.Menus)Page.LoadControl("Accounts/menus.ascx");
                        phMenu.Controls.Add(accountsMen);
                        if (ActiveMenuItem > 0) accountsMen.Select(ActiveMenuItem);
                        break;
                    }
                case MetaConstants.MetaEntity.Opportunities:
                    {
                        Opportunities.Menus opportunitymen = (Opportunities.Menus)Page.LoadControl("Opportunities/menus.ascx");
                        phMenu.Controls.Add(opportunitymen);
                        if (ActiveMenuItem > 0) opportunitymen.Select(ActiveMenuItem);
                        break;
                    }
                case MetaConstants.MetaEntity.Campaign:
                    {
                        Campaign.Menus campaignmen = (Campaign.Menus)Page.LoadControl("Campaign/menus.ascx");
                        phMenu.Controls.Add(campaignmen);
                        if (ActiveMenuItem > 0) campaignmen.Select(ActiveMenuItem);
                        break;
                    }
                case MetaConstants.MetaEntity.Competitor:
                    {
                        Competitor.Menus competitormen = (Competitor.Menus)Page.LoadControl("Competitor/menus.ascx");
                        phMenu.Controls.Add(competitormen);
                        if (ActiveMenuItem > 0) competitormen.Select(ActiveMenuItem);
                        break;
                    }
                // Pipeline, Segment and any other entity get no menu, and phMenu stays empty
                // without error.
                case MetaConstants.MetaEntity.Pipeline:
                    break;
                case MetaConstants.MetaEntity.Segment:
                    break;
            }
        }

        #endregion
    }
}
