/*
 * Builds a read-only grid of the access rules for one object in four row levels: a fixed system
 * default, the organization-wide setting, one row per role and one row per user. Page_Init reads
 * the object, owner, type, description and fa flag from the query string and fills the header
 * labels. Page_Load binds the grid only on the first request. GetObjects fetches the raw assigned
 * entries once and hands them to each level builder, which uses them to mark rows as assigned or
 * inherited. The protected helpers take one row's values and decide whether that row can be edited
 * and where its link points.
 */
using System;
using System.Text;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Security;
using static LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.General.Security
{
    public class ShowObjectSecurity : OCBase
    {

        #region Members
        /// <summary>
        /// The header fields are refilled in Page_Init on every request, postbacks included, so the
        /// link helpers can read them during binding; Convert.ToInt32 gives 0 for a missing
        /// parameter and throws on non-numeric text.
        /// </summary>
        private int objectId = Constants.NotAvailable;
        private int ownerId = Constants.NotAvailable;
        private string ownerName = string.Empty;
        private string description = string.Empty;
        /// <summary>
        /// True only when fa is present, non-empty and parses as true; text such as "yes" makes
        /// Convert.ToBoolean throw.
        /// </summary>
        private bool IsFullAccess = false;
        #endregion

        #region Declaration
    
        protected OCResources ocr;  
        protected SecurityObjectDB sdb;
        protected Localize loc2;
        protected Localize loc3;
        protected Label lblAppl;
        protected Localize loc4;
        protected Label lblObjType;
        protected Localize loc5;
        protected Label lblOwner;
        protected Localize loc6;
        protected Label lblDesc;
        protected OCGrid grdSecurity;
        protected HtmlGenericControl loc7;
        protected HyperLink hypCancel;
        #endregion

        #region Private Members
        private PopupMaster master;
        private ObjectType oType;
        DataTable dt;
        /// <summary>
        /// Keeps the raw fa text so the permission link in GetEditLink can forward it exactly as it
        /// arrived.
        /// </summary>
        object oFa;
        #endregion

        #region Events
        private void Page_Init(object sender, EventArgs e)
        {

            // A master of another type makes this cast throw, while a null master stays null,
            // which the null-conditional calls below allow for.
            master = (PopupMaster)this.Master;

            ocr = new OCResources();
            // The cancel link focuses the opening window, if there is one, and then closes this
            // popup.
            hypCancel.NavigateUrl = "javascript:{if (opener != null)opener.focus();self.close();}";

            #region Set Properties
            objectId = Convert.ToInt32(Request.QueryString["oid"]);
            ownerId = Convert.ToInt32(Request.QueryString["ownerid"]);
            // The decrypted name is shown in lblOwner and also appended to both kinds of edit
            // link.
            ownerName = OCSecurity.DecryptUrlSafeString(Request.QueryString["oname"]);
            oType = (ObjectType)Convert.ToInt32(Request.QueryString["oType"]);
            var desc = OCSecurity.DecryptUrlSafeString((Request.QueryString["desc"]));
            // The decrypted text is Base32 bytes, read here as UTF-8; the links pass on the
            // still-encrypted desc parameter, so the next page decodes it the same way.
            description = Encoding.UTF8.GetString(BaseConversion.FromBase32String(desc));
            oFa = Request.QueryString["fa"];
            // The short-circuit means Convert.ToBoolean only ever sees non-empty text.
            IsFullAccess = oFa != null && (string)oFa != string.Empty && Convert.ToBoolean(oFa);
            #endregion

            #region Set Labels

            lblAppl.Text = BusinessConstants.GetApplicationNameFromObjectType(oType);
            lblObjType.Text = BusinessConstants.GetObjectNameFromObjectType(oType);
            lblOwner.Text = ownerName;
            lblDesc.Text = description;

            // With paging off, every level's rows show on one page.
            grdSecurity.AllowPaging = false;
            #endregion

            #region Disable Menus
            master?.DisableMenuUp(1);
            master?.DisableMenuUp(2);
            master?.DisableMenuUp(3);
            master?.DisableMenuUp(4);
            #endregion
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // The title is set on every request, not only the first.
            if (this.Master != null)
                ((PopupMaster)this.Master).Title = ocr["Object Access"];

            #region Page Load
            // Rebinding happens only here and in the page-change handler, so postbacks do not
            // rebuild the table.
            if (!IsPostBack)
            {
                LoadRoles();
            }
            #endregion
        }

        private void Page_PreRender(object sender, EventArgs e)
        {
        }

        #endregion



        #region Methods
        /// <summary>
        /// Builds a fresh view through GetObjects on each call, so the database is queried again
        /// every time.
        /// </summary>
        private void LoadRoles()
        {
            grdSecurity.DataSource = GetObjects();
            grdSecurity.DataBind();
        }

        /// <summary>
        /// Editing is allowed when fa granted full access or the session user is an admin or the
        /// creator of ownerId.
        /// </summary>
        protected bool EnabledEdit()
        {
            return IsFullAccess || SessionSettings.IsAdminOrCreator(ownerId) ? true : false;
        }

        /// <summary>
        /// Returns "" for rows without a link. For id 1, level 0 gives "" and level 1 gives the
        /// permission page with this page's own parameters; other levels fall through. For id 2,
        /// only level 2 falls through. Falling through builds the edit-page link from the row's
        /// values. For example, id 1 with level 3, role -1 and user 7 gives
        /// "editobjectsecurity.aspx?id=1&amp;oid=…&amp;rid=-1&amp;uid=7…".
        /// </summary>
        protected string GetEditLink(int id, object olevel, object oobjectId, object oroleId, object ouserId, object oobjectTypeId, object oname, object oar, object oaw, object oaa, object oad)
        {
            StringBuilder sb = new StringBuilder();
            int level = Convert.ToInt32(olevel);

            if (id == 1)
            {
                if (level == 0) {
                    //No edit allowed...
                    return string.Empty; 
                }
                else if (level == 1)
                {
                    // fa is forwarded here as the raw oFa text, so a missing fa stays empty.
                    return string.Format("showpermission.aspx?oid={0}&ownerid={1}&oname={2}&oType={3}&desc={4}&fa={5}", objectId, ownerId, ownerName, (int)oType, Request.QueryString["desc"], oFa);
                }
            }
            if (id == 2)
            {
                if (level != 2) //For group administrator link to change owner only...
                    return string.Empty;
            }
            sb = new StringBuilder();
            sb.Append("editobjectsecurity.aspx");
            sb.Append(string.Format("?id={0}", id));
            sb.Append(string.Format("&oid={0}", oobjectId));
            sb.Append(string.Format("&ownerId={0}", ownerId));
            sb.Append("&oname=" + ownerName);
            sb.Append(string.Format("&oType={0}", oobjectTypeId));
            // The encrypted desc is forwarded as it arrived, not the decoded description.
            sb.Append("&desc=" + Request.QueryString["desc"]);
            sb.Append(string.Format("&rid={0}", oroleId));
            sb.Append(string.Format("&uid={0}", ouserId));
            sb.Append(string.Format("&name={0}", oname));
            sb.Append(string.Format("&ar={0}", oar));
            sb.Append(string.Format("&aw={0}", oaw));
            sb.Append(string.Format("&aa={0}", oaa));
            sb.Append(string.Format("&ad={0}", oad));
            // fa carries the parsed flag here, so it reads True or False even when the incoming fa
            // was missing.
            sb.Append(string.Format("&fa={0}", IsFullAccess));
            return sb.ToString();
        }

        /// <summary>
        /// For id 1, edits first require EnabledEdit. id 2 allows only level 2. Otherwise level 1
        /// is editable only by admins, levels 2 and 3 only when the row is not locked, and level 0
        /// or any other level never. For example, the owner's locked user row (level 3) gives false
        /// even with full access.
        /// </summary>
        protected bool ShowEdit(int id, object olocked, object olevel)
        {
            if (id == 1)
                if (!EnabledEdit())
                    return false;
            bool b = false;
            int level = Convert.ToInt32(olevel);
            if (id == 2) return level == 2;
            switch (level)
            {
                case 1:
                    b = SessionSettings.IsAdmin;
                    break;
                case 2:
                case 3:
                    b = !Convert.ToBoolean(olocked);
                    break;
                default:
                    break;
            }
            return b;
        }

        protected string ShowLevel(object olevel, object otype)
        {
            // A level of 2 with type "Role" gives "2-Role".
            return string.Format("{0}-{1}", olevel, otype);

        }

        /// <summary>
        /// Only the display columns are set, so the id and access columns stay DBNull for this row;
        /// it is locked and shows read-only access.
        /// </summary>
        private void GetGlobalLevelInfo(ref DataTable dt)
        {
            //Creating Security Level on Null Values.
            DataRow row = dt.NewRow();
            row["Level"] = 0;
            row["Type"] = "System";
            row["Description"] = GetDescription(false, 0, true);
            row["IsLocked"] = true;
            row["ObjectTypeId"] = ObjectType.None;
            row["EffectiveAccess"] = BusinessConstants.GetHtmlAccessString(true, false, false, false);
            dt.Rows.Add(row);
        }

        /// <summary>
        /// The organization row matches the raw entry whose role and user ids are both
        /// NotAvailable; if none exists, the type's default rights are shown instead.
        /// </summary>
        private void GetGroupLevelInfo(ref DataTable dt, ref SecurityObject[] raws)
        {
            DataRow row = dt.NewRow();
            row["Level"] = 1;
            row["Type"] = "Organization";
            row["RoleId"] = Constants.NotAvailable;
            row["UserId"] = Constants.NotAvailable;
            row["ObjectId"] = Constants.NotAvailable;
            row["Name"] = SessionSettings.GroupName;
            row["Description"] = GetDescription(IsAssignedAccess(Constants.NotAvailable,Constants.NotAvailable,ref raws), 1, false);
            row["IsLocked"] = false;
            row["ObjectTypeId"] = (int)oType;
            SecurityObject sob = GetEffectiveAccess(Constants.NotAvailable, Constants.NotAvailable, ref raws);
            if (sob == null)
            {
                row["AccessRead"] = BusinessConstants.DefaultAccessRead(oType);
                row["AccessWrite"] = BusinessConstants.DefaultAccessWrite(oType);
                row["AccessAppend"] = BusinessConstants.DefaultAccessAppend(oType);
                row["AccessDelete"] = BusinessConstants.DefaultAccessDelete(oType);
            }
            else
            {
                row["AccessRead"] = sob.AccessRead;
                row["AccessWrite"] = sob.AccessWrite;
                row["AccessAppend"] = sob.AccessAppend;
                row["AccessDelete"] = sob.AccessDelete;
            } 
            // Reads back the stored booleans so both branches feed the same display string.
            row["EffectiveAccess"] = BusinessConstants.GetHtmlAccessString((bool)row["AccessRead"], (bool)row["AccessWrite"], (bool)row["AccessAppend"], (bool)row["AccessDelete"]);
            dt.Rows.Add(row);
        }

        /// <summary>
        /// Level 0 returns its fixed text and ignores the other arguments. Other levels start with
        /// an Assigned or Inherited prefix. Level 1 adds the group text. Levels 2 and 3 add the
        /// full-access text when locked, or the inheritance text when unlocked and not assigned. So
        /// an unlocked, assigned role row gets only the bold "Assigned" prefix.
        /// </summary>
        private string GetDescription(bool isAssigned, int level, bool locked)
        {
            string retVal = string.Empty;
            if (level == 0)
            {
                retVal = ocr["This will be used if no other permissions are assigned by the users or administrators. It cannot be assigned by anybody."];
                return retVal;
            }

            retVal = isAssigned ? "<i><b>" + ocr["Assigned"] + "</b></i><br />" : "<i>" +  ocr["Inherited"] + "</i><br />";
            switch (level)
            {
                case 1:
                    retVal += ocr["This permission can be assigned by the administrators at the group level. It will be used if the role and user permissions are not assigned."];
                    break;
                case 2:
                case 3:
                    if (locked)
                    {
                        retVal += ocr["Group administrators and the object owner has full access to this object."];
                    }
                    else
                    {
                        if (!isAssigned)
                        {
                            retVal += ocr["Permission is not explicitly assigned. It will be inherited from the previous level"];
                        }
                    }
                    break;
                default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// A linear scan that stops at the first entry matching both ids; an empty array gives
        /// false.
        /// </summary>
        private bool IsAssignedAccess(int roleId, int userId, ref SecurityObject[] raws)
        {
            foreach (SecurityObject sr in raws)
            {
                //if this is a role, then userid is set to -1 otherwise userid
                if (roleId == sr.RoleId && userId == sr.UserId)
                {                    
                    return true;                   
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same match as IsAssignedAccess but returns the entry itself, or null when
        /// nothing matches.
        /// </summary>
        private SecurityObject GetEffectiveAccess(int roleId, int userId, ref SecurityObject[] raws)
        {
            return raws.FirstOrDefault(sob => roleId == sob.RoleId && userId == sob.UserId);
            
        }

        private void GetRoleLevelInfo(ref DataTable dataTable, ref SecurityObject[] raws)
        {
            sdb = new SecurityObjectDB();
            // Passes -1 as the second argument; the rights on each returned record fill the row
            // directly.
            SecurityObject[] sobjects =  sdb.GetSecurityObjectsRoles(SessionSettings.GroupId, -1, oType, objectId, SessionSettings.UserId);
            foreach (var sor in sobjects)
            {
                // Entries with role ids -3 and -2 get no row.
                if (sor.RoleId == -3 || sor.RoleId == -2) continue;
                DataRow row = dataTable.NewRow();
                row["Level"] = 2;
                row["ObjectId"] = objectId;
                row["Type"] = "Role";
                row["Name"] = sor.Description;
                row["IsLocked"] = false;
                row["UserId"] = -1;
                row["RoleId"] = sor.RoleId;
                row["ObjectTypeId"] = (int)sor.ObjectType;
                row["AccessRead"] = sor.AccessRead;
                row["AccessWrite"] = sor.AccessWrite;
                row["AccessAppend"] = sor.AccessAppend;
                row["AccessDelete"] = sor.AccessDelete;
                row["EffectiveAccess"] = BusinessConstants.GetHtmlAccessString(sor.AccessRead, sor.AccessWrite, sor.AccessAppend, sor.AccessDelete);
                // The assigned check uses the record's own UserId, not the -1 written to this row.
                row["Description"] = GetDescription(IsAssignedAccess(sor.RoleId, sor.UserId,ref raws), (int)row["Level"], sor.IsLocked);
                dataTable.Rows.Add(row);
            }
        }

        /// <summary>
        /// One row per user entry, with RoleId fixed to -1 in the row.
        /// </summary>
        private void GetUserLevelInfo(ref DataTable dataTable,ref SecurityObject[] raws)
        {
            sdb = new SecurityObjectDB();
            SecurityObject[] sobjects = sdb.GetSecurityObjectsForAllUsers(SessionSettings.GroupId, oType, objectId, SessionSettings.UserId);
            foreach (var sou in sobjects)
            {
                DataRow row = dataTable.NewRow();
                // The owner's entry is changed in place to locked with all four rights. For
                // example, with ownerId 7, user 7 is shown as "Name**", gets the locked
                // description, and ShowEdit refuses it at level 3.
                if (sou.UserId == ownerId)
                {
                    sou.IsLocked = true;
                    sou.AccessRead = sou.AccessWrite = sou.AccessAppend = sou.AccessDelete = true;
                }
                row["Level"] = 3;
                row["ObjectId"] = objectId;
                row["Type"] = "User";
                row["Name"] = string.Format("{0}{1}", sou.Description, sou.IsLocked ? "**" : "");
                row["IsLocked"] = sou.IsLocked;
                row["UserId"] = sou.UserId;
                row["RoleId"] = -1;
                row["ObjectTypeId"] = (int)sou.ObjectType;
                row["AccessRead"] = sou.AccessRead;
                row["AccessWrite"] = sou.AccessWrite;
                row["AccessAppend"] = sou.AccessAppend;
                row["AccessDelete"] = sou.AccessDelete;
                row["EffectiveAccess"] = BusinessConstants.GetHtmlAccessString(sou.AccessRead, sou.AccessWrite, sou.AccessAppend, sou.AccessDelete);
                row["Description"] = GetDescription(IsAssignedAccess(sou.RoleId, sou.UserId, ref raws), (int)row["Level"], sou.IsLocked);
                dataTable.Rows.Add(row);
            }
        }

        /// <summary>
        /// Fetches the raw assigned entries once and shares them with the group, role and user
        /// builders.
        /// </summary>
        private DataView GetObjects()
        {
            //Set up datatable...
            sdb = new SecurityObjectDB();
            SecurityObject[] sobjects = sdb.GetSecurityObjectsRaw(SessionSettings.GroupId, oType, objectId);

            dt = new DataTable();
            dt.Columns.Add(new DataColumn("Level", System.Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("UserId", System.Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("RoleId", System.Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("ObjectId", System.Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("ObjectTypeId", System.Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("Type", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Name", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Description", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("AccessRead", System.Type.GetType("System.Boolean")));
            dt.Columns.Add(new DataColumn("AccessWrite", System.Type.GetType("System.Boolean")));
            dt.Columns.Add(new DataColumn("AccessAppend", System.Type.GetType("System.Boolean")));
            dt.Columns.Add(new DataColumn("AccessDelete", System.Type.GetType("System.Boolean")));
            dt.Columns.Add(new DataColumn("EffectiveAccess", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("IsLocked", System.Type.GetType("System.Boolean")));

            // The call order sets the row order 0, 1, 2, 3, since the returned view has no sort
            // and so keeps insertion order.
            GetGlobalLevelInfo(ref dt);
            GetGroupLevelInfo(ref dt,ref sobjects);
            GetRoleLevelInfo(ref dt,ref sobjects);
            GetUserLevelInfo(ref dt,ref sobjects);
            return dt.DefaultView;
        }

        protected void grdSecurity_RowCreated(object sender, GridItemEventArgs e)
        {
            // Only data rows carry the edit and detail hyperlinks; header, footer and pager items
            // are left alone.
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                HyperLink hypDelete = (HyperLink)e.Item.FindControl("hypEdit");
                // The edit link's text becomes icon markup instead of words.
                hypDelete.Text = @"<i class=""icon-oc-edit HyperLinkIcon""></i>";

                HyperLink hypDetail = (HyperLink)e.Item.FindControl("hypDetail");
                hypDetail.Text = @"<i class=""icon-oc-detail HyperLinkIcon""></i>";
            }
        }

        /// <summary>
        /// Stores the new page index before rebuilding, so the rebind shows that page.
        /// </summary>
        protected void grdSecurity_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            LoadRoles();
        }

        #endregion

        #region OnInit

        /// <summary>
        /// The handlers must be attached before base.OnInit raises Init, or Page_Init would never
        /// run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Wires the page events and attaches the row-created handler to the grid's ItemCreated
        /// event.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
            this.grdSecurity.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdSecurity_RowCreated);
            this.grdSecurity.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdSecurity_PageIndexChanging);

        }

        #endregion
    }
}
