/*
 * Renders the AI sidebar markup plus an inline script object, AiAssistant, that sends context and
 * input to a service and turns the reply into an editable summary and action-item cards. On the
 * server, FrameworkInitialize builds the control tree, which installs __Render__control1 as the
 * render delegate. That method writes all output in three pieces: the leading markup and script,
 * the resolved service URL, then the rest of the script. In the browser, open stores the callback
 * and posts the request. A successful reply goes to render and then hides the loading text.
 * transfer reads the edited fields back, passes them to the stored callback, and closes the panel.
 */
namespace ASP {
#line 1 "Z:\e5_ts_bin8\General\AI\AiSidebar.ascx"
using LorriLia.General.AI;

#line default
#line hidden
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Resources;
using System.Web;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.UI.HtmlControls;
using System.Web.Hosting;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.MobileControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls.Adapters;
using System.Diagnostics;


/// <summary>
/// Adds only rendering and typed context accessors to AiSidebar; the rendered text contains no
/// server controls, so every element exists only as plain HTML that the inline script finds by id.
/// </summary>
[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
public class general_ai_aisidebar_ascx : LorriLia.General.AI.AiSidebar {
    
    /// <summary>
    /// Static flag shared by every instance; the first constructed instance sets it to true, and
    /// the guarded block does no other work.
    /// </summary>
    private static bool @__initialized;
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public general_ai_aisidebar_ascx() {
        // TemplateControl uses this app-relative path to resolve relative URLs against the
        // control's own folder rather than against the page that hosts it.
        this.AppRelativeVirtualPath = "~/General/AI/AiSidebar.ascx";
        if ((general_ai_aisidebar_ascx.@__initialized == false)) {
            general_ai_aisidebar_ascx.@__initialized = true;
        }
    }
    
    /// <summary>
    /// A C# cast passes null through, so this returns null when the context has no profile, and it
    /// throws InvalidCastException when the profile is of another type.
    /// </summary>
    protected DefaultProfile Profile {
        get {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// As with Profile, this is a direct cast, so an application instance of a different type
    /// throws instead of returning null.
    /// </summary>
    protected global_asax ApplicationInstance {
        get {
            return ((global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControlTree(general_ai_aisidebar_ascx @__ctrl) {
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
    }
    
    /// <summary>
    /// Three writes in a fixed order: the first string ends with url: ' and the third starts with
    /// the closing quote, so the service path lands inside a single-quoted script string.
    /// </summary>
    private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
        // The script looks up aiSidebar, aiSidebarLoading, aiSidebarData, sidebarTxtSummaryInput
        // and aiCardsContainer by id, so renaming any of them makes getElementById return null and
        // the script throw. In open, jQuery is preferred and window.$telerik.$ is the fallback. If
        // neither exists, the user gets an alert, the loading text is hidden and no request is
        // sent, but the panel stays open. The callback is stored before the request, so a later
        // transfer uses the callback from the most recent open call.
        @__w.Write("\r\n<aside class=\"sidebar\" id=\"aiSidebar\">\r\n    <div class=\"sidebar-heade" +
                "r\">\r\n        <span style=\"font-weight: 700; color: #334155;\">\u2728 AI " +
                "Assist</span>\r\n        <button type=\"button\" onclick=\"AiAssistant.close()" +
                "\" style=\"background: none; border: none; cursor: pointer; font-size: 1.5rem; co" +
                "lor: #94a3b8;\">&times;</button>\r\n    </div>\r\n    <div class=\"sidebar-content" +
                "\">\r\n        <div id=\"aiSidebarLoading\" style=\"display: none; text-align: center; " +
                "padding: 20px; color: #64748b;\">Analysing content...</div>\r\n        <div id=\"aiS" +
                "idebarData\">\r\n            <div style=\"font-size: 0.75rem; font-weight: 700; colo" +
                "r: #64748b; margin-bottom: 8px; text-transform: uppercase;\">Summary</div>\r\n            " +
                "<textarea id=\"sidebarTxtSummaryInput\" class=\"ai-input\" style=\"width: 100%; height: 12" +
                "0px; margin-bottom: 20px;\"></textarea>\r\n\r\n            <div style=\"font-size: 0.75rem" +
                "; font-weight: 700; color: #64748b; margin-bottom: 8px; text-transform: uppercase;\">Actio" +
                "n Items</div>\r\n            <div id=\"aiCardsContainer\"></div>\r\n        </div>\r\n    <" +
                "/div>\r\n    <div class=\"sidebar-footer\">\r\n        <button type=\"button\" class=\"btn-secon" +
                "dary\" style=\"width: 100%\" onclick=\"AiAssistant.close()\">Discard</button>\r\n        <button " +
                "type=\"button\" class=\"btn-primary\" style=\"width: 100%\" onclick=\"AiAssistant.transfer()\">Tr" +
                "ansfer to Form</button>\r\n    </div>\r\n</aside>\r\n\r\n<script type=\"text/javascript\">\r\n    " +
                "var AiAssistant = {\r\n        onTransferCallback: null,\r\n\r\n        open: function (cont" +
                "ext, inputData, callback) {\r\n            this.onTransferCallback = callback;\r\n            d" +
                "ocument.getElementById(\'aiSidebar\').classList.add(\'active\');\r\n            this.toggleLoadin" +
                "g(true);\r\n\r\n            // SAFETY CHECK: Find jQuery in a Telerik/Legacy environment\r\n            va" +
                "r $j = (typeof jQuery !== \'undefined\') ? jQuery :\r\n                (window.$telerik && wind" +
                "ow.$telerik.$ ? window.$telerik.$ : null);\r\n\r\n            if (!$j) {\r\n                alert(\"" +
                "jQuery library not found. Please contact support.\");\r\n                this.toggleLoading(fa" +
                "lse);\r\n                return;\r\n            }\r\n\r\n            $j.ajax({\r\n                type: \"PO" +
                "ST\",\r\n                url: \'");
        // This path is written unescaped between single quotes in script, so it must not contain a
        // quote, a backslash or a line break.
        @__w.Write(ocr.AppPath("Service/AI/AiService.asmx/Execute"));
        // Success reads response.d, the wrapper ASMX JSON replies use. escapeHtml replaces & first
        // so later entities are not re-escaped: <b> becomes &lt;b&gt;. When Parsed is missing,
        // RawJson is parsed instead. A string array summary drops non-strings and joins with
        // spaces, so ["a", 3, "b"] gives "a b". Tasks, events and generic items are appended in
        // that order. A string date keeps the part before 'T'; other dates leave the field empty.
        // The type is lowercased only to pick the tag class, so EVENT maps to tag-event. The empty
        // message depends on rawItems, so when no item has a title the container is left blank.
        @__w.Write("\',\r\n                data: JSON.stringify({ context: context, inputData: inputData }),\r\n            " +
                "    contentType: \"application/json; charset=utf-8\",\r\n                dataType: \"json\",\r\n        " +
                "        success: function (response) {\r\n                    AiAssistant.render(response.d);\r\n" +
                "                    AiAssistant.toggleLoading(false);\r\n                },\r\n                e" +
                "rror: function (err) {\r\n                    console.error(\"AI Error Details:\", err);\r\n          " +
                "          alert(\"AI Error: Check console for details.\");\r\n                    AiAssistant.tog" +
                "gleLoading(false);\r\n                }\r\n            });\r\n        },\r\n\r\n        render: functio" +
                "n (result) {\r\n            debugger;\r\n            var escapeHtml = function (s) {\r\n                return String(s).replace(/&/g, \'&amp;\').replace(/</g, \'&lt;\').replace(/>/g, \'&gt;\').replace(/\"/g, \'&quot;\').replace(/\'/g, \'&#39;\');\r\n            };\r\n            if (!result) return;\r\n            if (!resul" +
                "t.Success) {\r\n                document.getElementById(\'aiCardsContainer\').innerHTML = \'<div styl" +
                "e=\"color:red; padding:10px;\">Error: \'+ escapeHtml(result.err) + \'</div>\';\r\n                return;" +
                "\r\n            }\r\n            // 1. DATA EXTRACTION (Handles C# Parsed object or RawJson str" +
                "ing)\r\n            //debugger;\r\n            var data = result.Parsed;\r\n            if (!data " +
                "&& result.RawJson) {\r\n                try {\r\n                    data = JSON.parse(result" +
                ".RawJson);\r\n                    console.log(\"AI Sidebar: Parsing RawJson manually.\");\r\n  " +
                "              } catch (e) {\r\n                    console.error(\"AI Sidebar: Manual JSON p" +
                "arse failed\", e);\r\n                }\r\n            }\r\n\r\n            if (!data) {\r\n           " +
                "     document.getElementById(\'aiCards" +
                "Container\').innerHTML = \'<div style=\"color:red; padding:10px;\">Error: AI response is un" +
                "readable.</div>\';\r\n                return;\r\n            }\r\n\r\n            // 2. NORMALI" +
                "ZE SUMMARY\r\n            // Looks for .Summary (C#), .summary (LLM), or .RawSummary (DTO)" +
                "\r\n            var summaryVal = data.Summary || data.summary || data.RawSummary || \"\";" +
                "\r\n            if (Array.isArray(summaryVal)) {\r\n                summaryVal = summaryVal.fi" +
                "lter(s => typeof s === \'string\').join(\" \");\r\n            }\r\n            document.getElem" +
                "entById(\'sidebarTxtSummaryInput\').value = summaryVal;\r\n\r\n            // 3. NORMALIZE ACTIO" +
                "N ITEMS (Greedy Search)\r\n            var container = document.getElementById(\'aiCardsConta" +
                "iner\');\r\n            container.innerHTML = \"\";\r\n            var rawItems = [];\r\n\r\n            " +
                "// Look for every possible list name (PascalCase, snake_case, camelCase)\r\n            v" +
                "ar tasks = data.Tasks || data.tasks || [];\r\n            var events = data.Events || data" +
                ".events || [];\r\n            var genericItems = data.ActionItems || data.action_items || " +
                "data.actionItems || [];\r\n\r\n            // Add Tasks\r\n            if (Array.isArray(tasks" +
                ")) {\r\n                tasks.forEach(t => rawItems.push({ type: \'Task\', title: t.Title ||" +
                " t.title, date: t.Date || t.date || t.due || t.due_date }));\r\n            }\r\n            /" +
                "/ Add Events\r\n            if (Array.isArray(events)) {\r\n                events.forEach(e =" +
                "> rawItems.push({ type: \'Event\', title: e.Title || e.title, date: e.Date || e.date || e.s" +
                "tartDate || e.start_date }));\r\n            }\r\n            // Add Generic Items (if not alrea" +
                "dy added)\r\n            if (Array.isArray(genericItems)) {\r\n                genericItems.fo" +
                "rEach(i => rawItems.push({\r\n                    type: i.Type || i.type || \'Task\',\r\n         " +
                "           title: i.Title || i.title,\r\n                    date: i.Date || i.date || i.due |" +
                "| i.due_date\r\n                }));\r\n            }\r\n\r\n            // 4. RENDER UI CARDS\r\n " +
                "           rawItems.forEach(function (item) {\r\n                // Skip items without a ti" +
                "tle\r\n                if (!item.title) return;\r\n\r\n                var card = document.createE" +
                "lement(\'div\');\r\n                card.className = \'ai-card\';\r\n                card.setAttribu" +
                "te(\'data-type\', item.type);\r\n\r\n                // Format Date for HTML input\r\n            " +
                "    var dateVal = \"\";\r\n                if (item.date && typeof item.date === \'string\') {" +
                "\r\n                    dateVal = item.date.split(\'T\')[0];\r\n                }\r\n\r\n           " +
                "     var typeLower = (item.type || \'task\').toLowerCase();\r\n                var tagClass = (typ" +
                "eLower === \'event\') ? \'tag-event\' : (typeLower === \'issue\' ? \'tag-issue\' : \'tag-task\');\r\n\r\n  " +
                "              card.innerHTML = `\r\n                    <div style=\"display:flex; justify-cont" +
                "ent:space-between; align-items:center; margin-bottom:8px;\">\r\n                        <span class=" +
                "\"card-tag ${tagClass}\">${escapeHtml(item.type)}</span>\r\n                        <button type=\"button\"" +
                " onclick=\"this.closest(\'.ai-card\').remove()\" \r\n                                style=\"border:none; bac" +
                "kground:none; color:#94a3b8; cursor:pointer; font-size:1.2rem; line-height:1;\">&times;</button" +
                ">\r\n                    </div>\r\n                    <div style=\"margin-bottom:8px;\">\r\n           " +
                "             <label style=\"font-size:0.7rem; color:#64748b; display:block; margin-bottom:2p" +
                "x;\">TITLE</label>\r\n                        <input type=\"text\" class=\"card-input-title\" valu" +
                "e=\"${escapeHtml(item.title)}\" \r\n                               style=\"width:100%; padding:5px; border:1px s" +
                "olid #e2e8f0; border-radius:4px;\" />\r\n                    </div>\r\n                    <div>\r" +
                "\n                        <label style=\"font-size:0.7rem; color:#64748b; display:block; margin-bot" +
                "tom:2px;\">DATE</label>\r\n                        <input type=\"date\" class=\"card-input-date\" v" +
                "alue=\"${escapeHtml(dateVal)}\" \r\n                               style=\"width:100%; padding:4px; border:1px s" +
                "olid #e2e8f0; border-radius:4px; font-size:0.8rem;\" />\r\n                    </div>\r\n        " +
                "        `;\r\n                container.appendChild(card);\r\n            });\r\n\r\n            if (raw" +
                "Items.length === 0) {\r\n                container.innerHTML = \'<div style=\"font-size:0.85rem; c" +
                "olor:#94a3b8; font-style:italic; text-align:center; padding:10px;\">No action items detecte" +
                "d.</div>\';\r\n            }\r\n        },\r\n\r\n        transfer: function () {\r\n            // Gather d" +
                "ata from inputs (including any user edits)\r\n            var summary = document.getElement" +
                "ById(\'sidebarTxtSummaryInput\').value;\r\n            var items = [];\r\n\r\n            var cards = document" +
                ".querySelectorAll(\'#aiCardsContainer .ai-card\');\r\n            cards.forEach(function (card) {" +
                "\r\n                items.push({\r\n                    type: card.getAttribute(\'data-type\')," +
                "\r\n                    title: card.querySelector(\'.card-input-title\').value,\r\n               " +
                "     date: card.querySelector(\'.card-input-date\').value\r\n                });\r\n            });" +
                "\r\n\r\n            if (this.onTransferCallback) {\r\n                this.onTransferCallback(" +
                "{ summary: summary, items: items });\r\n            }\r\n            this.close();\r\n        }" +
                ",\r\n\r\n        toggleLoading: function (show) {\r\n            document.getElementById(\'aiSidebar" +
                "Loading\').style.display = show ? \'block\' : \'none\';\r\n            document.getElement" +
                "ById(\'aiSidebarData\').style.display = show ? \'none\' : \'block\';\r\n        },\r\n\r\n        cl" +
                "ose: function () {\r\n            document.getElementById(\'aiSidebar\').classList.remove(\'" +
                "active\');\r\n        }\r\n    };\r\n</script>\r\n");
    }
    
    /// <summary>
    /// Runs during control initialization, before any rendering, so the render delegate is in place
    /// by the time the control writes output.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
        // Base initialization runs first so that framework state is set before the control tree is
        // built on top of it.
        base.FrameworkInitialize();
        // The control passes itself as the container, so the render delegate is attached to this
        // same instance.
        this.@__BuildControlTree(this);
    }
}
}
