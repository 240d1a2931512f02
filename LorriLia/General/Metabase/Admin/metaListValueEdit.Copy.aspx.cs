/*
 * Lets a Metabase admin edit the values of one meta list field. On the first request it reads an
 * id from the query string, loads the field's values into a repeater, fills a list-order dropdown
 * and a default-value dropdown, and keeps the field name in view state for later postbacks. Adding
 * a value, saving the default and order, and removing or reordering rows each begin with
 * CheckPassword and show LACK_RIGHTS when it fails. After an add or a row action the repeater is
 * rebuilt from the query-string id, while a save redirects back to the values list.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.General.Metabase.Admin;
using System.Collections;

namespace LorriLia.General.Metabase.Admin
{
    public partial class MetaListValueEdit : System.Web.UI.Page
    {
        #region Constants
        /// <summary>
        /// Shown in lblAddErrorMsg by the add, save and row-action handlers whenever CheckPassword
        /// returns false.
        /// </summary>
        const string LACK_RIGHTS = "You lack the Metabase Admin rights needed to effect this change.  Click Cancel to continue.";
        #endregion


        #region Field

        MetaBase _db = new MetaBase();
        /// <summary>
        /// Set from the first row of the record on the first request and read back from view state
        /// on postbacks; SetDefault and the messages depend on it.
        /// </summary>
        string _fieldName;

        #endregion

        #region Properties

        protected string fieldName
        {
            get { return _fieldName; }
        }

        #endregion

        protected override void OnInit(EventArgs e)
        {
            // Handlers are wired before base.OnInit so they are in place before Load and the
            // control events fire; both save buttons share one handler.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Error += new EventHandler(Page_Error);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnSave1.Click += new EventHandler(btnSave_Click);
            rptValues.ItemCommand += new RepeaterCommandEventHandler(rowAction);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The id is read only on the first request; postbacks depend on view state to keep
                // the lists, and _fieldName is restored from view state on postbacks.
                int _id = this.GetIdValue("id");

                // The order matters: PopulateFormWithIdValue sets _fieldName, which SetDefault
                // then needs to look up the default candidates.
                PopulateOrderDDL();

                PopulateFormWithIdValue(_id);

                SetDefault();
                // Let our users know the name of the field whose values we are editing.
                labUnspecified.Text = _fieldName;
                // Without this, _fieldName would be null on every postback, and SetDefault after
                // an add would query with no field name.
                ViewState["fieldName"] = _fieldName;
            }
            else
            {
                _fieldName = (string)ViewState["fieldName"];
            }
        }

        protected void Page_Error(object sender, EventArgs e)
        {

            try
            {
                // The notify control's message is wrapped in an exception only to read its text; a
                // message containing "MAYDAY" sends the user to the meta list page, and any other
                // message is shown as a script alert.
                Exception ex = new Exception(notifyMsg.WebMessial);

                if (ex.Message.ToString().Contains("MAYDAY"))
                {
                    EmbedFrame();
                }
                else
                {
                    notifyMsg.ScriptAlert(ex.Message.ToString());
                }
            }
            catch (NullReferenceException NextException)
            {
                LorriLia.Component.Web.UI.DisplayException.Show(this, NextException);
            }
            catch (HttpUnhandledException NextException)
            {
                // Unhandled exceptions whose inner message carries "MAYDAY" are left alone; the
                // rest go to the exception display.
                if (NextException.InnerException.Message.ToString().Contains("MAYDAY"))
                {
                    // no op
                }
                else
                {
                    LorriLia.Component.Web.UI.DisplayException.Show(this, NextException);
                }
            }
            catch (Exception err)
            {
                LorriLia.Component.Web.UI.DisplayException.Show(this, err);
                // Redirecting with the default endResponse ends the current response after the
                // exception has been displayed.
                Response.Redirect("~/Exception.aspx");
            }
        }

        #region Events

        protected void btnAdd_Click(object sender, EventArgs e)
        {
            if (CheckPassword())
            {

                lblAddErrorMsg.Text = "";
                lblAddErrorMsg.Visible = false;

                // A value made only of whitespace counts as empty and stops here without touching
                // the database.
                if (txtAdd.Text.Trim().Length == 0)
                {
                    lblAddErrorMsg.Text = "Please enter a value";
                    lblAddErrorMsg.Visible = true;
                    return;
                }

                // Look up item name to see if it exists
                DataRow R = _db.LookupUnique(_cMetaListValue, _cValue, txtAdd.Text.Trim(), dtSub(_cMetaListValueDataSubscriptions));
                // A null row means no existing value matches the trimmed text, so only then is the
                // value added; a match falls through to the duplicate message.
                if (R == null)
                {

                    // When _twoLevelIdName is set, the new value is also tied to fkIdValue();
                    // otherwise it is added by the query-string name alone.
                    if (_twoLevelIdName == null)
                    {
                        _db.AddMetaListValue(Request.QueryString["name"], txtAdd.Text.Trim());
                    }
                    else
                    {
                        _db.AddMetaListValue(Request.QueryString["name"], txtAdd.Text.Trim(), fkIdValue());
                    }


                    // Repopulate the listing of multiple-item fields.
                    ArrayList id = new ArrayList();
                    id.Add(this.GetIdValue(_cId));

                    PopulateRepeater(id);

                    // Indicate our success.
                    lblAddErrorMsg.Text = "The default setting for " + HttpUtility.HtmlEncode(this.GetCurrentFieldName()) + " has been added.";
                    lblAddErrorMsg.Visible = true;

                    // Clean up our fields.
                    txtAdd.Text = "";
                    // The default dropdown is rebuilt so the newly added value shows up as a
                    // candidate.
                    SetDefault();
                }

                else
                {
                    lblAddErrorMsg.Text = "Please enter another value.  The entered value already exists.";
                    lblAddErrorMsg.Visible = true;
                }


            }
            else
            {
                lblAddErrorMsg.Text = LACK_RIGHTS;
                lblAddErrorMsg.Visible = true;
            }
        }

        private void SetDefault()
        {
            // Candidates come from every subscription for the current field; a null table leaves
            // the dropdown bound to nothing.
            DataTable dtDefaultCandidates = _db.LookupMetaListValues(_cMetaListValue, _fieldName, null, Subscription.Any, dtSub(_cMetaListValueDataSubscriptions));

            if (dtDefaultCandidates == null)
            {
                ddlDefault.DataSource = null;
                ddlDefault.DataBind();
                return;
            }
            else
            {
                ddlDefault.DataSource = dtDefaultCandidates.EnumerableRows();
                ddlDefault.DataTextField = _cValue;
                // Items show the value text but carry the uid, so SelectedValue and the saved
                // default are uids.
                ddlDefault.DataValueField = _cUid;
                ddlDefault.DataBind();
            }

            // Find matches the query-string name exactly; when none matches, no default is used.
            string _fieled = _metalistList.Find(f => f.Name == Request.QueryString["name"])?.DefaultValue;

            if (_fieled != null)
            {
                ddlDefault.SelectedValue = _fieled;
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (CheckPassword())
            {
                // The default is saved by the selected item's value (its uid), and the list order
                // is parsed from the selected text, so every ddlListOrder entry has to be an
                // integer string.
                if (ddlDefault.SelectedItem != null && ddlListOrder.SelectedItem != null)
                {
                    _db.SetDefaultMetaListValue(Request.Params[_cField], ddlDefault.SelectedValue, Convert.ToInt32(ddlListOrder.SelectedItem.Text), fkIdValue(), couplingFk());
                }

                // endResponse is false, so the redirect is issued without aborting the thread, and
                // it happens even when either dropdown has no selection and nothing was saved.
                this.Response.Redirect("metalistValues.aspx?Name=" + Request["Name"] + "&id=" + Subscriber.Recognition, false);
            }
            else
            {
                lblAddErrorMsg.Text = LACK_RIGHTS;
                lblAddErrorMsg.Visible = true;
            }
        }

        protected void rowAction(object sender, RepeaterCommandEventArgs e)
        {
            if (CheckPassword())
            {
                switch (e.CommandName)
                {
                    case "Remove":
                        // Removal is refused when the count for the row's key is exactly 1, so a
                        // list always keeps at least one value.
                        if (_db.CountMetaListList(e.CommandArgument.ToString(), "MetaListValue") == 1)
                        {
                            lblAddErrorMsg.Text = "Cannot move last remaining record.";
                            lblAddErrorMsg.Visible = true;
                        }
                        else
                        {

                            _db.DeleteMetaListValue(e.CommandArgument.ToString());

                            // Update our display to drop the row we've just deleted.
                            ArrayList id = new ArrayList();
                            id.Add(this.GetIdValue(_cId));
                            PopulateRepeater(id);
                        }


                        break;

                    case "MoveUp":
                        // CommandArgument has to parse as an integer here, unlike Remove, which
                        // passes it through as a string.
                        _db.MoveUp(e.CommandArgument.ToString().ToInt32());

                        ArrayList id2 = new ArrayList();
                        id2.Add(this.GetIdValue(_cId));
                        PopulateRepeater(id2);
                        break;

                    case "MoveDown":
                        _db.MoveDown(e.CommandArgument.ToString().ToInt32());

                        ArrayList id3 = new ArrayList();
                        id3.Add(this.GetIdValue(_cId));
                        PopulateRepeater(id3);
                        break;
                }
            }
            else
            {
                lblAddErrorMsg.Text = LACK_RIGHTS;
                lblAddErrorMsg.Visible = true;
            }
        }

        #endregion

        #region Methods

        protected string GetCurrentFieldName()
        {
            // For example, _fieldName "Color" and query name "Shade" give "'Color' 'Shade' ",
            // trailing space included.
            return "'" + _fieldName + "' " + "'" + Request.QueryString["name"] + "' ";
        }

        /// <summary>
        /// Get the requested meta list value information and populates a table with the information.
        /// </summary>
        /// <param name="id">Identifies the meta list value record we wish to display.</param>
        protected void PopulateFormWithIdValue(int id)
        {
            // If id were 0, it has no meaning - so throw an exception to force us to figure out where it came from
            if (id == 0)
            {
                // An id of 0 is treated as an error so the page never loads with no record.
                throw new Exception(Resources.UnexpectedError.ReactTo());
            }

            System.Data.DataTable meta = _db.QueryMetaListValues(id, null, Subscription.Any, dtSub(_cMetaListValueDataSubscriptions));

            // The field name is taken from the first row of the id lookup; the list is then
            // re-queried by field name to get all of its values.
            _fieldName = meta.Rows[0]["field"].ToString();

            if (_twoLevelIdName == null)
            {
                meta = this._db.QueryMetaListValues(_fieldName, null, dtSub(_cMetaListValueDataSubscriptions), null);
            }
            else
            {
                meta = this._db.QueryMetaListValues(_fieldName, null, dtSub(_cMetaListValueDataSubscriptions), fkIdValue());
            }

            if (meta == null)
            {
                return;
            }

            PopulatedStatus ps = new PopulatedStatus();
            ArrayList maxOrder = new ArrayList();
            
            // The flag makes only the first row's populatedStatus and LastRowOrder get recorded;
            // later rows are skipped.
            bool isFirstTime = false;

            for (int i = 0; i < meta.Rows.Count; i++)
            {
                DataRow r = meta.Rows[i];

                if (!isFirstTime)
                {
                    ps.Add(r["populatedStatus"]);
                    maxOrder.Add(r["LastRowOrder"]);

                    isFirstTime = true;
                }
            }

            ddlDefault.Items.Clear();
            ddlListOrder.Items.Clear();

            // When the first row reports it is not populated, the repeater is left unbound and
            // both dropdowns stay empty after the clears above.
            if (bool.Parse(ps[0].ToString()) == false)
            {

                return;
            }

            rptValues.DataSource = meta.EnumerableRows();
            rptValues.DataBind();

            // The list-order choices run from 1 to LastRowOrder plus one extra slot, with the last
            // selected; LastRowOrder 3 gives "1" to "4" with "4" selected.
            for (int i = 1; i <= Convert.ToInt32(maxOrder[0]); i++)
            {
                ddlListOrder.Items.Add(i.ToString());
            }

            ddlListOrder.Items.Add((Convert.ToInt32(maxOrder[0]) + 1).ToString());
            ddlListOrder.SelectedIndex = ddlListOrder.Items.Count - 1;
        }

        protected bool isMoveUpVisible(object order)
        {
            bool moveable = true;
            int o = ConvertToInt(order.ToString());

            // Only the first position hides Move Up; any other order, 0 included, keeps it
            // visible.
            if (o == 1)
            {
                moveable = false;
            }

            return moveable;
        }

        protected bool isMoveDownVisible(object order, object maxOrderNumber)
        {
            bool moveable = true;

            int o = ConvertToInt(order.ToString());
            int mon = ConvertToInt(maxOrderNumber.ToString());

            // Move Down is hidden only for the row whose order equals the maximum; order 3 of max
            // 3 gives false.
            if (o == mon)
            {
                moveable = false;
            }

            return moveable;
        }

        /// <summary>
        /// Redirects to the meta list page for the current field.
        /// </summary>
        protected void EmbedFrame()
        {
            // endResponse is false, so page processing continues after the redirect is set.
            Response.Redirect("~/general/metaList.aspx?knownFieldName=" + _fieldName, false);
        }

        TwoColumnRepeaterUIScope _twoColumnRepeaterUIScope = null;

        protected void PopulateOrderDDL()
        {
            // Runs on the first request only, before the form is filled; its result is kept in
            // _twoColumnRepeaterUIScope.
            _twoColumnRepeaterUIScope = this.ExecuteTwinRepeater2(ddlListOrder, rptValues, "maxOrderNumber");
        }
        #endregion
    }
}
