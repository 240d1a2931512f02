using System;
using LorriLia.DBLayer.Account;

namespace LorriLia.General.Errors
{
	/// <summary>
	/// Summary description for Errors10001.
	/// </summary>
	public class Errors10001 : OCBase
	{
        protected Error Error10001;

	    protected void Page_Init(object sender, EventArgs e)
	    {
            MainDB main = new MainDB();
	    }

        protected void SessionOver()
        {

            base.SessionOver();
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises Init.
        /// Attaching Page_Init after that call would mean the handler never runs.
        /// </summary>
        override protected void OnInit(EventArgs e)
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
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
