/*
 * Builds the relationship editor's control tree in code and attaches it to the control.
 * FrameworkInitialize calls BuildControlTree, which adds a resource control, an ajax manager, a
 * hidden notification control, and a table of fields and buttons, with literal HTML between them.
 * Each Build method creates one control, stores it in an inherited field of the same name, and
 * returns it to the caller that adds it to a parent. Controls and markup render in the order they
 * are added, so the literal strings must keep their opening and closing tags balanced around the
 * controls placed between them.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Telerik.Web.UI;

using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

namespace ASP
{
    /// <summary>
    /// Layout of the relationship editor: notifications, the two participants,
    /// the relation type and the save, update and cancel buttons.
    /// </summary>
    public class general_relationship_editrelationship_ascx : LorriLia.General.Relationship.EditRelationship
    {
        /// <summary>
        /// Initializes a new instance of the control.
        /// </summary>
        public general_relationship_editrelationship_ascx()
        {
            // ASP.NET uses this app-relative path as the control's own location, for example when
            // resolving relative URLs against it.
            AppRelativeVirtualPath = "~/general/Relationship/EditRelationship.ascx";
        }

        /// <summary>
        /// Builds the control tree.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            // The base call runs first so the framework's own setup is done before any child is
            // added; the whole tree is then built in one pass.
            base.FrameworkInitialize();
            BuildControlTree();
        }

        /// <summary>
        /// Adds the top level controls and markup.
        /// </summary>
        private void BuildControlTree()
        {
            // Children are appended in call order, which is also render order: the resource and
            // ajax manager come first, then an outer table whose first cell holds the notification
            // and whose second holds the relations table. The literal at 45 opens the table, row
            // and cell, 47 closes that cell and opens the next row and cell, and 49 closes them
            // all.
            IParserAccessor parser = this;
            parser.AddParsedSubObject(BuildWebResource());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildAjaxManager());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n<table class=\"topgap\">\r\n    <tr>\r\n        <td>\r\n            "));
            parser.AddParsedSubObject(BuildNotify());
            parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            parser.AddParsedSubObject(BuildRelationsTable());
            parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        /// <summary>
        /// Creates the web resource control.
        /// </summary>
        private ZenreNoResource BuildWebResource()
        {
            ZenreNoResource resource = new ZenreNoResource();
            // The field is set before any other setup, so it refers to this instance even though
            // the caller adds the control to the tree only later.
            ZenreNoResource1 = resource;
            // The skin is applied before the properties below, so values set here win over the
            // same values from the stylesheet theme; every Build method keeps this order.
            resource.ApplyStyleSheetSkin(Page);
            resource.ID = "ZenreNoResource1";
            resource.IsBasicFunctions = true;
            return resource;
        }

        /// <summary>
        /// Creates the ajax manager that refreshes the second participant.
        /// </summary>
        private OCAjaxManager BuildAjaxManager()
        {
            OCAjaxManager manager = new OCAjaxManager();
            RadAjaxManager1 = manager;
            manager.ApplyStyleSheetSkin(Page);
            manager.ID = "RadAjaxManager1";

            // The setting names childRegarding both as the control that starts an ajax request and
            // as the control it updates, so a request from the second participant selector
            // refreshes that selector alone. Both strings must stay equal to the ID set in
            // BuildChildRegarding.
            OCAjaxSetting setting = new OCAjaxSetting();
            setting.AjaxControlID = "childRegarding";
            AjaxUpdatedControl updated = new AjaxUpdatedControl();
            updated.ControlID = "childRegarding";
            setting.UpdatedControls.Add(updated);
            manager.AjaxSettings.Add(setting);

            return manager;
        }

        /// <summary>
        /// Creates the notification control.
        /// </summary>
        private usercontrol_notify_ascx BuildNotify()
        {
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            // InitializeAsUserControl is needed because the user control is created with new
            // rather than loaded from its file; it lets the control set itself up against this
            // page.
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            // The notification starts hidden; nothing in this file makes it visible.
            notify.Visible = false;
            return notify;
        }

        /// <summary>
        /// Creates the label marking the first participant as required.
        /// </summary>
        private Label BuildParentRequiredLabel()
        {
            Label label = new Label();
            lblParentRequired = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblParentRequired";
            // The label holds only the asterisk; the "First Participant:" caption is literal
            // markup after it, so hiding this label hides the asterisk but leaves the caption.
            label.Attributes["class"] = "required";
            ((IParserAccessor)label).AddParsedSubObject(new LiteralControl("*"));
            return label;
        }

        /// <summary>
        /// Creates the first participant selector.
        /// </summary>
        private general_relation_ocregarding_ascx BuildParentRegarding()
        {
            general_relation_ocregarding_ascx regarding = new general_relation_ocregarding_ascx();
            parentRegarding = regarding;
            regarding.InitializeAsUserControl(Page);
            regarding.ID = "parentRegarding";
            return regarding;
        }

        /// <summary>
        /// Creates the relation type list.
        /// </summary>
        private OCCombobox BuildRelations()
        {
            OCCombobox relations = new OCCombobox();
            ddlRelations = relations;
            relations.ApplyStyleSheetSkin(Page);
            relations.ID = "ddlRelations";
            // View state keeps the combobox's items and selection across postbacks, unlike the
            // buttons below, which turn it off.
            relations.EnableViewState = true;
            return relations;
        }

        /// <summary>
        /// Creates the label of the second participant.
        /// </summary>
        private Label BuildChildRequiredLabel()
        {
            Label label = new Label();
            lblChildRequired = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblChildRequired";
            // Unlike the first label, this one contains its caption "*Second Participant:", so
            // hiding it removes both the asterisk and the caption text.
            label.Attributes["class"] = "required";
            ((IParserAccessor)label).AddParsedSubObject(new LiteralControl("*Second Participant:"));
            return label;
        }

        /// <summary>
        /// Creates the second participant selector.
        /// </summary>
        private general_relation_ocregarding_ascx BuildChildRegarding()
        {
            general_relation_ocregarding_ascx regarding = new general_relation_ocregarding_ascx();
            childRegarding = regarding;
            regarding.InitializeAsUserControl(Page);
            // This ID is the target of the ajax setting in BuildAjaxManager, so renaming it here
            // breaks that pairing.
            regarding.ID = "childRegarding";
            return regarding;
        }

        /// <summary>
        /// Creates the cell holding the participants and the relation type.
        /// </summary>
        private HtmlTableCell BuildParticipantsCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            // The cell wraps a fieldset with a 600 pixel inner table of three rows: first
            // participant, relation type, second participant. Each literal closes the previous
            // cell and opens the next, so a control moved across a literal renders in a different
            // cell.
            parser.AddParsedSubObject(new LiteralControl("\r\n                        <fieldset class=\"inputForm\">\r\n                            <table style=\"width: 600px;\">\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            parser.AddParsedSubObject(BuildParentRequiredLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        First Participant:\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            parser.AddParsedSubObject(BuildParentRegarding());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n\r\n                                <tr>\r\n                                    <td>Relation:\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            parser.AddParsedSubObject(BuildRelations());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            parser.AddParsedSubObject(BuildChildRequiredLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            parser.AddParsedSubObject(BuildChildRegarding());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </fieldset>\r\n                    "));
            return cell;
        }

        /// <summary>
        /// Fills the content of the save button.
        /// </summary>
        private void BuildSaveContent(Control container)
        {
            IParserAccessor parser = container;
            // Runs through CompiledTemplateBuilder when the button instantiates its content
            // template; container is the template's target, and the markup puts an icon element
            // before the text "Save".
            parser.AddParsedSubObject(new LiteralControl("\r\n                                <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                            "));
        }

        /// <summary>
        /// Creates the save button.
        /// </summary>
        private OcButton BuildAddButton()
        {
            OcButton button = new OcButton();
            btnAdd = button;
            button.ApplyStyleSheetSkin(Page);
            // The template is a delegate, so BuildSaveContent runs when the button instantiates
            // its content, not at this line.
            button.ContentTemplate = new CompiledTemplateBuilder(BuildSaveContent);
            button.ID = "btnAdd";
            button.Primary = true;
            button.ToolTip = "Save New Relationship";
            // A command handler can tell this button from btnUpdate only by CommandName, "Add"
            // here and "Update" there, since both look alike and share one cell.
            button.CommandName = "Add";
            // With view state off, run-time changes to the button's properties are not kept across
            // postbacks and must be set again on each request.
            button.EnableViewState = false;
            button.ButtonType = RadButtonType.StandardButton;
            return button;
        }

        /// <summary>
        /// Fills the content of the update button.
        /// </summary>
        private void BuildUpdateContent(Control container)
        {
            IParserAccessor parser = container;
            // Same layout as the save content, with the text "Update" in place of "Save".
            parser.AddParsedSubObject(new LiteralControl("\r\n                                <i class=\"icon-oc-save buttonIcon\"></i>Update&nbsp;\r\n                            "));
        }

        /// <summary>
        /// Creates the update button.
        /// </summary>
        private OcButton BuildUpdateButton()
        {
            OcButton button = new OcButton();
            btnUpdate = button;
            button.ApplyStyleSheetSkin(Page);
            // Both buttons are built and added unconditionally; neither is hidden here.
            button.ContentTemplate = new CompiledTemplateBuilder(BuildUpdateContent);
            button.ID = "btnUpdate";
            button.Primary = true;
            button.ToolTip = "Update";
            button.CommandName = "Update";
            button.EnableViewState = false;
            button.ButtonType = RadButtonType.StandardButton;
            return button;
        }

        /// <summary>
        /// Creates the cancel link.
        /// </summary>
        private LinkButton BuildCancelLink()
        {
            LinkButton link = new LinkButton();
            // A LinkButton posts back to the server when clicked rather than navigating to a URL.
            hypCancel = link;
            link.ApplyStyleSheetSkin(Page);
            link.ID = "hypCancel";
            link.CssClass = "cancel-link";
            link.Text = "Cancel";
            return link;
        }

        /// <summary>
        /// Creates the cell holding the buttons.
        /// </summary>
        private HtmlTableCell BuildButtonsCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // The order of the calls below fixes the buttons' order in the cell: save, then
            // update, then cancel.
            cell.Attributes["class"] = "p-t-24";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildAddButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildUpdateButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildCancelLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            return cell;
        }

        /// <summary>
        /// Creates the table holding the relationship fields and the buttons.
        /// </summary>
        private HtmlTable BuildRelationsTable()
        {
            // The table has two rows of one cell each, fields first and buttons second; it gets an
            // ID and the tabRelations field so the whole block can be reached through one control.
            HtmlTable table = new HtmlTable();
            tabRelations = table;
            table.ID = "tabRelations";

            HtmlTableRow participantsRow = new HtmlTableRow();
            participantsRow.Cells.Add(BuildParticipantsCell());
            table.Rows.Add(participantsRow);

            HtmlTableRow buttonsRow = new HtmlTableRow();
            buttonsRow.Cells.Add(BuildButtonsCell());
            table.Rows.Add(buttonsRow);

            return table;
        }
    }
}
