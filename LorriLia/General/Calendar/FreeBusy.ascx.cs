/*
 * Lets the user choose how an event shows as (busy, free, tentative or out of office) through four
 * radio buttons, each given its own background colour during Init. The Value property maps an
 * EventShowAs value to the matching checked button and reads it back, falling back to Tentative
 * when no button is checked.
 */
namespace LorriLia.General.Calendar {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LorriLia.Utils;

    public partial class FreeBusy : System.Web.UI.UserControl {
        /// <summary>
        /// Runs on the control's Init event, which InitializeComponent subscribes to, so the inline
        /// colours are added before the buttons render.
        /// </summary>
        protected void Page_Init(object sender, System.EventArgs e) {
            radBusy.Style.Add("background-color", "#FF0000");
            radBusy.Style.Add("border", "1px solid #AAA");
            radFree.Style.Add("background-color", "#FFFFFF");
            radFree.Style.Add("border", "1px solid #AAA");
            radTentative.Style.Add("background-color", "#EFB505");
            radTentative.Style.Add("border", "1px solid #AAA");
            radOutOfOffice.Style.Add("background-color", "#003399");
            radOutOfOffice.Style.Add("border", "1px solid #AAA");

        }

        public Utils.EventShowAs Value {
            set {
                // Any value outside these four cases leaves every button as it was.
                switch (value) {
                    case EventShowAs.Busy:
                        radBusy.Checked = true;
                        break;
                    case EventShowAs.Free:
                        radFree.Checked = true;
                        break;
                    case EventShowAs.OutOfOffice:
                        radOutOfOffice.Checked = true;
                        break;
                    case EventShowAs.Tentative:
                        radTentative.Checked = true;
                        break;
                }
            }
            get {
                // Buttons are tested in the order Busy, Free, OutOfOffice, Tentative, so if
                // several were checked the first one in this order wins.
                if (radBusy.Checked) {
                    return EventShowAs.Busy;
                }
                else if (radFree.Checked) {
                    return EventShowAs.Free;
                }
                else if (radOutOfOffice.Checked) {
                    return EventShowAs.OutOfOffice;
                }
                else if (radTentative.Checked) {
                    return EventShowAs.Tentative;
                }
                else {
                    // With no button checked, the result is Tentative, the same as when Tentative
                    // is checked.
                    return EventShowAs.Tentative;
                }
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
        /// Page_Init has to be attached by then.
        /// </summary>
        override protected void OnInit(System.EventArgs e) {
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
        private void InitializeComponent() {
            this.Init += new System.EventHandler(Page_Init);
        }
        #endregion

    }
}
