/*
 * Renders the home-page polls portlet as one HTML string. Page_Load reads the polls for the
 * session user and group. If the Poll application is not allowed or there are no polls, it writes
 * a one-cell "[No Polls]" table. Otherwise each poll gets a row with its question and Vote and
 * View Result links, followed by a footer with View All and, for users with poll rights, New Poll.
 * The result goes to outputStr and to lblOutputStr.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;
using static LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.HomePage
{
    public class Polls : ZenreNoPartBase
    {
        public string           outputStr;
        protected Label         lblOutputStr;
        protected void Page_Load( object sender, System.EventArgs e)
        {
            // b is created here rather than in an Init handler, because this control attaches only
            // Page_Load.
            b   = new OCResources( );

            StringBuilder       stringBuilder;
            PollDB              dbPoll;
            bool                isAllowed;

            stringBuilder       = new StringBuilder(255);

            dbPoll              = new PollDB();
            isAllowed           = ApplicationAccess.IsAllowed( ApplicationType.Poll );

            // The query runs even when the application is not allowed; in that case its result is
            // ignored by the check below.
            DataSet             dataSet     = dbPoll.GetPoll(SessionSettings.UserId, SessionSettings.GroupId);


            // Either condition alone gives the empty table, so polls stay hidden whenever the
            // application is not allowed, even if rows exist.
            if( isAllowed == false || ( dataSet.Tables[0].Rows.Count == 0 ) )
            {
                stringBuilder.Append("<table><tr><td>");

                stringBuilder.Append(b["[No Polls]"]);

                stringBuilder.Append("</td></tr></table>");
            }
            else
            {
                stringBuilder.Append("<table width=\"100%\" cellspacing=\"0\" cellpadding=\"0\" border=\"1\" bordercolor=\"#FFFFFF\">");

                // Display polls
                foreach( DataRow r in dataSet.Tables[0].Rows )
                {
                    stringBuilder.Append("<tr><td>");
                    // The question text passes through OCString.ConvertHtml before it is written
                    // into the cell.
                    stringBuilder.Append( OCString.ConvertHtml(r["pollq"].ToString()) );
                    stringBuilder.Append("</td>");

                    stringBuilder.Append("<td nowrap>");

                    // Vote on poll
                    stringBuilder.Append("<a href=\"");
                    stringBuilder.Append( b.AppPath("officeportal/poll/vote.aspx?id=") );
                    // Both links carry the poll's pid: pid 9 gives vote.aspx?id=9 and
                    // result.aspx?id=9 under the application path.
                    stringBuilder.Append( r["pid"].ToString() );
                    stringBuilder.Append("\">");
                    stringBuilder.Append( b["Vote"] );
                    stringBuilder.Append("</a>");

                    stringBuilder.Append("<br />");

                    // Poll result
                    stringBuilder.Append("<a href=\"");
                    stringBuilder.Append( b.AppPath("officeportal/poll/result.aspx?id=") );
                    stringBuilder.Append( r["pid"].ToString() );
                    stringBuilder.Append("\">");
                    stringBuilder.Append( b["View Result"] );
                    stringBuilder.Append("</a>");

                    stringBuilder.Append("</td></tr>");
                }

                stringBuilder.Append("<tr><td colspan=\"2\"><b>");

                // View all
                stringBuilder.Append("<a href=\"");
                stringBuilder.Append( b.AppPath("officeportal/poll/polllist.aspx") );
                stringBuilder.Append("\">");
                stringBuilder.Append( b["View All"] );
                stringBuilder.Append("</a>");

                stringBuilder.Append("</b>");

                // Create new poll
                if( SessionSettings.IsAllowed( AccessFunction.Poll ))
                {
                    stringBuilder.Append("&nbsp;&nbsp;|&nbsp;&nbsp;<b>");
                    stringBuilder.Append("<a href=\"");
                    stringBuilder.Append( b.AppPath("officeportal/poll/newPoll.aspx") );
                    stringBuilder.Append("\">");
                    stringBuilder.Append( b["New Poll"] );
                    stringBuilder.Append("</a>");
                    stringBuilder.Append("</b>");
                }

                stringBuilder.Append("</td></tr>");

                stringBuilder.Append("</table>");
            }

            outputStr = stringBuilder.ToString();

            lblOutputStr.Text = outputStr;
        }
        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Only Load is attached in InitializeComponent, so base.OnInit has no Init handler of
            // this class to raise.
            base.OnInit(e);
        }
		
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
