/*
 * Command-item template that adds one LinkButton with ID addBtn, text Add New and command name
 * ocInsert to its container.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCCommandItemTemplate : ITemplate
    {
        #region  FIELDS
        protected LinkButton btnAdd;

        #endregion

        #region  CONSTRUCTORS
        public OCCommandItemTemplate()
        {            
        }
        #endregion

        #region  METHODS
        public void InstantiateIn(Control container)
        {
           
            // A click raises Command with CommandName ocInsert, which bubbles up to the containing
            // controls, where command handlers can match that name.
            btnAdd = new LinkButton { ID = "addBtn", Text = "Add New", CommandName = "ocInsert" };
            container.Controls.Add(btnAdd);
        }

        #endregion


    }
}
