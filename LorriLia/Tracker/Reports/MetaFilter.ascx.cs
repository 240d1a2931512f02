/*
 * Provides the first step of a report editor as a user control: a name box, a private-or-all
 * choice, a saved-filter picker and a list of field drop-downs. The hosting page sets ReportId,
 * Mri and FilterId during its Init and sets Me and ExternalId in its Load, and both happen before
 * this control's Load runs LoadValues on the first request. After that, the page reads TxtName and
 * RadMeChecked, and it collects the chosen fields through GetListValueArray and CreateFilter. When
 * an existing report belongs to another user, the filter is shown as read-only text and its id
 * comes from FilterId instead of the drop-down.
 */
namespace LorriLia.Tracker.Reports
{
	using System;
	using System.Collections;
	using System.Data;
	using System.ComponentModel;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using LorriLia.Utils;
	using LorriLia.BusinessLayer.Tracker;
	using LorriLia.DBLayer.Tracker;
    using LorriLia.BusinessLayer.Metabase;
    using LorriLia.BusinessLayer.Metabase.Filter;
    using LorriLia.DBLayer.Metabase;

	/// <summary>
	///		Summary description for MetaFilter.
	/// </summary>
	public  class MetaFilter : System.Web.UI.UserControl
	{
		#region Constants
		/// <summary>
		/// Number of field rows. LoadValues binds this many rows, and LoadInitialValues and
		/// GetListValueArray both index dlFields.Items from 0 up to FieldSize-1, so all three
		/// depend on this value.
		/// </summary>
		private const int FieldSize = 12; 
		#endregion

		#region Webcontrol/HtmlControl Reference
		protected LorriLia.Utils.OCResources ocr;
		protected System.Web.UI.WebControls.Localize loc1;
		protected System.Web.UI.WebControls.TextBox txtName;
		protected System.Web.UI.WebControls.RequiredFieldValidator valName;
		protected System.Web.UI.WebControls.Localize loc2;
		protected System.Web.UI.WebControls.DropDownList ddlFilter;
		protected System.Web.UI.WebControls.Label lblFilter;
		protected System.Web.UI.WebControls.Localize loc3;
		protected System.Web.UI.WebControls.DataList dlFields;
		protected System.Web.UI.WebControls.Localize loc4;
		protected System.Web.UI.WebControls.RadioButton radAll;
		protected System.Web.UI.WebControls.Localize loc5;
        protected System.Web.UI.WebControls.RadioButton radMe;
        protected System.Web.UI.WebControls.Localize loc6;
		#endregion

		#region Public Variables
        public MetaConstants.MetaEntity Me;
        public int ExternalId;
        #endregion

		#region Private Variables
        /// <summary>
        /// Holds the filters TrackerDB returns for ExternalId and the current user. It is filled
        /// only inside LoadValues, so it is null on postbacks.
        /// </summary>
        private DataTable dtFilter;
        /// <summary>
        /// Set by the hosting page before Load. A value above 0 means an existing report is being
        /// edited, and LoadValues then reads Mri, so Mri must be set as well.
        /// </summary>
        public int ReportId = -1;
        /// <summary>
        /// When true, LoadInitialValues leaves txtName blank but still copies the privacy choice
        /// and the field selections from Mri.
        /// </summary>
        public bool IsCopy = false;
        public MetaReportInfo Mri = null;
        public int FilterId = -1;
		#endregion

        #region Init
        private void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
        }
        #endregion
		#region Page Load/Unload
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Control values survive postbacks through view state, and binding again would reset
			// the user's selections.
			if (!IsPostBack)
			{
				LoadValues();
			}
		}
		#endregion

        #region Public Properties
        public String TxtName
        {
            get
            {
                return txtName.Text;
            }
        }
        public bool RadMeChecked
        {
            get
            {
                return radMe.Checked;
            }
        }
        #endregion

		#region GetFilterId
		public int GetFilterId()
		{
            // When another user owns the report, LoadFilterDetail hides the drop-down, so its
            // selection is not used.
            if (Mri!=null && Mri.CreatedByUserId != SessionSettings.UserId)
            {//This is only appliccable when user changes the filter from copyCriteria screen 
                return FilterId ; 
            }

            // Convert.ToInt32 throws FormatException when SelectedValue is empty, which is the
            // case when no filters were bound.
            return Convert.ToInt32(ddlFilter.SelectedValue);

        }
		#endregion

		#region Load Values into Variables/Controls
		private void LoadValues()
        {
            // The integers 0..11 are bound only to create FieldSize rows. Each row's drop-down is
            // later found by the id ddlFields.
            int[] fldArr = new int[FieldSize];
            for (int i = 0; i < FieldSize; i++)
                fldArr[i] = i;
            dlFields.DataSource = fldArr;
            dlFields.DataBind();

            // This must run before LoadFilterList, which binds this table.
            dtFilter = (new TrackerDB()).GetFilters(ExternalId, SessionSettings.UserId);
            // The DataList is bound before this point because LoadInitialValues selects values
            // inside its rows.
            if (ReportId > 0)
            {
                LoadInitialValues();
                // The report's owner gets the editable drop-down, preselected on the stored
                // filter. Any other user sees only the filter name.
                if (Mri.CreatedByUserId == SessionSettings.UserId)
                {
                    LoadFilterList(FilterId);
                }
                else
                {
                    LoadFilterDetail(FilterId);
                }

            }
            else
            {
                // For a new report, 0 is passed. It matches an item only if a filter with id 0 was
                // returned; otherwise the first item stays selected.
                LoadFilterList(0);
            }
        }

        private void LoadFilterList(int filterId)
        {
            lblFilter.Visible = false;
            ddlFilter.Visible = true;

            ddlFilter.DataSource = dtFilter;
            ddlFilter.DataTextField = "name";
            ddlFilter.DataValueField = "id";
            ddlFilter.DataBind();
            // FindByValue returns null when the stored id is not among the bound filters, and the
            // default selection is then kept.
            if (ddlFilter.Items.FindByValue(filterId.ToString()) != null)
            {
                ddlFilter.Items.FindByValue(filterId.ToString()).Selected = true;
            }

        }

        private void LoadFilterDetail(int filterId)
        {
            lblFilter.Visible = true;
            ddlFilter.Visible = false;
            // GetFilterName later returns this converted text whenever the label is not empty.
            lblFilter.Text = OCString.ConvertHtml(Mri.ExtFilter.FilterName , true , false , true);

        }

        private void LoadInitialValues()
        {
            if (!IsCopy)
            {
                txtName.Text = Mri.GetFilterInfo().Name;
            }
            // radMe and radAll are set as opposites from the same IsPrivate flag.
            radMe.Checked = Mri.GetFilterInfo().IsPrivate;
            radAll.Checked = !Mri.GetFilterInfo().IsPrivate;

            String[] attributeData = Mri.GetAttributes();
            DataListItem dli;
            DropDownList ddlFields;
            ListItem li;
            // Attributes beyond FieldSize are ignored. With 3 attributes, only rows 0 to 2 get a
            // selection and the rest keep their defaults. A value that is not in a row's list
            // leaves that row unchanged.
            for (int i = 0; (i < attributeData.Length && i < FieldSize); i++)
            {
                dli = dlFields.Items[i];
                ddlFields = (DropDownList)dli.FindControl("ddlFields");
                if (ddlFields != null)
                {
                    li = ddlFields.Items.FindByValue(attributeData[i]);
                    if (li != null)
                        li.Selected = true;
                }
            }

        }
         
		#endregion

		#region Get Data Handlers
		/// <summary>
		/// Returns the DefaultView of the attribute table that MetaFilterDB builds for Me and
		/// ExternalId, for use in data binding.
		/// </summary>
		protected DataView GetFieldSource()
		{
            return (new MetaFilterDB()).GetAttributesForDropDown(Me, ExternalId, true, true).DefaultView;
  		}
		#endregion
		

        /// <summary>
        /// Joins the chosen values with commas, so {"3","7"} becomes "3,7". A null valArr makes
        /// string.Join throw ArgumentNullException.
        /// </summary>
        public ExtMF CreateFilter(String[] valArr)
        {
            return new ExtMF(string.Join(",", valArr), GetFilterId(), GetFilterName());

        }


        /// <summary>
        /// LoadFilterList never sets the label text, so an empty label means the drop-down is in
        /// use and its selected text is the name.
        /// </summary>
        private String GetFilterName()
        {
            if (lblFilter.Text.Trim().Length == 0)
                return ddlFilter.SelectedItem.Text;
            else
                return lblFilter.Text ;

        }

        /// <summary>
        /// Walks every row and keeps each selected value whose display text is not blank, in row
        /// order. For example, choices in rows 2 and 5 give a two-element array. Returns null
        /// instead of an empty array when nothing is chosen.
        /// </summary>
        public String[] GetListValueArray()
        {
 
            ArrayList valArr = new ArrayList();
            DropDownList ddl;
            DataListItem dli;
            String text;
            for (int i = 0; i < FieldSize; i++)
            {
                dli = dlFields.Items[i];
                ddl = (DropDownList)dli.FindControl("ddlFields");
                // SelectedItem is null for an empty list, so every row's drop-down must contain
                // items.
                text = ddl.SelectedItem.Text.Trim();
                if (text != "")
                {
                    valArr.Add(ddl.SelectedItem.Value);
                }
            }
            if (valArr.Count == 0)
                return null;

            String[] retArr = new String[valArr.Count];
            valArr.CopyTo(retArr);
            return retArr;
        }

		#region Dispose
		/// <summary>
		/// InitializeComponent runs first so that Page_Init and Page_Load are attached before
		/// base.OnInit raises Init.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
		}
		#endregion
	}
}
