/*
 * Holds one contact's name, organization, address, phone and email and renders them as a small
 * HTML card. ToHtmlString first calls Mapping to fill MapUrl, so MapUrl is recomputed on every
 * render. It then appends each non-empty field, HTML-encoded. From IsReadOnly, Mapping decides
 * whether the address becomes a map link or plain text.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using LorriLia.Utils;

namespace LorriLia.Mobile.MetaBase
{
    public class ShortContactInfo
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Organization { get; set; }
        public string Title { get; set; }
        public string StreetAddress1 { get; set; }
        public string StreetAddress2 { get; set; }
        public string MapUrl { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public OCResources ocr = null;
        /// <summary>
        /// Defaults to true, which makes Mapping return a map link instead of address text.
        /// </summary>
        public bool IsReadOnly = true;

        public string ToHtmlString()
        {
            MapUrl = Mapping();
            StringBuilder htmlString = new StringBuilder();

            htmlString.Append("<b>" + HttpUtility.HtmlEncode(FirstName) + " " + HttpUtility.HtmlEncode(LastName) + "</b><br/>");
            // Fields are compared with string.Empty only, so a null field still passes and adds an
            // empty line.
            if (Title != string.Empty)
            {
                htmlString.Append(HttpUtility.HtmlEncode(Title) + "<br/>");
            }
            if (Organization != string.Empty)
            {
                htmlString.Append(HttpUtility.HtmlEncode(Organization) + "<br/>");
            }
            htmlString.Append("<hr style=\"border:0; border-top: 1px solid #CCC;\"/>");
            if (StreetAddress1 != string.Empty)
            {
                htmlString.Append(HttpUtility.HtmlEncode(StreetAddress1) + "&nbsp;" + MapUrl + "<br/>");
            }
            if (StreetAddress2 != string.Empty)
            {
                htmlString.Append(HttpUtility.HtmlEncode(StreetAddress2) + "<br/>");
            }

            // City, state and zip share one line, each followed by a comma and space except zip,
            // e.g. "Springfield,&nbsp;IL,&nbsp;62701<br/>".
            if (City != string.Empty)
            {
                htmlString.Append(HttpUtility.HtmlEncode(City) + ",&nbsp;");
            }
            if (State != string.Empty)
            {
                htmlString.Append(HttpUtility.HtmlEncode(State) + ",&nbsp;");
            }
            if (Zip != string.Empty)
            {
                htmlString.Append(HttpUtility.HtmlEncode(Zip) + "<br/>");
            }
            if (Country != string.Empty)
            {
                htmlString.Append(HttpUtility.HtmlEncode(Country) + "<br/>");
            }
            if (Phone != string.Empty)
            {
                // The number is attribute-encoded inside the tel: link and HTML-encoded as its
                // visible text.
                htmlString.Append("<i>Phone:</i> <a href='tel:" + HttpUtility.HtmlAttributeEncode(Phone) + "'>" + HttpUtility.HtmlEncode(Phone) + "</a><br/>");
            }
            if (Email != string.Empty)
            {
                // The email address is shown as text only, not as a link.
                htmlString.Append("<i>Email:</i> " + HttpUtility.HtmlEncode(Email) + "<br/>");
            }

            return htmlString.ToString();
        }

        public string Mapping()
        {
            ocr = new OCResources();
            string Url = ocr.ImagePath("icons/Small/gmap.png");
            // The address parts are joined with no separators in between.
            string mapData = StreetAddress1 + StreetAddress2 + City + State + Zip + Country;
            if (IsReadOnly)
            {
                if (mapData.Trim() != string.Empty)
                {
                    return "<a href='" + HttpUtility.HtmlAttributeEncode("http://maps.google.com/maps?q=" + HttpUtility.UrlEncode(mapData)) + "'><img src='" + HttpUtility.HtmlAttributeEncode(Url) + "'/></a>";
                }
            }
            // Reached when not read-only or when the address is blank; the joined address comes
            // back as encoded text, which ToHtmlString places after the first street line.
            return HttpUtility.HtmlEncode(mapData);
        }

    }
}
