/*
 * Lets the user choose a binder from their own group and one of that binder's dynamic fields, and
 * restores a saved choice when editing a widget. Page_Init hooks PreLoad, which loads the widget
 * editor control before Page_Load needs it to read the stored widget. On the first request
 * Page_Load fills the binder list, binds the fields and reapplies the saved caption. Every binder
 * change goes through BindField, which rebuilds the field list from the selected binder's table.
 */
using LorriLia.Component.DataModels;
using LorriLia.OfficePortal.DataModel;
using LorriLia.OfficePortal.Utility;
using System;
using System.Collections.Generic;

namespace LorriLia.OfficePortal.HomePage.DockChild.Editor
{
    public partial class IssuesByBinder : ControlUserBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // With no binders at all, nothing is built or restored, on postbacks too.
            if (bInfoController.BinderList.Count == 0)
                return;
            if (!IsPostBack)
            {
                // Both lists are built on the first request only, and hold only binders from
                // the user's own group.
                ddlBinder.Items.Clear();
                ddlField.Items.Clear();
                foreach (BinderInfo binder in bInfoController.BinderList)
                    if (binder.BinderGroupID == Profile.GroupID)
                        ddlBinder.Items.Add(new Telerik.Web.UI.RadComboBoxItem(binder.Name, binder.ID));
                BindField();
                // A stored selection is restored only when a widget key is present.
                if (WidgetKey != null)
                {
                    var widget = this.ucWidgetEditor.WidgetInfoController.GetOfficePortalWidget(WidgetKey.WidgetId);
                    if (widget != null)
                    {
                        var caption = widget.WidgetInfo.Caption;
                        // The caption is stored as "binder:field", so "Orders (12):Status"
                        // restores field "Status" and binder "Orders (12)".
                        // The stored binder is selected by its text and its fields are bound.
                        var binderItem = ddlBinder.FindItemByText(caption.Split(':')[0]);
                        if (binderItem != null)
                        {
                            ddlBinder.SelectedIndex = binderItem.Index;
                            BindField();
                        }
                        // The field text is set even when the stored binder is not found in the
                        // list.
                        ddlField.Text = caption.Split(':')[1];
                    }
                }
            }
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            // PreLoad runs before Load, so ucWidgetEditor is already set when Page_Load uses it.
            Page.PreLoad += Page_PreLoad;
        }

        void Page_PreLoad(object sender, EventArgs e)
        {
            this.ucWidgetEditor = (WidgetEditor)((new BasePage().LoadControl("~/OfficePortal/CommonSolution/WidgetEditor/WidgetEditor.ascx")));
            this.ucWidgetEditor.WidgetInfoControllerQuery = WidgetInfoControllerQuery;
        }

        protected new void ddlBinder_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
        {
            BindField();
        }

        private void BindField()
        {
            // ddlField is cleared before binding, so the fields are not duplicated.
            ddlField.Items.Clear();
            // With no binder selected, the field list stays empty.
            if (ddlBinder.SelectedItem == null)
                return;
            int binderId = Conversion.ToInt32(ddlBinder.SelectedItem.Value);
            BinderInfo binder = bInfoController._GetBinderInfo(binderId);
            if (binder != null)
            {
                // Fields come from the binder's table name, not its ID.
                List<DynamicFieldInfo> fieldList = bInfoController._GetDynamicFieldList(binder.TableName);
                foreach (DynamicFieldInfo field in fieldList)
                {
                    // The field name serves as both the shown text and the value.
                    ddlField.Items.Add(new Telerik.Web.UI.RadComboBoxItem(field.Name, field.Name));
                }
            }
        }
    }
}
