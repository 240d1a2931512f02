/*
 * A full page that lists business-center links. Page_Load sets up the page frame and menu, loads
 * the business centers data set, and for each active category writes a title row. The title row is
 * followed by that category's child rows, reached through the data set's relations. Rows from a
 * "link" table share one cell as anchors that open in a new window, while rows from a
 * "compositeLink" table each get their own row holding their stored code. The markup is kept in
 * outputStr and shown through lblOutputStr.
 */
using System;
using System.ComponentModel;
using System.Data;

using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using static LorriLia.BusinessLayer.Framework.Constants;


namespace LorriLia.OfficePortal.HomePage
{
    public class BizLinks : OCPage
    {

        protected Menus menuup;
        protected string helpurl = string.Empty;
        public string outputStr;
        protected OCResources ocr;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Literal lblOutputStr;



        protected void Page_Init( object sender, EventArgs e )
        {
            ocr    = new LorriLia.Utils.OCResources();
        }

        protected void Page_Load( object sender, EventArgs e )
        {
            menuup.Select( 1 );

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl( "about_lorrilia.html#about_lorrilia.the_lorrilia_components" );

            // Passes the localized "Business Links" title and the help URL built above to the
            // shared page frame.
            base.SetFramework( false, (int)ApplicationType.HomePage, ocr["Business Links"], helpurl, "" );
            
            StringBuilder sb = new StringBuilder();
            PortletDB ptlDb = new PortletDB();
            DataSet ds = ptlDb.GetBusinessCenters();

            DataView dv = ds.Tables["category"].DefaultView;
            // Only categories whose active column equals 'Y' are kept, and every one of them is
            // rendered in turn.
            dv.RowFilter = "active = 'Y'";

            for( int i = 0; i < dv.Count; i++ )
            {
                sb.Append( "<tr>" );
                sb.Append( "\t<td>" );
                sb.Append( "\t\t<table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">" );
                sb.Append( "\t\t\t<tr>" );
                sb.Append( "\t\t\t\t<td>" + HttpUtility.HtmlEncode( (string)dv[i]["name"] )  + "</td>" );
                sb.Append( "\t\t\t\t<td ><a href=\"homepage.aspx\">" + ocr["Back..."] + "</a></td>");
                sb.Append( "\t\t\t</tr>" );
                sb.Append( "\t\t</table>" );
                sb.Append( "\t</td>" );
                sb.Append( "</tr>" );


                DataRow[] rows;
                int chp;

                // Each relation is followed from the current category row. chp = j + 1 assumes the
                // data set keeps the category table at index 0 and each relation's child table at
                // the index one past that relation's own index.
                for( int j = 0; j < ds.Relations.Count; j++ )
                {
                    rows = dv[i].Row.GetChildRows( ds.Relations[j].RelationName );
                    chp = j + 1;
                    if(ds.Tables[chp].TableName == "link")
                    {
                        sb.Append( "<tr>" );
                        sb.Append( "\t<td>" );
                        // All links of the category go into one cell: the url is
                        // attribute-encoded, the title and desc are HTML-encoded, and each entry
                        // ends with a line break.
                        for( int k = 0; k < rows.Length; k++ )
                        {
                            sb.Append( "\t\t<a href=\"" + HttpUtility.HtmlAttributeEncode( (string)rows[k]["url"] ) + "\" target=\"_blank\">" );
                            sb.Append( HttpUtility.HtmlEncode( (string)rows[k]["title"] ) + "</a>");
                            sb.Append( "\t\t" + HttpUtility.HtmlEncode( (string)rows[k]["desc"] ) + "<br />" );
                        }
                        sb.Append( "\t</td>" );
                        sb.Append( "</tr>" );
                        sb.Append( "<tr><td></td></tr>" );
                    }

                    if(ds.Tables[chp].TableName == "compositeLink")
                    {
                        for( int k = 0; k < rows.Length; k++ )
                        {
                            sb.Append( "<tr>" );
                            sb.Append( "\t<td>" );
                            // The stored code is appended without any encoding step, so it goes
                            // into the page as markup.
                            sb.Append(rows[k]["code"].ToString());
                            sb.Append( "\t</td>" );
                            sb.Append( "</tr>" );
                        }
                    }
                }

            }

            outputStr = sb.ToString( );
            lblOutputStr.Text   = outputStr;
        }

        protected override void OnInit( EventArgs e )
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            this.InitializeComponent();
            base.OnInit( e );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);
            this.Init += new System.EventHandler(Page_Init);
        }
    }
}
