/*
 * Builds the screen where a user chooses which child object types an entity's list displays, using
 * a two-list picker with available types on the left and displayed types on the right. The entity
 * comes from the "id" query string in Page_Init, which also prepares titles, the cancel link and
 * the Metabase capability that the later steps depend on. On the first load, LoadData merges the
 * entity's possible child types with the ones already stored for the user's group, and SetLists
 * decides which side each type lands on. The submit and finish buttons both call Save, which
 * writes the right-hand selection back for the group; submit then redirects to an admin page
 * chosen by entity.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Metabase;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Framework.Version;
using Telerik.Web.UI;
using System.Collections.Generic;
using static LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.General
{
    /// <summary>
    /// This control lets the user choose which child objects an entity displays
    /// </summary>
    public partial class entityChildren : System.Web.UI.UserControl
    {
        #region Fields

        /// <summary>
        /// Two-list picker; its LeftList, RightList and StickLeftList are filled here, and its
        /// selected items are what Save stores.
        /// </summary>
        protected List2List list2list;
        protected OCResources ocr;
        protected String title;
        protected GuardWarning free;
        protected Notify notifyMsg;
        public String SaveUrl = String.Empty;
        protected BusinessConstants.ObjectType entityObjectType;
        /// <summary>
        /// Parsed from the "id" query string in Page_Init and used by every later step to pick
        /// children, titles and redirect targets.
        /// </summary>
        private MetaConstants.MetaEntity entityID = 0;
        private String retURL = String.Empty;
        /// <summary>
        /// Metabase capability for the current configuration; when not allowed, the guard warning
        /// shows and Task and Email are pinned to the left list.
        /// </summary>
        private Capability capability;
        #endregion

        #region WebControls
        protected System.Web.UI.HtmlControls.HtmlTable tblTop;
        protected Table Table1;        
        protected TableRow trNoRoles;
        protected Label lblErrorMessage;        
        protected LorriLia.Component.Web.UI.OcButton btnFinished; 
        protected LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected HyperLink hypCancel;
        #endregion

        #region PageEvents
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            try
            {
                // Convert.ToInt32 turns a missing id into 0, but a non-numeric one throws and is
                // rethrown below as an OCException.
                entityID = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["id"]);
            }
            catch(Exception ex)
            {
                throw new OCException(ExceptionType.SystemException, "Cannot retrive the query string", ex);
            }

            // Cancel returns to the entity's list page, passing the numeric entity id as "mid".
            retURL = ocr.AppPath(MetaConstants.GetListUrl(entityID)) + "?mid=" + ((int)entityID).ToString();
            hypCancel.NavigateUrl = retURL;

            list2list.LeftTitle = ocr["Available Entities to Display"];
            list2list.RightTitle = ocr["Displayed Entities"];
            list2list.ErrorAtLeastOne = ocr["At least one entity must be selected for this list."];
            title = ocr["Show Entities for "] + MetaConstants.GetMetaEntityName(entityID);
            entityObjectType = MetaConstants.GetObjectTypeFromEntity(entityID);

            // IsError stays true unless Save succeeds, so a failed save shows as an error without
            // setting it again.
            notifyMsg.IsError = true;
            notifyMsg.Visible = false;
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Metabase);
        }
        /// <summary>
        /// This method uses to load dependenices(Page Lifecycle Event)
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Page_Load(object sender, System.EventArgs e)
        {
            // Set on every request, postbacks included, so the picker always knows which items
            // must stay on the left.
            list2list.StickLeftList = SetStickLeftList();                

            if (!IsPostBack)
            {
               
                // Lists are filled only on the first request; on postback the picker keeps the
                // user's current choices.
                LoadData();
            }

            //***Guard Warning***
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
            }
            else
            {
                free.Visible = false;

            }
            // The submit button is shown for every entity except the generic Entity one; for that
            // one its visibility is left as the markup sets it.
            if (entityID != MetaConstants.MetaEntity.Entity)
            {
                SetButtons();
            }
        }
        #endregion

        #region PrivateMethods

        /// <summary>
        /// This method loads the available and the displayed child objects
        /// </summary>
        private void LoadData()
        {
            ListItemCollection lic1 = new ListItemCollection();
            ListItemCollection lic2 = new ListItemCollection();

            ObjectTypeRelation otRelationship = new ObjectTypeRelation();
            // Left source is every child type the relation allows for the entity's object type;
            // right source is what is currently stored for the user's group.
            List<ObjectType> leftObjects = otRelationship.GetChildren(MetaConstants.GetObjectTypeFromEntity(entityID));
            List<ObjectType> rightObjects = new MetaDB().GetMetaChildObjects(entityID, SessionSettings.GroupId, SessionSettings.GetConfigureInfo());
            SetLists(leftObjects, rightObjects, ref lic1, ref lic2);

            list2list.LeftList = lic1;
            list2list.RightList = lic2;
        }

        /// <summary>
        /// Object types that stay in the left list when the capability is not allowed
        /// </summary>
        private ListItemCollection SetStickLeftList()
        {
            ListItemCollection lic = new ListItemCollection();
            if (!capability.IsAllowed)
            {
                lic.Add(new ListItem(BusinessConstants.GetObjectNameFromObjectType(BusinessConstants.ObjectType.Task), ((int)BusinessConstants.ObjectType.Task).ToString()));
                lic.Add(new ListItem(BusinessConstants.GetObjectNameFromObjectType(BusinessConstants.ObjectType.Email), ((int)BusinessConstants.ObjectType.Email).ToString()));
            }

            return lic;
        }

        /// <summary>
        /// This method used to populate the left and right lists.
        /// </summary>
        /// <param name="alLeft">all child objects available for the entity</param>
        /// <param name="alRight">child objects that are already displayed</param>
        /// <param name="left">left list item collection</param>
        /// <param name="right">right list item collection</param>
        private void SetLists(List<ObjectType> alLeft, List<ObjectType> alRight, ref ListItemCollection left, ref ListItemCollection right)
        {
            ListItem li;

            // Example with capability not allowed: available [Task, Email, X] and displayed [Task,
            // X] give Task and Email on the left (Task is removed from the displayed list) and X
            // on the right.
            ListItemCollection sticky = SetStickLeftList();
            //Appending both for the left hand side
            for (int i = 0; i < alLeft.Count; i++)
            {
                // An Email child is skipped on both sides when the Email application is not
                // accessible; all other types pass.
                if (!IsItemAnEmailAndAllowed(((int)alLeft[i]).ToString()))
                {
                    continue;
                }
                li = new ListItem();
                li.Value = ((int)alLeft[i]).ToString();
                li.Text = BusinessConstants.GetObjectNameFromObjectType((BusinessConstants.ObjectType)Convert.ToInt32(alLeft[i]));

                // An item goes left if it is pinned or not yet displayed, so displayed, unpinned
                // types never show up as available.
                if (sticky.FindByValue(li.Value) != null || ItemNotInCollection(li, alRight))
                {
                    left.Add(li);

                    // Removing the pinned item from alRight, which is the list loaded from the
                    // database, keeps the right-side loop from handling it again.
                    if(!ItemNotInCollection(li, alRight))
                        alRight.Remove(alLeft[i]);
                }
            }

            if (alRight.Count > 0)
            {
                // For the right side 
                for (int i = 0; i < alRight.Count; i++)
                { 
                    if (!IsItemAnEmailAndAllowed(((int)alRight[i]).ToString()))
                    {
                        continue;
                    }
                    li = new ListItem();
                    li.Value = ((int)alRight[i]).ToString();
                    li.Text = BusinessConstants.GetObjectNameFromObjectType((BusinessConstants.ObjectType)Convert.ToInt32(alRight[i]));

                    // A displayed type that is pinned but not in the available list is still
                    // forced to the left.
                    if (sticky.FindByValue(li.Value) != null)
                    {
                        left.Add(li);
                    }
                    else if (!right.Contains(li))
                    {
                        right.Add(li);
                    }
                }
            }
        }

        private bool IsItemAnEmailAndAllowed(string itemTypeId)
        {
            bool isEmailAllowed = true;
            // Returns true for every type except Email when the Email application is not allowed.
            if (Convert.ToInt32(itemTypeId) == (int)BusinessConstants.ObjectType.Email)
            {
                if (!ApplicationAccess.IsAllowed(ApplicationType.Email))
                    isEmailAllowed = false;
            }
            return isEmailAllowed;
        }
        /// <summary>
        /// This method uses for Itemexsist in ItemCollection
        /// </summary>
        /// <param name="li">li</param>
        /// <param name="al">al</param>
        /// <returns>Itemexist</returns>
        private bool ItemNotInCollection(ListItem li, List<ObjectType> al)
        {
            bool found = false;
            // Linear scan comparing integer values of the item and each object type; returns true
            // when no match is found.
            for (int i = 0; i < al.Count; ++i)
            {
                if (Convert.ToInt32(li.Value) == Convert.ToInt32(al[i]))
                {
                    found = true;
                    break;
                }
            }
            return !found;
        }

        private void SubmitButClick(Object sender, CommandEventArgs e)
        {
            // Redirect happens only after a successful save; on a database error the user stays
            // here and sees the message.
            if (Save())
            {
                string entityUrl = string.Empty;
                // Project goes to publish, ProcessingMethod and IssueLayout to position, and every
                // other entity to rulesmain, each with the entity id.
                switch(entityID)
                {
                    case MetaConstants.MetaEntity.Project:
                    entityUrl = string.Format("crm/admin/publish.aspx?id={0}", (int)entityID);
                        break;
                    case MetaConstants.MetaEntity.Form:
                    entityUrl = string.Format("crm/admin/rulesmain.aspx?id={0}", (int)entityID);
                        break;
                    case MetaConstants.MetaEntity.DocumentTemplate:
                    entityUrl = string.Format("crm/admin/rulesmain.aspx?id={0}", (int)entityID);
                        break;
                    case MetaConstants.MetaEntity.ProcessingMethod:
                    case MetaConstants.MetaEntity.IssueLayout:
                    entityUrl = string.Format("crm/admin/position.aspx?id={0}", (int)entityID);
                        break;
                    default:
                    entityUrl = string.Format("crm/admin/rulesmain.aspx?id={0}", (int)entityID);
                        break;

                }
                Response.Redirect(ocr.AppPath(entityUrl));
            }
        }

        private Boolean Save()
        {
            ArrayList alContactIds = new ArrayList();
            RadListBoxItemCollection bilc = list2list.GetSelectedItems();           
            foreach (RadListBoxItem bi in bilc)
            {
                // Item values are the integer object type ids written by SetLists, so they convert
                // back to integers here.
                alContactIds.Add(Convert.ToInt32(bi.Value.ToString()));
            }

            DBConstants.ReturnValue retValue = (DBConstants.ReturnValue)new MetaDB().UpdateMetaChildObjects(entityID, SessionSettings.GroupId, alContactIds);
            // Only DBERROR counts as failure; any other return value is reported as saved.
            if (retValue == DBConstants.ReturnValue.DBERROR)
            {
                notifyMsg.Text = ocr["Error: Child objects could not be attached to the entity."];
                notifyMsg.Visible = true;
                return false;
            }
            else
            {
                notifyMsg.Text = ocr["The current value is saved"];
                notifyMsg.IsError = false;
                notifyMsg.Visible = true;
                return true;
            }
        }

        private void SetButtons()
        {
                btnSubmit.Visible = true;
        }
       

        #endregion
       
        #region override Events
        /// <summary>
        /// This event is raised after the page controls have been initialized, 
        /// which marks the beginning of the page's lifecycle.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Handlers, including Page_Init, are attached before base.OnInit raises Init; in the
            // other order Page_Init would not run on this request.
            InitializeComponent();
            base.OnInit(e);
        }

      
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSubmit.Command += new System.Web.UI.WebControls.CommandEventHandler(this.SubmitButClick);
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnFinished.Command += new System.Web.UI.WebControls.CommandEventHandler(this.ButCommand);
        }
      
        #endregion       
       	/// <summary>
	    /// Saves the selected child objects
	    /// </summary>
	    /// <param name="source">object</param>
	    /// <param name="e">CommandEventArgs</param>
		private void ButCommand(object source,CommandEventArgs e)
		{
           // Saves without redirecting, so the page stays open with the result message; the
           // returned success flag is ignored.
           this.Save();
        }
    }
}
