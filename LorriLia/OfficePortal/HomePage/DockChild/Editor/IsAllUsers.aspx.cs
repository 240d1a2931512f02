/*
 * Edits one IsAllUsers flag through a checkbox and carries it as JSON, in the same way as the
 * Title editor. Page_Init clears and disables the box for non-admins. The ControlInfo setter only
 * stores JSON, and Page_PreRender, which runs after Init, applies it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using Newtonsoft.Json;

namespace LorriLia.OfficePortal.HomePage.DockChild.Editor
{
    public class IsAllUsers : LorriLia.BusinessLayer.Framework.Dock.DockBase
    {        
        protected CheckBox chkIsAllUsers;

        public string _controlInfo = string.Empty;

        protected void Page_Init(object sender, EventArgs e)
        {
            if (! Utils.SessionSettings.IsAdmin)
            {
                chkIsAllUsers.Checked = false;
                chkIsAllUsers.Enabled = false;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            
            // A stored true checks the box again even for a non-admin, but the box stays disabled,
            // so that user cannot change it.
            if (! string.IsNullOrEmpty(_controlInfo))
            {
                dynamic ControlValues = JsonConvert.DeserializeObject(_controlInfo);
                chkIsAllUsers.Checked = Convert.ToBoolean(ControlValues.IsAllUsers);
            }
        }

        public override string ControlInfo
        {
            get
            {

                dynamic ControlValues = new Newtonsoft.Json.Linq.JObject();
                ControlValues.IsAllUsers = chkIsAllUsers.Checked;
                // Gives JSON such as {"IsAllUsers":true}, taken from the box as it stands when
                // read.
                return JsonConvert.SerializeObject(ControlValues);

            }
            set
            {                
                _controlInfo = value;
            }
        }
    }

   
}
