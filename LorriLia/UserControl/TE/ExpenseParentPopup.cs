using System;

namespace LorriLia.UserControl.TE
{
    /// <summary>
    /// Base of the expense detail popups. A read-only popup (an expense that may no longer be
    /// edited) hides its Save cell, tdSave.
    /// </summary>
    public class ExpenseParentPopup : System.Web.UI.UserControl
    {
        public bool ReadOnly { get; set; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            var save = FindControl("tdSave");
            if (save != null)
                save.Visible = !ReadOnly;
        }
    }
}
