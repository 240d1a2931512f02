/*
 * Supplies a template that puts one CheckBox with ID chkBulk into each container it is
 * instantiated in.
 */
using system = System.Collections.Generic;

using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.General.Metabase
{
    public class CheckBoxColumn : ITemplate
    {
        public CheckBoxColumn()
        {
        }

        public void InstantiateIn(System.Web.UI.Control container)
        {
             CheckBox chkSelect = new CheckBox();
             chkSelect.ID = "chkBulk";
             container.Controls.Add(chkSelect);
        
        }
    }
}
