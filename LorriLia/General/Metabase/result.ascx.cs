/*
 * On the first request only, the control translates its labels and, when the query value "e" is
 * the AutoRet application code, gives the result grid to a MetabaseDAO built for the current
 * profile's user name. Other codes leave the grid untouched. ApplicationInstance and Profile
 * expose the context's objects under their concrete types.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using static LorriLia.UserControl.Test;
using LorriLia.General;


namespace LorriLia.General.Metabase
{
    public partial class Result : System.Web.UI.UserControl
    {
        #region << Controls >>
        /// <summary>
        /// The grid is filled only on the AutoRet path in OnLoad.
        /// </summary>
        protected LorriLia.Component.Web.UI.OCGrid grdResult;
        protected global::LorriLia.UserControl.FreeGuardWarning freeGuardWarning;
        #endregion
    
        #region << Forward >>
        /// <summary>
        /// The cast throws InvalidCastException if the running application object is not
        /// ASP.global_asax.
        /// </summary>
        protected new ASP.global_asax ApplicationInstance
        {
            get
            {
                return (ASP.global_asax)Context.ApplicationInstance;
            }
        }
    
        /// <summary>
        /// This cast supplies the UserName that OnLoad passes to the DAO.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(Context.Profile));
            }
        }
        #endregion
    
        #region << Events >>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Postbacks skip both translation and grid loading.
            if (!IsPostBack)
            {
                this.Translate();
                // A missing "e" converts to 0, and a non-numeric one throws FormatException.
                int entity = Convert.ToInt32(Request["e"]);

                // There is no default case, so any code other than AutoRet, including 0, leaves
                // the grid unfilled.
                switch ((LorriLia.Application.Code)entity)
                {
                    case LorriLia.Application.Code.AutoRet:
                        #region << AutoRET >>
						MetabaseDAO result = new MetabaseDAO(this.Profile.UserName);
						result.ShowOn(grdResult);
                        #endregion
                        break;
                }
            }
        }
        #endregion

        #region << Utils >>
        /// <summary>
        /// An entry's date (already in the user's time zone) as the site shows dates and times.
        /// </summary>
        protected string GetFormattedDate(object timestamp)
        {
            // A null timestamp becomes DateTime.MinValue, and strings are parsed with the current
            // culture.
            return Convert.ToDateTime(timestamp).ToString(LorriLia.Utils.DateTimeConst.MediumDateTimeFormat);
        }

        /// <summary>
        /// Translate labels.
        /// </summary>
        protected void Translate()
        {
            #region << Translate >>
            #region << Labels >>
            #endregion
            
            #region << Hidden Labels >>
            #endregion

            #region << Parameters >>
            #endregion

            #region << Buttons >>
            #endregion
            
            #region << Error Messages >>
            #endregion
            #endregion
        }
        #endregion
    }
}
