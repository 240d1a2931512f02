/*
 * Shows one tracker case in the customer portal: it reads the case and its extra fields through
 * stored procedures, builds the extra-field layout in code, lets the user set the consumer status,
 * and adds notes with attachments. The case and case-definition IDs come from
 * GeneralExtranetParams, and each database call goes through a new SBaseRepto with DBConnectStr.
 * Page_Init handles a request without query parameters, and Page_Load then binds nothing for it.
 * After a status update or a saved note, BindData or RefreshNote reads the data again so the page
 * shows what was stored.
 */
using LorriLia.Component.Reporting;
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Data;
using Telerik.Web.UI;
using LorriLia.Component.Support;
using LorriLia.CustomerPortal.Users.UITools;
using LorriLia.UserControl;

namespace LorriLia.CustomerPortal.Users.Control
{
    public partial class TrackerCaseDetails : ExtranetControl
    {
        #region events

        protected void Page_Init(object sender, EventArgs e)
        {
            // With no query parameters there is no case to show, so a single checked toolbar
            // button and an outstanding info notification are shown.
            if (Page.Request.QueryString.Count <= 0)
            {
                var toolBarItem = new RadToolBarButton {Text = "View Issue", CheckOnClick = true, Checked = true};
                extranetToolBar.Items.Add(toolBarItem);
                notifyMsg.AssignNotification(Notification.Info, "***MISSED_PAGE_PARAMETERS***",
                    OCNotifyType.Outstanding);

            }
        }

        /// <summary>
        /// Full binding happens only on the first request. Postbacks rely on view state to keep the
        /// status list and notes, and only the case fields and extra-field controls are rebuilt then.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Without an owning extranet nothing is bound at all, on first load or postback.
            if (OwnerExtranet == null)
                return;
            // The else pairs with the inner IsPostBack check, so a request without query
            // parameters binds nothing on any request.
            if (Page.Request.QueryString.Count > 0)
                if (!Page.IsPostBack)
                {
                    
                    SetStatusOptions();
                    BindData();
                    RefreshNote();
                }
                else
                    BindData();
        }
        /// <summary>
        /// The stored procedure gets only the case ID and the current user ID, and a return value
        /// of 0 counts as success. On success BindData runs again so caseStatus shows the stored
        /// status.
        /// </summary>
        protected void btnUpdateStatus_OnClick(object sender, EventArgs e)
        {
            Hashtable hsParam = new Hashtable { { "@CaseID", GeneralExtranetParams.caseId }, { "@CurrentID", CurrentUser.ID } };
            if (new SBaseRepto().ExecSP("tracker_EditConsumerStatus", ref hsParam, DBConnectStr) == 0)
            {
                BindData();
                OcPortalInfoMsgBox.Show(notifyMsg, this, "Case Status Successfully Updated!");
            }
            else
            {
                OcPortalInfoMsgBox.Show(notifyMsg, this, "Unable to Update this Case Status!");
            }
        }
        #endregion
        /// <summary>
        /// Fills ddlStatus from the case definition, with Description as the item text and ItemID
        /// as the value. The list is cleared first so a repeated call never duplicates items, and a
        /// null or table-less result leaves it empty.
        /// </summary>
        void SetStatusOptions()
        {
            Hashtable hsParam = new Hashtable { { "@CaseDefID", GeneralExtranetParams.caseDefId } };
            var ds = new SBaseRepto().ExecSPD("tracker_GetConsumerStatus", ref hsParam, DBConnectStr);
            ddlStatus.Items.Clear();
            if (ds == null || ds.Tables.Count == 0) return;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ddlStatus.Items.Add(new ListItem(row["Description"].ToString(), row["ItemID"].ToString()));
            }
        }

        #region methods
        /// <summary>
        /// Only the first returned case row is used; with no rows the case labels keep their
        /// earlier text and no extra fields are built. Because this runs on every postback and
        /// after a status update, the extra-field controls are rebuilt each time.
        /// </summary>
        void BindData()
        {
            Hashtable hsParam = new Hashtable { { "@CaseID", GeneralExtranetParams.caseId } };
            var ds = new SBaseRepto().ExecSPD("tracker_GetCaseInfoByCaseID", ref hsParam, DBConnectStr);
            if (ds.Tables[0].Rows.Count > 0)
            {
                caseNum.Text = ds.Tables[0].Rows[0]["caseNum"].ToString();
                caseTitle.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[0]["caseTitle"].ToString());
                caseStatus.Text = ds.Tables[0].Rows[0]["caseStatus"].ToString();
                // Encoding comes before the replace, so user text is escaped while the inserted
                // break tags still render as line breaks.
                caseDescription.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[0]["caseDescription"].ToString()).Replace("\r\n", "<br/>");

                Hashtable hsParamExt = new Hashtable();
                hsParamExt.Add("@METAID", GeneralExtranetParams.caseId);
                hsParamExt.Add("@UserID", "101");
                

                var ds2 = new SBaseRepto().ExecSPD("ocp_GetExtraInfoByMetaID", ref hsParamExt, DBConnectStr);
                if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
                {
                    // Cleared first because BindData runs again on postbacks and status updates;
                    // otherwise the fields would be appended a second time.
                    phDetails.Controls.Clear();
                    // The counter only picks the container: row 1 gets a new left div 650px wide,
                    // row 2 a new right-floated div. From row 3 on no new div is made, so with
                    // plain rows A, B and C, A goes left while B and C both go into the right div.
                    int i = 1;
                    HtmlGenericControl table = null;
                    HtmlGenericControl tr = null;
                    HtmlGenericControl divForMoreInfo = null;
                    HtmlGenericControl table2 = null;


                    foreach (DataRow row in ds2.Tables[0].Rows)
                    {
                        if (i == 1)
                        {
                            table = new HtmlGenericControl();
                            table.TagName = "div";
                            table.Attributes.Add("class", "f-left");
                            table.Attributes.Add("style", "width: 650px");

                            tr = new HtmlGenericControl();
                            tr.TagName = "div";
                            tr.Attributes.Add("class", "f-left");
                        }
                        else if (i == 2)
                        {
                            table = new HtmlGenericControl();
                            table.TagName = "div";
                            table.Attributes.Add("class", "f-right p-r-4");

                            tr = new HtmlGenericControl();
                            tr.TagName = "div";
                            tr.Attributes.Add("class", "f-left");
                            tr.Attributes.Add("style", "text-align: right");
                        }

                        var lblProperty = new Label();
                        lblProperty.Attributes.Add("class", "metric-label");
                        lblProperty.Text = row["EffectiveName"].ToString() + ":";
                        // The label and spacer are first added straight to phDetails. A control
                        // added to another parent below leaves phDetails, so only the spacer of a
                        // Size row stays here.
                        phDetails.Controls.Add(lblProperty);

                        var spaceLabel = new HtmlGenericControl();
                        spaceLabel.TagName = "div";
                        spaceLabel.Attributes.Add("class", "m-b-4");
                        phDetails.Controls.Add(spaceLabel);


                        Literal literalMetricValue = new Literal();
                        // A Literal renders its text as is, so the value is HTML-encoded here.
                        literalMetricValue.Text = HttpUtility.HtmlEncode(row["SelectedValueName"].ToString());

                        // Size rows use PropertyName instead of EffectiveName and become a
                        // label/value row in one bordered table. That table is created on the
                        // first Size row and reused for the rest.
                        if (row["EditorInput"].ToString() == "Size")
                        {
                            lblProperty.Text = row["PropertyName"].ToString() + ":";

                            if (divForMoreInfo == null)
                            {
                                divForMoreInfo = new HtmlGenericControl();
                                divForMoreInfo.TagName = "div";
                                divForMoreInfo.Attributes.Add("class", "f-left m-l-12");

                                table2 = new HtmlGenericControl();
                                table2.TagName = "div";
                                table2.Attributes.Add("class", "oc-table bdr-gray");

                                divForMoreInfo.Controls.Add(table2);
                            }

                            var tr2 = new HtmlGenericControl();
                            tr2.TagName = "div";
                            tr2.Attributes.Add("class", "left oc-tr");

                            var td2 = new HtmlGenericControl();
                            td2.TagName = "div";
                            td2.Attributes.Add("class", "left oc-td bdr-bottom p-t-8 p-b-2 p-r-12 p-l-24");
                            td2.Controls.Add(lblProperty);
                            tr2.Controls.Add(td2);

                            var literalTd2 = new HtmlGenericControl();
                            literalTd2.TagName = "div";
                            literalTd2.Attributes.Add("class", "left oc-td bdr-bottom p-t-8 p-b-2 p-r-12 p-l-12");
                            literalTd2.Controls.Add(literalMetricValue);
                            tr2.Controls.Add(literalTd2);
                            table2.Controls.Add(tr2);
                        }
                        else
                        {
                            // Other rows put label, spacer and value into the current column div,
                            // which is then added to phDetails.
                            table.Controls.Add(lblProperty);
                            table.Controls.Add(spaceLabel);
                            table.Controls.Add(literalMetricValue);
                            phDetails.Controls.Add(table);
                        }

                        i++;
                    }

                    // The Size table is added once, after the loop, so it follows all other
                    // fields, and only if at least one Size row was seen.
                    if(divForMoreInfo != null)  
                        phDetails.Controls.Add(divForMoreInfo);
                }
            }
        }
        /// <summary>
        /// Hands the whole note dataset to NoteListing. It runs on first load and after a note is
        /// saved, not on other postbacks.
        /// </summary>
        void RefreshNote()
        {
            Hashtable hsParam = new Hashtable { { "@CaseID", GeneralExtranetParams.caseId } };
            var ds = new SBaseRepto().ExecSPD("tracker_GetConsumerCaseNote", ref hsParam, DBConnectStr);
            NoteListing.NoteData = ds;
        }
        #endregion

        #region control events
        /// <summary>
        /// The note must have 1 to 1000 characters. Each rejected case reloads the file attachments
        /// before returning so the note window still lists them.
        /// </summary>
        protected void UpdateNote_Click(object sender, EventArgs e)
        {
            if (tbNote.Text.Length > 1000)
            {
                ocNoteWindow.ShowMessageBox("Description can't be greater than 1000 characters.", "Warning");
                documentAttachment.LoadFileAttachment();
                return;
            }
            if (tbNote.Text.Length <= 0)
            {
                ocNoteWindow.ShowMessageBox("Description can't be empty.", "Warning");
                documentAttachment.LoadFileAttachment();
                return;
            }
            if (string.IsNullOrEmpty(tbTitle.Text))
            {
                // An empty title takes the first 80 characters of the note: a 200-character note
                // gives an 80-character title, a 30-character note is used whole.
                tbTitle.Text = tbNote.Text.Substring(0, tbNote.Text.Length >= 80 ? 80 : tbNote.Text.Length);
            }
            try
            {
                long noteId = 0;

                Hashtable hs = new Hashtable { { "@CaseID", GeneralExtranetParams.caseId } };
                var ds = new SBaseRepto().ExecSPD("tracker_GetCaseInfoByCaseID", ref hs, DBConnectStr);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // An empty case agent is sent as "0" for @OwnerID.
                    string caseAgent = ds.Tables[0].Rows[0]["caseAgent"].ToString() == "" ? "0" : ds.Tables[0].Rows[0]["caseAgent"].ToString();
                    {
                        Hashtable hsParam = new Hashtable 
                        { 
                            { "@MetaID", GeneralExtranetParams.caseId},
                            { "@Title", tbTitle.Text},
                            { "@Note", tbNote.Text},
                            { "@OwnerID", caseAgent }, 
                            { "@CurrentID", CurrentUser.ID} 
                        };
                        // The procedure's return value is parsed as the new note ID. If the case
                        // row is missing, noteId stays 0 and the failure message below is shown.
                        noteId = long.Parse(new SBaseRepto().ExecSP("tracker_AddCaseNoteFromExtranet", ref hsParam, DBConnectStr).ToString());
                    }

                }

                
                    if (noteId > 0)
                    {
                        /////////////////////ATTACHMENT//////////////////

                        Hashtable hsParam1 = new Hashtable { { "@CaseId", GeneralExtranetParams.caseId }, { "@NoteId", noteId }, { "@CurrentModuleId", (int)EntityObject.Tracker }, { "@IsWeb", true } };
                        // Looks up the files already attached for this case and note. The first
                        // row's values are passed unchanged to tracker_AttachFilesToCase, with
                        // that row's UserID as @CurrentID.
                        var dse = new SBaseRepto().ExecSPD("tracker_GetExistingFileAttach", ref hsParam1, DBConnectStr);

                        if (dse.Tables.Count > 0)
                        {
                            Hashtable hsParamAttachment = new Hashtable 
                            { 
                                {"@MetaID", noteId},
                                {"@CaseID", GeneralExtranetParams.caseId},
                                { "@CurrentModuleId", (int)EntityObject.Tracker},
                                {"@PathNamestr",  dse.Tables[0].Rows[0]["pathStr"].ToString()},
                                {"@DirIDstr", dse.Tables[0].Rows[0]["DirIDstr"].ToString()},
                                {"@FileIDstr", dse.Tables[0].Rows[0]["FileIDstr"].ToString()},
                                {"@VersionIDstr", dse.Tables[0].Rows[0]["VersionIDstr"].ToString()},
                                {"@NameStr", dse.Tables[0].Rows[0]["NameStr"].ToString()},
                                {"@SizStr", dse.Tables[0].Rows[0]["SizStr"].ToString()},
                                {"@CurrentID", dse.Tables[0].Rows[0]["UserID"].ToString()}
                            };
                            new SBaseRepto().ExecSP("tracker_AttachFilesToCase", ref hsParamAttachment, DBConnectStr);
                        }

                        // The window closes and the notes are reloaded only after the note was
                        // saved.
                        ocNoteWindow.Close();
                        RefreshNote();
                    }
                    else
                    {
                        ocNoteWindow.ShowMessageBox("Unable to add the note.", "Unable to complete operation");
                    }
            }
            catch (Exception ex)
            {
                // Any exception from the lookups, parsing or saving is shown with its message, and
                // the attachment list is reloaded as in the validation failures.
                ocNoteWindow.ShowMessageBox("Unable to add the note - " + ex.Message, "Unable to complete operation");
                documentAttachment.LoadFileAttachment();
            }

        }
        /// <summary>
        /// When the link is data-bound its URL is set so clicking it does not navigate; the click
        /// only calls the client-side CloseWindow function.
        /// </summary>
        protected void hypCancel_DataBinding(object sender, EventArgs e)
        {
            hypCancel.NavigateUrl = "javascript:void(0);";
            hypCancel.Attributes.Add("onclick", "CloseWindow()");
        }
        #endregion
    }
}
