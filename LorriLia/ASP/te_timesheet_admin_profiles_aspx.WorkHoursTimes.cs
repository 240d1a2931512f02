/*
 * Builds the start-time and end-time combo boxes for the profile page's work-hours settings, plus
 * a Yes item. Each box gets a fixed width, a multi-column drop-down style and a list of hour
 * entries. An hour entry shows a 12-hour label with AM or PM and keeps the 24-hour number as its
 * value. The build methods also store each box in its page field so other page code can reach it.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.TE.Timesheet.Admin;
using LorriLia.Component.Web.UI;
namespace ASP
{
    public partial class te_timesheet_admin_profiles_aspx : LorriLia.TE.Timesheet.Admin.Profiles, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// The page skin is applied first, so the Value and Text set afterwards take precedence
        /// over anything the skin would set.
        /// </summary>
        private OCComboBoxItem CreateComboBoxItem(string value, string text)
        {
            OCComboBoxItem item = new OCComboBoxItem();
            item.ApplyStyleSheetSkin(this);
            item.Value = value;
            item.Text = text;
            return item;
        }

        private OCComboBoxItem CreateHourItem(int hour)
        {
            // Hour 0 becomes 12 (shown as 12 AM), 12 stays 12 PM, and 13 becomes 1, giving "01
            // PM".
            int clockHour = hour % 12 == 0 ? 12 : hour % 12;
            string text = string.Format("{0:00} {1}", clockHour, hour < 12 ? "AM" : "PM");
            // The value is the 24-hour number, so "13" is stored for the 1 PM entry.
            return CreateComboBoxItem(hour.ToString(), text);
        }

        /// <summary>
        /// The first twelve entries come from separately built item controls, and the rest are
        /// generated.
        /// </summary>
        private void AddStartTimeItems(RadComboBoxItemCollection items)
        {
            items.Add(__BuildControl__control128());
            items.Add(__BuildControl__control129());
            items.Add(__BuildControl__control130());
            items.Add(__BuildControl__control131());
            items.Add(__BuildControl__control132());
            items.Add(__BuildControl__control133());
            items.Add(__BuildControl__control134());
            items.Add(__BuildControl__control135());
            items.Add(__BuildControl__control136());
            items.Add(__BuildControl__control137());
            items.Add(__BuildControl__control138());
            items.Add(__BuildControl__control139());
            // The loop starts at 12 so the generated afternoon hours follow the twelve entries
            // added above.
            for (int hour = 12; hour < 24; hour++)
            {
                items.Add(CreateHourItem(hour));
            }
        }

        private void AddEndTimeItems(RadComboBoxItemCollection items)
        {
            // Covers the whole day, with values "0" through "23".
            for (int hour = 0; hour < 24; hour++)
            {
                items.Add(CreateHourItem(hour));
            }
        }

        /// <summary>
        /// Gives a box the same ID, skin, width and drop-down settings as the two build methods
        /// below, but adds no items and assigns no page field.
        /// </summary>
        private OCCombobox CreateTimeComboBox(string id)
        {
            OCCombobox comboBox = new OCCombobox();
            comboBox.ApplyStyleSheetSkin(this);
            comboBox.ID = id;
            ((IAttributeAccessor)comboBox).SetAttribute("Style", "width: 200px;");
            comboBox.DropDownCssClass = "multipleRowsColumns";
            comboBox.DropDownWidth = new Unit(400d, UnitType.Pixel);
            return comboBox;
        }

        private OCCombobox __BuildControlddlStartTime()
        {
            OCCombobox comboBox = new OCCombobox();
            ddlStartTime = comboBox;
            comboBox.ApplyStyleSheetSkin(this);
            comboBox.ID = "ddlStartTime";
            ((IAttributeAccessor)comboBox).SetAttribute("Style", "width: 200px;");
            comboBox.DropDownCssClass = "multipleRowsColumns";
            comboBox.DropDownWidth = new Unit(400d, UnitType.Pixel);
            AddStartTimeItems(comboBox.Items);
            return comboBox;
        }

        private OCCombobox __BuildControlddlEndTime()
        {
            OCCombobox comboBox = new OCCombobox();
            ddlEndTime = comboBox;
            comboBox.ApplyStyleSheetSkin(this);
            comboBox.ID = "ddlEndTime";
            ((IAttributeAccessor)comboBox).SetAttribute("Style", "width: 200px;");
            comboBox.DropDownCssClass = "multipleRowsColumns";
            comboBox.DropDownWidth = new Unit(400d, UnitType.Pixel);
            AddEndTimeItems(comboBox.Items);
            return comboBox;
        }

        /// <summary>
        /// Builds an item whose stored value is "Y" and whose label is "Yes".
        /// </summary>
        private OCComboBoxItem __BuildControl__control178()
        {
            return CreateComboBoxItem("Y", "Yes");
        }
    }
}
