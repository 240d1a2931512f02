namespace LorriLia.Setup.Site
{
    using System;
    using LorriLia.General;
    using LorriLia.Utils;

    /// <summary>
    /// Page shown when a transaction is cancelled; it always displays the cancellation notice as an
    /// error.
    /// </summary>
    public class Cancel : OCBase
    {
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        #region PageEvents

        /// <summary>
        /// Event handler for Page's Load event. Called before any page updating start.
        /// </summary>
        /// <param name="sender">object: MasterPage</param>
        /// <param name="e">PageEvent arguments</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            this.notifyMsg.Text = "Transaction is Cancelled";
            this.notifyMsg.IsError = true;
            this.notifyMsg.Visible = true;
        }

        #endregion

       
        #region Overrides

        /// <summary>
        /// Attaches event handlers
        /// </summary>
        /// <param Name="e">EventArgs object</param>
        protected override void OnInit(System.EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///Wires Events to Event Handlers
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }


        #endregion
    }
}
