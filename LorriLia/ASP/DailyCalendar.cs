/*
 * Builds the daily calendar view's control tree in code: a full-width table with a "Before" row, a
 * repeater of hour rows, and an "After" row. Everything is created in FrameworkInitialize, and
 * each control is stored in an inherited field such as hypBefore or rptCalendarList so the rest of
 * the class can reach it. Every repeater item gets a row with a link and an EventItem. When that
 * item data-binds, OnHourItemDataBinding gives it a one-hour window on the day in st, using the
 * bound record's Id as the hour, along with the shared eventDv, publishId and showEventDetails.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.Desktop;

using System.Data.SqlClient;
using System.Globalization;

namespace ASP
{
    public class DailyCalendar : LorriLia.Desktop.Calendar.DailyCalendar
    {
        public DailyCalendar()
        {
            // Gives the control its app-relative virtual path, against which relative URLs inside
            // it are resolved.
            AppRelativeVirtualPath = "~/Desktop/Calendar/dailyCalendar.ascx";
        }

        /// <summary>
        /// Returning false stops handlers such as Page_Load from being wired by name, so handlers
        /// must be attached explicitly, as AddHourRow does for DataBinding.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Runs after the base setup and before Init, so every child control exists in the tree
            // before view state and postback events are processed.
            BuildLayout();
        }

        private void BuildLayout()
        {
            IParserAccessor parser = this;

            // Controls render in the order they are added here, so the literals and controls
            // interleave to form the table markup; reordering these calls changes the HTML.
            parser.AddParsedSubObject(new LiteralControl("\r\n<table border=\"0\" cellpadding=\"2\" cellspacing=\"2\" style=\"width:100%\">\r\n\t<tr>\r\n\t\t<td class=\"light-m2\" nowrap=\"nowrap\"><b>"));

            HyperLink before = new HyperLink();
            hypBefore = before;
            before.ApplyStyleSheetSkin(Page);
            before.ID = "hypBefore";
            before.Text = "Before";
            parser.AddParsedSubObject(before);

            parser.AddParsedSubObject(new LiteralControl("</b></td>\r\n\t\t"));
            // Completes the first row: the cell sits between the literal that opens the bold title
            // and the literal that closes the row.
            parser.AddParsedSubObject(CreateBeforeItemsCell());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t</tr>\r\n\t"));

            Repeater list = new Repeater();
            rptCalendarList = list;
            // The repeater calls the matching builder once per data item, alternating between the
            // two; both builders produce the same layout with different IDs and shading.
            list.AlternatingItemTemplate = new CompiledTemplateBuilder(BuildAlternatingHourRow);
            list.ItemTemplate = new CompiledTemplateBuilder(BuildHourRow);
            list.ID = "rptCalendarList";
            // With view state off, the repeater's rows are not restored on postback, so it has to
            // be data-bound on every request to show any hours.
            list.EnableViewState = false;
            parser.AddParsedSubObject(list);

            parser.AddParsedSubObject(new LiteralControl("\r\n\t<tr bgcolor=\"#ffffff\">\r\n\t\t<td class=\"light-m2\" nowrap=\"nowrap\"><b>"));

            HyperLink after = new HyperLink();
            hypAfter = after;
            after.ApplyStyleSheetSkin(Page);
            after.ID = "hypAfter";
            after.Text = "After";
            after.EnableViewState = false;
            parser.AddParsedSubObject(after);

            parser.AddParsedSubObject(new LiteralControl("</b></td>\r\n\t\t"));
            parser.AddParsedSubObject(CreateAfterItemsCell());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t</tr>\r\n</table>\r\n"));
        }

        /// <summary>
        /// Holds the "before" EventItem plus a holiday image and text that start hidden and render
        /// nothing until Visible is set to true.
        /// </summary>
        private HtmlTableCell CreateBeforeItemsCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            tdBeforeItems = cell;
            cell.Attributes["class"] = "light-m1";
            cell.ID = "tdBeforeItems";

            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t"));

            EventItem items = new EventItem();
            beforeItems = items;
            // Sets the EventItem up as a user control of this page before it is added to the tree.
            items.InitializeAsUserControl(Page);
            items.ID = "beforeItems";
            parser.AddParsedSubObject(items);

            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t"));

            Image holidayImage = new Image();
            imgHoliday = holidayImage;
            holidayImage.ApplyStyleSheetSkin(Page);
            holidayImage.ID = "imgHoliday";
            holidayImage.Visible = false;
            parser.AddParsedSubObject(holidayImage);

            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t"));

            Localize holidayText = new Localize();
            lclHoliday = holidayText;
            holidayText.ID = "lclHoliday";
            holidayText.Visible = false;
            parser.AddParsedSubObject(holidayText);

            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t"));
            return cell;
        }

        /// <summary>
        /// Holds only the "after" EventItem, with no whitespace literals around it.
        /// </summary>
        private HtmlTableCell CreateAfterItemsCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            tdAfterItems = cell;
            cell.Attributes["class"] = "light-m1";
            cell.ID = "tdAfterItems";

            EventItem items = new EventItem();
            afterItems = items;
            items.InitializeAsUserControl(Page);
            items.ID = "afterItems";
            ((IParserAccessor)cell).AddParsedSubObject(items);
            return cell;
        }

        private void BuildAlternatingHourRow(Control container)
        {
            AddHourRow(container, "tr1", "col1", "hypEventDesc", "col2", "light-m1", "evtItem1");
        }

        private void BuildHourRow(Control container)
        {
            // Passing null leaves the items cell without a class, so only alternating rows get the
            // "light-m1" shading.
            AddHourRow(container, "tr2", "tc1", "hypEventDesc2", "tc7", null, "evtItem2");
        }

        /// <summary>
        /// The fixed IDs do not clash across hours because each RepeaterItem is its own naming
        /// container.
        /// </summary>
        private void AddHourRow(Control container, string rowId, string titleCellId, string linkId, string itemsCellId, string itemsCellCss, string itemId)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t"));

            TableRow row = new TableRow();
            // Makes the row resolve relative paths against this control.
            row.TemplateControl = this;
            row.ApplyStyleSheetSkin(Page);
            row.ID = rowId;
            row.EnableViewState = false;

            TableCell titleCell = new TableCell();
            titleCell.ApplyStyleSheetSkin(Page);
            titleCell.ID = titleCellId;
            titleCell.CssClass = "light-m1";
            titleCell.Attributes["nowrap"] = "nowrap";
            titleCell.Attributes["style"] = "width:10%";
            titleCell.EnableViewState = false;

            IParserAccessor titleParser = titleCell;
            titleParser.AddParsedSubObject(new LiteralControl("<b>"));
            HyperLink link = new HyperLink();
            link.ApplyStyleSheetSkin(Page);
            link.ID = linkId;
            link.EnableViewState = false;
            titleParser.AddParsedSubObject(link);
            titleParser.AddParsedSubObject(new LiteralControl("</b>"));
            row.Cells.Add(titleCell);

            TableCell itemsCell = new TableCell();
            itemsCell.ApplyStyleSheetSkin(Page);
            itemsCell.ID = itemsCellId;
            if (itemsCellCss != null)
            {
                itemsCell.CssClass = itemsCellCss;
            }
            itemsCell.EnableViewState = false;

            EventItem item = new EventItem();
            item.InitializeAsUserControl(Page);
            item.ID = itemId;
            // Attached by hand because auto events are off; it fires when the repeater binds this
            // item, while the item's record is the current data item.
            item.DataBinding += new EventHandler(OnHourItemDataBinding);
            ((IParserAccessor)itemsCell).AddParsedSubObject(item);
            row.Cells.Add(itemsCell);

            parser.AddParsedSubObject(row);
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t"));
        }

        public void OnHourItemDataBinding(object sender, EventArgs e)
        {
            EventItem item = (EventItem)sender;
            // Eval reads the current repeater item's record, and its Id is used as the hour. For
            // example, Id 9 gives st 09:00 and en 10:00 on st's date.
            int hour = Convert.ToInt32(Eval("Id"));
            item.dv = eventDv;
            item.st = new DateTime(st.Year, st.Month, st.Day, hour, 0, 0);
            // Because of hour + 1, Id must be 0 to 22; an Id of 23 makes the DateTime constructor
            // throw.
            item.en = new DateTime(st.Year, st.Month, st.Day, hour + 1, 0, 0);
            item.calView = CalendarView.Daily;
            // publishId is passed on as a string formatted with the current culture.
            item.publishId = Convert.ToString(publishId, CultureInfo.CurrentCulture);
            item.showEventDetails = showEventDetails;
        }
    }
}
