/*
 * Code-behind for a hotel expense popup whose only logic hides two labels on each load.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia;

namespace LorriLia.UserControl.TE
{
    public partial class PopupExpenseHotel : ExpenseParentPopup
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on postbacks too, so both labels are hidden on every request.
            Label1.Visible = Label2.Visible = false;            
        }      
    }
}
