/*
 * Lets a user pick a related parent record: a combobox of object types, a hidden field with the
 * chosen record id, a link showing the record's name, and modify, clear and info controls driven
 * by client script. On the first request it builds the type list from the parents of
 * CurrentObjectType that application access allows, and preselects the values given through the
 * ParentObjectType and ParentObjectId setters. On postback the getters read the posted combobox
 * and hidden field instead, and only the name link is rebuilt. In PreRender two page-wide script
 * blocks are registered: the ocRelation client class and the tooltip helpers.
 * InitializeRelationControl emits the per-instance script that wires that class to this control's
 * client IDs. In tooltip mode the editing markup is hidden and only a text span is produced.
 */
using System;
using System.Data;
using System.Text;

using Telerik.Web.UI;

using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.Component.Web.Utils;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using OCHtmlProperties = LorriLia.Component.Web.Utils.OCHtmlProperties;

namespace LorriLia.General.Relation
{
    public class OCRelation : System.Web.UI.UserControl
    {
        #region Property

        /// <summary>
        /// Created in Page_Load; LoadControl, RegisterJs and SetToolTipScript all use it, so those
        /// must run after Load, as the PreRender handler does.
        /// </summary>
        protected OCResources ocr;
        /// <summary>
        /// Filled by LoadRelationControl and bound by LoadControl, both only on the first request,
        /// so it stays null on postbacks.
        /// </summary>
        protected DataTable dtRelation;

        private const string LookupPath = "general/Relation/Lookup.aspx";
        private const string DetailPath = "general/Relation/Detail.aspx";
        private const string WarningText = "This will reset the existing value. Are you sure?";

        protected ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divOCRel;
        protected System.Web.UI.WebControls.Literal litLabel;
        protected OCCombobox ddlRelation;
        protected System.Web.UI.WebControls.HiddenField hdnRelation;
        protected System.Web.UI.WebControls.Label lblReadOnlyRelationType;
        protected System.Web.UI.WebControls.HyperLink hypModify;
        protected System.Web.UI.WebControls.HyperLink hypClear;
        protected System.Web.UI.WebControls.HyperLink hypObject;
        protected System.Web.UI.HtmlControls.HtmlGenericControl imgShowToolTip;
        protected OCToolTip RadToolTip1;
        protected System.Web.UI.HtmlControls.HtmlInputHidden hdnObjectId;

        /// <summary>
        /// The record type hosting this control; its parent types fill the dropdown. The value -1,
        /// cast to the enum, means no type.
        /// </summary>
        public BusinessConstants.ObjectType CurrentObjectType = (BusinessConstants.ObjectType)(-1);
        public bool IsReadOnly = false;
        public string Label = string.Empty;

        /// <summary>
        /// These two fields hold only what the setters assigned. They are used on the first request
        /// and in InitializeRelationControl; the public getters ignore them and read posted form
        /// data.
        /// </summary>
        private BusinessConstants.ObjectType _parentObjectType = (BusinessConstants.ObjectType)(-1);

        private int _parentObjectId = Constants.NotAvailable;

        /// <summary>
        /// Holds the client-side variable name "ocrel_" plus ClientID, so each instance on a page
        /// gets its own ocRelation object. It is set in Page_Load, and InitializeRelationControl
        /// relies on that having happened.
        /// </summary>
        private  string jsvar = string.Empty;

        private bool isToolTip = false;
        private bool isDropDownVisible = true;
        private bool isClearVisible = true;

        #endregion

        #region Events

        /// <summary>
        /// Page_Load Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // In tooltip mode the whole editing block is hidden and none of the client wiring
            // below is set up.
            if (isToolTip)
            {
                divOCRel.Visible = false;
            }
            else
            {
                // The info icon is hidden while no record id has been posted and no type has been
                // resolved.
                if (ParentObjectId < 0 && ParentObjectType == (BusinessConstants.ObjectType)(-1))
                {
                    imgShowToolTip.Style.Add("display", "none");
                }

                SetLabel();

                jsvar = string.Format("ocrel_{0}", this.ClientID);

                hypModify.ToolTip = ocr["Click here to choose a value for the selected entry on the dropdown box"];
                // The lookup popup receives the currently selected type and record id through
                // relDisplayPopup's query string.
                hypModify.NavigateUrl = string.Format("javascript:{0}.relDisplayPopup('{1}');", jsvar, ocr.AppPath(LookupPath));
                // relClear asks for confirmation only when a record id is already set, then
                // empties the id and the name and resets the dropdown to its blank first item.
                hypClear.NavigateUrl = string.Format("javascript:{0}.relClear('{1}');", jsvar, ocr[WarningText]);
                hypModify.Text = "<i class=\"icon-oc-search HyperLinkIcon\"></i>";
                hypClear.Text = "<i class=\"icon-oc-clear HyperLinkIcon\"></i>";
                hypClear.ToolTip = ocr["Click to clear value"];
                // On the first request the type list is built, bound and preselected. On postback
                // it is not rebuilt; the name link is recomputed from the posted type and id.
                if (!Page.IsPostBack)
                {
                    LoadRelationControl(CurrentObjectType);
                    LoadControl();
                }
                else
                {

                    // These are the getters, so the link reflects what the user picked on the
                    // client rather than what the host set.
                    hypObject.Text = (ParentObjectId == Constants.NotAvailable) ? string.Empty : Server.HtmlEncode(new MetaDB().GetMetaRegardingName(ParentObjectType, ParentObjectId));
                    MetaQueryString qString = new MetaQueryString(MetaConstants.GetEntityFromObjectType(_parentObjectType), SessionSettings.GroupId, _parentObjectId);
                    hypObject.NavigateUrl = string.Format("{0}?oType={1}&oId={2}", ocr.AppPath(DetailPath), (int)ParentObjectType, ParentObjectId);

                }

                if (IsReadOnly)
                {
                    OCHtmlProperties.ReadOnly(ddlRelation, lblReadOnlyRelationType);
                    // The selected type is copied to a hidden field because the tooltip script
                    // falls back to it when $find cannot resolve the combobox client object.
                    hdnRelation.Value = ddlRelation.SelectedValue;
                    // "-1" is the blank first row, so a read-only control with no type shows
                    // nothing.
                    if (ddlRelation.SelectedValue == "-1")
                    {
                        ddlRelation.Style.Add("display", "none");
                    }
                    imgShowToolTip.Visible = false;
                }
                else
                {
                    // Changing the type calls relOnSelChange, which confirms and then clears the
                    // chosen record, since a record id is only meaningful for its own type.
                    ddlRelation.Attributes.Add("onChange", string.Format("{0}.relOnSelChange(this, '{1}')", jsvar, ocr[WarningText]));
                }

                if (!IsDropDownVisible)
                {
                    ddlRelation.Style.Add("display", "none");
                }

                if (!isClearVisible)
                {
                    hypClear.Style.Add("display", "none");
                }
                // The icon passes the tooltip, dropdown and hidden-id client IDs to getToolTip,
                // which loads the detail page into the tooltip.
                imgShowToolTip.Attributes.Add("onclick", string.Format("getToolTip('{0}', '{1}', '{2}')", RadToolTip1.ClientID, ddlRelation.ClientID, hdnObjectId.ClientID));
                imgShowToolTip.InnerHtml = "<i class=\"icon-oc-info ImgIcon\"></i>";
                // Any click on the form hides an open tooltip through HideToolTip from the tooltip
                // script.
                Page.Form.Attributes.Add("onclick", "HideToolTip();");
            }
        }

        /// <summary>
        /// Sets up label
        /// </summary>
        private void SetLabel()
        {
            // An empty Label hides the literal entirely instead of rendering empty text.
            if (Label.Length == 0)
            {
                litLabel.Visible = false;
            }
            else
            {
                litLabel.Text = Label;
            }
        }
        public void ResetRelationDropDown()
        {
            // Index 0 is the blank row with id -1 added first by LoadRelationControl.
            ddlRelation.SelectedIndex = 0;
        }

        #endregion

        #region Methods

        public bool IsToolTip
        {
            get { return isToolTip; }
            set { isToolTip = value; }
        }

        public bool IsDropDownVisible
        {
            get { return isDropDownVisible; }
            set { isDropDownVisible = value; }
        }

        public bool IsClearVisible
        {
            get { return isClearVisible; }
            set { isClearVisible = value; }
        }

        /// <summary>
        /// Gets the Object Type for the Regarding Control
        /// </summary>
        public BusinessConstants.ObjectType ParentObjectType
        {
            get
            {
                // Returns the posted dropdown value as the type only when a record id was posted.
                // For example, posted id 42 with "5" selected gives type 5; otherwise the result
                // is -1. The value stored by the setter is not read here.
                BusinessConstants.ObjectType oType = (BusinessConstants.ObjectType)(-1);
                if (ParentObjectId != Constants.NotAvailable)
                    oType = (BusinessConstants.ObjectType)(Convert.ToInt32(ddlRelation.SelectedItem.Value));
                return oType;
                
            }
            set
            {
                _parentObjectType = value;
            }
        }

        /// <summary>
        /// Gets the Object Id for the Regarding Control
        /// </summary>
        public int ParentObjectId
        {
            set
            {
                _parentObjectId = value;
            }
            get
            {
                // A missing or empty posted value gives -1; a non-numeric value makes
                // Convert.ToInt32 throw.
                return  string.IsNullOrEmpty(Request.Form[hdnObjectId.Name]) ? -1 : Convert.ToInt32(Request.Form[hdnObjectId.Name]);
            }
        }

        /// <summary>
        /// LoadRelationControl
        /// </summary>
        /// <param name="obj"></param>
        protected void LoadRelationControl(BusinessConstants.ObjectType obj)
        {
            // Builds a two-column table of id and text, starting with a blank row of id -1 so the
            // dropdown can show no type.
            dtRelation = new DataTable();
            dtRelation.Columns.Add(new DataColumn("id", Type.GetType("System.Int32")));
            dtRelation.Columns.Add(new DataColumn("text", Type.GetType("System.String")));
            ObjectTypeRelation otr = new ObjectTypeRelation();
            BusinessConstants.ObjectType[] objTypes = otr.GetAllParents(obj);
            DataRow newRow = dtRelation.NewRow();
            newRow["id"] = -1;
            newRow["text"] = string.Empty;
            dtRelation.Rows.Add(newRow);

            LorriLia.BusinessLayer.Framework.ApplicationAccess appAccess = LorriLia.BusinessLayer.Framework.Constants.ApplicationAccess;
            foreach (BusinessConstants.ObjectType t in objTypes)
            {
                // Case types stay in the list if either the case application or the forum topic
                // application is allowed; every other type needs its own application to be
                // allowed.
                if(t == BusinessConstants.ObjectType.enumCase)
                {
                    if(!appAccess.IsAllowed(BusinessConstants.GetApplicationTypeFromObjectType(t)) && !appAccess.IsAllowed(BusinessConstants.GetApplicationTypeFromObjectType(BusinessConstants.ObjectType.enumForumTopic)))
                    {
                        continue;
                    }
                }
                else if (!appAccess.IsAllowed(BusinessConstants.GetApplicationTypeFromObjectType(t)))
                {
                    continue;
                }

                newRow = dtRelation.NewRow();
                newRow["id"] = (int)t;
                newRow["text"] = BusinessConstants.GetObjectNameFromObjectType(t);
                dtRelation.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// SelectRelationDropDownValue
        /// </summary>
        protected void SelectRelationDropDownValue()
        {
            // The current selection is cleared before the matching type is selected. If no item
            // has the stored type's value, nothing is selected afterwards.
            ddlRelation.SelectedItem.Selected = false;
            RadComboBoxItem item = ddlRelation.Items.FindItemByValue(((int)_parentObjectType).ToString());

            if (item != null)
                item.Selected = true;
        }
        /// <summary>
        /// LoadControl
        /// </summary>
        protected void LoadControl()
        {
            // An unset id leaves the hidden field empty; relCheckSetValue on the client treats
            // that as no record chosen.
            hdnObjectId.Value = (_parentObjectId == Constants.NotAvailable) ? string.Empty : _parentObjectId.ToString();
            // The record name is HTML-encoded before it is used as link text.
            hypObject.Text = (_parentObjectId == Constants.NotAvailable) ? string.Empty : Server.HtmlEncode(new MetaDB().GetMetaRegardingName(_parentObjectType, _parentObjectId));
            MetaQueryString qString = new MetaQueryString(MetaConstants.GetEntityFromObjectType(_parentObjectType), SessionSettings.GroupId, _parentObjectId);
            // The link opens the detail page with the type as oType and the id as oId.
            hypObject.NavigateUrl = string.Format("{0}?oType={1}&oId={2}", ocr.AppPath(DetailPath), (int)_parentObjectType, _parentObjectId);

            ddlRelation.DataSource = dtRelation.DefaultView;
            ddlRelation.DataTextField = "text";
            ddlRelation.DataValueField = "id";
            ddlRelation.DataBind();

            // Preselection runs after DataBind, because FindItemByValue only sees bound items.
            SelectRelationDropDownValue();
        }

        protected void RegisterJs()
        {
            // dtlPath is a global used by relTransferValue to rebuild the name link after a
            // lookup.
            string script = string.Format("var dtlPath= '{0}';", ocr.AppPath(DetailPath));
            // ocRelation caches its element references in relInitCtrl. relDisplayPopup stores the
            // instance in the global obj, so the popup's call to the global relTransferValue
            // reaches the control that opened it. relHideCtrl and relShowCtrl toggle the name,
            // icon and links depending on whether a type is chosen.
            script +=
                @"
                var obj;

                function ocRelation(){
				var vText;
				var vModify;
				var vClear;
				var vHdn;
				var vRelation;
				var isReadOnly;
                var vImg;  
                var vHypObj;
                var isRelVisible;
                var isClearVisible;

				this.relClear = relClear;
				function relClear(warningText)
				{
					if (relCheckSetValue(warningText) == false) return;
                    vImg.style.display = ""none"";
					vHdn.value = '';
					vText.innerHTML = '';
                    if(vRelation.style.display != 'none'){
                    var radRelation = $find(vRelation.id);
					radRelation.trackChanges();
                    radRelation.get_items().getItem(0).select();
                    radRelation.updateClientState();
                    radRelation.commitChanges();
					relHideCtrl();	}
				}

				this.relCheckSetValue=relCheckSetValue;
				function relCheckSetValue(warningText)
				{
					if (vHdn.value != '')
					{
						var allow = confirm(warningText);
						return allow;
					}
					return true;
				}

				this.relTransferValue = relTransferValue;
				function relTransferValue(id, name)
				{
					vHdn.value = id;
					vText.innerText = name;
                    vImg.style.display = ""block"";
                    var radRelation = $find(vRelation.id);
					var url = dtlPath + '?oType=' + radRelation.get_value() + '&oId=' + vHdn.value;
                    vHypObj.href = url;
				}

				this.relDisplayPopup = relDisplayPopup;
				function relDisplayPopup(loc)
				{
                    var radRelation = $find(vRelation.id);
					var url = loc + '?oType=' + radRelation.get_value() + '&oId=' + vHdn.value;
					var prop =  'toolbar=0,location=0,scrollbars=1,width=500,height=500,top=100,left=200,resizable=yes,scrollbars=yes';
					obj = this;
                    windowOpen(url, 'lookup', prop).focus();
				}

				this.relInitCtrl = relInitCtrl;
				function relInitCtrl(val, ispReadOnly, cpRelation, cpHdn, cpText, cpModify, cpClear, cpImg, cpHypObj, isRelVis, isClrVis)
				{
					vText = document.getElementById(cpText);
					vModify = document.getElementById(cpModify);
					vClear = document.getElementById(cpClear);
					vHdn = document.getElementById(cpHdn);
					vRelation = document.getElementById(cpRelation);
                    vImg = document.getElementById(cpImg);
                    vHypObj = document.getElementById(cpHypObj);
                    isRelVisible = isRelVis;
                    isClearVisible = isClrVis;

					isReadOnly = ispReadOnly;
					if (isReadOnly == true)
					{
						vModify.style.visibility = ""hidden"";
                        vModify.style.display = ""none"";
						vClear.style.visibility = ""hidden"";
						vClear.style.display = ""none"";
						vRelation.disabled = true;
					}
					if (val == '-1')
					{
						relHideCtrl();
					}
					else
					{
						relShowCtrl();
					}
				}

				this.relHideCtrl = relHideCtrl;
				function relHideCtrl()
				{
					vText.style.visibility = ""hidden"";
                    vImg.style.display = ""none"";
					vModify.style.visibility = ""hidden"";
					vClear.style.visibility = ""hidden"";
				}

				this.relShowCtrl = relShowCtrl;
				function relShowCtrl()
				{
					vText.style.visibility = ""visible"";
                    if(vHdn.value != ''){
                        vImg.style.display = ""block"";
                    }
                    else{
                        vImg.style.display = ""none"";
                    }
					if (isReadOnly == false)
					{
						vModify.style.visibility = ""visible"";
						vClear.style.visibility = ""visible"";
					}
				}

				this.relOnSelChange = relOnSelChange;
				function relOnSelChange(obj, warningText)
				{
					if (relCheckSetValue(warningText) == false) return;
                    vImg.style.display = ""none"";
					vHdn.value = '';
					vText.innerHTML = '';
                    
					if (obj.selectedIndex == 0)
					{
						relHideCtrl();
					}
					else
					{
						relShowCtrl();
					}
				}
            }
				function relTransferValue(id, name)
                {
				    obj.relTransferValue(id, name)
                }
				
			";

            script = script.Replace("?0?", ddlRelation.ClientID);

            // The script is registered once per page under the key "RelationScript" and shared by
            // every instance.
            if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "RelationScript"))
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "RelationScript", script, true);
        }

        private void SetToolTipScript()
        {
            // getToolTip reads the type from the combobox, or from the hidden field if the
            // combobox client object is missing. It shows the tooltip and then requests the detail
            // page with aj=1. getResponse shows a loading image until readyState 4, then keeps
            // only the markup between the form tags, or shows ERROR on a non-200 status.
            // ClientBeforeShow applies the width chosen in ShowTooltip.
            string script = @"

                <script type=""text/javascript"">
                    var ajaxCli = new ajaxClient();
                    var radTooltip;
                    var width = 100;

                    function getToolTip(radid, ddl, hdid) {

                        var ddlRelctrl = $find(ddl);
                        var ddlRelVal = '';
                        if(ddlRelctrl == null){
                            ddlRelVal = $get('?hdnId?').value;
                        }
                        else{                        
                            //ddlRelVal = ddlRelctrl.options[ddlRelctrl.selectedIndex].value;
                            ddlRelVal = ddlRelctrl.get_value();
                        }


                        var oId = $get(hdid).value;
                        var tooltip = $find(radid);

                        var url = vDirPath + ""general/relation/detail.aspx"";
                        var params = ""oType="" + ddlRelVal + ""&oId="" + oId + ""&aj=1"";
                        radTooltip = tooltip;

                        if (tooltip && !tooltip.isVisible()) {
                            ShowTooltip(tooltip, ddlRelVal);

                        var funcToExec = function() {
                            getResponse();
                            };
                        ajaxCli.doGetRequest(url, params, funcToExec);
                        }
                    }

                    function ClientBeforeHide(sender, args) {
                        if (sender.isVisible()) {
                            sender.set_content('');
                            sender.set_width('350px');
                        }
                    }

                    function ShowTooltip(tt, dd) {

                        var ddlRelVal = dd;
                        var tooltip = tt;
                        if (ddlRelVal != '28') {
                            width = 550;
                        }
                        else {
                            width = 350;
                        }
                        //////API: show the tooltip
                        tooltip.show();
                    }
                    function HideToolTip() {
                        if (radTooltip)
                            radTooltip.hide();
                    }

                    function getResponse() {
                        var response = ajaxCli.CurrentRequest();
                        var readyState = response.readyState;

                        var tooltip = radTooltip;

                        if (readyState == 4) {

                            if (response.status == 200) {
                                var cont = response.responseText;

                                ///remove everything before and including the beginning body tag
                                var index = cont.indexOf('<form');
                                if (index >= 0) {
                                    index = cont.indexOf('>', index);
                                    cont = cont.substring(index + 1);
                                }
                                ///remove everything after and including the ending body tag
                                index = cont.indexOf('/form>');
                                if (index >= 0)
                                    cont = cont.substring(0, index - 1);
                                 tooltip.set_content(cont);
                            } else {
                                if (tooltip && tooltip.isVisible())
                                    tooltip.set_content('ERROR');
                            }
                        }
                        else {
                            tooltip.set_content('<div style=""padding-top:80px; text-align:center;""><img src=""' + vDirPath + 'images/icons/Large/Loading.gif""/></div>');
                        }
                    }

                    function ClientBeforeShow(sender, args) {
                        sender.set_width(width);
                        var wrapperDiv = document.getElementById('RadToolTipWrapper_' + sender.get_id());
                        var tableElement = wrapperDiv.getElementsByTagName('TABLE')[0];
                        if (wrapperDiv && tableElement) {
                            tableElement.style.width = width + 'px';
                            wrapperDiv.style.minWidth = width + 2 + 'px';
                        }
                    }
                </script>
                ";

            // Because the block is registered once under "tooltipScript", the id substituted is
            // the hidden field of the first instance to register it.
            script = script.Replace("?hdnId?", hdnRelation.ClientID);

            if (!Page.ClientScript.IsStartupScriptRegistered(GetType(), "tooltipScript"))
                Page.ClientScript.RegisterStartupScript(GetType(), "tooltipScript", script);
        }

        /// <summary>
        /// In tooltip mode this returns a span with the type's enum name and the encoded record
        /// name. Otherwise it returns a script that creates the jsvar instance and calls
        /// relInitCtrl. The arguments go in this order: type value, read-only flag, dropdown,
        /// hidden id, name element, modify, clear, icon, hyperlink, then the two visibility flags.
        /// </summary>
        protected string InitializeRelationControl()
        {
            if (isToolTip)
            {
                return string.Format("<span>{0} : {1}</span>", _parentObjectType.ToString(), Server.HtmlEncode(new MetaDB().GetMetaRegardingName(_parentObjectType, _parentObjectId)));
            }
            else
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("<script language=\"javascript\">");
                sb.Append("\r\n");
                sb.AppendFormat("var {0} = new ocRelation();{1}", jsvar, Environment.NewLine);
                sb.AppendFormat("{0}.relInitCtrl('", jsvar);
                // The type is passed as a string, and relInitCtrl hides the controls when it
                // equals '-1'.
                sb.Append(((int)_parentObjectType).ToString());
                sb.Append("', ");
                sb.Append(IsReadOnly ? "true" : "false");
                sb.Append(", '");
                sb.Append(ddlRelation.ClientID);
                sb.Append("', '");
                sb.Append(hdnObjectId.ClientID);
                sb.Append("', '");
                sb.Append(hypObject.ClientID);
                sb.Append("', '");
                sb.Append(hypModify.ClientID);
                sb.Append("', '");
                sb.Append(hypClear.ClientID);
                sb.Append("', '");
                sb.Append(imgShowToolTip.ClientID);
                sb.Append("', '");
                sb.Append(hypObject.ClientID);
                sb.Append("', '");
                // StringBuilder.Append(bool) writes "True" or "False", so these two flags reach
                // the script as quoted strings.
                sb.Append(isDropDownVisible);
                sb.Append("', '");
                sb.Append(isClearVisible);
                sb.Append("');");

                sb.Append("\r\n");
                sb.Append("</script>");

                return sb.ToString();
            }
        }

        #endregion

        /// <summary>
        /// Scripts are registered in PreRender, after Page_Load has created ocr and the IDs are
        /// settled.
        /// </summary>
        private void OCRelation_PreRender(object sender, EventArgs e)
        {
            SetToolTipScript();

            RegisterJs();
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs first so the Load and PreRender handlers are attached
            // before the page raises those events.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(OCRelation_PreRender);
        }

    }
}
