/*
 * A dated comment with its author's name and text, listed in a timesheet preview for Liquid
 * templates.
 */
using DotLiquid;
using System;
using System.Security;

namespace LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview
{
    [SecurityCritical]
    public class Comment : Drop
    {
        #region Properties

        public DateTime date { get; set; }
        public string name { get; set; }
        public string text { get; set; }

        #endregion
    }
}
