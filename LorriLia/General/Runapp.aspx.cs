using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;

namespace LorriLia.General
{
    public partial class Runapp : OCBase
    {
        protected OCResources ocr;
        protected string program = string.Empty;
        protected bool _busyBoxActivate = true;

        private void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            // Everything after "src=" in the raw URL is taken as the program. For example,
            // "/Runapp.aspx?src=tool.exe" gives "tool.exe".
            program = Request.RawUrl.Substring(Request.RawUrl.IndexOf("src=")+4);
            if (string.IsNullOrEmpty(program))
            {
                throw new OCException(ExceptionType.SomeFieldsMissing, "Program is not called correctly");
            }

            // The program is JavaScript-string encoded so quotes in it cannot end the
            // single-quoted argument.
            Body.Attributes.Add("onLoad", "javClose('" + HttpUtility.JavaScriptStringEncode(program) + "');");
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // The busy text is set at PreRender, after Load has created ocr.
            BusyBoxOffText.Visible = true;
            BusyBoxOffText.Text = ocr["Processing..."];
        }

        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);
        }
    }
}
