/*
 * A grid column template: InstantiateIn puts one Literal in each cell, and when that Literal
 * binds, BindMeta reads the field named by _value from the row's DataRowView. BindMeta then
 * renders the value according to _metaType as a date, date-time, Yes/No, email link, number or
 * HTML-encoded text. DBNull is shown as empty text. A single MetaQueryString is shared by the
 * column's cells, and each Email cell sets its PrimaryKey before building that cell's link.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.DBLayer.Metabase;
using System.Globalization;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using Constants = LorriLia.BusinessLayer.Metabase.MetaConstants;
using LorriLia.BusinessLayer.Framework;
using Telerik.Web.UI;


namespace LorriLia.General.Metabase
{
    public class MetaColumn : System.Web.UI.ITemplate
    {
        protected OCResources ocr;
        private string _value;
        private string _columnName;
        private string _uniqueColumnId;
        private Constants.MetaType _metaType;
        private DataTable _dtList;

        /// <summary>
        /// Email columns need this to be non-null; it is changed on every Email cell that binds.
        /// </summary>
        public MetaQueryString Mqs = null;

        public MetaColumn()
        {
        }


        /// <summary>
        /// val names the data field to display. columnName only chooses whether dates get a
        /// time-zone conversion, and uniqueColumnId names the field that supplies each row's
        /// primary key.
        /// </summary>
        public MetaColumn(string val, string columnName, Constants.MetaType metaType, DataTable dtList, 
                          MetaQueryString metaQueryString, string uniqueColumnId)
        {
            this._value = val;
            this._columnName = columnName;
            this._metaType = metaType;
            this._dtList = dtList;
            this.Mqs = metaQueryString;
               
            this._uniqueColumnId = uniqueColumnId;
        }


        /// <summary>
        /// Needs a GridDataItem naming container whose DataItem is a DataRowView; other containers
        /// make the casts throw.
        /// </summary>
        private void BindMeta(object sender, EventArgs e)
        {
            this.ocr = new OCResources();

            Literal label = (Literal)sender;
            
            GridDataItem container = (GridDataItem)label.NamingContainer;
            
            object cellValue = ((DataRowView)container.DataItem)[_value];
            CultureInfo info = CultureInfo.CurrentCulture;
            if (Convert.IsDBNull(cellValue))
            {
                label.Text = string.Empty;
            }
            else
            {
                string s;

                switch (_metaType)
                {
                    case Constants.MetaType.Date:
                        DateTime convertedDate = Convert.ToDateTime(cellValue);
                        // Only these two audit columns are shifted to the user's time zone; all
                        // other dates are shown as stored.
                        if (_columnName == "created_by_date_time" || _columnName == "modified_by_date_time")//It is a known issue, we need to externalize the columns
                        {
                            convertedDate = OCDateTime.ConvertToUserTz(convertedDate, null);//This is to handle dates everytime when we query the database
                        }
                        label.Text = convertedDate.ToString(info.DateTimeFormat.ShortDatePattern);
                        break;
                    case Constants.MetaType.DateTime:
                        // DateTime values get no time-zone conversion and use the current
                        // culture's short date and short time patterns.
                        label.Text = Convert.ToDateTime(cellValue).ToString(info.DateTimeFormat.ShortDatePattern + " " + info.DateTimeFormat.ShortTimePattern);
                        break;
                    case Constants.MetaType.Logical:
                        s = cellValue.ToString();
                        // "1" or "true" in any case shows Yes; "0", "false" and anything else
                        // shows No.
                        label.Text = (s == "1" || s.ToUpper() == "TRUE") ? "Yes" : "No";
                        break;
                    case Constants.MetaType.Email:
                        // The key is set before Mqs.ToString so that the link carries this row's
                        // id.
                        Mqs.PrimaryKey = Convert.ToInt32(DataBinder.Eval(container.DataItem, _uniqueColumnId));
                        // An empty address renders nothing. When new mail is allowed, the address
                        // is URL-encoded for the query and then HTML-encoded for the attribute;
                        // otherwise only the encoded text is shown.
                        label.Text = cellValue.ToString() == "" ? "" : 
                            LorriLia.BusinessLayer.Framework.Constants.ApplicationAccess.IsAllowed(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.NewMail) ?
                            string.Format(@"<a href='{0}&emailId={1}&isList=true'>{2}</a>",
                                              Mqs.ToString(ocr.AppPath("CRM/NewEmail.aspx")),
                                              HttpUtility.HtmlEncode(HttpUtility.UrlEncode(cellValue.ToString())),
                                              HttpUtility.HtmlEncode(cellValue.ToString())) : HttpUtility.HtmlEncode(cellValue.ToString());

                        break;
                    case Constants.MetaType.Number:
                    case Constants.MetaType.Percentage:
                    case Constants.MetaType.Currency:
                        if (cellValue.ToString() != string.Empty)
                        {
                            // Parsed with the current culture, so stored text must use its decimal
                            // separator.
                            double val = double.Parse(cellValue.ToString(), NumberFormatInfo.CurrentInfo);
                            // Number uses the default ToString, while Percentage and Currency use
                            // "N"; for example, 1234.5 gives "1,234.50" in en-US.
                            label.Text = _metaType != MetaConstants.MetaType.Number ? val.ToString("N", NumberFormatInfo.CurrentInfo) : val.ToString();
                        }
                        else
                        {
                            label.Text = string.Empty;
                        }

                        break;                   
                    default:
                        // Encoded because a Literal writes its text into the page without
                        // encoding.
                        label.Text = label.Page.Server.HtmlEncode(cellValue.ToString());
                        break;
                }
            }
        }
        public void InstantiateIn(System.Web.UI.Control container)
        {
            Literal l = new Literal();
            // Formatting is deferred to DataBinding, when the cell's data row is available.
            l.DataBinding += new EventHandler(this.BindMeta);
            container.Controls.Add(l);
        }
    }
}
