namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/General/Letterhead/new.aspx (a new letterhead, opened from the letterhead list
    /// and the template editor), which no part holds: the name box, the colour, size and alignment
    /// fields of the header, body, footer and separators, the preview and the buttons its code-behind
    /// reads; the alignment lists hold the values of the page's markup LorriLia/General/Letterhead/new.aspx.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_letterhead_new_aspx : global::LorriLia.General.Letterhead.New, System.Web.SessionState.IRequiresSessionState
    {
        public general_letterhead_new_aspx()
        {
            AppRelativeVirtualPath = "~/General/Letterhead/new.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static DropDownList List(string id, params string[] values)
        {
            var list = new DropDownList { ID = id };
            foreach (string value in values)
                list.Items.Add(value);
            return list;
        }

        /// <summary>A part of the letterhead: its colour box and colour pop-up link, then its other fields.</summary>
        private static HtmlTableRow Part(TextBox color, HyperLink colorLink, params Control[] fields)
        {
            var cell = new HtmlTableCell();
            Add(cell, color, colorLink);
            HtmlTableRow row = Row(fields);
            row.Cells.Insert(0, cell);
            return row;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            LetterListId = new OcButton { ID = "LetterListId", EnableViewState = false };
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            txtName = new HtmlInputText { ID = "txtName", Size = 50, MaxLength = 50 };
            tblGeneral = new HtmlTable { ID = "tblGeneral" };
            tblGeneral.Rows.Add(Part(txtGeneralColor = new TextBox { ID = "txtGeneralColor", MaxLength = 7 }, btnGeneralColor = new HyperLink { ID = "btnGeneralColor" }));
            var parts = new HtmlTable();
            parts.Rows.Add(Part(txtHeaderColor = new TextBox { ID = "txtHeaderColor", MaxLength = 7 }, btnHeaderColor = new HyperLink { ID = "btnHeaderColor" },
                txtHeaderHeight = new TextBox { ID = "txtHeaderHeight", MaxLength = 7 },
                ddlHeaderHor = List("ddlHeaderHor", "left", "right", "center"), ddlHeaderVer = List("ddlHeaderVer", "baseline", "bottom", "middle", "top")));
            parts.Rows.Add(Part(txtSeparator1Color = new TextBox { ID = "txtSeparator1Color", MaxLength = 7 }, btnSeparator1Color = new HyperLink { ID = "btnSeparator1Color" },
                txtSeparator1Height = new TextBox { ID = "txtSeparator1Height", MaxLength = 7 }));
            parts.Rows.Add(Part(txtBodyColor = new TextBox { ID = "txtBodyColor", MaxLength = 7 }, btnBodyColor = new HyperLink { ID = "btnBodyColor" }));
            parts.Rows.Add(Part(txtSeparator2Color = new TextBox { ID = "txtSeparator2Color", MaxLength = 7 }, btnSeparator2Color = new HyperLink { ID = "btnSeparator2Color" },
                txtSeparator2Height = new TextBox { ID = "txtSeparator2Height", MaxLength = 7 }));
            parts.Rows.Add(Part(txtFooterColor = new TextBox { ID = "txtFooterColor", MaxLength = 7 }, btnFooterColor = new HyperLink { ID = "btnFooterColor" },
                txtFooterHeight = new TextBox { ID = "txtFooterHeight", MaxLength = 7 },
                ddlFooterHor = List("ddlFooterHor", "left", "right", "center"), ddlFooterVer = List("ddlFooterVer", "baseline", "bottom", "middle", "top")));
            parts.Rows.Add(Part(txtSeparator4Color = new TextBox { ID = "txtSeparator4Color", MaxLength = 7 }, btnSeparator4Color = new HyperLink { ID = "btnSeparator4Color" },
                txtSeparator4Height = new TextBox { ID = "txtSeparator4Height", MaxLength = 7 }));
            litPreview = new Literal { ID = "litPreview" };
            btnPreview = new OcButton { ID = "btnPreview", EnableViewState = false };
            btnNext = new OcButton { ID = "btnNext", EnableViewState = false };
            btnCancel = new LinkButton { ID = "btnCancel" };
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, LetterListId, notifyMsg, "\r\n<div>", txtName, "</div>\r\n", tblGeneral, parts,
                "\r\n<div>", litPreview, "</div>\r\n<div>", btnPreview, btnNext, btnCancel, "</div>\r\n"));
        }
    }
}
