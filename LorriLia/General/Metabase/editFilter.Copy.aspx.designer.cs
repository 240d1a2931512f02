#region

using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;

#endregion

namespace LorriLia.General.Metabase
{
    public partial class EditFilter
    {

        #region Declaration

        protected OCScriptManager ScriptManager1;
        protected HtmlInputHidden isClose;
        protected Localize loc21;
        protected UserControl notifyMsg;
        protected Localize loc2;
        protected DropDownList ddlFields;
        protected Localize loc3;
        protected DropDownList ddlOps;
        protected HtmlTable tabText;
        protected DataList dlTextFields;
        protected HtmlTable tabList;
        protected DataList dlListFields;
        protected HtmlTable tabBool;
        protected RadioButton radYes;
        protected RadioButton radNo;
        protected HtmlTable tabDate;
        protected RadioButton rad0;
        protected Label lbl0;
        protected RadioButton rad1;
        protected Label lbl1;
        protected RadioButton radWeek;
        protected Label lblWeek;
        protected RadioButton radMonth;
        protected Label lblMonth;
        protected RadioButton radQuarter;
        protected Label lblQuarter;
        protected RadioButton radYear;
        protected Label lblYear;
        protected RadioButton radCustom;
        protected OCDatePicker ocdpCustom;
        protected OcSmallButton btnSave;
        protected OcSmallButton inpBtnCancel;

        #endregion

        #region "Layout"

        private void buildContent(Control container)
        {
            ScriptManager1 = new OCScriptManager();
            ScriptManager1.ID = "ScriptManager1";
            container.Controls.Add(ScriptManager1);

            isClose = new HtmlInputHidden();
            isClose.ID = "isClose";
            isClose.Value = "0";
            container.Controls.Add(isClose);

            loc21 = newLocalize("loc21",
                "<ul>" +
                "<li>For all text fields, operations like greater than, less than etc. " +
                "will make alphabetic comparison of the text. For example, <b>za</b> " +
                "is greater than <b>aa</b>.</li>" +
                "<li>For all text fields, * can be used as wildcard search. For example, <b>*oh*</b> will match <b>john</b>.</li>" +
                "<li>Date fields only matches conditions relative to a particular " +
                "date. For example, less than <b>One Week Ago</b> " +
                "will match all dates that are less than one week ago.</li>" +
                "</ul>");
            container.Controls.Add(loc21);

            notifyMsg = (UserControl)LoadControl("~/UserControl/Notify.ascx");
            notifyMsg.ID = "notifyMsg";
            container.Controls.Add(notifyMsg);

            loc2 = newLocalize("loc2", "Field:");
            container.Controls.Add(loc2);
            ddlFields = newPostBackList("ddlFields");
            container.Controls.Add(ddlFields);

            loc3 = newLocalize("loc3", "Operation:");
            container.Controls.Add(loc3);
            ddlOps = newPostBackList("ddlOps");
            container.Controls.Add(ddlOps);

            dlTextFields = newFieldList("dlTextFields", buildTextFieldItem);
            tabText = newBoxTable("tabText");
            addRow(tabText, newCell(null, dlTextFields));
            container.Controls.Add(tabText);

            dlListFields = newFieldList("dlListFields", buildListFieldItem);
            tabList = newBoxTable("tabList");
            addRow(tabList, newCell(null, dlListFields));
            container.Controls.Add(tabList);

            radYes = newRadio("radYes", "bool", true);
            radYes.Text = "True";
            radNo = newRadio("radNo", "bool", false);
            radNo.Text = "False";
            tabBool = newBoxTable("tabBool");
            addRow(tabBool, newCell(null, radYes, new LiteralControl("&nbsp;&nbsp;"), radNo));
            container.Controls.Add(tabBool);

            rad0 = newRadio("rad0", "grpDate", true);
            lbl0 = newLabel("lbl0");
            rad1 = newRadio("rad1", "grpDate", false);
            lbl1 = newLabel("lbl1");
            radWeek = newRadio("radWeek", "grpDate", false);
            lblWeek = newLabel("lblWeek");
            radMonth = newRadio("radMonth", "grpDate", false);
            lblMonth = newLabel("lblMonth");
            radQuarter = newRadio("radQuarter", "grpDate", false);
            lblQuarter = newLabel("lblQuarter");
            radYear = newRadio("radYear", "grpDate", false);
            lblYear = newLabel("lblYear");
            radCustom = newRadio("radCustom", "grpDate", false);
            ocdpCustom = new OCDatePicker();
            ocdpCustom.ApplyStyleSheetSkin(this);
            ocdpCustom.ID = "ocdpCustom";

            tabDate = newBoxTable("tabDate");
            addRow(tabDate, newCell("gray11", rad0), newCell("light1-m1", lbl0));
            addRow(tabDate, newCell("gray11", rad1), newCell("light1-m1", lbl1));
            addRow(tabDate, newCell("gray11", radWeek), newCell("light1-m1", lblWeek));
            addRow(tabDate, newCell("gray11", radMonth), newCell("light1-m1", lblMonth));
            addRow(tabDate, newCell("gray11", radQuarter), newCell("light1-m1", lblQuarter));
            addRow(tabDate, newCell("gray11", radYear), newCell("light1-m1", lblYear));
            addRow(tabDate, newCell("gray11", radCustom), newCell("light1-m1", ocdpCustom));
            container.Controls.Add(tabDate);

            btnSave = new OcSmallButton();
            btnSave.ApplyStyleSheetSkin(this);
            btnSave.ID = "btnSave";
            btnSave.Text = "Save";
            btnSave.EnableViewState = false;
            btnSave.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";
            container.Controls.Add(btnSave);

            inpBtnCancel = new OcSmallButton();
            inpBtnCancel.ApplyStyleSheetSkin(this);
            inpBtnCancel.ID = "inpBtnCancel";
            inpBtnCancel.Text = "Cancel";
            inpBtnCancel.EnableViewState = false;
            inpBtnCancel.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            inpBtnCancel.AutoPostBack = false;
            inpBtnCancel.OnClientClicking = "transferWindow";
            container.Controls.Add(inpBtnCancel);
        }

        private void buildTextFieldItem(Control container)
        {
            Label lblOr = newLabel("lblOr");
            lblOr.DataBinding += bindCondition;

            TextBox txtText = new TextBox();
            txtText.ApplyStyleSheetSkin(this);
            txtText.ID = "txtText";
            txtText.TextMode = TextBoxMode.SingleLine;
            txtText.Columns = 15;
            txtText.MaxLength = 255;
            txtText.DataBinding += bindValue;

            container.Controls.Add(new LiteralControl("<strong>"));
            container.Controls.Add(lblOr);
            container.Controls.Add(new LiteralControl("</strong>"));
            container.Controls.Add(txtText);
        }

        private void buildListFieldItem(Control container)
        {
            Label lblOr1 = newLabel("lblOr1");
            lblOr1.DataBinding += bindCondition;

            DropDownList ddlLists = new DropDownList();
            ddlLists.ApplyStyleSheetSkin(this);
            ddlLists.ID = "ddlLists";
            ddlLists.DataTextField = "value";
            ddlLists.DataValueField = "id";
            ddlLists.DataBinding += bindListSource;

            container.Controls.Add(new LiteralControl("<strong>"));
            container.Controls.Add(lblOr1);
            container.Controls.Add(new LiteralControl("</strong>"));
            container.Controls.Add(ddlLists);
        }

        private void bindCondition(object sender, EventArgs e)
        {
            ((Label)sender).Text = Convert.ToString(Eval("cond"), CultureInfo.CurrentCulture);
        }

        private void bindValue(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToString(Eval("val"), CultureInfo.CurrentCulture);
        }

        private void bindListSource(object sender, EventArgs e)
        {
            ((DropDownList)sender).DataSource = GetListFieldSource();
        }

        private Localize newLocalize(string id, string text)
        {
            Localize loc = new Localize();
            loc.ID = id;
            loc.Text = text;
            return loc;
        }

        private DropDownList newPostBackList(string id)
        {
            DropDownList ddl = new DropDownList();
            ddl.ApplyStyleSheetSkin(this);
            ddl.ID = id;
            ddl.AutoPostBack = true;
            ddl.EnableViewState = true;
            return ddl;
        }

        private DataList newFieldList(string id, BuildTemplateMethod itemBuilder)
        {
            DataList dl = new DataList();
            dl.ApplyStyleSheetSkin(this);
            dl.ItemTemplate = new CompiledTemplateBuilder(itemBuilder);
            dl.ID = id;
            dl.CellPadding = 3;
            dl.CellSpacing = 3;
            dl.CssClass = "light1-m1";
            dl.ItemStyle.Wrap = false;
            dl.RepeatColumns = 3;
            dl.RepeatDirection = RepeatDirection.Horizontal;
            dl.RepeatLayout = RepeatLayout.Table;
            dl.ItemStyle.HorizontalAlign = HorizontalAlign.Right;
            return dl;
        }

        private RadioButton newRadio(string id, string group, bool isChecked)
        {
            RadioButton rad = new RadioButton();
            rad.ApplyStyleSheetSkin(this);
            rad.ID = id;
            rad.Checked = isChecked;
            rad.GroupName = group;
            return rad;
        }

        private Label newLabel(string id)
        {
            Label lbl = new Label();
            lbl.ApplyStyleSheetSkin(this);
            lbl.ID = id;
            lbl.CssClass = "light1-m1";
            return lbl;
        }

        private HtmlTable newBoxTable(string id)
        {
            HtmlTable table = new HtmlTable();
            table.ID = id;
            table.CellSpacing = 2;
            table.CellPadding = 2;
            table.Attributes["class"] = "boxBorder";
            return table;
        }

        private HtmlTableCell newCell(string cssClass, params Control[] controls)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            if (cssClass != null)
                cell.Attributes["class"] = cssClass;
            foreach (Control control in controls)
                cell.Controls.Add(control);
            return cell;
        }

        private void addRow(HtmlTable table, params HtmlTableCell[] cells)
        {
            HtmlTableRow row = new HtmlTableRow();
            foreach (HtmlTableCell cell in cells)
                row.Cells.Add(cell);
            table.Rows.Add(row);
        }

        #endregion
    }

}
