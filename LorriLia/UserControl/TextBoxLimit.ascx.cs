using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using UC = LorriLia.UserControl;

namespace LorriLia.UserControl
{
    public partial class TextBoxLimit : System.Web.UI.UserControl
    {
        #region Fields (3)

        private System.Web.UI.ClientScriptManager clientScriptManager;
        protected HtmlGenericControl spnCharsLeft;
        protected HtmlGenericControl spnOverLimit;

        #endregion Fields

        #region Properties (3)

        /// <summary>
        /// OPTIONAL: Gets or sets the max length. Defaults to 255.
        /// </summary>
        /// <value>The max length.</value>
        public int MaxLength { get; set; }

        /// <summary>
        /// Gets or sets the control to check. This is required.
        /// </summary>
        /// <value>The control to check.</value>
        public TextBox ControlToCheck { get; set; }

        /// <summary>
        /// OPTIONAL: Gets or sets a value indicating whether [j query event]. JQuery event is the default setting.
        /// Set this to false to use the JavaScript implementation.
        /// </summary>
        /// <value><c>true</c> if [j query event]; otherwise, <c>false</c>.</value>
        public bool JQueryEvent { get; set; }

        #endregion Properties

        #region Methods (7)

        /// <summary>
        /// Sets the default values before markup values are applied.
        /// </summary>
        public TextBoxLimit()
        {
            MaxLength = 255;
            JQueryEvent = true;
        }

        #region Event handlers

        /// <summary>
        /// Keeps the page's client script manager.
        /// </summary>
        protected void PageInit(object sender, EventArgs e)
        {
            clientScriptManager = Page.ClientScript;
        }

        /// <summary>
        /// Page_prerenders this instance.
        /// </summary>
        protected void PagePreRender(object sender, EventArgs e)
        {
            ScriptFunction();
            // Both branches depend on the shared script function being registered first.
            if (JQueryEvent)
            {
                ScriptJQueryEvent();
            }
            else
            {
                JavascriptEvent();
            }
        }

        private void ScriptFunction()
        {
            string scriptKey = "ChangeDynamicTextSizeLabel";
            // Registered once per page under this key, so several TextBoxLimit controls share one
            // copy of the function.
            if (!clientScriptManager.IsStartupScriptRegistered(GetType(), scriptKey))
            {
                // Each line break counts as two characters, e.g. "ab\ncd" counts as 6, to match a
                // posted CRLF length. The over-limit span id is passed in but never used.
                var funcChangeDynamicTextSizeLabel = @"
                    function ChangeDynamicTextSizeLabel(spanCharactersLeftId, spanOverLimitId, textControlId, maxLength){
                        var enteredText = $(textControlId).val();
                        var numberOfLineBreaks = (enteredText.match(/\n/g)||[]).length;
                        var currentLength = enteredText.length + numberOfLineBreaks;

                        if(currentLength <= maxLength) {
                            $(spanCharactersLeftId).html((maxLength - currentLength).toString() + "" more characters left"");
                            $(spanCharactersLeftId).css(""display"", ""inline-block"");
                        } else {
                            $(spanCharactersLeftId).css(""display"", ""none"");
                        }
                    }";
                var funcBlur = @"
                                   function Blur(spanCharactersLeftId){
                                    $(spanCharactersLeftId).css(""display"", ""none"");
                            }";

                clientScriptManager.RegisterStartupScript(GetType(), scriptKey, funcChangeDynamicTextSizeLabel, true);
                clientScriptManager.RegisterStartupScript(GetType(), "BlurTextBox", funcBlur, true);
            }
        }

        /// <summary>
        /// Attaches the JavaScript events to the control to check.
        /// </summary>
        private void JavascriptEvent()
        {
            // A missing target only skips wiring the events; the shared script is still
            // registered.
            if (ControlToCheck == null)
            {
                return; //for custom control, if first step is not filled
            }

            // Placeholder order differs from the function's argument order: {1} and {2} are the
            // spans and {0} is the text box.
            string jsOnkeyup = string.Format("ChangeDynamicTextSizeLabel('#{1}', '#{2}', '#{0}', {3})", ControlToCheck.ClientID, spnCharsLeft.ClientID, spnOverLimit.ClientID, MaxLength);
            string jsBlur = string.Format("Blur('#{0}')", spnCharsLeft.ClientID);

            ControlToCheck.Attributes.Add("onkeyup", jsOnkeyup);
            // Running the counter on focus shows the remaining count before any key is pressed.
            ControlToCheck.Attributes.Add("onfocus", jsOnkeyup);
            ControlToCheck.Attributes.Add("onblur", jsBlur);
        }

        private void ScriptJQueryEvent()
        {
            if (ControlToCheck == null)
            {
                return; //for custom control, if first step is not filled
            }

            // The key is per text box so each control gets its own handlers and a second render
            // adds none.
            string scriptKey = "script_" + ControlToCheck.ClientID;
            if (!clientScriptManager.IsStartupScriptRegistered(GetType(), scriptKey))
            {
                string func = string.Format(@"
                    var $ = $telerik.$;
                    $(document).ready(function () {{

                        $('#{0}').keyup(function (e) {{
                            ChangeDynamicTextSizeLabel('#{1}', '#{2}', '#{0}', {3});
                        }});
                         $('#{0}').focus(function (e) {{
                            ChangeDynamicTextSizeLabel('#{1}', '#{2}', '#{0}', {3});
                        }});
                        $('#{0}').blur(function (e) {{
                            Blur('#{1}');
                       }});
                    }});
                   ", ControlToCheck.ClientID, spnCharsLeft.ClientID, spnOverLimit.ClientID, MaxLength);
                clientScriptManager.RegisterStartupScript(GetType(), scriptKey, func, true);
            }
        }
        #endregion

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.PageInit);
            this.PreRender += new System.EventHandler(this.PagePreRender);
        }

        #endregion

        #endregion Methods
    }
}
