/*
 * One expense line for a Liquid expense preview: its date, amount, billable and reimbursement
 * state, details and row number, with its project and expense type names.
 */
using DotLiquid;
using System;
using System.Security;

namespace LorriLia.BusinessLayer.Framework.Liquid.ExpensePreview
{
    [SecurityCritical]
    public class Amount : Drop
    {
        #region Properties

        public DateTime date { get; set; }
        public double amount { get; set; }
        public bool billable { get; set; }
        public bool reimbursed { get; set; }
        /// <summary>
        /// Held apart from amount; nothing in this class relates the two values.
        /// </summary>
        public double reimbursed_amount { get; set; }
        public string details { get; set; }
        public int row_number { get; set; }
        public string project_name { get; set; }
        public string expense_type_name { get; set; }

        #endregion
    }
}
