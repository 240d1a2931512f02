/*
 * One dated, named and typed entry in an expense preview's actions list, exposed to Liquid
 * templates as a Drop.
 */
using DotLiquid;
using System;
using System.Security;

namespace LorriLia.BusinessLayer.Framework.Liquid.ExpensePreview
{
    [SecurityCritical]
    public class Action : Drop
    {
        #region Properties

        public DateTime date { get; set; }
        public string name { get; set; }
        public string type { get; set; }

        #endregion
    }
}
