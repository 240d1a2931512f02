/*
 * Supplies two item templates for data-bound controls. BusinessCardTemplate writes a card as
 * literal HTML in two pieces placed around an Edit button, and StarColumn adds a StarFavourite
 * user control to each item. Both do their work in InstantiateIn, which the hosting control calls
 * for each container it builds.
 */
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.OfficePortal;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;

namespace LorriLia.General.Metabase
{
    public class BusinessCardTemplate : ITemplate
    {
        private DataSet _dataSet;

        /// <summary>
        /// Leaves _dataSet null, while InstantiateIn reads _dataSet.Tables, so cards need the
        /// DataSet constructor.
        /// </summary>
        public BusinessCardTemplate()
        {
        }

        /// <summary>
        /// The first table of the DataSet must contain rows whose columnName is first_name and
        /// last_name.
        /// </summary>
        public BusinessCardTemplate(DataSet columnToShow)
        {
            _dataSet = columnToShow;
        }

        public void InstantiateIn(System.Web.UI.Control container)
        {
            // [0][1] takes the second column of the first matching row, so each lookup needs at
            // least one match.
            string firstName = _dataSet.Tables[0].Select("columnName = 'first_name'")[0][1].ToString();
            string lastName = _dataSet.Tables[0].Select("columnName = 'last_name'")[0][1].ToString();
            string fullName = string.Empty;

            StringBuilder content = new StringBuilder();
            content.Append("<fieldset class='fieldset'>");
            // fullName is still empty at this point, so the legend renders blank.
            content.AppendFormat("<legend>{0} </legend>", fullName);

            content.Append("<table class='dataTable'>");
            content.Append("<tr class='rlvI'><td>");
            content.Append("<table class='itemTable'><tr><td>");
            content.Append("<table class='innerItemTable'>");

            Literal literal;

            content.Append("</tr>");
            content.Append("</table>");
            content.Append("</td>");
            content.Append("<td class='image'>");
            content.Append("</td>");
            content.Append("</td>");
            content.Append("</tr>");
            content.Append("</table>");
            content.Append("</td>");
            content.Append("</tr>");
            content.Append("<tr>");
            content.Append("<td>");
            // The first literal carries all the opening markup up to the button cell, which is why
            // the button added next lands inside that cell.
            literal = new Literal();
            literal.Text = content.ToString();
            container.Controls.Add(literal);
            Button btnEdit = new Button();
            btnEdit.ID = "btnEdit";
            btnEdit.Text = "Edit";
            // CommandName Edit makes a click bubble up to the hosting data control as its Edit
            // command.
            btnEdit.CommandName = "Edit";
            btnEdit.Width = Unit.Pixel(70);
            container.Controls.Add(btnEdit);
            // A fresh builder holds the closing tags, which are added after the button to finish
            // the cell, the table and the fieldset.
            content = new StringBuilder();
            content.Append("</td>");
            content.Append("</tr>");
            content.Append("</table>");
            content.Append("</fieldset>");

            literal = new Literal();
            literal.Text = content.ToString();
            container.Controls.Add(literal);
        }
    }

    public class StarColumn : ITemplate
    {
        protected OCResources ocr;

        public StarColumn()
        {
        }

        public void InstantiateIn(System.Web.UI.Control container)
        {
            // Loaded from the .ascx path through the container's Page. Each item gets its own
            // instance with the ID starFavourite, so item code can look it up by that name.
            StarFavourite starFavourite = (StarFavourite) container.Page.LoadControl("~/general/StarFavourite.ascx");
            starFavourite.ID = "starFavourite";
            container.Controls.Add(starFavourite);
        }
    }
}
