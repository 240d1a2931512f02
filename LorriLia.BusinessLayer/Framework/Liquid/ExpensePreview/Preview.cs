/*
 * Root object for Liquid expense preview templates, which Template renders under the name preview.
 * It carries the header (title, period, creation date, employee, department, organization and
 * currency), the aliases for the project and expense type columns, and the comments, amounts and
 * actions lists.
 */
using DotLiquid;
using System;
using System.Collections.Generic;
using System.Security;

namespace LorriLia.BusinessLayer.Framework.Liquid.ExpensePreview
{
    [SecurityCritical]
    public class Preview : Drop
    {
        #region Properties

        //Common Properties
        public string preview_title { get; set; }
        public DateTime start_date { get; set; }
        public DateTime end_date { get; set; }
        public DateTime created_date { get; set; }
        public List<DateTime> dates { get; set; }
        public string employee_name { get; set; }
        public string employee_id { get; set; }
        public string department { get; set; }
        public string organization_name { get; set; }
        public string project_alias { get; set; }
        public string expense_type_alias { get; set; }
        public List<Comment> comments { get; set; }
        public List<Amount> amounts { get; set; }
        /// <summary>
        /// Under DotLiquid's default Ruby naming convention, this camel-case name reaches templates
        /// as amount_paid.
        /// </summary>
        public double amountPaid { get; set; }
        public List<Action> actions { get; set; }
        public string currency_code { get; set; }

        #endregion
    }
}
