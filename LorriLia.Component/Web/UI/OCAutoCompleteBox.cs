using System;
using System.ComponentModel;
using System.Web.UI;
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    /// <summary>
    /// Summary description for OCAutoCompleteBox.
    /// </summary>
    public class OCAutoCompleteBox : RadAutoCompleteBox //not sealed for a reason
    {
        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit, so its setup is in place before the Init
        /// event is raised.
        /// </summary>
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
        }
        #endregion
    }

}
