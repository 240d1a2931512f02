namespace __ASP {
  using System;
  using System.Web;
  using System.Web.Security;
  using System.Web.Profile;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Web.UI.WebControls.WebParts;
  using System.Web.UI.HtmlControls;
  using System.Web.SessionState;
  using System.Diagnostics;
  using System.Web.Caching;

  [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
  internal class FastObjectFactory_app_web_airesults_ascx_1ffda1b1 {
    /// <summary>
    /// The private constructor keeps this class from being instantiated, so it serves only as a
    /// holder for the static factory method below.
    /// </summary>
    private FastObjectFactory_app_web_airesults_ascx_1ffda1b1() {
    }

    /// <summary>
    /// Returns a fresh instance of the results control on each call, typed as object so the caller
    /// must cast it to the control type.
    /// </summary>
    private static object Create_ASP_general_ai_airesults_ascx() {
        return new ASP.general_ai_airesults_ascx();
    }
  }
}

namespace ASP {
  /// <summary>
  /// Extends the AiResults base class with the control's markup. The base class supplies
  /// SummaryLabelText, the btnInternalSave_Click handler and the fields that the builder methods
  /// below assign.
  /// </summary>
  [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
  public class general_ai_airesults_ascx : LorriLia.General.AI.AiResults {
      
      /// <summary>
      /// This static flag is shared by every instance. The first construction sets it to true and
      /// it then stays true for the life of the process.
      /// </summary>
      private static bool @__initialized;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public general_ai_airesults_ascx() {
          // Tells the control where its markup lives, so relative paths used by the control
          // resolve against the ~/General/AI folder.
          this.AppRelativeVirtualPath = "~/General/AI/AiResults.ascx";
          if ((@__initialized == false)) {
              @__initialized = true;
          }
      }
      
      /// <summary>
      /// Casts the request's profile to DefaultProfile. The cast throws InvalidCastException if the
      /// site configures a profile of another type.
      /// </summary>
      protected System.Web.Profile.DefaultProfile Profile {
          get {
              return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
          }
      }
      
      /// <summary>
      /// Casts the running application object to global_asax, so the application class must be that
      /// type or this getter throws.
      /// </summary>
      protected global_asax ApplicationInstance {
          get {
              return ((global_asax)(this.Context.ApplicationInstance));
          }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivActionItems() {
          global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
          
          @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
          
          this.divActionItems = @__ctrl;
          @__ctrl.ID = "divActionItems";
          // The div has no parsed children. Its whole content comes from __RenderdivActionItems at
          // render time, which is why the table markup lives in that method.
          @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderdivActionItems));
          
          return @__ctrl;
      }
      
      /// <summary>
      /// Writes the Tasks &amp; Events table with an empty tbody for the script to fill, plus an
      /// Add Row link. For example, if ClientID is "ctl00_ai1", the table id becomes
      /// "ctl00_ai1_tblTasks" and the link calls ctl00_ai1_AddRow and then ctl00_ai1_Sync.
      /// </summary>
      private void @__RenderdivActionItems(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
          @__w.Write(@"
        <label class=""ai-label"">Tasks & Events</label>
        <table id=""");
          
          // Prefixing ids and function names with ClientID keeps several instances of this control
          // on one page from overwriting each other's elements and script functions.
          @__w.Write(this.ClientID);
          
          @__w.Write(@"_tblTasks"" class=""ai-table"">
            <thead>
                <tr class=""ai-thead-row"">
                    <th class=""ai-th ai-th-type"">Type</th>
                    <th class=""ai-th"">Title</th>
                    <th class=""ai-th ai-th-date"">Date</th>
                    <th class=""ai-th ai-th-del""></th>
                </tr>
            </thead>
            <tbody></tbody>
        </table>

        <div class=""ai-addrow-bar"">
            <a href=""javascript:void(0);"" onclick=""");
          
          @__w.Write(this.ClientID);
          
          // The added row starts as a Task with an empty title and date. Sync leaves it out of the
          // payload until the user types a title.
          @__w.Write("_AddRow(\'Task\', \'\', \'\'); ");
          
          @__w.Write(this.ClientID);
          
          @__w.Write("_Sync(); return false;\"\r\n                class=\"ai-addrow-link\">\r\n                <span class=\"ai-addrow-plus\">+</span> Add Row\r\n            </a>\r\n        </div>\r\n    ");
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private global::System.Web.UI.WebControls.Button @__BuildControlbtnInternalSave() {
          global::System.Web.UI.WebControls.Button @__ctrl;
          
          @__ctrl = new global::System.Web.UI.WebControls.Button();
          
          this.btnInternalSave = @__ctrl;
          
          // The theme skin is applied before ID, CssClass and Text are set, so those explicit
          // values override anything the skin sets.
          @__ctrl.ApplyStyleSheetSkin(this.Page);
          
          @__ctrl.ID = "btnInternalSave";
          @__ctrl.CssClass = "ai-primary-btn";
          @__ctrl.Text = "";
          // Removing the handler before adding it means that calling this builder again still
          // leaves exactly one Click subscription to btnInternalSave_Click.
          @__ctrl.Click -= new System.EventHandler(base.btnInternalSave_Click);
          @__ctrl.Click += new System.EventHandler(base.btnInternalSave_Click);
          return @__ctrl;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivSaveBar() {
          global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
          
          @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
          
          this.divSaveBar = @__ctrl;
          
          @__ctrl.ID = "divSaveBar";
          
          ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ai-savebar");
          
          ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
          
          // This is just a second reference to the same div, used when adding the button as its
          // child.
          global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = @__ctrl;
          
          global::System.Web.UI.WebControls.Button @__ctrl2;
          
          @__ctrl2 = this.@__BuildControlbtnInternalSave();
          
          ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl2);
          
          ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
          
          return @__ctrl;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnData() {
          global::System.Web.UI.WebControls.HiddenField @__ctrl;
          
          @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
          
          this.hdnData = @__ctrl;
          
          @__ctrl.ID = "hdnData";
          return @__ctrl;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private void @__BuildControlTree(general_ai_airesults_ascx @__ctrl) {
          global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
          @__ctrl1 = this.@__BuildControldivActionItems();
          
          ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
          
          // This is the same object as the parameter, cast back to this type for the remaining
          // AddParsedSubObject calls.
          general_ai_airesults_ascx @__parser = ((general_ai_airesults_ascx)(@__ctrl));
          
          global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
          
          @__ctrl2 = this.@__BuildControldivSaveBar();
          
          global::System.Web.UI.WebControls.HiddenField @__ctrl3;
          
          @__ctrl3 = this.@__BuildControlhdnData();
          
          ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl2);
          
          ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl3);
          
          // Replaces default child rendering: children appear only where __Render__control1 calls
          // RenderControl on them.
          @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
      }
      
      /// <summary>
      /// Writes the styles, then the fieldset with the summary textarea and the first two child
      /// controls, then the hidden field outside the fieldset, and finally the script functions.
      /// The textarea and table are plain HTML rather than server controls, so their contents reach
      /// the server only through the hidden field.
      /// </summary>
      private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
          @__w.Write(@"

<style type=""text/css"">
    /* AI Save button - force non-transparent styling even if global CSS uses !important */
    .ai-primary-btn {
        background: #2563eb !important;
        background-color: #2563eb !important;
        color: #ffffff !important;
        border: 1px solid #1d4ed8 !important;
        padding: 8px 20px !important;
        border-radius: 4px !important;
        font-weight: 700 !important;
        cursor: pointer !important;
        font-size: 0.9rem !important;
        opacity: 1 !important;
    }

        .ai-primary-btn:hover {
            filter: brightness(0.95) !important;
        }

        .ai-primary-btn:disabled {
            background: #94a3b8 !important;
            background-color: #94a3b8 !important;
            border-color: #94a3b8 !important;
            cursor: not-allowed !important;
            filter: none !important;
        }

    /* AI Results layout and typography */
    .ai-fieldset {
        padding: 15px;
        border: 1px solid #e2e8f0;
        border-radius: 6px;
        background: #f8fafc;
    }

    .ai-legend {
        font-weight: 700;
        color: #3b82f6;
        padding: 0 5px;
    }

    .ai-summary-wrap {
        margin-bottom: 15px;
    }

    .ai-label {
        font-weight: 600;
        display: block;
        margin-bottom: 5px;
        font-size: 0.8rem;
        color: #64748b;
    }

    .ai-textarea {
        width: 100% !important;
        max-width: 100% !important;
        box-sizing: border-box !important;
        display: block !important;
        height: 80px;
        padding: 8px;
        border: 1px solid #cbd5e1;
        border-radius: 4px;
        font-family: inherit;
        resize: vertical;
    }

    /* Action items table */
    .ai-table {
        width: 100%;
        border-collapse: collapse;
        background: #ffffff;
        margin-bottom: 15px;
    }

    .ai-thead-row {
        background: #f1f5f9;
        text-align: left;
    }

    .ai-th {
        padding: 8px;
        border: 1px solid #e2e8f0;
    }

    .ai-th-type {
        width: 15%;
    }

    .ai-th-date {
        width: 20%;
    }

    .ai-th-del {
        width: 40px;
    }

    .ai-td {
        padding: 4px;
        border: 1px solid #e2e8f0;
    }

    .ai-td-center {
        text-align: center;
        border: 1px solid #e2e8f0;
    }

    .ai-ctrl {
        width: 100%;
        padding: 4px;
    }

    .ai-remove-btn {
        color: red;
        cursor: pointer;
        background: none;
        border: none;
        font-size: 1.2em;
    }

    /* Add row + save bar */
    .ai-addrow-bar {
        display: flex;
        justify-content: flex-start;
        align-items: center;
        margin-bottom: 10px;
    }

    .ai-addrow-link {
        text-decoration: none;
        color: #3b82f6;
        font-weight: 700;
        font-size: 0.85rem;
        display: inline-flex;
        align-items: center;
        gap: 5px;
    }

    .ai-addrow-plus {
        font-size: 1.2rem;
    }

    .ai-savebar {
        display: flex;
        justify-content: flex-end;
        align-items: center;
        margin-top: 8px;
    }
</style>
<fieldset class=""ai-fieldset"">
    <legend class=""ai-legend"">✨ AI Analysis Results</legend>

    <div class=""ai-summary-wrap"">
        <label class=""ai-label"">");
          
          // The summary heading text comes from the base class property, so the label can change
          // without touching this markup.
          @__w.Write(base.SummaryLabelText);
          
          @__w.Write("</label>\r\n        <textarea id=\"");
          
          @__w.Write(this.ClientID);
          
          @__w.Write("_txtSummary\" oninput=\"");
          
          @__w.Write(this.ClientID);
          
          @__w.Write("_Sync()\"\r\n            class=\"ai-textarea\"></textarea>\r\n    </div>\r\n\r\n    <!-- Only show action items section if ShowActionItems is true -->\r\n    ");
          
          // Renders divActionItems in place. RenderControl writes nothing for a control whose
          // Visible is false, so hiding it on the server removes the whole table and the Add Row
          // link.
          parameterContainer.Controls[0].RenderControl(@__w);
          
          @__w.Write("\r\n\r\n    <!-- Save bar is ALWAYS visible (even in summary-only mode) -->\r\n    ");
          
          // Renders the save bar with its button, independently of whether the action-items div
          // was rendered.
          parameterContainer.Controls[1].RenderControl(@__w);
          
          @__w.Write("\r\n</fieldset>\r\n\r\n");
          
          // The hidden field is rendered after the fieldset closes. Its position does not matter
          // to the script, which finds it by id.
          parameterContainer.Controls[2].RenderControl(@__w);
          
          // LoadData reads lowercase keys (summary, items, type, title, date). It replaces the
          // summary text and all table rows, then calls Sync so the hidden field matches what was
          // loaded. A missing summary becomes an empty string, and a missing or empty items list
          // leaves the table empty.
          @__w.Write("\r\n\r\n<script type=\"text/javascript\">\r\n    // Namespaced functions based on Control ClientID to prevent conflicts\r\n    function ");
          
          @__w.Write(this.ClientID);
          
          @__w.Write("_LoadData(data) {\r\n        var summary = document.getElementById(\'");
          
          @__w.Write(this.ClientID);
          
          @__w.Write("_txtSummary\');\r\n        var tbody = document.querySelector(\"#");
          
          @__w.Write(this.ClientID);
          
          @__w.Write("_tblTasks tbody\");\r\n\r\n        if (summary) summary.value = data.summary || \"\";\r\n        if (tbody) {\r\n            tbody.innerHTML = \"\";\r\n            if (data.items && data.items.length > 0) {\r\n                data.items.forEach(function (item) {\r\n                    ");
          
          @__w.Write(this.ClientID);
          
          @__w.Write("_AddRow(item.type, item.title, item.date);\r\n                });\r\n            }\r\n        }\r\n        ");
          
          @__w.Write(this.ClientID);
          
          @__w.Write("_Sync();\r\n    }\r\n\r\n    function ");
          
          @__w.Write(this.ClientID);
          
          // AddRow defaults a missing type to Task. A date containing 'T', such as an ISO
          // timestamp, is cut to the part before the T so that it fits a date input. Any other
          // date value is passed through unchanged.
          @__w.Write("_AddRow(type, title, date) {\r\n        var tbody = document.querySelector(\"#");
          
          @__w.Write(this.ClientID);
          
          @__w.Write(@"_tblTasks tbody"");
        var tr = document.createElement(""tr"");
        var typeVal = (type || 'Task');
        var dateVal = (date && date.indexOf('T') > -1) ? date.split('T')[0] : date;

        tr.innerHTML = `
            <td class=""ai-td"">
                <select onchange=""");
          
          @__w.Write(this.ClientID);
          
          // Only the values Task and Event mark an option as selected. With any other type, no
          // option is marked and the browser shows the first one, Task.
          @__w.Write("_Sync()\" class=\"form-control ai-ctrl\">\r\n                    <option value=\"Task\" ${typeVal === \'Task\' ? \'selected\' : \'\'}>Task</option>\r\n                    <option value=\"Event\" ${typeVal === \'Event\' ? \'selected\' : \'\'}>Event</option>\r\n                </select>\r\n            </td>\r\n            <td class=\"ai-td\">\r\n                <input type=\"text\" oninput=\"");
          
          @__w.Write(this.ClientID);
          
          @__w.Write("_Sync()\" class=\"ai-ctrl\" />\r\n            </td>\r\n            <td class=\"ai-td\">\r\n                <input type=\"date\" onchange=\"");
          
          @__w.Write(this.ClientID);
          
          @__w.Write("_Sync()\" class=\"ai-ctrl\" />\r\n            </td>\r\n            <td class=\"ai-td-center\">\r\n                <button type=\"button\" onclick=\"this.closest(\'tr\').remove(); ");
          
          // The remove button deletes its own row and then resyncs, so the hidden field never
          // keeps a deleted item.
          @__w.Write(this.ClientID);
          
          @__w.Write(@"_Sync();""
                        class=""ai-remove-btn"">&times;</button>
            </td>
        `;
        tr.querySelector('input[type=""text""]').value = title || '';
        tr.querySelector('input[type=""date""]').value = dateVal || '';
        tbody.appendChild(tr);
    }

    function ");
          
          @__w.Write(this.ClientID);
          
          // Sync rebuilds the whole payload on every edit. It reads the summary, scans each row
          // that has a select and at least two inputs, and skips rows whose title is empty or only
          // whitespace. For example, rows with titles "Call" and "  " yield Items holding only the
          // Call entry. An unset date is sent as an empty string.
          @__w.Write("_Sync() {\r\n        var summaryVal = document.getElementById(\'");
          
          @__w.Write(this.ClientID);
          
          @__w.Write("_txtSummary\').value;\r\n        var itemsList = [];\r\n        var rows = document.querySelectorAll(\"#");
          
          @__w.Write(this.ClientID);
          
          @__w.Write("_tblTasks tbody tr\");\r\n\r\n        rows.forEach(function (row) {\r\n            var select = row.querySelector(\"select\");\r\n            var inputs = row.querySelectorAll(\"input\");\r\n            if (select && inputs.length >= 2) {\r\n                var title = inputs[0].value;\r\n                if (title && title.trim() !== \"\") {\r\n                    itemsList.push({ Type: select.value, Title: title, Date: inputs[1].value });\r\n                }\r\n            }\r\n        });\r\n\r\n        var payload = { Summary: summaryVal, Items: itemsList };\r\n        document.getElementById(\'");
          
          // The hidden field's own ClientID is used here, because ASP.NET assigns that id through
          // the naming container rather than by the "ClientID_" prefix that the HTML elements use.
          @__w.Write(hdnData.ClientID);
          
          @__w.Write("\').value = JSON.stringify(payload);\r\n    }\r\n</script>\r\n");
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override void FrameworkInitialize() {
          base.FrameworkInitialize();
          this.@__BuildControlTree(this);
      }
  }
}
