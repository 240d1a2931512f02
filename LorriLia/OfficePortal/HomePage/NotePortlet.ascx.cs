/*
 * Shows the dashboard notes for the session's group and user. The Repeater rptNotes is bound in
 * Page_Init, before Load, while Page_Load only registers the jquery.shorten stylesheet and script
 * with the page. The template helpers convert each note's text from HTML, label the note as
 * created or modified, and build its "for" link.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;

namespace LorriLia.OfficePortal.HomePage
{
	/// <summary>
	///		Summary description for NotePortlet.
	/// </summary>
    public class NotePortlet : ZenreNoPartBase
    {
        protected Repeater rptNotes;

        protected void Page_Init( Object sender, EventArgs e )
        {
            NotesDB         objNotesDb  = new NotesDB();

            var             ds          = objNotesDb.GetNotesForDashboard(SessionSettings.GroupId,  SessionSettings.UserId);

            // Because binding happens during Init, the repeater items already exist before any
            // Load handler runs.
            rptNotes.DataSource         = ds;
            rptNotes.DataBind();
        }

        protected void Page_Load( object sender, System.EventArgs e )
        {
            OCHtmlControls.RegisterCss( this.Page, "css/jquery.shorten.css" );
            OCHtmlControls.RegisterJs( this.Page, "Javascript/jquery.shorten.js" );
        }

        protected string FromHtml( object desc )
        {
            return OCString.ConvertFromHtml( desc.ToString(), false );
        }

        protected string ForOperation( object createdTimestamp, object modifiedTimestamp )
        {
            DateTime createdTimestampConv   = Convert.ToDateTime( createdTimestamp );
            DateTime modifiedTimestampConv  = Convert.ToDateTime( modifiedTimestamp );

            // Differences of up to 500 ms still count as creation. A note created at 10:00:00.000
            // and modified at 10:00:00.300 shows "created", while one changed a second later shows
            // "modified".
            string operation                = 
                ( modifiedTimestampConv - createdTimestampConv ).TotalMilliseconds > 500
                        ? "modified" 
                        : "created";

            return operation;
        }

        protected string ForPart( object name, object link )
        {
            string linkConv = (string)link;
            // An empty link gives just the encoded name; any other link gives a bold "for:"
            // followed by an anchor with an attribute-encoded href and the encoded name. The
            // (string) cast above requires link to hold a string.
            string forPart  = linkConv == string.Empty ? HttpUtility.HtmlEncode( name.ToString() ) : "<b>for</b>: <a href=\"" + HttpUtility.HtmlAttributeEncode( link.ToString() ) + "\">" + HttpUtility.HtmlEncode( name.ToString() ) + "</a> ";

            return forPart;
        }
        #region Web Form Designer generated code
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
