/*
 * User control for adding or editing a relationship between two metabase objects, a parent side
 * and a child side, each chosen through an OCRegarding control. Page_Load reads pid, pTId and rid
 * from the query string. An rid of 0 selects add mode with the parent fixed from pid and pTId; any
 * other rid loads that relation and lets only one side be edited, chosen by isEditParent. The add
 * and update commands read both sides back from the pickers, check them with IsError, and save
 * through MetaDB. They then close the window or redirect to CancelUrl, which Page_Load decodes
 * from the Base64 ResponseUrl.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer;



namespace LorriLia.General.Relationship
{
    public class EditRelationship : System.Web.UI.UserControl
    {
        /// <summary>
        /// Base64 text of the return address; Page_Load decodes it into CancelUrl, which cancel,
        /// add and update redirect to when isWindow is not true.
        /// </summary>
        public string ResponseUrl = "";
        /// <summary>
        /// Recomputed on every request. Page_Load fills parentId, parentTypeId and relationId from
        /// the query string, and the command handlers overwrite the parent and child values from
        /// the pickers before saving.
        /// </summary>
        private int  parentId, parentTypeId, childId, childTypeId, relationId;

        protected LorriLia.General.Relation.OCRegarding parentRegarding;
        protected LorriLia.General.Relation.OCRegarding childRegarding;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCAjaxManager RadAjaxManager1;
        protected HtmlTable tabRelations;
        protected Label lblParentRequired;
        protected LorriLia.Component.Web.UI.OCCombobox ddlRelations;
        protected Label lblChildRequired;
        protected LorriLia.Component.Web.UI.OcButton btnAdd;
        protected LorriLia.Component.Web.UI.OcButton btnUpdate;
        protected LinkButton hypCancel;

        private bool IsEditParent
        {
            get
            {
                // Convert.ToBoolean gives false when isEditParent is absent and throws on any text
                // other than true or false.
                return Convert.ToBoolean(Request.QueryString["isEditParent"]);
            }
        }

        /// <summary>
        /// Set only in Page_Load; the redirecting handlers rely on Load having run first, which it
        /// does before command events on a postback.
        /// </summary>
        private string CancelUrl;

        #region Page Event Handling

        protected void Page_Load(object sender, EventArgs e)
        {
            CancelUrl = BaseConversion.FromBase64String(ResponseUrl);
            parentId = OCConvert.ReplaceDBNull(Request.QueryString["pid"], 0);
            parentTypeId = OCConvert.ReplaceDBNull(Request.QueryString["pTId"], 0);
            // A missing rid is passed as an empty string; a resulting 0 is what the rest of the
            // control treats as add mode.
            relationId = OCConvert.ReplaceDBNull(this.Request.QueryString["rid"] ?? string.Empty, 0);

            childRegarding.CurrentObjectType = BusinessConstants.ObjectType.MetaBase;
            parentRegarding.CurrentObjectType = BusinessConstants.ObjectType.MetaBase;
            // Both pickers are loaded on every request, postbacks included, before any selection
            // is applied below.
            childRegarding.LoadRelationControl();
            parentRegarding.LoadRelationControl();
            if (!this.IsPostBack)
            {
                System.Collections.Generic.List<RelationType> lst = new MetaDB().GetRelationTypes(
                    SessionSettings.GroupId);
                // With no relation types nothing can be saved, so the form is hidden with CSS and
                // a hint suited to admin or non-admin users is shown. Returning here also skips
                // the add/update button toggling at the end.
                if (lst.Count == 0) 
                {
                    notifyMsg.Text = "Please create a relation type before creating new relationship. ";
                    if (SessionSettings.IsAdmin)
                        notifyMsg.Text += "(Admin >> Relations)";
                    else
                        notifyMsg.Text += "(Please contact Administrator)";
                    notifyMsg.Visible = true;
                    tabRelations.Style.Add("display", "none");
                    return;
                }
                
                ddlRelations.DataTextField = "RelationName";
                ddlRelations.DataValueField = "RelationTypeId";
                ddlRelations.DataSource = lst;
                ddlRelations.DataBind();

                // Add mode: the parent side is fixed to the object named by pid and pTId and made
                // read-only, so only the child side is picked and only its required marker shows.
                if (relationId == 0)
                {
                    parentRegarding.IsReadOnly = true;
                    parentRegarding.ParentObjectType = (BusinessConstants.ObjectType)parentTypeId;
                    parentRegarding.ParentObjectId = parentId;
                    lblParentRequired.Visible = false;
                    parentRegarding.IsReadOnly = true;
                }
                else
                {
                    // Edit mode: exactly one side can be changed, and the required marker of the
                    // locked side is hidden.
                    if (IsEditParent)
                    {
                        childRegarding.IsReadOnly = true;
                        parentRegarding.IsReadOnly = false;
                        lblChildRequired.Visible = false;
                    }
                    else
                    {
                        childRegarding.IsReadOnly = false;
                        parentRegarding.IsReadOnly = true;
                        lblParentRequired.Visible = false;
                    }

                    LorriLia.BusinessLayer.Metabase.Relation relationInfo = new MetaDB().GetRelationDetails(relationId);

                    parentRegarding.ParentObjectType = (BusinessConstants.ObjectType)relationInfo.ParentObjectTypeId;
                    parentRegarding.ParentObjectId = relationInfo.ParentObjectId;
                    
                    childRegarding.ParentObjectType = (BusinessConstants.ObjectType)relationInfo.ObjectTypeId;
                    childRegarding.ParentObjectId = relationInfo.ObjectId;

                    // The selection is made after DataBind so it lands on a bound item; the saved
                    // relation type id has to be among the bound types for FindItemByValue to find
                    // it.
                    ddlRelations.Items.FindItemByValue(Convert.ToString(relationInfo.RelationTypeId)).Selected = true;
                }
            }

            // The visible button matches the mode given by rid on every request that gets past the
            // empty-type check.
            if (relationId == 0)
            {
                btnAdd.Visible = true;
                btnUpdate.Visible = false;
            }
            else
            {
                btnAdd.Visible = false;
                btnUpdate.Visible = true;
            }

        }


        protected void OnAddCommand(object sender, CommandEventArgs e)
        {
            // The current choices are read from the pickers rather than the query string, so a
            // changed selection is what gets saved.
            parentId = parentRegarding.ParentObjectId;
            parentTypeId = (int)parentRegarding.ParentObjectType; 
            childId = childRegarding.ParentObjectId;
            childTypeId = (int)childRegarding.ParentObjectType;  
            if (IsError()) return;
            int relationTypeId = Convert.ToInt32(ddlRelations.SelectedValue);
            // -1 is passed as the id for a new relation, and the id returned by
            // InsertRelationDetails replaces relationId.
            LorriLia.BusinessLayer.Metabase.Relation relationInfo = new LorriLia.BusinessLayer.Metabase.Relation(-1, relationTypeId, childId, childTypeId, parentId, parentTypeId);
            relationId = new MetaDB().InsertRelationDetails(relationInfo);
            // When isWindow is true the window is closed; when it is absent or false the browser
            // is sent to CancelUrl.
            if (!string.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]) == true)
            {
                OCString.CloseRadWindow();
            }
            else
                Response.Redirect(CancelUrl);
        }
        
        private bool IsError()
        {
            // All four values must be positive; e.g. with no second participant picked, its id
            // reads 0 and the save is refused with this message shown.
            if (!(parentId > 0 && parentTypeId > 0 && childId > 0 && childTypeId > 0))
            {
                notifyMsg.Text = "*Error: Select the Second Participant and its entity.";
                notifyMsg.Visible = true;
                return true;
            }
            return false;

        }
        protected void OnUpdateCommand(object sender, CommandEventArgs e)
        {
            parentId = parentRegarding.ParentObjectId;
            parentTypeId = (int)parentRegarding.ParentObjectType;   
            int relationTypeId = Convert.ToInt32(ddlRelations.SelectedValue);
            childId = childRegarding.ParentObjectId;
            childTypeId = (int)childRegarding.ParentObjectType;

            if (IsError()) return;

            // Unlike add, the relationId taken from rid is kept, so the stored relation is updated
            // rather than a new one created.
            LorriLia.BusinessLayer.Metabase.Relation relationInfo = new LorriLia.BusinessLayer.Metabase.Relation(relationId, relationTypeId, childId, childTypeId, parentId, parentTypeId);

            new MetaDB().UpdateRelationDetails(relationInfo);

            if (!string.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]) == true)
            {
                OCString.CloseRadWindow();
            }
            else
                Response.Redirect(CancelUrl);
        }

        protected void hypCancel_Click(object sender, EventArgs e)
        {
             // Uses the same exit rule as add and update, without saving anything.
             if (!string.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]) == true)
                {
                    OCString.CloseRadWindow();
                }
                else
                    Response.Redirect(CancelUrl);
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Raises OnInit event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // The handlers are wired before base.OnInit so they are in place for the Load and
            // command events that follow.
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAdd.Command += new System.Web.UI.WebControls.CommandEventHandler( this.OnAddCommand );
            this.btnUpdate.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnUpdateCommand);
            this.hypCancel.Click += new System.EventHandler(this.hypCancel_Click);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
