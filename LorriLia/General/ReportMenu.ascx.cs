/*
 * Lists the reports of one category, grouped by subcategory, from the report definitions and group
 * permissions in the XML file named by ReportXmlPath. On every load, getReportParent filters the
 * category's rows, sorts them by subcategory and drops reports the session's group may not see. It
 * keeps the remaining rows in _permittedReports and binds repParent to their distinct
 * subcategories. For each subcategory, repParent_ItemDataBound binds the inner repNames repeater
 * to that subcategory's permitted reports, and getNavigateUrl builds each report's link. notifyMsg
 * starts hidden and is shown when no permitted reports are found.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using LorriLia.UserControl;
using LorriLia.Utils;

namespace LorriLia.General
{
    public partial class ReportMenu : System.Web.UI.UserControl
    {
        protected string _category = string.Empty;
        protected string _reportXmlPath = string.Empty;
        protected string _customData = string.Empty;
        protected string maStr = string.Empty;
        protected string categoryString = string.Empty;
        /// <summary>
        /// When pNum is non-empty, pNum and projName are appended to every report link.
        /// </summary>
        public string pNum = string.Empty;
        public string projName = string.Empty;
        protected OCResources ocr;
        /// <summary>
        /// getReportParent fills this and repParent_ItemDataBound reads it, so it must be set
        /// before repParent binds; loadData binds straight after filling it.
        /// </summary>
        private DataTable _permittedReports;
        public string Category { get { return _category; } set { _category = value; } }
        public string ReportXmlPath { get { return _reportXmlPath; } set { _reportXmlPath = value; } }
        public string CustomData { get { return _customData; } set { _customData = value; } }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            notifyMsg.Text = ocr["No Custom Reports Available"];
            notifyMsg.Visible = false;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            loadData();
        }

        private void loadData()
        {
            repParent.DataSource = getReportParent(Category);
            repParent.DataBind();
        }

        /// <summary>
        /// Doubles single quotes so a value stays one string literal inside a RowFilter expression,
        /// so O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Rereads the XML file and returns the rows of its first table that match both category
        /// and subcategory.
        /// </summary>
        protected DataView getReportSummary(string Category, string subCategory)
        {
            DataSet ds = new DataSet("sqls");
            OCResources ocr = new OCResources();
            ds.ReadXml(ocr.ResourceDiskPath(ReportXmlPath));

            DataView dv = new DataView(ds.Tables[0]);
            dv.RowFilter = "category = '" + EscapeFilterValue(Category) + "' and subcategory = '" + EscapeFilterValue(subCategory) + "'";
            return dv;
        }
        protected DataView getReportParent(string Category)
        {
            DataSet ds = new DataSet("sqls");
            OCResources ocr = new OCResources();
            ds.ReadXml(ocr.ResourceDiskPath(ReportXmlPath));

            DataView dv = new DataView(ds.Tables[0]);
            dv.RowFilter = "category = '" + EscapeFilterValue(Category) + "'";
            // Sorting by subcategory puts equal subcategories next to each other, which
            // SelectDistinct relies on.
            dv.Sort = "subcategory";
            DataTable dtbl = dv.ToTable();

            // check permissions
            foreach (DataRow dr in dtbl.Select())
            {
                // The outer loop walks the array from Select() rather than the Rows collection, so
                // dr.Delete() can remove rows while it iterates. A report with no GroupPermission
                // row is kept.
                foreach (DataRow drGp in ds.Tables["GroupPermission"].Rows)
                {
                    if ((int)dr["report_id"] == (int)drGp["report_id"])
                    {
                        // A value of -1 puts no restriction on the report, so it stays and the
                        // search continues. Otherwise, the first matching row with another value
                        // decides.
                        if ((string)drGp["value"] != "-1")
                        {
                            // Parses the comma list into sorted ints for a binary search. For 12,
                            // 3, 7 the array becomes 3, 7, 12: group 7 is found and the report
                            // stays, while group 5 gives a negative index and the row is deleted.
                            // A non-numeric entry makes int.Parse throw.
                            string[] arrPerm = ((string)drGp["value"]).Split(',');
                            int[] arrIntPerm = new int[arrPerm.Length];
                            for(int i = 0; i < arrPerm.Length; i++)
                            {
                                arrIntPerm[i] = int.Parse(arrPerm[i].Trim());
                            }
                            Array.Sort(arrIntPerm);
                            int res = Array.BinarySearch(arrIntPerm, SessionSettings.GroupId);
                            if(res < 0)
                            {
                                dr.Delete();
                            }
                            break;
                        }
                    }
                }
            }

            _permittedReports = dtbl;
            // DefaultView skips deleted rows, so this counts only permitted reports. With none
            // left, the message is shown and repParent receives a null source.
            if (dtbl.DefaultView.Count > 0)
            {
                return SelectDistinct(dtbl.DefaultView, "subcategory").DefaultView;
            }
            else
            {
                notifyMsg.Visible = true;
                return null;
            }
        }
        protected string getNavigateUrl(object id, object Title, object program)
        {
            string strUrl = ocr.AppPath((string)program) + string.Format("?id={0}&name={1}&customData={2}&path={3}",
                                                            id.ToString(),
                                                            Title.ToString(),
                                                            _customData, _reportXmlPath);

            // For example, with pNum 9 the link ends in &pNum=9&projName= followed by projName.
            // With an empty pNum, the link stops after the path parameter.
            return pNum != string.Empty ? strUrl + "&pNum=" + pNum + "&projName=" + projName : strUrl;
        }

        private void repParent_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            Repeater myRepeater = (Repeater)e.Item.FindControl("repNames");
            Label subCategory = (Label)e.Item.FindControl("subcategory");
            // Each subcategory filters, by subcategory, the reports that passed the group
            // permission check in getReportParent.
            DataView dv = new DataView(_permittedReports);
            // Filters on the subcategory label's text, so the label must show the subcategory
            // value unchanged.
            dv.RowFilter = "subcategory = '" + EscapeFilterValue(subCategory.Text) + "'";
            // notifyMsg is set for each item, so after binding, its visibility follows the last
            // subcategory that was bound.
            if (dv.Count == 0)
            {
                notifyMsg.Visible = true;
            }
            else
            {
                notifyMsg.Visible = false;
                myRepeater.DataSource = dv;
                myRepeater.DataBind();
            }
        }

        private bool ColumnEqual(object A, object B)
        {
            // Compares two values to see if they are equal. Also compares DBNULL.Value.
            if (A == DBNull.Value && B == DBNull.Value) //  both are DBNull.Value
                return true;
            if (A == DBNull.Value || B == DBNull.Value) //  only one is DBNull.Value
                return false;
            return (A.Equals(B));  // value type standard comparison
        }

        /// <summary>
        /// Compares each row only with the last value kept, so the result is distinct only when dv
        /// is sorted by FieldName. For example, a, a, b, b, c gives a, b, c. Values are stored in a
        /// string column.
        /// </summary>
        private DataTable SelectDistinct(DataView dv, string FieldName)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn(FieldName, System.Type.GetType("System.String")));
            object LastValue = null;
            for (int i = 0; i < dv.Count; i++)
            {
                if (LastValue == null || !(ColumnEqual(LastValue, dv[i][FieldName])))
                {
                    LastValue = dv[i][FieldName];
                    dt.Rows.Add(new object[] { LastValue });
                }
            }
            return dt;
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.repParent.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.repParent_ItemDataBound);

        }
        #endregion
    }
}
