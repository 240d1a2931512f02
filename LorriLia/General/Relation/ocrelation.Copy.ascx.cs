/*
 * Renders a relation picker: a combobox of relation codes with a label, an optional help icon, and
 * links that open an edit window or clear the value. InitializeRelationControl fills any unset
 * properties from the Tag's UI settings, writes the label and container style, then calls
 * InitializeControls to label a sibling control and wire the links' click script. InitialiseData
 * fills the combobox, GetRelation reads the current choice, and SetRelation writes it. Page_Load
 * runs CheckControlLibraryComplies only when IsControlCreated is false and IsExistStudio returns
 * true.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BLL;
using LorriLia.Common;
using LorriLia.BLL.Infrastructure;
using LorriLia.DAL;
using LorriLia.Component.Data;
using LorriLia.KeyValue;
using LorriLia.General.Validation;
using LorriLia.BLL.Service;

namespace LorriLia.General.Relation
{
    public partial class OCRelation : System.Web.UI.UserControl
    {
         
        #region Property
        public Dictionary<string, string> Attributes { get; set; }

        public String LabelText { get; set; }
        public string DefaultStyle { get; set; }

        public Tag Tag { get; set; }
        public int ObjectId { get; set; }

        public string[] CheckLabels { get; set; }

        public String[] ErrorMsgs { get; set; }

        public string PropertyName { get; set; }
        public string ApplicationObject { get; set; }

        public string CustomJS { get; set; }

        public string ProviderName { get; set; }

        public string ServiceName { get; set; }

        public string FunctionName { get; set; }

        public string Parameter { get; set; }

        private bool _wrapperForm = true;

        public bool WrapperForm
        {
            get { return _wrapperForm; }
            set { _wrapperForm = value; }
        }

        private bool _isUseToolbar = false;

        public bool IsUseToolbar
        {
            get { return _isUseToolbar; }
            set { _isUseToolbar = value; }
        }

        #endregion Property

        /// <summary>
        /// Set to true to make Page_Load skip the compliance check.
        /// </summary>
        public bool IsControlCreated = false;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsControlCreated && LorriLia.BLL.Library.AppUtility.IsExistStudio())
            {
                LorriLia.BLL.Library.VerifyChanges.CheckControlLibraryComplies(this, "CL-OCRelation", this);
            }
        }

        /// <summary>
        /// Tag values only fill gaps, so properties the caller set beforehand take priority. When
        /// Tag is null, only InitializeControls runs.
        /// </summary>
        public string InitializeRelationControl()
        {
            #region System Declaration

            System.Text.StringBuilder Sb = new System.Text.StringBuilder();

            String HelpTip = String.Empty;

            UICustomProperty CustomProperty = new UICustomProperty();
            if (Tag != null)
            {
                if (String.IsNullOrWhiteSpace(PropertyName))
                {
                    // PropertyName is filled here before InitializeControls builds the edit URL
                    // from it.
                    PropertyName = Tag.PropertyName;
                }
                CustomProperty = Tag.UIProperty;
                // Unlike the other properties, Attributes is always replaced when a Tag is
                // present, even if the caller set it already.
                this.Attributes = LorriLia.Component.Web.UI.WebParser.ExtractAttributes(CustomProperty.HtmlAttributes);

                HelpTip = String.IsNullOrWhiteSpace(CustomProperty.HelpTip) ? String.Empty : CustomProperty.HelpTip;

                if (String.IsNullOrWhiteSpace(this.DefaultStyle))
                {
                    this.DefaultStyle = CustomProperty.Style;
                }

                if (String.IsNullOrWhiteSpace(this.LabelText))
                {
                    this.LabelText = CustomProperty.LabelText;
                }

                if (String.IsNullOrWhiteSpace(this.CustomJS))
                {
                    this.CustomJS = CustomProperty.CustomJS;
                }

                // A null or empty array counts as unset. The source string is split on spaces, so
                // "Required  Unique" becomes ["Required", "Unique"], and the doubled space adds no
                // empty entry.
                if (ErrorMsgs == null || (ErrorMsgs != null && ErrorMsgs.Length <= 0))
                {
                    if (!String.IsNullOrWhiteSpace(CustomProperty.ErrorMsgs))
                    {
                        ErrorMsgs = CustomProperty.ErrorMsgs.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    }
                }

                if (CheckLabels == null || (CheckLabels != null && CheckLabels.Length <= 0))
                {
                    if (!String.IsNullOrWhiteSpace(CustomProperty.CheckLabels))
                    {
                        CheckLabels = CustomProperty.CheckLabels.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    }
                }

                if (!String.IsNullOrWhiteSpace(this.LabelText))
                {
                    if (litLabel != null)
                    {
                        // Spaces become &nbsp; so the label never wraps. For example, "Relation
                        // Type" renders as "Relation&nbsp;Type:".
                        litLabel.Text = LabelText.Replace(" ", "&nbsp;") + ":";
                        if (!String.IsNullOrWhiteSpace(HelpTip))
                        {
                            // The help text is escaped for JavaScript first and then for the HTML
                            // attribute, so quotes in the tip cannot end the ShowTooltip call or
                            // the onmouseover value early.
                            litLabel.Text = litLabel.Text + "&nbsp; <img src='" + LorriLia.Common.Func.ResolveClientUrl("~/Images/faq.gif") + "' style=\"vertical-align: middle; cursor: pointer\" onmouseover=\"ShowTooltip(this, '" + HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(HelpTip)) + "')\" onmouseout=\"HideToolTip()\" />";
                        }
                    }
                }

                if (!String.IsNullOrWhiteSpace(DefaultStyle) && divOCRel != null)
                {
                    divOCRel.Attributes.Add("style", DefaultStyle);
                }
            }
            InitializeControls();
            #endregion

            return Sb.ToString();
        }

        /// <summary>
        /// When the combobox is hidden, the value comes from the hidden field instead, so both must
        /// be kept in step by whatever hides the combobox.
        /// </summary>
        public String GetRelation()
        {
            String relationString = String.Empty;

            if (ddlRelation != null && ddlRelation.Visible)
            {
                relationString = ddlRelation.SelectedValue;
            }
            else
            {
                relationString = hdnRelation.Value;
            }

            return relationString;
        }

        /// <summary>
        /// Only the combobox is updated. While it is hidden, GetRelation still returns the hidden
        /// field's old value.
        /// </summary>
        public void SetRelation(String relation)
        {
            if (ddlRelation != null)
                ddlRelation.SelectedValue = relation;
        }

        public void InitializeControls()
        {

            // The direct cast requires the control to sit inside a PlaceHolder; any other parent
            // throws InvalidCastException. Only the first Label with ID lblLabelTitle is changed,
            // and it is tied to the combobox for accessibility.
            PlaceHolder plhHolder = (PlaceHolder)this.Parent;
            foreach (Control theControl in plhHolder.Controls)
            {
                if (theControl is Label)
                {
                    Label temp = (Label)theControl;
                    if (temp.ID == "lblLabelTitle")
                    {
                        temp.Text = LabelText + ":&nbsp;";
                        temp.AssociatedControlID = ddlRelation.ID;
                        break;
                    }
                }
            }

            // The edit page URL carries PropertyName, so it should be resolved before this runs,
            // as InitializeRelationControl does.
            string urlModify = LorriLia.Common.Func.GetClipValue(Common.OCConst.AppConfig.enBasePath) + "/Private/EditRelation.aspx?ClientID=ID&PropertyName=" + PropertyName;
            string urlClear = "javascript:ResetToBlank();";

            if (hypModify != null)
            {
                hypModify.Attributes.Add("href", "#");
                // The "#" href keeps the browser from navigating. wopen receives both the edit URL
                // and the container's client ID.
                hypModify.Attributes.Add("onclick", "wopen('" + urlModify + "','" + divOCRel.ClientID + "');");
                hypModify.Visible = true;
            }

            if (hypClear != null)
            {
                hypClear.Attributes.Add("href", "#");
                // The clear link only runs the client-side ResetToBlank script and makes no server
                // request.
                hypClear.Attributes.Add("onclick", urlClear);
                hypClear.Visible = true;
            }
        }
        #region Method

        public void LoadData()
        {
        }

        /// <summary>
        /// The relation type is passed as its integer value to select one code list under the
        /// relation-type system code. const_ParaValue.all is handed to Bind together with that
        /// list.
        /// </summary>
        public void InitialiseData(const_RelationType relationType)
        {
            DataSource ds = DataService.GetCodeList(Const.SYS_CODE_RELATIONTYPE, (int)relationType);
            ddlRelation.Bind(ds, const_ParaValue.all);
        }

        #endregion Method
    }
}
