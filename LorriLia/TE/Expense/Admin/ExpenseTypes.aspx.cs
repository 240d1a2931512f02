/*
 * Maintains a group's expense types as repeater rows, each with a name, three Y/N flags and a
 * template type picked through posted form fields. The first request loads the group's active
 * types, pads them to numRows blank rows and keeps the list in ViewState. Each postback handler
 * reloads that list, folds in the row edits with restoreExpenseTypes, changes it and stores it
 * back. Page_PreRender then rebinds the repeater from it. Deleting a row marks that type inactive
 * in the database at once, while adding or removing rows only changes the stored list until save
 * passes it to InsertExpenseTypes.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using System.Xml;
using System.Text.RegularExpressions;
using LorriLia.Utils;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.General;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using System.Data;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;

namespace LorriLia.TE.Expense.Admin
{
    public class ExpenseTypes : OCPage
    {
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        /// <summary>
        /// Row counter used by getExpTypeTextId. It starts at 0 on every request because each
        /// request builds a new page object.
        /// </summary>
        protected int rCount = 0;
        /// <summary>
        /// Together with textBoxPrefix, this gives form field names such as "tbHdn_2" and
        /// "tbExp_2". restoreExpenseTypes reads Request.Form under exactly these names, and
        /// getHiddenId and getExpTypeTextId build them the same way.
        /// </summary>
        protected string hdnPrefix = "tbHdn";
        protected string textBoxPrefix = "tbExp";
        /// <summary>
        /// All expense types from GetExpenseTypes, loaded in Page_Init. It feeds ddlItems and the
        /// id-to-name lookup in SetExpTypeName.
        /// </summary>
        protected DataTable dtExpTypes;

        private ExpenseTypeInfo etyi;
        private ArrayList expenseList;

        /// <summary>
        /// Number of rows shown on the first load. On postbacks it is read back from ViewState and
        /// moved up or down by the add and remove commands.
        /// </summary>
        private int numRows = 10;
        private ExpenseGroupProfile pInfos;
        private ExpenseDB tdb;

        //Controls
        protected UserControl.Notify error;
        protected Menus menuup;
        protected DropDownList ddlItems;

        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;

        protected OcButton btnBack;
        protected OcButton btnSaveContinue;
        protected OcButton btnTopSave;
        protected System.Web.UI.HtmlControls.HtmlGenericControl label1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl label2;
        protected System.Web.UI.HtmlControls.HtmlGenericControl label3;
        protected System.Web.UI.HtmlControls.HtmlGenericControl label4;
        protected Label lblDuplicateErrorMsg;
        protected Localize loc10;
        protected Localize loc11;
        protected Localize loc12;
        protected Localize loc13;
        protected Localize loc14;
        protected Localize Localize1;
        protected Repeater rptExpenseTypes;
        protected LinkButton btnAddOneMoreRow;
        protected HtmlTableCell trRemoveLastRow;
        protected LinkButton btnRemoveLastRow;
        protected OcButton btnSave;
        protected HyperLink hypCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            try
            {
                SecurityObjectDB sdb = new SecurityObjectDB();
                sdb.CheckUrlSecurity(BusinessLayer.BusinessConstants.ObjectType.GroupKey, SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception exp)
            {
                throw exp;
            }

            tdb = new ExpenseDB();
            btnBack.NavigateUrl = ocr.AppPath("te/expense/inoutbox.aspx");
            hypCancel.NavigateUrl = ocr.AppPath("te/expense/inoutbox.aspx");

            // This runs on every request, postbacks included, so SetExpTypeName can resolve names
            // during any rebind.
            dtExpTypes = tdb.GetExpenseTypes().Tables[0];
            ddlItems.DataValueField = "ExpenseTypeId";
            ddlItems.DataTextField = "Name";
            ddlItems.DataSource = dtExpTypes;
            ddlItems.DataBind();

            ProfileDB pdb = new ProfileDB();
            pInfos = pdb.GetExpenseGroupProfile(SessionSettings.GroupId);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // A failed check only sets the message text here. That text is what the save handlers
            // show when save returns false because of the same check.
            if (!CheckExpenseTypeXMLIntegrity())
            {
                error.Text = ocr["LorriLia has undergone a major upgrade. Please contact LorriLia."];
            }
            menuup.Select(1);
            
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.expense_administration.html#expenses.expense_administration.adding_expense_types");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport, menuup.GetMenuItem(1).Text, helpurl, "");
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                GroupExpenseTypeInfo gtyi = tdb.GetActiveExpenseTypesInfo(SessionSettings.GroupId);
                if (gtyi != null)
                {
                    expenseList = gtyi.ExpenseTypes;
                    // Example: 3 active types become 3 types plus 7 blank rows. A group with more
                    // than numRows types keeps all of them, and numRows stays 10.
                    if (expenseList.Count < numRows)
                    {
                        for (int i = expenseList.Count; i < numRows; i++)
                        {
                            etyi = new ExpenseTypeInfo();
                            expenseList.Add(etyi);
                        }
                    }
                }
                else
                {
                    expenseList = new ArrayList();
                    for (int i = 0; i < numRows; i++)
                    {
                        etyi = new ExpenseTypeInfo();
                        expenseList.Add(etyi);
                    }
                }
                // The ArrayList of ExpenseTypeInfo goes into ViewState, so its entries must be
                // serializable. Every postback relies on this list matching the repeater items row
                // for row.
                ViewState["expenseList"] = expenseList;
                ViewState["numRows"] = numRows;
            }
            else
            {
                expenseList = (ArrayList)ViewState["expenseList"];
                numRows = Convert.ToInt32(ViewState["numRows"]);
            }

            // The remove-last-row link shows only after rows were added, when numRows is 11 or
            // more. At 10 it is hidden, so this link cannot take the count below the starting ten.
            trRemoveLastRow.Visible = numRows > 10;

            // Binding happens in PreRender, after the command handlers ran, so the adds, removes
            // and deletes they stored in ViewState appear in this response.
            rptExpenseTypes.DataSource = expenseList;
            rptExpenseTypes.DataBind();
        }

        protected void OnExpenseTypesItemCreated(Object Sender, RepeaterItemEventArgs e)
        {
            // ItemCreated fires both during binding and when the repeater rebuilds its items from
            // view state on a postback. Attaching the Command handler here in both cases is what
            // lets a click on btnDelete reach btnDelete_Command.
            if ((e.Item.ItemType == ListItemType.Item) || (e.Item.ItemType == ListItemType.AlternatingItem))
            {
                LinkButton btnDel = e.Item.FindControl("btnDelete") as LinkButton;
                // The browser asks for confirmation and cancels the postback if the user declines.
                btnDel.Attributes.Add("onclick", "javascript:{val=window.confirm('" + ocr["This operation will delete the Expenses Type. Proceed with Delete?"] + "');if (!val)return false;}");
                if (btnDel != null)
                {
                      btnDel.Command += new CommandEventHandler(this.btnDelete_Command);
                    //set the icon of delete for unused rows also
                    btnDel.Text = "<i class=\"icon-oc-blank link-button-icon\"></i>";
                }
            }
        }

        protected void OnExpenseTypesItemDataBound(Object Sender, RepeaterItemEventArgs e)
        {
            if ((e.Item.ItemType == ListItemType.Item) || (e.Item.ItemType == ListItemType.AlternatingItem))
            {
                ExpenseTypeInfo dItems = (ExpenseTypeInfo)e.Item.DataItem;
                LinkButton btnDel = (LinkButton)e.Item.FindControl("btnDelete");
                if (btnDel != null)
                {
                    // The row's ExpenseTypeUniqueId becomes the delete argument. Rows with an id
                    // of 0 or less get the blank icon, and btnDelete_Command ignores them.
                    btnDel.CommandArgument = dItems.ExpenseTypeUniqueId.ToString();
                    //set the icon of delete for valid/used rows
                    if (dItems.ExpenseTypeUniqueId > 0)
                    {
                        btnDel.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                    }
                    else
                    {
                        btnDel.Text = "<i class=\"icon-oc-blank link-button-icon\"></i>";
                    }
                }

                CheckBox detailMandatory = (CheckBox)e.Item.FindControl("chkIsDetailMandatory");
                // The detail-mandatory box can be changed only when the group profile has
                // IsShowDetail set.
                detailMandatory.Enabled = pInfos.IsShowDetail;
            }
        }

        protected void btnDelete_Command(object sender, CommandEventArgs e)
        {
            // For example, the argument "42" gives 42. Ids of 0 or less skip the block below.
            int id = Convert.ToInt32(e.CommandArgument);
            expenseList = (ArrayList)ViewState["expenseList"];
            int Count = expenseList.Count;
            // Current row values are folded into the list first, so the rebind that follows keeps
            // unsaved edits in the other rows.
            restoreExpenseTypes(ref expenseList, ref Count);

            if (id > 0)
            {
                for (int i = 0; i < expenseList.Count; i++)
                {
                    ExpenseTypeInfo tyInfo = (ExpenseTypeInfo)expenseList[i];
                    if (tyInfo.ExpenseTypeUniqueId == id)
                    {
                        // Deactivation is written to the database right away, not on save.
                        tyInfo.IsActive = "N";
                        tdb.UpdateExpenseTypeInfo(tyInfo);

                        // The row becomes a blank entry at the same index instead of being
                        // removed. The list therefore stays as long as the repeater items that
                        // restoreExpenseTypes indexes on the next postback.
                        tyInfo = new ExpenseTypeInfo();
                        tyInfo.ExpenseTypeUniqueId = -1;
                        tyInfo.ExpenseTypeId = -1;
                        tyInfo.ExpenseName = string.Empty;

                        tyInfo.TemplateExpenseTypeName = string.Empty;
                        tyInfo.IsDetailMandatory = string.Empty;
                        tyInfo.IsBillable = string.Empty;
                        tyInfo.AllowBillableModify = string.Empty;
                        expenseList[i] = tyInfo;
                        break;
                    }
                }
                ViewState["expenseList"] = expenseList;
            }
        }

        protected void OnAddOneMoreRowCommand(object source, CommandEventArgs e)
        {
            expenseList = (ArrayList)ViewState["expenseList"];
            int Count = expenseList.Count;
            restoreExpenseTypes(ref expenseList,ref Count);
            etyi = new ExpenseTypeInfo();

            // The new blank entry goes at the end, becoming the last repeater row after the
            // rebind.
            expenseList.Add(etyi);
            ViewState["expenseList"] = expenseList;

            numRows = Convert.ToInt32(ViewState["numRows"]);
            // Example: 10 becomes 11, which makes the remove link visible in this response.
            numRows = numRows + 1;
            ViewState["numRows"] = numRows;
        }

        protected void OnRemoveLastRowCommand(object source, CommandEventArgs e)
        {
            expenseList = (ArrayList)ViewState["expenseList"];

            int Count = expenseList.Count;
            restoreExpenseTypes(ref expenseList, ref Count);

            // Drops the final entry whatever it holds. This handler does not touch the database.
            expenseList.RemoveAt(expenseList.Count - 1);
            ViewState["expenseList"] = expenseList;

            numRows = Convert.ToInt32(ViewState["numRows"]);
            // The pre-decrement stores the reduced value, for example 11 becomes 10.
            ViewState["numRows"] = --numRows;
        }

        /// <summary>
        /// Redirects to the profiles page when save succeeds.
        /// </summary>
        private void btnSaveContinue_Command(object sender, CommandEventArgs e)
        {
            // On failure, the error control shows whatever text save or Page_Load put into it.
            if (save())
            {
                Response.Redirect(ocr.AppPath("te/expense/admin/profiles.aspx"));
            }
            else
            {
                error.Visible = true;
            }
        }

        protected void OnSaveCommand(object source, CommandEventArgs e)
        {
            if (save())
            {
                // Redirecting to this same page makes the next request a first request, so the
                // list is reloaded from the database rather than from ViewState. Response.Redirect
                // ends the response here.
                Response.Redirect(ocr.AppPath("te/expense/admin/ExpenseTypes.aspx"));
            }
            else
            {
                error.Visible = true;
            }
        }

        /// <summary>
        /// Returns false when a named row has no template type picked, or when validation or the
        /// template check fails.
        /// </summary>
        private bool save()
        {
            // Both the validators and the XML check must pass. When the XML check fails, no text
            // is set here, and the message shown is the one Page_Load set.
            if (this.Page.IsValid && CheckExpenseTypeXMLIntegrity())
            {
                expenseList = (ArrayList)ViewState["expenseList"];
                numRows = Convert.ToInt32(ViewState["numRows"]);

                GroupExpenseTypeInfo gtyi = new GroupExpenseTypeInfo();
                int Count = expenseList.Count;
                // tempCount keeps the length before restoreExpenseTypes. That method lowers Count
                // only when it stops early on a named row without a chosen template type.
                int tempCount = Count;

                // NumLines comes from the profile's NumberOfRows, not from numRows.
                gtyi.NumLines = pInfos.NumberOfRows;


                restoreExpenseTypes(ref expenseList, ref Count);
                // Example: there are ten rows, and the third (i = 2) has a name but posts -1 in
                // its hidden field. restoreExpenseTypes sets Count to 2, and since 2 < 10 nothing
                // is written and the user is asked to pick a type.
                if (Count < tempCount )
                {
                    error.Text = ocr["Please Select the Expense Type"];
                    error.Visible = true;
                    return false;
                }
                else
                {
                    gtyi.ExpenseTypes = expenseList;

                    gtyi.GroupId = SessionSettings.GroupId;

                    lblDuplicateErrorMsg.Visible = false;
                    // The whole list is passed, blank rows included.
                    tdb.InsertExpenseTypes(SessionSettings.GroupId, gtyi);

                    ViewState["expenseList"] = expenseList;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        private bool CheckExpenseTypeXMLIntegrity()
        {
            // The file is read from disk on every call. XmlDocument.Load throws if the file is
            // missing or not well-formed, and nothing here catches that.
            string expTypeFilePath = ocr.ResourceDiskPath("te/expenseTypes.xml");
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(expTypeFilePath);
            String ititles = xdoc.InnerXml;
            // The pattern runs over InnerXml, the document as serialized again, not the raw file
            // text. It needs a space, then ExpenseTypeId, optional spaces around "=", the quoted
            // literal "101" and another space.
            return Regex.IsMatch(ititles, "[ ]ExpenseTypeId[ ]*=[ ]*\"101\"[ ]");
        }

        /// <summary>
        /// Copies each repeater row's posted values into the list entry at the same index, so the
        /// list needs at least as many entries as the repeater has items. Entries are changed in
        /// place, and the caller's list is replaced by newList only after a full pass.
        /// </summary>
        private void restoreExpenseTypes(ref ArrayList expenseList, ref int Count)
        {
            ArrayList newList = new ArrayList();
            for (int i = 0; i < rptExpenseTypes.Items.Count; ++i)
            {
                String name = string.Empty;

                RepeaterItem item = rptExpenseTypes.Items[i];
                TextBox expenseTypeName = (TextBox)item.FindControl("txtExpenseName");
                etyi = (ExpenseTypeInfo)expenseList[i];
                // After a full pass, Count equals the number of repeater items. After an early
                // return, it equals the index of the row that stopped the pass.
                Count = i+1;
                if (expenseTypeName != null)
                {
                    name = expenseTypeName.Text.Trim();
                }
                // A name that is empty or only spaces resets the row to a blank entry with -1 ids,
                // even if it held a saved type.
                if (name.Equals(string.Empty))
                {
                    etyi.ExpenseTypeUniqueId = -1;
                    etyi.ExpenseTypeId = -1;
                    etyi.ExpenseName = name;

                    etyi.TemplateExpenseTypeName = string.Empty;
                    etyi.IsDetailMandatory = string.Empty;
                    etyi.IsBillable = string.Empty;
                    etyi.AllowBillableModify = string.Empty;
                    newList.Add(etyi);
                }
                else
                {
                    CheckBox detailMandatory = (CheckBox)item.FindControl("chkIsDetailMandatory");
                    CheckBox isBillable = (CheckBox)item.FindControl("chkIsBillable");
                    CheckBox allowBillableModify = (CheckBox)item.FindControl("chkAllowBillableModify");
                    DropDownList expenseTypes = (DropDownList)item.FindControl("ddlExpenseTypes");

                    // Example: the third row (i = 2) reads "tbHdn_2" and "tbExp_2" from the posted
                    // form.
                    String hiddenId = hdnPrefix + "_" + i.ToString();
                    String expenseTypeTextId = textBoxPrefix + "_" + i.ToString();

                    etyi.ExpenseName = name;
                    if (detailMandatory != null)
                    {
                        etyi.IsDetailMandatory = detailMandatory.Checked ? "Y" : "N";
                    }
                    if (isBillable != null)
                    {
                        etyi.IsBillable = isBillable.Checked ? "Y" : "N";
                    }
                    if (allowBillableModify != null)
                    {
                        etyi.AllowBillableModify = allowBillableModify.Checked ? "Y" : "N";
                    }
                    // When the hidden field was not posted, the template name and id keep the
                    // values already in the list entry.
                    if (Request.Form[hiddenId] != null)
                    {
                        etyi.TemplateExpenseTypeName = Request.Form[expenseTypeTextId];
                        // Convert.ToInt32 throws FormatException if the posted text is not a
                        // number.
                        etyi.ExpenseTypeId = Convert.ToInt32(Request.Form[hiddenId]);

                        // An early return leaves the caller with the original list, where rows
                        // before i are already updated in place. Only save acts on the lowered
                        // Count; the row commands carry on with that list.
                        if (etyi.ExpenseTypeId == -1)
                        {
                            Count = i;
                            return;
                        }
                    }
                    newList.Add(etyi);
                }
            }

            expenseList = newList;
        }

        protected bool IsDetailMandatory(object o)
        {
            // When the profile hides detail, this gives false, so the box shows unchecked whatever
            // value is stored.
            if (!pInfos.IsShowDetail)
            {
                return false;
            }
            else return (o.ToString() == "Y");
        }

        protected bool IsTaskBillable(object o)
        {
            // Only "Y" counts as true, so the empty strings on blank rows give false.
            return (o.ToString() == "Y");
        }

        protected bool IsAllowBillableModify(object o)
        {
            return (o.ToString() == "Y");
        }

        protected string getHiddenId()
        {
            // Reads rCount without advancing it, while getExpTypeTextId advances it. For both
            // names of a row to share an index, call this one first, for example "tbHdn_0" then
            // "tbExp_0", after which rCount is 1.
            return string.Format("{0}_{1}", hdnPrefix, rCount.ToString());
        }
        protected string getExpTypeTextId()
        {
            return string.Format("{0}_{1}", textBoxPrefix, rCount++.ToString());
        }

        protected string SetExpTypeName(object obj)
        {
            String value = string.Empty;

            // obj must be a boxed int, otherwise the cast throws InvalidCastException. -1 means no
            // template type is chosen and gives an empty name.
            if ((int)obj == -1)
            {
                return value;
            }

            // A linear search of the loaded table. An id with no matching row also gives an empty
            // string.
            foreach (DataRow row in dtExpTypes.Rows)
            {
                if ((int)row["ExpenseTypeId"] == (int)obj)
                {
                    value = row["Name"].ToString();
                    break;
                }
            }
            return value;
        }

        #region Web Form Designer generated code

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init. btnSave and btnTopSave share
        /// OnSaveCommand, so both save and reload this page.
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
            this.rptExpenseTypes.ItemCreated += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.OnExpenseTypesItemCreated);
            this.rptExpenseTypes.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.OnExpenseTypesItemDataBound);
            this.btnAddOneMoreRow.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnAddOneMoreRowCommand);
            this.btnRemoveLastRow.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnRemoveLastRowCommand);
            this.btnSave.Command += new CommandEventHandler(this.OnSaveCommand);
            this.btnTopSave.Command += new CommandEventHandler(this.OnSaveCommand);
            this.btnSaveContinue.Command += new CommandEventHandler(this.btnSaveContinue_Command);
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
        #endregion
    }
}
