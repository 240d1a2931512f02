/*
 * Picks which expense detail panel to show for an expense category and returns a script that
 * reveals it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace LorriLia.UserControl.TE
{
    public partial class ExpenseDetailPanels : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        public string getDefaultPanel(int Cat, string uID)
        {
            // Any category other than Airfare or Telephone, including unknown values, falls back
            // to the hotel panel.
            string defPanel = "divHotel";

            switch (Cat)
            {
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Airfare:
                    defPanel = "divAirTravel"; break;
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Telephone:
                    defPanel = "divPhone"; break;
            }

            // The script clears the element's inline display style; uID is not used.
            return "<script type=\"text/javascript\">document.getElementById('" + defPanel + "').style.display = '';</script>"; ;
        }


    }
}
