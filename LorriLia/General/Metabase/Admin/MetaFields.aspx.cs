/*
 * Lists an entity's metadata fields in a grid, either the fixed fields or the custom (UDF) fields
 * depending on IsUdf, and builds javascript popup links to add, edit and configure them. Page_Init
 * loads the group's roles and the custom-field capability. On the first request Page_Load sets the
 * title and add button, calls loadData to fill the grid and stores the navigation URLs in
 * ViewState, and on postbacks it restores them from there. Grid events label each row, turn role
 * ids into role names and attach the delete handler, and then SetConfigureUrls in PreRender writes
 * the edit URLs from hidden per-row text boxes. Deleting a field removes the attribute, strips it
 * from saved filters, refreshes the entity's SQL and reloads the grid.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;

namespace LorriLia.General.Metabase.Admin
{	
	public class MetaFields : System.Web.UI.UserControl
	{
		public System.Data.DataTable FieldData;
		public string CancelUrl = string.Empty;
		public string FinishUrl = string.Empty;
        /// <summary>
        /// Target of the Save command in butCommand; like CancelUrl and FinishUrl it is saved to
        /// ViewState on the first request and read back on every postback.
        /// </summary>
        public string SaveUrl = string.Empty;
        public LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity EntityId;
		public int IntEntityId;
		/// <summary>
		/// Selects the mode: true lists and edits custom fields and shows the add and delete links,
		/// false lists fixed fields only.
		/// </summary>
		public bool IsUdf = false;
		public string EntityName = string.Empty;
		/// <summary>
		/// Filled through the ref argument of GetUdfSectionId when the add link is built in
		/// Page_Load.
		/// </summary>
		private int sectionId;
		protected LorriLia.UserControl.GuardWarning free;
		/// <summary>
		/// Built in Page_Init and checked in Page_Load against the stored field count to decide
		/// whether more custom fields may be added.
		/// </summary>
		private LorriLia.BusinessLayer.Framework.Version.Capability capability;	

		/// <summary>
		/// Holds the type of the last row loadData examined; OnRemoveCommand reads it to choose the
		/// delete flag passed to RemoveAttribute.
		/// </summary>
		LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType type;
		protected LorriLia.Utils.OCResources ocr = new LorriLia.Utils.OCResources();
		/// <summary>
		/// Roles of the current group, loaded in Page_Init and used by grdFields_ItemDataBound to
		/// turn role ids into role names.
		/// </summary>
		LorriLia.BusinessLayer.Security.RoleInfo[] ris;
		protected LorriLia.UserControl.Notify notifyMsg;

		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OcButton btnBack;
		protected System.Web.UI.WebControls.Label lblTitle;
		protected LorriLia.Component.Web.UI.OcButton btnCont;
		protected LorriLia.Component.Web.UI.OcButton hypAddUdf;
		protected LorriLia.Component.Web.UI.OCGrid grdFields;
		protected System.Web.UI.HtmlControls.HtmlTableCell tdWarning;
		protected System.Web.UI.HtmlControls.HtmlGenericControl loc1;
		protected System.Web.UI.HtmlControls.HtmlTableCell tdNoFields;
		protected System.Web.UI.HtmlControls.HtmlGenericControl loc2;
		protected Telerik.Web.UI.RadWindow radFixedFieldsWindow;
		protected Telerik.Web.UI.RadWindow radCustomFieldsWindow;

		private void Page_Init(object sender, System.EventArgs e)
		{
			// Roles are loaded here, before any binding, because grdFields_ItemDataBound iterates
			// them for every row.
			ris = new LorriLia.DBLayer.Security.RolesDB().GetRoleInfos(LorriLia.Utils.SessionSettings.GroupId);

			grdFields.AllowPaging = false;
			free.Visible = false;
			// The capability is checked for the custom tabled fields feature against the session's
			// configuration.
			capability = new LorriLia.BusinessLayer.Framework.Version.Capability( LorriLia.Utils.SessionSettings.GetConfigureInfo(), LorriLia.BusinessLayer.Framework.Version.CapabilityName.CustomTabledFields);

		}

		/// <summary>
		/// Method for loading the control
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			if( ! IsPostBack )
			{
				// Resolved only on the first request; getAddUdfUrl puts it into the popup query
				// string.
				EntityName = LorriLia.BusinessLayer.Metabase.MetaConstants.GetMetaEntityName(EntityId);
				
				if(!IsUdf)
				{
					hypAddUdf.Visible = false;
					lblTitle.Text	= "Fixed Fields";

				}
				else
				{
					lblTitle.Text	= "Custom Fields";
					hypAddUdf.Visible = true;

					// The hyperlink itself goes nowhere; the popup is opened by the onclick script
					// added below.
					hypAddUdf.NavigateUrl = "javascript:void(0);";

					// Add mode passes NotAvailable for field id and type, the localized "New" as
					// the name, -3 for all three role ids and the section id returned by
					// GetUdfSectionId.
					hypAddUdf.Attributes.Add("onclick" ,
						getAddUdfUrl(LorriLia.Utils.Constants.NotAvailable, 
						LorriLia.Utils.Constants.NotAvailable , 
						ocr["New"], "Add", 
						false, 
						false, 
						-3, 
						-3,
						-3,
						new LorriLia.DBLayer.Metabase.MetaAdminDB().GetUdfSectionId((int)EntityId, LorriLia.Utils.SessionSettings.GroupId, ref sectionId),
						LorriLia.Utils.Constants.NotAvailable, false, string.Empty, string.Empty, string.Empty));
				}
				// With no CancelUrl, Back falls back to the browser history instead of a fixed
				// page.
				btnBack.NavigateUrl = this.CancelUrl == string.Empty ? "javascript:history.go(-1)" : this.CancelUrl; 
				loadData();
				
				// The URL fields are saved after the first bind so that postbacks can restore them
				// in the else branch.
				this.ViewState["saveURL"] = SaveUrl;
				this.ViewState["cancelURL"] = CancelUrl;
                this.ViewState["finishURL"] = FinishUrl;
			}
			else
			{
                this.SaveUrl = this.ViewState["saveURL"].ToString();
                this.CancelUrl = this.ViewState["cancelURL"].ToString();
                this.FinishUrl = this.ViewState["finishURL"].ToString();
			}
			if(this.IsUdf)
			{
				// The count comes from loadData through ViewState, so it is checked on postbacks
				// too; Convert.ToInt32 returns 0 when the key is absent.
				if(!capability.IsAllowed && capability.IsLimitExceeded(Convert.ToInt32(this.ViewState["udfFieldsCount"])))
				{
					free.Capability = capability;
					free.Visible = true;
					// Once the limit is reached the add link shows an alert instead of opening the
					// popup.
					hypAddUdf.Attributes.Add("onclick", string.Format("javascript:window.alert('{0}');", "The limit of Custom Fields for your edition of LorriLia is reached"));
				}
			}
		}

		private void Page_PreRender(object sender, System.EventArgs e)
		{
			// Runs after Load and after any delete command has reloaded the grid, so the URLs are
			// written for the rows that will actually render.
			SetConfigureUrls();
		}
		
		/// <summary>
		/// Method for loading the control
		/// </summary>
		private void loadData()
		{
			// Raw metadata rows for the entity and group; each row describes one field with its
			// section, type, flags and role ids.
			System.Data.DataTable dt = new LorriLia.DBLayer.Metabase.MetaDB().GetMetaBase(EntityId,LorriLia.Utils.SessionSettings.GroupId);

			// A separate table shaped for the grid: its columns feed the hidden text boxes that
			// SetConfigureUrls and ItemDataBound read back.
			System.Data.DataTable fieldsTable = new System.Data.DataTable();
			fieldsTable.Columns.Add(new System.Data.DataColumn("id", System.Type.GetType("System.Int32"))); 
			fieldsTable.Columns.Add(new System.Data.DataColumn("name", System.Type.GetType("System.String"))); 
			fieldsTable.Columns.Add(new System.Data.DataColumn("sectionId", System.Type.GetType("System.Int32"))); 
			fieldsTable.Columns.Add(new System.Data.DataColumn("sectionName", System.Type.GetType("System.String"))); 
			fieldsTable.Columns.Add(new System.Data.DataColumn("type", System.Type.GetType("System.Int32"))); 
			fieldsTable.Columns.Add(new System.Data.DataColumn("strtype", System.Type.GetType("System.String"))); 
			fieldsTable.Columns.Add(new System.Data.DataColumn("isUdf", System.Type.GetType("System.Boolean"))); 
			fieldsTable.Columns.Add(new System.Data.DataColumn("isPreferred", System.Type.GetType("System.Boolean"))); 
			fieldsTable.Columns.Add(new System.Data.DataColumn("isRequired", System.Type.GetType("System.Boolean"))); 
			fieldsTable.Columns.Add(new System.Data.DataColumn("editRoleId", System.Type.GetType("System.Int32"))); 
			fieldsTable.Columns.Add(new System.Data.DataColumn("viewRoleId", System.Type.GetType("System.Int32"))); 
			fieldsTable.Columns.Add(new System.Data.DataColumn("addRoleId", System.Type.GetType("System.Int32"))); 
			fieldsTable.Columns.Add(new System.Data.DataColumn("sortOrder", System.Type.GetType("System.String"))); 
			fieldsTable.Columns.Add(new System.Data.DataColumn("parentId", System.Type.GetType("System.Int32"))); 
			fieldsTable.Columns.Add(new System.Data.DataColumn("IsNewRequired", System.Type.GetType("System.Boolean"))); 

			System.Data.DataRow row;
			System.Data.DataRow r;

			for(int i=1; i<dt.Rows.Count; i++)
			{
				int toDisplayType = int.Parse(dt.Rows[i]["sectionType"].ToString()) ;

				// Fields in hidden sections are never listed.
				if (toDisplayType == LorriLia.BusinessLayer.Metabase.MetaConstants.HiddenFieldType)
				{
					continue;
				}
					r = dt.Rows[i];
						type = (LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType)(short)r["type"];
						// Child items are not listed as fields of their own.
						if(type == LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType.ChildItem)
						{
							continue;
						}
						row = fieldsTable.NewRow();
						row["id"] = r["id"];
						row["name"] = r["name"]; 
						row["sectionId"] = r["sectionId"];
						row["sectionName"] = r["sectionName"];
						row["type"] = ((int)type).ToString();
						row["strtype"] = LorriLia.BusinessLayer.Metabase.MetaConstants.GetMetaTypeName( (LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType)System.Convert.ToInt32(r["type"].ToString()) );
						// A field counts as custom when isFixed is not "True"; comparing strings
						// also turns DBNull into false, and the flags below follow the same rule.
						row["isUdf"] = r["isFixed"].ToString() != "True";
						row["isPreferred"] = (r["isPreferred"].ToString() == "True");
						row["isRequired"] = (r["isRequired"].ToString() == "True");
						row["editRoleId"] = ((int)r["editRoleId"]).ToString();
						row["viewRoleId"] = ((int)r["viewRoleId"]).ToString();
						row["addRoleId"] = ((int)r["addRoleId"]).ToString();
						// A missing parent is stored as NotAvailable so the parent text box always
						// holds a number.
						row["parentId"] = Convert.IsDBNull(r["parentId"]) ? LorriLia.Utils.Constants.NotAvailable : r["parentId"];
						row["IsNewRequired"] = (r["IsNewRequired"].ToString() == "True");
						
						if(Convert.IsDBNull(r["sortOrder"]))
							row["sortOrder"] = null;
						else
							row["sortOrder"] = r["sortOrder"];

						// Only rows that match the mode are kept, for example a row with isFixed
						// "False" appears only when IsUdf is true.
						if (
								(this.IsUdf && Convert.ToBoolean(row["isUdf"])) 
								|| (!this.IsUdf && !Convert.ToBoolean(row["isUdf"]))
							)
							fieldsTable.Rows.Add(row);
			}
			// Binding a DataTable uses its DefaultView, so the grid is shown sorted by field name.
			fieldsTable.DefaultView.Sort = "name";
			// The count covers only the rows listed in the current mode and drives the
			// custom-field limit check in Page_Load.
			this.ViewState["udfFieldsCount"] = fieldsTable.Rows.Count;

			if (fieldsTable.Rows.Count > 0)
			{
				grdFields.DataSource = fieldsTable;
				grdFields.DataBind();
				grdFields.Visible =true;
			}
			else
			{
				// With no fields, the empty message replaces the grid and the warning and continue
				// button are hidden.
				tdNoFields.Visible = true;
				grdFields.Visible = false;
				tdWarning.Visible = false;
				btnCont.Visible = false;
			}
		}

		/// <summary>
		/// Walks the rendered grid rows and rebuilds each row's edit URL from the values in its
		/// hidden controls, so it must run after the grid is bound or restored.
		/// </summary>
		private void SetConfigureUrls()
		{
			Telerik.Web.UI.GridItem gi;
			for(int i = 0; i < this.grdFields.Items.Count; i++)
			{
				gi = grdFields.Items[i];
				System.Web.UI.WebControls.HyperLink lnkConfigure;
				lnkConfigure = (System.Web.UI.WebControls.HyperLink)gi.FindControl("lnkConfigure");
				// This Text replaces the "Configure Items" caption from ItemCreated with an icon;
				// the tooltip keeps the words.
				lnkConfigure.Text = "<i class=\"icon-oc-setup-2 HyperLinkIcon\"></i>";
				// From here the variable refers to the edit link, so the URLs assigned below go to
				// lnkUdfModify and hypFieldVal, not to the configure link.
				lnkConfigure = ((System.Web.UI.WebControls.HyperLink)gi.FindControl("lnkUdfModify"));
				System.Web.UI.WebControls.HyperLink hypFieldVal = ((System.Web.UI.WebControls.HyperLink)gi.FindControl("hypFieldVal"));
				System.Web.UI.WebControls.HyperLink lnkConfigureItems;
				lnkConfigureItems = (System.Web.UI.WebControls.HyperLink)gi.FindControl("lnkConfigureItems");
				lnkConfigureItems.Text = "<i class=\"icon-oc-gear HyperLinkIcon\"></i>";
				lnkConfigure.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
				
				System.Web.UI.WebControls.TextBox txtFieldId;
				System.Web.UI.WebControls.TextBox txtFieldType;
				if (lnkConfigure.Visible)
				{
					txtFieldId = ((System.Web.UI.WebControls.TextBox)gi.FindControl("txtFieldId"));
					txtFieldType = ((System.Web.UI.WebControls.TextBox)gi.FindControl("txtFieldType"));
				}
					
				txtFieldId = ((System.Web.UI.WebControls.TextBox)gi.FindControl("txtFieldId"));
				txtFieldType = ((System.Web.UI.WebControls.TextBox)gi.FindControl("txtFieldType"));
				System.Web.UI.WebControls.TextBox txtSectionId = ((System.Web.UI.WebControls.TextBox)gi.FindControl("txtSectionId"));
				System.Web.UI.WebControls.TextBox txtEditRoleId = ((System.Web.UI.WebControls.TextBox)gi.FindControl("txtEditRoleId"));
				System.Web.UI.WebControls.TextBox txtViewRoleId = ((System.Web.UI.WebControls.TextBox)gi.FindControl("txtViewRoleId"));
				System.Web.UI.WebControls.TextBox txtAddRoleId = ((System.Web.UI.WebControls.TextBox)gi.FindControl("txtAddRoleId"));
				System.Web.UI.WebControls.TextBox txtParentId = ((System.Web.UI.WebControls.TextBox)gi.FindControl("txtParent"));
				System.Web.UI.WebControls.TextBox isNewRequired = ((System.Web.UI.WebControls.TextBox)gi.FindControl("txtIsNewRequired"));
				System.Web.UI.HtmlControls.HtmlInputHidden isPreferredHidden = ((System.Web.UI.HtmlControls.HtmlInputHidden)gi.FindControl("isPreferred"));
				System.Web.UI.HtmlControls.HtmlInputHidden isRequiredHidden = ((System.Web.UI.HtmlControls.HtmlInputHidden)gi.FindControl("isRequired"));
				
				// The text boxes hold the values bound by loadData, so each Convert call expects
				// the numeric or boolean text written there.
				hypFieldVal.NavigateUrl = lnkConfigure.NavigateUrl =getAddUdfUrl(Convert.ToInt32(txtFieldId.Text), 
					                                                           Convert.ToInt32(txtFieldType.Text), 
					                                                           hypFieldVal.Text, 
					                                                           "Edit",  
					                                                           Convert.ToBoolean(isPreferredHidden.Value), 
					                                                           Convert.ToBoolean(isRequiredHidden.Value),
					                                                           Convert.ToInt32(txtEditRoleId.Text),
					                                                           Convert.ToInt32(txtViewRoleId.Text),
					                                                           Convert.ToInt32(txtAddRoleId.Text),
																			   Convert.ToInt32(txtSectionId.Text),LorriLia.Utils.Constants.NotAvailable, false, string.Empty, string.Empty, string.Empty);
				if (this.IsUdf)
				{
					
					// Rows of field type 22 carry extra formula arguments in their edit URL; other
					// custom rows pass empty strings for them.
					if (Convert.ToInt32(txtFieldType.Text) == 22)
					{
						int iFormulaId = 0;
						string sArgument1Value = string.Empty, sArgument1Id = string.Empty, sArgument2Value = string.Empty, sArgument2Id = string.Empty;
						LorriLia.DBLayer.Metabase.MetaAdminDB lib = new LorriLia.DBLayer.Metabase.MetaAdminDB();
						System.Data.DataTable dt = lib.GetFormulaDescription();
						// When the formula table has rows, the row whose AttributeId equals this
						// field's id supplies the formula id and both argument value and id pairs.
						if (dt.Rows.Count != 0)
						{
							iFormulaId = (int)dt.Select("AttributeId=" + txtFieldId.Text)[0]["FormulaId"];
							sArgument1Value = dt.Select("AttributeId=" + txtFieldId.Text)[0]["Argument1"].ToString();
							sArgument1Id = dt.Select("AttributeId=" + txtFieldId.Text)[0]["Argument1AttributeId"].ToString();
							sArgument2Value = dt.Select("AttributeId=" + txtFieldId.Text)[0]["Argument2"].ToString();
							sArgument2Id = dt.Select("AttributeId=" + txtFieldId.Text)[0]["Argument2AttributeId"].ToString();
						}
						// Each argument is sent as value and attribute id joined by a tilde, for
						// example "Qty~15"; when the formula table is empty the id stays 0 and
						// each argument is just "~".
						lnkConfigure.NavigateUrl = hypFieldVal.NavigateUrl = getAddUdfUrl(Convert.ToInt32(txtFieldId.Text),
																				Convert.ToInt32(txtFieldType.Text),
																				hypFieldVal.Text,
																				"Edit",
																				Convert.ToBoolean(isPreferredHidden.Value),
																				Convert.ToBoolean(isRequiredHidden.Value),
																				Convert.ToInt32(txtEditRoleId.Text),
																				Convert.ToInt32(txtViewRoleId.Text),
																				Convert.ToInt32(txtAddRoleId.Text),
																				Convert.ToInt32(txtSectionId.Text),
																				Convert.ToInt32(txtParentId.Text),
																				Convert.ToBoolean(isNewRequired.Text),
																				iFormulaId.ToString(),
																				 sArgument1Value + "~" + sArgument1Id,
																				sArgument2Value + "~" + sArgument2Id);
					}
					else
						lnkConfigure.NavigateUrl = hypFieldVal.NavigateUrl = getAddUdfUrl(Convert.ToInt32(txtFieldId.Text), 
						Convert.ToInt32(txtFieldType.Text), 
						hypFieldVal.Text, 
						"Edit", 
						Convert.ToBoolean(isPreferredHidden.Value), 
						Convert.ToBoolean(isRequiredHidden.Value),
						Convert.ToInt32(txtEditRoleId.Text),
						Convert.ToInt32(txtViewRoleId.Text),
						Convert.ToInt32(txtAddRoleId.Text),
						Convert.ToInt32(txtSectionId.Text),
						Convert.ToInt32(txtParentId.Text),
						Convert.ToBoolean(isNewRequired.Text),
						string .Empty,
						string.Empty,
						string.Empty);
				}
				else
					lnkConfigure.NavigateUrl = hypFieldVal.NavigateUrl = getAddUdfUrl(Convert.ToInt32(txtFieldId.Text), 
					                                                               Convert.ToInt32(txtFieldType.Text), 
					                                                               hypFieldVal.Text, "Edit", 
					                                                               Convert.ToBoolean(isPreferredHidden.Value), 
					                                                               Convert.ToBoolean(isRequiredHidden.Value),
					                                                               Convert.ToInt32(txtEditRoleId.Text),
					                                                               Convert.ToInt32(txtViewRoleId.Text),
					                                                               Convert.ToInt32(txtAddRoleId.Text),
						Convert.ToInt32(txtSectionId.Text),
						LorriLia.Utils.Constants.NotAvailable, Convert.ToBoolean(isNewRequired.Text), string.Empty, string.Empty, string.Empty);
			}
		}
		/// <summary>
		/// Command handler for buttons in botton of grid
		/// </summary>
		private void butCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
		{
			string cmd = e.CommandName;
			switch(cmd)
			{
				case "Save":
					// Only the Save command is handled; SaveUrl here is the value restored from
					// ViewState.
					Response.Redirect(this.SaveUrl);
					break;
			}
		}
		/// <summary>
		/// Compares the type's display name, the form held in the strtype column, with the names of
		/// the five list and lookup types.
		/// </summary>
		protected bool getGrdVisibility(object o)
		{
			return o.ToString() == LorriLia.BusinessLayer.Metabase.MetaConstants.GetMetaTypeName(LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType.List_Attribute) || o.ToString() == LorriLia.BusinessLayer.Metabase.MetaConstants.GetMetaTypeName(LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType.Lookup_Attribute) || o.ToString() == LorriLia.BusinessLayer.Metabase.MetaConstants.GetMetaTypeName(LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType.StandardList) || o.ToString()== LorriLia.BusinessLayer.Metabase.MetaConstants.GetMetaTypeName(LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType.ParentChildList)||o.ToString()== LorriLia.BusinessLayer.Metabase.MetaConstants.GetMetaTypeName(LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType.ParentChildLookup);
		}
		protected bool getGrdVisibilityForChildCombo(object o)
		{
			return o.ToString() == LorriLia.BusinessLayer.Metabase.MetaConstants.GetMetaTypeName(LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType.ParentChildList);
		}
		/// <summary>
		/// Add or edit UDF field url
		/// </summary>
		protected string getAddUdfUrl(int fieldId, int fieldType, string fieldName, string mode, bool isPreferred, bool isRequired, int editRoleId, int viewRoleId, int addRoleId, int sectionId, int parentId, bool IsNewRequired, string formulaId, string argument1Value, string argument2Value)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("javascript:{addUdfFieldsPopup('");
			sb.Append(ocr.AppPath("general/MetaBase/Admin/addMetaFieldUDF.aspx")); 
			sb.Append("?entityId=" + ((int)this.EntityId).ToString());
			sb.Append("&fieldId=");
			sb.Append(fieldId.ToString());
			sb.Append("&fieldType=");
			sb.Append(fieldType.ToString());
			sb.Append("&fieldName=");
			sb.Append(HttpUtility.UrlEncode(fieldName));
			sb.Append("&mode=" + mode);
			sb.Append("&entityName=" + this.EntityName);
			sb.Append("&isPreferred=" + isPreferred.ToString());
			sb.Append("&isRequired=" + isRequired.ToString());
			sb.Append("&editRoleId=" + editRoleId.ToString());
			sb.Append("&viewRoleId=" + viewRoleId.ToString());
			sb.Append("&addRoleId=" + addRoleId.ToString());
			sb.Append("&sectionId=" + sectionId.ToString());
			// The mode comes from the control's IsUdf field, not from a parameter.
			sb.Append("&isUdf=" + IsUdf.ToString());
			sb.Append("&parentId=" + parentId.ToString());
			sb.Append("&isNewRequired=" + IsNewRequired.ToString());
			sb.Append("&formulaId=" + formulaId);
			sb.Append("&argument1Value=" + HttpUtility.UrlEncode(argument1Value));
			sb.Append("&argument2Value=" + HttpUtility.UrlEncode(argument2Value));
			sb.Append("', 475, 775);}");
			return sb.ToString();
		}

		/// <summary>
		/// List edit url
		/// </summary>
		protected string getListConfigUrl(int fieldId, string fieldName, string type, string sortOrder)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			int iType;
			
			try
			{
				iType = Convert.ToInt32(type);
			}
			catch
			{
				return string.Empty;				
			}

			if (iType == (int)LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType.List_Attribute || 
				iType == (int)LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType.StandardList  || 
				iType == (int)LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType.ParentChildLookup    ||
				iType == (int)LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType.ParentChildList	)
			{
				sb.Append("javascript:{displayFixedFieldsPopup('");
				sb.Append(ocr.AppPath("general/MetaBase/Admin/metaListValueEdit.aspx"));
				sb.Append("?entityId=" + ((int)this.EntityId).ToString());
				sb.Append("&fieldId=");
				sb.Append(fieldId.ToString());
				sb.Append("&fieldName=");
				sb.Append(HttpUtility.UrlEncode(fieldName));
				sb.Append("&sortOrder=");
				sb.Append(sortOrder);
				// The list value editor opens with a single size argument, while the lookup popup
				// below passes two.
				sb.Append("', 450);}");
			}

			if (iType == (int)LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType.Lookup_Attribute)
			{
				sb.Append("javascript:{displayFixedFieldsPopup('");
				sb.Append(ocr.AppPath("general/metabase/lookup.aspx?"));
				sb.Append("aname=" + HttpUtility.UrlEncode(fieldName));
				sb.Append("&aid=" + fieldId.ToString());
				// The lookup page receives the field name and id under its own parameter names,
				// with an empty tid and links turned off.
				sb.Append("&tid=&noLink=true");
				sb.Append("', 400, 700);}");
			}

			return sb.ToString();
		}

		/// <summary>
		/// Child combo url
		/// </summary>
		protected string getChildComboConfigUrl(int fieldId, string fieldName, string type, string sortOrder)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			int iType;
			try
			{
				iType = Convert.ToInt32(type);
			}
			catch
			{
				return string.Empty;				
			}

			if (iType == (int)LorriLia.BusinessLayer.Metabase.MetaConstants.MetaType.ParentChildList)
			{
				sb.Append("javascript:{displayFixedFieldsPopup('");
				sb.Append(ocr.AppPath("general/metabase/Admin/ConfigureParentChildItems.aspx?"));
				sb.Append("entityId=" + ((int)this.EntityId).ToString());
				sb.Append("&fieldId=");
				sb.Append(fieldId.ToString());
				sb.Append("&fieldName=");
				sb.Append(HttpUtility.UrlEncode(fieldName));
				sb.Append("', 450, 900);}");
			}

			return sb.ToString();
		}
		
		/// <summary>
		/// ItemCreated also runs when rows are rebuilt from ViewState on postback, so the delete
		/// handler is attached on every request, which lets the row's command reach
		/// OnRemoveCommand.
		/// </summary>
		private void grdFields_ItemCreated(object sender, Telerik.Web.UI.GridItemEventArgs e)
		{
			if (e.Item.ItemType == Telerik.Web.UI.GridItemType.Item || e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem)
			{
				System.Web.UI.WebControls.HyperLink lnkConfigure = (System.Web.UI.WebControls.HyperLink) e.Item.FindControl("lnkConfigure");
				System.Web.UI.WebControls.HyperLink lnkConfigureItems = (System.Web.UI.WebControls.HyperLink)e.Item.FindControl("lnkConfigureItems");
				System.Web.UI.WebControls.HyperLink lnkUdfModify = ((System.Web.UI.WebControls.HyperLink)e.Item.FindControl("lnkUdfModify"));
				System.Web.UI.WebControls.LinkButton delButton = ((System.Web.UI.WebControls.LinkButton)e.Item.FindControl("lnkUdfDelete"));
				delButton.Text = "<i class=\"icon-oc-delete HyperLinkIcon\"></i>";
				// These captions also become tooltips; SetConfigureUrls later swaps the visible
				// text for icons.
				lnkConfigure.Text = "Configure Items";
				lnkConfigureItems.Text = "Configure Child Items";
				lnkUdfModify.Text = "Edit";
				lnkConfigure.ToolTip = lnkConfigure.Text;
				lnkConfigureItems.ToolTip = lnkConfigureItems.Text;
				lnkUdfModify.ToolTip = lnkUdfModify.Text;


				if (delButton != null)
				{
					// Cancelling the confirm dialog returns false so the delete postback is not
					// sent.
					delButton.Attributes.Add("onclick", "javascript:{val=window.confirm('" 
						+ ocr ["This operation will delete the field item. Proceed with Delete?"]
						+ "');if (!val)return false;}");
					delButton.Command += new CommandEventHandler(this.OnRemoveCommand);
				}
			}
		}
	
		private void grdFields_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
		{
			if (e.Item.ItemType == Telerik.Web.UI.GridItemType.Item || e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem)
			{
				System.Web.UI.WebControls.TextBox txtEditRoleId = (System.Web.UI.WebControls.TextBox) (e.Item.FindControl("txtEditRoleId"));
				System.Web.UI.WebControls.TextBox txtViewRoleId = (System.Web.UI.WebControls.TextBox) (e.Item.FindControl("txtViewRoleId"));
				System.Web.UI.WebControls.TextBox txtAddRoleId = (System.Web.UI.WebControls.TextBox) e.Item.FindControl("txtAddRoleId");
				System.Web.UI.WebControls.Label lblEditRoles = (System.Web.UI.WebControls.Label) (e.Item.FindControl("lblEditRoles"));
				System.Web.UI.WebControls.Label lblViewRoles = (System.Web.UI.WebControls.Label) (e.Item.FindControl("lblViewRoles"));
				System.Web.UI.WebControls.Label lblAddRoles = (System.Web.UI.WebControls.Label) (e.Item.FindControl("lblAddRoles"));
				// Every role is compared, so the last role with a matching id wins; with no match
				// the label keeps its markup text.
				foreach (LorriLia.BusinessLayer.Security.RoleInfo ri in ris)
				{
					if (ri.RoleId.ToString() == txtEditRoleId.Text)
					{
						lblEditRoles.Text = ri.RoleName;
					}
				}
				foreach (LorriLia.BusinessLayer.Security.RoleInfo ri in ris)
				{
					if (ri.RoleId.ToString() == txtViewRoleId.Text)
					{
						lblViewRoles.Text = ri.RoleName;
					}
				}
				foreach (LorriLia.BusinessLayer.Security.RoleInfo ri in ris)
				{
					if (ri.RoleId.ToString() == txtAddRoleId.Text)
					{
						lblAddRoles.Text = ri.RoleName;
					}
				}
				System.Data.DataRowView rowView = (System.Data.DataRowView) e.Item.DataItem;
				
				System.Web.UI.WebControls.HyperLink lnkConfigure = (System.Web.UI.WebControls.HyperLink) e.Item.FindControl("lnkConfigure");
				if(lnkConfigure != null)
				{
					// Configure links get their URL from the bound row; types without list or
					// lookup behaviour receive an empty URL.
					lnkConfigure.NavigateUrl = this.getListConfigUrl (Convert.ToInt32(rowView["id"]), rowView["name"].ToString(), rowView["type"].ToString(), rowView["sortOrder"].ToString());
				}


				System.Web.UI.WebControls.HyperLink lnkConfigureItems = (System.Web.UI.WebControls.HyperLink) e.Item.FindControl("lnkConfigureItems");
				if(lnkConfigureItems != null)
				{
					lnkConfigureItems.NavigateUrl = getChildComboConfigUrl(Convert.ToInt32(rowView["id"]), rowView["name"].ToString(),rowView["type"].ToString(),rowView["sortOrder"].ToString());
				}

				System.Web.UI.WebControls.LinkButton  lnkdel = (System.Web.UI.WebControls.LinkButton)e.Item.FindControl("lnkUdfDelete");
				// The field id travels as the command argument and is what OnRemoveCommand
				// deletes.
				lnkdel.CommandArgument = rowView["id"].ToString();

				if (this.IsUdf)
				{
					// Fields can be deleted only in custom field mode.
					lnkdel.Visible = true;
				}
				else
				{
					lnkdel.Visible = false;
				}
			}
		}

		void OnRemoveCommand(object sender, CommandEventArgs e)
		{
			bool delete = true;//Update metasqls only when a list object is deleted. Otherwise it 
			//results in a length exceed exception in metasqls for entites with plenty of udfs

            delete = LorriLia.BusinessLayer.Metabase.MetaConstants.GetMetaTypeName(type) == "List";
            delete = delete || LorriLia.BusinessLayer.Metabase.MetaConstants.GetMetaTypeName(type) == "List Lookup";
			int attributeIdToDelete = Convert.ToInt32(e.CommandArgument.ToString());
			LorriLia.DBLayer.Metabase.MetaAdminDB adb = new LorriLia.DBLayer.Metabase.MetaAdminDB();
			int retVal=-1;
			try
			{
				// The attribute is removed for the current group and user; the return code decides
				// below whether filters are fixed and what the user sees.
				retVal = adb.RemoveAttribute(this.EntityId, delete, LorriLia.Utils.SessionSettings.GroupId, attributeIdToDelete, LorriLia.Utils.SessionSettings.UserId);

				if(retVal == 0)//Fix filters
				{
					this.FixFilterForAttribute(attributeIdToDelete);
				}
			}
			finally //Make sure meta sqls are refreshed even when the UDF remove operation causes query length exceed exception
			{
				LorriLia.DBLayer.Metabase.MetaSqlDB msdb = new LorriLia.DBLayer.Metabase.MetaSqlDB();
				msdb.RefreshSqls(EntityId, LorriLia.Utils.SessionSettings.GroupId);
			}
			switch (retVal)
			{
				// -4 shows the message and returns without reloading the grid; any other code,
				// including 0, rebinds the fields.
				case -4:
					this.notifyMsg.Text = ocr["Error: Field is used in calculated field. To delete this field remove from the formula."];
					return;
				default:
					loadData();
					break;
			}
		}

		/// <summary>
		/// Removes a deleted attribute from each saved filter of the entity and stores the rebuilt
		/// XML, select SQL and where clause for every filter that changed.
		/// </summary>
		private void FixFilterForAttribute(int attributeId)
		{
			LorriLia.DBLayer.Metabase.MetaFilterDB mfdb = new LorriLia.DBLayer.Metabase.MetaFilterDB();
			LorriLia.DBLayer.Metabase.MetaSqlDB mdb = new LorriLia.DBLayer.Metabase.MetaSqlDB();
			// The entity's SQL is checked before any filter SQL is regenerated.
			mdb.CheckMetaSqls(this.EntityId, LorriLia.Utils.SessionSettings.GroupId);

			bool modified = false;

			System.Data.DataTable dt = mfdb.GetFilterList(this.EntityId, LorriLia.Utils.SessionSettings.GroupId, LorriLia.Utils.SessionSettings.UserId);

			// List values are built once and shared by every filter rebuilt in the loop.
			LorriLia.General.Metabase.MetaFilter.AttributesWithListValues listValues
				= new LorriLia.General.Metabase.MetaFilter.AttributesWithListValues(this.EntityId, LorriLia.Utils.SessionSettings.GroupId);

			foreach (System.Data.DataRow row in dt.Rows)
			{
				//extract filter xml from row
				string filterXml = (string)row["filterXml"];
				// Reset for each filter; RemoveAttributeFromXml fills it with that filter's
				// remaining attribute ids.
				string commaSeparatedAttributes = "";
				//remove given attribute
				modified = RemoveAttributeFromXml(ref filterXml, ref commaSeparatedAttributes, attributeId.ToString());

				if (modified)
				{
					//remove <MF>
					filterXml = filterXml.Substring(filterXml.IndexOf("<filter>", StringComparison.InvariantCultureIgnoreCase));
					filterXml = filterXml.Replace("</MF>", "");
					//get sql
					LorriLia.General.Metabase.MetaFilter.ClauseSql clauseSql
						= new LorriLia.General.Metabase.MetaFilter.ClauseSql(filterXml, listValues);
					string selectSql = clauseSql.GetSelectSql(commaSeparatedAttributes);
					string whereClause = clauseSql.ToString();
					//update

					mfdb.UpdateMetaFilterForAttributeRemoved((int)row["filterId"], filterXml, selectSql, whereClause);
				}
			}

		}

		/// <summary>
		/// Returns true when a condition or listed attribute matched, and hands back both the
		/// rewritten XML and the remaining attribute list through its ref parameters.
		/// </summary>
		private bool RemoveAttributeFromXml(ref string filterXml, ref string commaSeparatedAttribuers, string attributeId)
		{
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			// With no resolver, LoadXml does not fetch external DTDs or entities while parsing
			// stored filter text.
			doc.XmlResolver = null;
			doc.LoadXml(filterXml);
			bool retVal = false;
			//remove conditions
			System.Xml.XmlNodeList nodes = doc.GetElementsByTagName("Cond");
			
			// GetElementsByTagName returns a live list, so it is walked from the end; removing a
			// node while counting upward would skip the node after it.
			for (int i = nodes.Count - 1; i >= 0; i--)
			{
				System.Xml.XmlNode node = nodes[i];
				// Each Cond element is expected to carry an attr attribute holding the attribute
				// id.
				if (node.Attributes["attr"].Value == attributeId) //remove condition with this attribute
				{
					node.ParentNode.RemoveChild(node);
					retVal = true;
				}
			}

			//Attributes
			nodes = doc.GetElementsByTagName("FAs");

			if (nodes.Count > 0)
			{
				// Only the first FAs element is rewritten: for "5,7,9" with id "7" the list
				// becomes "5,9" and the method reports a change.
				string[] attrs = nodes[0].InnerText.Split(new char[]{','});
				for (int i = 0; i < attrs.Length; i++)
				{
					if (attrs[i] != attributeId)
					{
						// A comma is added only before every item after the first, so the list
						// never starts with a comma.
						commaSeparatedAttribuers += string.Format("{0}{1}", (commaSeparatedAttribuers == string.Empty ? string.Empty : ","), attrs[i]);
					}
					else
					{
						retVal = true;
					}

				}
				nodes[0].InnerText = commaSeparatedAttribuers;
			}
			filterXml = doc.InnerXml;
			return retVal;
		}

		protected string GetIcon(object o)
		{
			// Shows a tick for true and a blank icon for false; the bound value must be a bool.
			return ((bool) o) ? "<i class=\"icon-oc-tick ImgIcon\"></i>" : "<i class=\"icon-oc-blank ImgIcon\"></i>";
		}
		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit so that Page_Init is already attached
			// when the Init event is raised.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.grdFields.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdFields_ItemCreated);
			this.btnCont.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
			this.grdFields.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.grdFields_ItemDataBound);
			this.PreRender += new System.EventHandler(Page_PreRender);

		}
		#endregion
	}
}
