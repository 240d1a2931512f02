/*
 * Builds the tab strip for an entity's child object types. Page_Load fills a DataTable with a
 * Summary row, one row per child type with counts from MetaDB, and an All row.
 * HideNonSubscribedApps then drops the CollabNet row when that application is not allowed, and
 * fillToolBar turns the rows into RadTabs. Each tab's URL comes from GetNavigateUrl, which briefly
 * changes the shared Mqs.Show. If the host passes no object types, the allowed children are loaded
 * instead and disable is set. The host must set Mqs and ObjectTypes before Load.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Metabase;
using static LorriLia.BusinessLayer.BusinessConstants;
using Telerik.Web.UI;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;

namespace LorriLia.UserControl
{
    public class ChoiceBar : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        protected DataTable dt;

        /// <summary>
        /// Shared query-string state. GetNavigateUrl changes its Show for each tab and then puts
        /// back the saved value.
        /// </summary>
        public MetaQueryString Mqs;
        public List<ObjectType> ObjectTypes;

        protected string show;
        protected bool disable;
        /// <summary>
        /// Touch skins get 40, others 26; the value is only exposed to the control's markup.
        /// </summary>
        protected int tabHeight;

        protected RadTabStrip rts;

        public bool IsForceDisable = false;

        private DataTable dtNewChildCount = null;
       
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Depends on SessionSettings, so the session must be available during Init.
            tabHeight = SessionSettings.IsTouchSkin ? 40 : 26;
        }

       protected void Page_Load(object sender, EventArgs e)
       {
           // ObjectTypes must not be null, because Count is read directly. An empty list switches
           // the control to the allowed-children list.
           if (ObjectTypes.Count <= 0)
           {
               disable = true;
               ObjectTypes = GetEntityChildren(Mqs.Me);
           }
           else
           {
               disable = false;
               show = Mqs.Show;
           }

           // Column names here are what fillToolBar and HideNonSubscribedApps read. Renaming one
           // means changing every lookup.
           dt = new DataTable();
           dt.Columns.Add(new DataColumn("id", Type.GetType("System.String")));
           dt.Columns.Add(new DataColumn("text", Type.GetType("System.String")));
           dt.Columns.Add(new DataColumn("numberOfNew", Type.GetType("System.Int32")));
           dt.Columns.Add(new DataColumn("allItems", Type.GetType("System.Int32")));
           dt.Columns.Add(new DataColumn("lastVisitedTime", Type.GetType("System.DateTime")));

           // The Summary row is added first, so it becomes the first tab, the one picked when show
           // is empty.
           DataRow dr = dt.NewRow();
           dr["id"] = "summary";
           dr["text"] = "Summary";
           dr["numberOfNew"] = 0;
           dr["allItems"] = 0;
           dr["lastVisitedTime"] = DateTime.Now;

           dt.Rows.Add(dr);

           // The numeric object type of the current entity, passed to every count query below.
           int entityType = (int)MetaConstants.GetObjectTypeFromEntity(Mqs.Me);

           int intshow = -1;
           // When the request's show parameter is numeric, the last-visited time for that child
           // type is updated for this user. This happens before the per-type count queries run.
           if (Int32.TryParse(Request.QueryString["show"], out intshow))
           {
               MetaDB db = new MetaDB();
               db.UpdateMetaChildrenLastVisitedTime((int)MetaConstants.GetObjectTypeFromEntity(Mqs.Me),
                        Mqs.PrimaryKey, SessionSettings.UserId, intshow);
           }

          // One database call is made per child type. Each result replaces dtNewChildCount, so the
          // field only holds the last type's table afterwards.
          foreach (ObjectType ot in ObjectTypes)
           {
               DataSet ds = new MetaDB().GetMetaNewChildrenCount(entityType,
                                                                 Mqs.PrimaryKey,
                                                                 SessionSettings.UserId,
                                                                 SessionSettings.GroupId,
                                                                 (int)ot);

               this.dtNewChildCount = ds.Tables[0];

               // The row id is the numeric object type as text. HideNonSubscribedApps converts it
               // back to an int for the CollabNet check.
               dr = dt.NewRow();
               dr["id"] = ((int)ot).ToString();
               dr["text"] = BusinessConstants.GetObjectNameFromObjectType(ot);
               int newObjCurrType = 0;
               if (dtNewChildCount != null)
               {
                   DataRow[] someRow = dtNewChildCount.Select("entityType = " + ((int)ot).ToString());
                   if (someRow.Length != 0)
                   {
                       newObjCurrType = Convert.ToInt32(someRow[0]["numberOfNew"]);
                   }
               }

               // Values come from the first row of the result table. Database nulls become 0, or
               // the current time for lastVisitedTime.
               dr["numberOfNew"] = OCConvert.ReplaceDBNull(dtNewChildCount.Rows[0]["numberOfNew"], 0);
               dr["allItems"] = OCConvert.ReplaceDBNull(dtNewChildCount.Rows[0]["allItemsCount"], 0);
               dr["lastVisitedTime"] = OCConvert.ReplaceDBNull(dtNewChildCount.Rows[0]["lastVisitedTime"], DateTime.Now);
            
               dt.Rows.Add(dr);
           }

           // The All row is added last, so it becomes the final tab.
           dr = dt.NewRow();
           dr["id"] = "all";
           dr["text"] = "All";
           dr["numberOfNew"] = 0;
           dr["allItems"] = 0;
           dr["lastVisitedTime"] = DateTime.Now;

           dt.Rows.Add(dr);

           // Filtering happens before the tabs are built, so a hidden application never gets a
           // tab.
           HideNonSubscribedApps(dt);
           
           fillToolBar(dt);
       }

       /// <summary>
       /// Walks the rows by index. Summary and All are skipped because their ids are not numbers.
       /// Only the CollabNet row is deleted, and only when access to that application is not
       /// allowed.
       /// </summary>
       public void HideNonSubscribedApps(DataTable dt)
       {
           DataRow dr;
           int i = 0;
           while (i < dt.Rows.Count)
           {
               dr = dt.Rows[i];
               // This check must come before Convert.ToInt32, which would throw on "summary" or
               // "all".
               if (dr["id"].ToString() == "all" || dr["id"].ToString() == "summary") {
               }
               else if (Convert.ToInt32(dr["id"]) == (int)ApplicationType.CollabNet)
               {
                   if (!ApplicationAccess.IsAllowed(ApplicationType.CollabNet))
                   {  //remove from view;
                       dr.Delete();
                   }
               }
              
               i++;
           }
           // AcceptChanges commits the deletions, so the table given to fillToolBar has no rows
           // marked deleted.
           dt.AcceptChanges();
       }
        /// <summary>
        /// Builds a signed, application-relative read URL for a tab. It sets Mqs.Show to the tab
        /// id, adds the last-visited time as text, then restores Show to the value saved in
        /// Page_Load. Without that restore, each later URL would carry the previous tab's id.
        /// </summary>
        protected string GetNavigateUrl(object o, object lastVisitedTime)
        {
            Mqs.Show = o.ToString();
            string navigateUrl = ocr.AppPath(OCResources.AddSignature(Mqs.ToString(MetaConstants.GetReadUrl(Mqs.Me)) + "&lastVisited=" + Convert.ToDateTime(lastVisitedTime).ToString(), false));
            // When the control was loaded without object types, show was never set, so this puts
            // back its default value.
            Mqs.Show = show;

            return navigateUrl;
        }

        protected List<ObjectType> GetEntityChildren(MetaConstants.MetaEntity me)
        {
            List<ObjectType> children = new List<ObjectType>();
            ObjectTypeRelation otr = new ObjectTypeRelation();

            children = otr.GetAllowedChildren(MetaConstants.GetObjectTypeFromEntity(me), SessionSettings.GetConfigureInfo());

            return children;
        }

        private void Page_PreRender(object sender, EventArgs e)
        {
            if (!IsForceDisable)
            { 
            }
        }


        /// <summary>
        /// Rebuilds every tab from scratch. The text is the row's label. The value is "N new" when
        /// there are new items, for example "3 new", and otherwise the total count, for example
        /// "12".
        /// </summary>
        private void fillToolBar(DataTable dt)
        {
            rts.Tabs.Clear();

            foreach (DataRow dr in dt.Rows)
            {    
                RadTab RTb = CreateTab(dr["text"].ToString(),
                                      Convert.ToInt32(dr["numberOfNew"]) > 0 ? dr["numberOfNew"]?.ToString() + " new" : dr["allItems"].ToString(),
                                      GetNavigateUrl(dr["id"], dr["lastVisitedTime"]));

                // An empty show parameter selects the first tab, Summary. A missing parameter
                // gives null, which matches neither branch, so no tab is marked here.
                if (Request.QueryString["show"] == string.Empty)
                {
                    rts.SelectedIndex = 0;
                }
                else if (Request.QueryString["show"] == dr["id"].ToString())
                {
                    RTb.Selected = true;
                }              


                rts.Tabs.Add(RTb);                
            }

            // DataBind runs after all tabs are added so the template set in OnInit is applied to
            // each one.
            rts.DataBind();    
        }

        private RadTab CreateTab(string text, string value, string navigateUrl)
        {
            RadTab radTab = new RadTab(text, value);
            radTab.NavigateUrl = navigateUrl;
            radTab.CssClass = "metaTab";
            return radTab;
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            // The template is assigned before the base Init runs and before any tabs are created.
            rts.TabTemplate = new OcCustomTabTemplate();
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
        }
        #endregion
    }
}
