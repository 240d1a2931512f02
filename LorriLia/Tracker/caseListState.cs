/*
 * Keeps a case list's paging, sort, filter, search and project settings in ViewState so that the
 * tracker pages deriving from this class can pass them to one another. On the first request each
 * setting is copied from the query string, or given a default when its key is missing. Later
 * postbacks reuse the restored ViewState. The typed properties read and write those same keys, and
 * createQueryString turns them back into a signed query string that the next page's setViewStates
 * can read again.
 */
namespace LorriLia.Tracker {
    using LorriLia.General;
    using System;
    using System.Linq;
    using System.Text;

    public class CaseListState: OCPage {

        public CaseListState() {
            // The lambda calls through the virtual Page_Load, so on Load a derived class's
            // override runs, not a same-named method that hides it.
            this.Load += (object sender,System.EventArgs e)=> { this.Page_Load(sender,e); };
        }

        protected virtual void Page_Load(object o, System.EventArgs e) {
            // Seeded only on the first request: on a postback ViewState is already restored, and
            // seeding again would replace changed values with the query string's values.
            if(!this.IsPostBack) {
                this.setViewStates();
            }

            OCBase.SetBodyStyle(this.Body);
        }

        protected void setViewStates() {
            addToViewState("pNum", "0");
            addToViewState("projName", string.Empty);
            addToViewState("sListText", string.Empty);
            addToViewState("sortState", string.Empty);
            addToViewState("filtId", "0");
            addToViewState("searchExp", string.Empty);
            addToViewState("searchOpt", "-1");
            addToViewState("lPNum", "-1");
            addToViewState("isAppend", "Y");
            addToViewState("isOwnerOrAdmin", "Y");
        }

        public string isAppend { get { return (string)this.ViewState["isAppend"]; } set { this.ViewState["isAppend"] = value; } }
        public string isOwnerOrAdmin { get { return (string)this.ViewState["isOwnerOrAdmin"]; } set { this.ViewState["isOwnerOrAdmin"] = value; } }
        /// <summary>
        /// Several property names differ from their keys: gridPageNumber is stored under lPNum, pId
        /// under pNum and searchTextValue under searchExp.
        /// </summary>
        public string gridPageNumber { get { return (string)this.ViewState["lPNum"]; } set { this.ViewState["lPNum"] = value; } }
        public string searchTextValue { get { return (string)this.ViewState["searchExp"]; } set { this.ViewState["searchExp"] = value; } }
        public string pId { get { return (string)this.ViewState["pNum"]; } set { this.ViewState["pNum"] = value; } }
        public string sortState { get { return (string)this.ViewState["sortState"]; } set { this.ViewState["sortState"] = value; } }
        public string searchListValue { get { return (string)this.ViewState["searchOpt"]; } set { this.ViewState["searchOpt"] = value; } }
        public string sortListText { get { return (string)this.ViewState["sListText"]; } set { this.ViewState["sListText"] = value; } }
        public string filterId { get { return (string)this.ViewState["filtId"]; } set { this.ViewState["filtId"] = value; } }
        /// <summary>
        /// ViewState holds the decoded name. The getter URL-encodes it and the setter decodes what
        /// it is given, so setting "My+Proj" stores "My Proj" and reading returns "My+Proj".
        /// </summary>
        public string projName { 
            get { return this.Server.UrlEncode((string)this.ViewState["projName"]); } 
            set { this.ViewState["projName"] = this.Server.UrlDecode(value); } 
        }

        /// <summary>
        /// Writes the keys in a fixed order as name=value pairs joined by &amp;. Of these values,
        /// projName is the one URL-encoded on the way out. The result passes through
        /// OCResources.AddSignature before it is returned.
        /// </summary>
        public string createQueryString() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("pNum=");
            sb.Append((string)this.ViewState["pNum"]);
            sb.Append("&");
            sb.Append("sListText=");
            sb.Append((string)this.ViewState["sListText"]);
            sb.Append("&");
            sb.Append("sortState=");
            sb.Append((string)this.ViewState["sortState"]);
            sb.Append("&");
            sb.Append("filtId=");
            sb.Append((string)this.ViewState["filtId"]);
            sb.Append("&");
            sb.Append("searchExp=");
            sb.Append((string)this.ViewState["searchExp"]);
            sb.Append("&");
            sb.Append("searchOpt=");
            sb.Append((string)this.ViewState["searchOpt"]);
            sb.Append("&");
            sb.Append("pid=");
            sb.Append((string)this.ViewState["pid"]);
            sb.Append("&");
            sb.Append("projName=");
            sb.Append(this.Server.UrlEncode((string)this.ViewState["projName"]));
            sb.Append("&");
            sb.Append("lPNum=");
            sb.Append((string)this.ViewState["lPNum"]);
            sb.Append("&");
            sb.Append("isAppend=");
            sb.Append((string)this.ViewState["isAppend"]);
            sb.Append("&");
            sb.Append("isOwnerOrAdmin=");
            sb.Append((string)this.ViewState["isOwnerOrAdmin"]);

            return Utils.OCResources.AddSignature(sb.ToString(), true);
        }

        private void addToViewState(string arg, string initVal) {
            // A key that is present with an empty value still wins over the default. For ?pNum=7,
            // pNum becomes "7" while searchOpt falls back to "-1".
            object tempObj = this.Request.QueryString[arg];
            if(tempObj != null) {
                this.ViewState[arg] = tempObj.ToString();
            } else {
                this.ViewState[arg] = initVal;
            }
        }

    }

}
