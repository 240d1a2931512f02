/*
 * User control with twenty fixed text inputs for poll choices. getValue reads them back by
 * building each control ID from "txtPollChoice" and a number starting at 1, so array index x-1
 * holds choice x. Page_Init only localizes the message of the single required-field validator.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;

namespace LorriLia.OfficePortal.Poll
{
    /// <summary>
    /// Summary description for Pollchoices.
    /// </summary>
    public class Pollchoices : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        protected HtmlInputText txtPollChoice1;
        protected RequiredFieldValidator valTxtPollChoiceReq;
        protected HtmlInputText txtPollChoice2;
        protected HtmlInputText txtPollChoice3;
        protected HtmlInputText txtPollChoice4;
        protected HtmlInputText txtPollChoice5;
        protected HtmlInputText txtPollChoice6;
        protected HtmlInputText txtPollChoice7;
        protected HtmlInputText txtPollChoice8;
        protected HtmlInputText txtPollChoice9;
        protected HtmlInputText txtPollChoice10;
        protected HtmlInputText txtPollChoice11;
        protected HtmlInputText txtPollChoice12;
        protected HtmlInputText txtPollChoice13;
        protected HtmlInputText txtPollChoice14;
        protected HtmlInputText txtPollChoice15;
        protected HtmlInputText txtPollChoice16;
        protected HtmlInputText txtPollChoice17;
        protected HtmlInputText txtPollChoice18;
        protected HtmlInputText txtPollChoice19;
        protected HtmlInputText txtPollChoice20;
        /// <summary>
        /// Sets how many inputs getValue reads. With a value above 20, FindControl returns null for
        /// txtPollChoice21 and reading Value throws; with a lower value, only the first choices are
        /// returned.
        /// </summary>
        public int size = 20;

        public string[] getValue()
        {
            // The array length always equals size. With size 20, temp[0] comes from txtPollChoice1
            // and temp[19] from txtPollChoice20.
            string[] temp = new string[size];
            for (int x = 1; x <= size; x++)
            {
                HtmlInputText tb = (HtmlInputText)FindControl("txtPollChoice" + x.ToString());
                temp[x - 1] = tb.Value;
            }
            return temp;
        }

        private void Page_Init(Object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Only this one validator is declared, so the message is set on it alone.
            valTxtPollChoiceReq.ErrorMessage = ocr["*<br>(Value is required!"];
        }
        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
