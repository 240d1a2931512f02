/*
 * Builds the left navigation of the extranet tracker knowledge base, with links that open
 * ExtranetTrackerRight.aspx in the "right" frame. Page_Init reads the topic settings from "valx"
 * and loads the project's field list values once into ds. loadLists then fills aTopic, and
 * aSubTopic when a separate sub-topic field is configured. In that case rptTopic2 lists the
 * topics, and its ItemDataBound handler binds the shared aSubTopic list under each topic row;
 * otherwise rptTopic1 lists topics alone. A case number box posts back to btnId_Click, which
 * redirects to ExtranetTrackerDetail.aspx with the same valx.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.DBLayer.Tracker;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;


namespace LorriLia.Extranet.Users
{
	/// <summary>
	/// Summary description for ExtranetTrackerLeft.
	/// </summary>
	public class ExtranetTrackerLeft : OCBase
	{
		protected Repeater rptTopic1;
		protected Repeater rptTopic2;
		protected Repeater rptTopic3;
		protected TextBox txtId;
		protected OcButton btnId;
		protected HtmlForm frmKb;
		private NameValueCollection coll;
		private string vals;
		private TrackerDB tdb;
		private DataSet ds;
		private ArrayList aTopic;
		private ArrayList aSubTopic;
		/// <summary>
		/// Raw, still-encoded valx argument.
		/// </summary>
		protected string detailUrl;
		/// <summary>
		/// Set from the name column of the second row of the fieldOptions table.
		/// </summary>
		public string CaseId;
		public string id;	
		protected OCResources ocr;
		protected int itemId;
		protected int groupId;
		

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
			this.rptTopic2.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptTopic2_ItemBound);
			this.btnId.Click += new System.EventHandler(this.btnId_Click);

		}
		#endregion

		protected void Page_Init(object sender, System.EventArgs e)
		{
			itemId = Convert.ToInt32(Request.QueryString["iid"]);
			groupId = Convert.ToInt32(Request.QueryString["gid"]);
			ocr = new OCResources();
			// Makes this form's submissions load in the right frame.
			frmKb.Target = "right";
			aTopic = new ArrayList();
			aSubTopic = new ArrayList();
			coll = Request.QueryString;
			detailUrl = coll["valx"];
			vals = BaseConversion.FromBase64String(coll["valx"], true);
			ExtranetKbInfo ekbi = new ExtranetKbInfo(vals);
			id = (coll["id"] == null) ? string.Empty : coll["id"];
			if (ekbi.TopicId != string.Empty)
			{
				tdb = new TrackerDB();
				ds = tdb.GetFieldListValues(Convert.ToInt32(ekbi.ProjectId));
				// Needs at least two rows in fieldOptions, or the row index fails.
				CaseId = ds.Tables["fieldOptions"].Rows[1]["name"].ToString();
				loadLists((TrackerFieldsNameId)Convert.ToInt32(ekbi.TopicId), ref ds, ref aTopic);
				// Sub-topics are shown only when set and different from the topic field; the same
				// field would just repeat the topic list under itself.
				if (ekbi.SubTopicId != string.Empty && ekbi.TopicId != ekbi.SubTopicId)
				{
					loadLists((TrackerFieldsNameId)Convert.ToInt32(ekbi.SubTopicId), ref ds, ref aSubTopic);
					rptTopic2.Visible = true;
					rptTopic1.Visible = false;
					rptTopic2.DataSource = aTopic;
					rptTopic2.DataBind();
				}
				else
				{
					rptTopic2.Visible = false;
					rptTopic1.Visible = true;
					rptTopic1.DataSource = aTopic;
					rptTopic1.DataBind(); // no subtopic needed.
				}
			}
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Product, status, priority and assignee map to tables 0 to 3. Any other field is treated
		/// as a user-defined field in table 6, numbered from Udf1, so Udf1 + 2 selects udfNum 2.
		/// </summary>
		private void loadLists(TrackerFieldsNameId fld, ref DataSet ds, ref ArrayList al)
		{
			switch (fld)
			{
				case TrackerFieldsNameId.ProductName:
					populateFixedList(0, ref ds, ref al);
					break;
				case TrackerFieldsNameId.StatusName:
					populateFixedList(1, ref ds, ref al);
					break;
				case TrackerFieldsNameId.PriorityName:
					populateFixedList(2, ref ds, ref al);
					break;
				case TrackerFieldsNameId.AssigneeName:
					populateFixedList(3, ref ds, ref al);
					break;
				default:
					populateUdfList((int)fld - (int)TrackerFieldsNameId.Udf1, 6, ref ds, ref al);
					break;
			}
		}

		private void populateFixedList(int tableId, ref DataSet ds, ref ArrayList al)
		{
			DataTable dt = ds.Tables[tableId];
			foreach (DataRow dr in dt.Rows)
			{
				al.Add(new topicArray(dr["id"].ToString(), dr["value"].ToString()));
			}
		}

		/// <summary>
		/// Keeps only rows for the requested field number, skipping null values and values starting
		/// with "&lt;&lt;".
		/// </summary>
		private void populateUdfList(int udfNum, int tableId, ref DataSet ds, ref ArrayList al)
		{
			DataTable dt = ds.Tables[tableId];
			foreach (DataRow dr in dt.Rows)
			{
				if (Convert.ToInt32(dr["udfNum"]) == udfNum && dr["value"] != DBNull.Value && !dr["value"].ToString().StartsWith("<<"))
				{
					al.Add(new topicArray(dr["id"].ToString(), dr["value"].ToString()));
				}
			}
		}

		/// <summary>
		/// Every topic row reuses the same topicArray objects, so parId is overwritten with the
		/// current topic id right before the nested bind. Links are built during that bind, so each
		/// row still gets its own parent id even though later rows overwrite the objects.
		/// </summary>
		protected void rptTopic2_ItemBound(object sender, RepeaterItemEventArgs e)
		{
			Repeater rpt = null;
			string theTopicId = string.Empty;
			if ((e.Item.ItemType == ListItemType.Item) ||(e.Item.ItemType == ListItemType.AlternatingItem)) 
			{
				theTopicId = ((topicArray)e.Item.DataItem).id;
				rpt = (Repeater)e.Item.FindControl("rptTopic3");
				if (rpt != null)
				{
					topicArray ta = null;
					for (int i = 0; i < aSubTopic.Count; i++)
					{
						ta = (topicArray)aSubTopic[i];
						ta.parId = theTopicId;
					}
					rpt.DataSource = aSubTopic;
					rpt.DataBind();
				}
			}
		}

		/// <summary>
		/// Topic link: type=1 and top set to the topic id; valx is attribute-encoded before it goes
		/// into href.
		/// </summary>
		protected string getHyperLink(object str, object id)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("<a href=\"");
			sb.Append("ExtranetTrackerRight.aspx?valx=");
			sb.Append(HttpUtility.HtmlAttributeEncode(coll["valx"]));
			sb.Append("&type=1");
			sb.Append("&top=");
			sb.Append(id.ToString());
			sb.Append("&iid=");
			sb.Append(itemId.ToString());
			sb.Append("&gid=");
			sb.Append(groupId.ToString());
			sb.Append("\" target=\"right\">");
			sb.Append(str.ToString());
			sb.Append("</a>");
			return sb.ToString();
		}

		/// <summary>
		/// Sub-topic link: type=2, with top set to the parent topic id and stop set to the
		/// sub-topic id.
		/// </summary>
		protected string getSubHyperLink(object str, object id, object parId)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("<a href=\"");
			sb.Append("ExtranetTrackerRight.aspx?valx=");
			sb.Append(HttpUtility.HtmlAttributeEncode(coll["valx"]));
			sb.Append("&type=2");
			sb.Append("&top=");
			sb.Append(parId.ToString());
			sb.Append("&stop=");
			sb.Append(id.ToString());
            sb.Append("&iid=");
            sb.Append(itemId.ToString());
            sb.Append("&gid=");
            sb.Append(groupId.ToString());
            sb.Append("\" target=\"right\">");
			sb.Append(str.ToString());
			sb.Append("</a>");
			return sb.ToString();
		}

		/// <summary>
		/// Sends the trimmed case number as "id" to the detail page, appending valx as received.
		/// </summary>
		private void btnId_Click(object sender, EventArgs e)
		{
		    System.Text.StringBuilder sb = new System.Text.StringBuilder();
		    sb.Append("ExtranetTrackerDetail.aspx?valx=");
			sb.Append(coll["valx"]);
			sb.Append("&id=");
			sb.Append(txtId.Text.Trim());
            sb.Append("&iid=");
            sb.Append(itemId.ToString());
            sb.Append("&gid=");
            sb.Append(groupId.ToString());
            frmKb.Target = "right";
			Response.Redirect(sb.ToString());
		}

	}
  

	/// <summary>
	/// Holds one list entry for the navigation repeaters: id and txt are fixed at construction,
	/// while parId starts empty and is set by rptTopic2_ItemBound.
	/// </summary>
	public class topicArray
	{
		private string _id;
		private string _txt;
		private string _parId = string.Empty;

		public topicArray(string theId, string theTxt)
		{
			_id = theId;
			_txt = theTxt;
		}

		public string id
		{
			get { return _id; }
		}

		public string txt
		{
			get { return _txt; }
		}

		public string parId
		{
			get { return _parId; }
			set { _parId = value; }
		}
	}
}
