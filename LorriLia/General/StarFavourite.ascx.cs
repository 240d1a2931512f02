/*
 * Shows a star that marks one object as a favourite and toggles it without a postback. Init
 * registers one shared StarClicked script per page, and PreRender writes the onclick, title and
 * CSS classes from the current star state. A click posts the object type, id and current state to
 * SetStarData on StarFavouriteAjax. On reply the script swaps the star classes and rewrites
 * onclick with the new state, so the next click sends the opposite request.
 */
using LorriLia.Utils;
using System;
using System.Web.UI;

namespace LorriLia.General
{
    public partial class StarFavourite : System.Web.UI.UserControl
    {
        protected OCResources OcResources = null;
        public int ObjectId = Constants.NotAvailable;
        public int ObjectTypeId = Constants.NotAvailable;
        public bool IsObjectStarred = false;
        protected string vDirPath = string.Empty;


        protected void Page_Init(object sender, EventArgs e)
        {
            this.OcResources = new OCResources();

            // The fixed key means several stars on one page share a single copy of the function.
            if (!this.Page.ClientScript.IsStartupScriptRegistered("starClickedScript"))
            {
                this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "starClickedScript", this.JavascriptStarClickedFunction(), true);
            }

        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            this.LoadStar();
        }

        private string JavascriptStarClickedFunction()
        {
            // The script builds the URL from a page-level vDirPath. It finds every star of the
            // object by the class Class followed by the type id and the object id, so all copies
            // on the page change together. The reply's d field is itself JSON text, hence the
            // JSON.parse; a reply containing Error raises an alert and then leaves the star empty.
            string script =
@"
        function StarClicked(event, objectTypeId, objectId, isStarred) {
            event.stopPropagation();
            var $ = window.$telerik.$;
            var inputData =
                ""{'objectTypeId':'"" + objectTypeId + ""', "" +
                    ""'objectId':'"" + objectId + ""', "" +
                    ""'isStarredData':'"" + isStarred + ""'}"";
            $.ajax({
                    url: vDirPath + 'General/StarFavouriteAjax.aspx/SetStarData',
                type: ""POST"",
                data: inputData,
                contentType: ""application/json; charset=utf-8"",
                dataType: ""json"",
                beforeSend: function() {
                    },
                complete: function() {
                    },
                success: function(data) {
                        var outputString = data.d;
                        var output = JSON.parse(outputString);
                        if (output.indexOf(""Error"") !== -1)
                        {
                            alert(""Local database is not updated correctly: "" + output);
                        }
                        var className = "".Class"" + objectTypeId + """" + objectId;
                        if (output === ""Star"")
                        {
                        $(className).removeClass('emptyStar').addClass('favoritStar');
                        $(className).parent().removeAttr(""onclick"");
                        $(className).parent().attr(""onclick"",
                            ""javascript:StarClicked(event, '"" + objectTypeId + ""','"" + objectId + ""','1')"");
                        $(className).parent().attr(""title"", ""Remove favourite"");
                        }
                        else
                        {
                        $(className).removeClass('favoritStar').addClass('emptyStar');
                        $(className).parent().removeAttr(""onclick"");
                        $(className).parent().attr(""onclick"",
                            ""javascript:StarClicked(event, '"" + objectTypeId + ""','"" + objectId + ""','0')"");
                        $(className).parent().attr(""title"", ""Add favourite"");
                        }
                    },
                error: function() {
                    }
                });
            }
            ";
            return script;
        }

        public void LoadStar()
        {
            // The last argument is the current state: 1 asks the server to remove the favourite, 0
            // to add it.
            if (this.IsObjectStarred)
            {
                //Star filled
                this.anchor.Attributes.Add("onclick", String.Format("javascript:StarClicked(event, '{0}','{1}','{2}')", this.ObjectTypeId, this.ObjectId, 1));
                this.anchor.Attributes.Add("title", "Remove favourite");
            }
            else
            {
                //Empty star
                this.anchor.Attributes.Add("onclick", String.Format("javascript:StarClicked(event, '{0}','{1}','{2}')", this.ObjectTypeId, this.ObjectId, 0));
                this.anchor.Attributes.Add("title", "Add favourite");
            }
            // Example: ObjectTypeId 5 and ObjectId 17 give the class Class517, which the script
            // uses to find this star. The class is set only when at least one of the ids is given.
            if (this.ObjectTypeId != Constants.NotAvailable || this.ObjectId != Constants.NotAvailable)
            {
                //Assigns the value to the divs
                this.divAnchor.Attributes.Add("class", (this.IsObjectStarred ? "favoritStar " : "emptyStar ") + String.Format("Class{0}{1}", this.ObjectTypeId, this.ObjectId));
            }
        }
    }
}
