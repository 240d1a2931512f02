/*
 * Code-behind page class deriving from AppUser, adding one string property and an empty load
 * handler.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data.SqlClient;
using LorriLia.Mobile.Timesheet;
using System.Web.Services;
using Newtonsoft.Json;
using LorriLia.WebConfiguration;

namespace LorriLia.Mobile.Timesheet
{
    public partial class EditDetail : AppUser
    {
        #region Properties

        /// <summary>
        /// Auto-property; nothing in this class reads or sets it.
        /// </summary>
        public string userIdColor { get; set; }

        #endregion

        #region Page Events

        /// <summary>
        /// Empty handler, so loading the page does no work here.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
          }
        #endregion

        #region Control Events
        
        #endregion
    }
}
