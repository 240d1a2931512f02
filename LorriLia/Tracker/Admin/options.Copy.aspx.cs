/*
 * Lets an administrator pick which tracker fields are shown and how many records a page lists,
 * then saves that choice. On the first request, Page_Load calls loadPage, which calls
 * loadLocalPref and getFieldColumnName and then fills labels, the user-defined-field repeater and
 * the page-size list from those values and from two database queries. Each button goes through
 * saveData, which reads the screen with getLocalPref and then stores it with saveLocalPref. Only
 * when p_blnSaveFlag is 1 does saveData also finalize and redirect, so the flag must be set before
 * saveData is called.
 */
namespace LorriLia.Tracker.Admin
{
    using System;
    using System.Data.Common;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    using LorriLia.Component;
    using LorriLia.Component.Web.UI;
	using LorriLia.General;

    public partial class Options : OCPage
    {
	    #region Page events

	    protected void Page_Load(object sender, System.EventArgs e)
	    {
		    _currentUser = OcUser.GetCurrentUser();
		    // Anyone who is not a signed-in administrator gets an early return, so nothing is
		    // loaded and notifyMsg is left as it was.
		    if (this._currentUser == null || !this._currentUser.IsAdministrator)
		    {
			    return;
		    }

		    // Controls are filled only on the first request, so a postback keeps the values the
		    // user changed.
		    if ( !IsPostBack )
		    {
			    loadPage();
			    btnFinished.Attributes["href"] = Code.MapPath("~/tracker/tracker.aspx?blist=yes");
			    btnSaveCont.Attributes["href"] = Code.MapPath("cases.aspx");
			    hypCancel.Attributes["href"] = Code.MapPath("~/tracker/tracker.aspx?blist=yes");
			    hypCancel.Attributes["javascript"] = "onclick=\"return transfer(this);\"";
		    }


		    // The notice is hidden again on every load that passes the administrator check.
		    this.notifyMsg.Visible = false;
	    }

	    #endregion


	    #region OcButton events

	    protected void btnFinished_Click(Object sender, EventArgs e)
	    {
		    // Setting the flag before saveData makes it finalize and redirect to tracker.headURL
		    // after storing the preferences.
		    p_blnSaveFlag = 1;
		    saveData();	
		    base.HandleButtonClick(e);
	    }

	    protected void btnCancel_Click(Object sender, EventArgs e)
	    {
		    // Cancel finalizes and redirects without calling saveData, so screen changes are
		    // dropped.
		    finalizeAfterSave();
		    redirectWithQueryString(System.IO.Path.Combine(VirtualPathUtility.GetDirectory(Request.ServerVariables["SCRIPT_NAME"]), tracker.headURL), "");
	    }

	    /// <summary>
	    /// The flag is not set here, so saveData stores the preferences without the finalize and
	    /// redirect step.
	    /// </summary>
	    protected void btnSaveCont_Click(Object sender, EventArgs e)
	    {
		    // Save data for continuing
		    saveData();
	    }
	    #endregion


	    #region Populate the screen

	    private void loadPage()
	    {
		    // Load the local preferences
		    loadLocalPref();

		    // Get the database column name list
		    getFieldColumnName();

		    // A comma-separated name list is turned into a quoted IN list. For example,
		    // "CaseNo,StatusId" becomes " OR TrkFldDefName IN('CaseNo','StatusId')". Quotes are
		    // doubled before the commas are split.
		    string strFieldColumnName = Code.getFieldColumnInDatabase();

		    // Build the sql
		    StringBuilder sb = new StringBuilder();
		    // The fixed TrkFldDefId = 0 condition lets the name filter be joined with a plain OR.
		    sb.Append("SELECT UdfId, TrkFldDefName, ShowField FROM tblTrackerFieldDefinition WHERE TrkFldDefId = 0");
		    if (strFieldColumnName.Length > 0)
		    {
			    sb.Append(" OR TrkFldDefName IN('");
			    sb.Append(strFieldColumnName.Replace("'", "''").Replace(",", "','"));
			    sb.Append("')");
		    }
		    sb.Append(" ORDER BY RowField");

		    DbDataReader dr = null;
		    try
		    {
			    // Get the UDF field name from database
			    dr = Code.getDataReader(sb.ToString());
			    while (dr.Read())
			    {
				    // Names with no case here are skipped. For each known field, the checkTag
				    // attribute ties its label to the client ID of its checkbox.
				    switch (dr["TrkFldDefName"].ToString())
				    {
					    case "UdfId":
						    // The user-defined-field title is shown only when blnUdfOn is set, and
						    // is hidden otherwise.
						    if (this.blnUdfOn)
						    {
							    this.lblUdfTitle.Text = this.strUdfTitle;
						    }
						    else
						    {
							    this.udfTitle.Visible = false;
						    }
						    break;

					    case "CaseNo":
						    lblCaseId.Text = this.strCaseId;
						    this.lblCaseId.Attributes["checkTag"] = this.chkCaseId.ClientID;
						    break;

					    case "StatusId":
						    lblStatus.Text = this.strStatus;
						    this.lblStatus.Attributes["checkTag"] = this.chkStatus.ClientID;
						    break;

					    case "TitleDes":
						    lblTitle.Text = this.strTitle;
						    this.lblTitle.Attributes["checkTag"] = this.chkTitle.ClientID;
						    break;

					    case "CriticalityId":
						    lblCriticality.Text = this.strCriticality;
						    this.lblCriticality.Attributes["checkTag"] = this.chkCriticality.ClientID;
						    break;

					    case "CatId":
						    lblCategory.Text = this.strCategory;
						    this.lblCategory.Attributes["checkTag"] = this.chkCategory.ClientID;
						    break;

					    case "KindId":
						    lblKind.Text = this.strKind;
						    this.lblKind.Attributes["checkTag"] = this.chkKind.ClientID;
						    break;

					    case "CreatedUser":
						    lblCreatedBy.Text = this.strCreatedBy;
						    this.lblCreatedBy.Attributes["checkTag"] = this.chkCreatedBy.ClientID;
						    break;

					    case "CreatedDate":
						    lblCreatedDate.Text = this.strCreatedDate;
						    this.lblCreatedDate.Attributes["checkTag"] = this.chkCreatedDate.ClientID;
						    break;

					    case "ModifiedUser":
						    lblModifiedBy.Text = this.strModifiedBy;
						    this.lblModifiedBy.Attributes["checkTag"] = this.chkModifiedBy.ClientID;
						    break;

					    case "ModifiedDate":
						    lblModifiedDate.Text = this.strModifiedDate;
						    this.lblModifiedDate.Attributes["checkTag"] = this.chkModifiedDate.ClientID;
						    break;

					    case "AssignedUser":
						    lblAssigned.Text = this.strAssigned;
						    this.lblAssigned.Attributes["checkTag"] = this.chkAssigned.ClientID;
						    break;
				    }
			    }
		    }
		    catch (Exception ex)
		    {
			    // A failed read is reported together with the SQL text. The finally block still
			    // closes the reader, even if it was never opened.
			    Code.dbError(OcEnum.DbOperation.SELECT, ex.Message + "\r\n" + sb.ToString());
		    }
		    finally
		    {
			    Code.closeDataReader(ref dr);
		    }


		    // Loading user define field
		    if (this.blnUdfOn)
		    {
			    StringBuilder userFieldSb = new StringBuilder();

			    // Build sql string, show all UDF field on the screen
			    userFieldSb.Append("SELECT UdfId, UdfFldName, ShowField FROM tblUserDefinedField ORDER BY UdfId");

			    try
			    {
				    dr = Code.getDataReader(userFieldSb.ToString());

				    // The repeater binds straight from the open reader, so DataBind must finish
				    // before closeDataReader runs.
				    this.repUdf.DataSource = dr;
				    this.repUdf.DataBind();
			    }
			    catch (Exception ex)
			    {
				    Code.dbError(OcEnum.DbOperation.SELECT, ex.Message + "\r\n" + userFieldSb.ToString());
			    }
			    finally
			    {
				    Code.closeDataReader(ref dr);
			    }
		    }
		    
		    // If no list item has the value of p_intNumRec, the list keeps its current selection.
		    ListItem numRecItem = ddlNumRec.Items.FindByValue(this.p_intNumRec.ToString());
		    if (numRecItem != null)
		    {
			    ddlNumRec.ClearSelection();
			    numRecItem.Selected = true;
		    }
	    }

	    #endregion


	    #region Get the value from the screen and save them into database

	    /// <summary>
	    /// getLocalPref must run before saveLocalPref, so that the values stored are the ones now
	    /// on screen.
	    /// </summary>
	    private void saveData()
	    {
		    // Populate the value in variable
		    getLocalPref();

		    // Save the data into database
		    this.saveLocalPref();

		    if (p_blnSaveFlag == 1)
		    {
			    this.finalizeAfterSave();
			    this.redirectAfterSave(this.tracker.headURL);
		    }
	    }

	    #endregion
    }
}
