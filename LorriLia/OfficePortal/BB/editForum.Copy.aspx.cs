/*
 * Declares the controls of the forum-editing page as protected fields of the partial EditForum
 * class, so its other code can read and set them by name. The derived page class fills each field
 * while it builds the control tree.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using System.Data.SqlClient;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.CustomControl;

namespace LorriLia.OfficePortal.BB
{
    public partial class EditForum : OCPage
    {
        #region Fields
        protected HtmlHead head;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        /// <summary>
        /// Typed only as UserControl although it holds the bb menus control, so menu-specific
        /// members need a cast.
        /// </summary>
        protected System.Web.UI.UserControl menuup;
        protected System.Web.UI.WebControls.Label lblErrorMsg;
        protected System.Web.UI.WebControls.Label lblGroupName;
        protected System.Web.UI.WebControls.TextBox txtForumName;
        protected RequiredFieldValidator valForumNameReq;
        protected OCSpell speller;
        protected System.Web.UI.WebControls.TextBox txtForumDesc;
        protected RequiredFieldValidator valForumDescReq;
        protected CustomValidator valForumDescCustom;
        protected System.Web.UI.WebControls.CheckBox chkForumNotify;
        protected OcSmallButton btnUpdate;
        protected OcSmallButton hypCancel;
        /// <summary>
        /// Holds the form that contains every control above except the head.
        /// </summary>
        protected HtmlForm ocform;
        #endregion Fields
    }
}
