/*
 * Rule action control holding a warning message typed into a text box, flagged both as user
 * feedback and as an error action. The text travels in slot 2 of GetArgumentsList and in string3
 * of SaveValues, beside the Warning action type in slot 1 and string2. LoadValues puts arg3 back
 * into the box, and ToString shows the message HTML-encoded in bold quotes.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Rules;
using LorriLia.Utils;

namespace LorriLia.General.Rules.Actions.ContactManager
{
    public class ShowAWarning : RuleBaseControls, IRulebaseActionControls
    {
        protected OCResources ocr;
        protected Localize Localize1;
        protected TextBox txtWarning;

        #region Page Initialization
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region IRulebaseActionControls Members
        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            // arg3 lines up with slot 2 of GetArgumentsList and string3 of SaveValues, where the
            // message is written.
            txtWarning.Text = arg3;
        }

        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {

            string1 = string.Empty;
            // Unlike the other outputs, the action type and message are filled here, mirroring
            // slots 1 and 2 of GetArgumentsList.
            string2 = ((int)RulesConstants.ActionType.Warning).ToString();
            string3 = txtWarning.Text;
            string4 = string.Empty;
        }


        public override string ToString()
        {


            // Encoding keeps characters such as < or & in the message from being read as markup
            // inside the bold quotes.
            string message = HttpUtility.HtmlEncode(txtWarning.Text);

            return string.Format("{0} <b>\"{1}\"</b>", ocr["Show the warning message"], message);
        }

        public override string IsValid()
        {
            string returnStr = "";

            // Only null or empty text is rejected, so a message of spaces passes.
            if (string.IsNullOrEmpty(txtWarning.Text))
            {
                returnStr = "Please enter a value in textbox.";

            }

            return returnStr;
        }
        public override string[] GetArgumentsList()
        {
            string[] argumentList = new string[4];

            argumentList[0] = string.Empty;
            argumentList[1] = ((int)RulesConstants.ActionType.Warning).ToString();
            argumentList[2] = txtWarning.Text;
            argumentList[3] = string.Empty;

            return argumentList;
        }


        #region IRulebaseActionControls Members

        public void Execute(object appObject, ActionInfo info, object opt)
        {

        }


        public void TimedExecute(int ruleId, LorriLia.BusinessLayer.BusinessConstants.ObjectType parentObjectType, int parentId, ActionInfo actionInfo)
        {
        }

        /// <summary>
        /// Both flags start true and are never changed, so this action always reports itself as
        /// user feedback and as an error action.
        /// </summary>
        private bool mIsUserFeedBack = true;
        public bool IsUserFeedBack
        {
            get { return mIsUserFeedBack; }
        }

        private bool mIsErrorAction = true;
        public bool IsErrorAction
        {
            get { return mIsErrorAction; }
        }
        #endregion
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }

        #endregion
    }
}
