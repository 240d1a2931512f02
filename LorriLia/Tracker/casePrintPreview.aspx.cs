/*
 * Renders a read-only print view of one tracker case. Page_Init reads the case id and project
 * number from the query string and checks URL security for that case. Only after that does it fill
 * the preview control with label and value pairs, built from the project's field-name table, the
 * case record and the case's notes. At PreRender the cancel link is pointed back at the case list,
 * carrying the list state through createQueryString.
 */
namespace LorriLia.Tracker {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using LorriLia.DBLayer.Tracker;
    using LorriLia.Utils;
    using LorriLia.Component.Web.UI;
    using System.Data;
    using LorriLia.DBLayer.OfficePortal;
    using System.Text;
    using LorriLia.BusinessLayer.Tracker;
    using LorriLia.DBLayer.Security;
    using static LorriLia.BusinessLayer.BusinessConstants;
    using Constants = LorriLia.Utils.Constants;

    public class CasePrintPreview: CaseListState {
        protected OCResources ocr;
        private int id;
        /// <summary>
        /// This int field hides the inherited string pId property, so inside this class pId is the
        /// number parsed from the pNum query value.
        /// </summary>
        private int pId;

        protected CasePrintPreviewControl preview;

        protected HtmlForm ocform;
        protected CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected void Page_Init(Object sender, EventArgs e) {
            this.ocr = new OCResources();

            // A missing id or pNum parses to 0 through Convert.ToInt32.
            this.id = Convert.ToInt32(Request.QueryString["id"]);
            this.pId = Convert.ToInt32(Request.QueryString["pNum"]);

            try {
                SecurityObjectDB _objDb = new SecurityObjectDB();
                _objDb.CheckUrlSecurity(ObjectType.Case, SessionSettings.GetConfigureInfo(), this.id, this.pId, false);
            } catch(Exception ex) {
                throw ex;
            }

            // Runs after the security check, so no case data is loaded when CheckUrlSecurity
            // throws.
            this.ShowCaseValues();
        }

        private void Page_Load(object sender, System.EventArgs e) {
            base.Page_Load(sender, e);
            // Runs at PreRender, as wired in InitializeComponent, so the cancel URL uses the list
            // state as it stands after Load.
            this.preview.CancelUrl = ocr.AppPath(String.Format("tracker/caseList.aspx?{0}", createQueryString()));
        }

        private void ShowCaseValues() {
            TrackerDB db = new TrackerDB();
            DataTable dtFields = new DataTable();
            int iPos;

            dtFields = db.GetFieldNames(Convert.ToInt32(this.pId));

            TrackerCaseInfo caseinfo = db.GetFieldValues(this.id, SessionSettings.IsSessionExists());
            // Rows 1 to 14 of the field-name table are read by fixed position, and each row's name
            // becomes the label for one built-in case value. The table must therefore hold at
            // least 15 rows in this order.
            preview.setKeyvalue(dtFields.Rows[1]["name"].ToString(), caseinfo.CaseNum);
            preview.setKeyvalue(dtFields.Rows[10]["name"].ToString(), caseinfo.Title);
            preview.setKeyvalue(dtFields.Rows[11]["name"].ToString(), caseinfo.Description);
            preview.setKeyvalue(dtFields.Rows[12]["name"].ToString(), caseinfo.Resolution);
            preview.setKeyvalue(dtFields.Rows[13]["name"].ToString(), caseinfo.Comments);
            preview.setKeyvalue(dtFields.Rows[5]["name"].ToString(), ReplaceUnspecifiedWithEmtpy(caseinfo.Kind) );
            preview.setKeyvalue(dtFields.Rows[3]["name"].ToString(), ReplaceUnspecifiedWithEmtpy(caseinfo.Criticality));
            preview.setKeyvalue(dtFields.Rows[2]["name"].ToString(), ReplaceUnspecifiedWithEmtpy(caseinfo.Status)  );
            preview.setKeyvalue(dtFields.Rows[4]["name"].ToString(), ReplaceUnspecifiedWithEmtpy(caseinfo.Category));

            foreach(DataRow dr in dtFields.Rows) {
                // Rows whose id is above 15 are read through GetUdf by offset: a row with id 17
                // reads slot 2. Ids up to 15 give an iPos of 0 or less and are skipped.
                iPos = Convert.ToInt32(dr["id"]) - 15;
                if(iPos > 0) {
                    preview.setKeyvalue((string)dr["name"], ReplaceUnspecifiedWithEmtpy(caseinfo.GetUdf(iPos, (string)dr["type"])));
                }
            }
            preview.setKeyvalue(dtFields.Rows[6]["name"].ToString(), caseinfo.CreatedByName);
            preview.setKeyvalue(dtFields.Rows[8]["name"].ToString(), caseinfo.CreatedDate.ToString(DateTimeConst.MediumDateTimeFormat));
            preview.setKeyvalue(dtFields.Rows[7]["name"].ToString(), caseinfo.ModifiedByName);
            preview.setKeyvalue(dtFields.Rows[9]["name"].ToString(), caseinfo.ModifiedDate.ToString(DateTimeConst.MediumDateTimeFormat));
            preview.setKeyvalue(dtFields.Rows[14]["name"].ToString(), caseinfo.AssignedName);

            string notes = getNotes();
            if(notes != null){
                preview.setKeyvalue("Notes", notes);
            }
        }

        /// <summary>
        /// Any value that contains Constants.Unspecified, not only a value equal to it, is shown as
        /// an empty string.
        /// </summary>
        private string ReplaceUnspecifiedWithEmtpy(string value) {
            if(value.Contains(Constants.Unspecified)) return string.Empty;
            return value;
        }

        /// <summary>
        /// Appends each note's text followed by a &lt;br /&gt;---&lt;br /&gt; separator, the last
        /// note included, so notes a and b give a&lt;br /&gt;---&lt;br /&gt;b&lt;br /&gt;---&lt;br
        /// /&gt;. With no rows it returns an empty string, not null.
        /// </summary>
        private string getNotes() {
            NotesDB notesdb = new NotesDB();
            DataSet ds = notesdb.GetAllNotes(Constants.NotAvailable, 10, Convert.ToInt32(this.id), SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.GetConfigureInfo());
            StringBuilder sb = null; 

            foreach(DataRow dr in ds.Tables[0].Rows) {
                if(sb == null) {
                    sb = new StringBuilder();
                }
                sb.Append((string)dr["note"]);
                sb.Append("<br />---<br />");
            }
            return (sb==null)?string.Empty:sb.ToString();
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e) {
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
        private void InitializeComponent() {
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
