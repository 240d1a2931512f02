/*
 * The base class for the home-page portlets: a UserControl that implements IWebPart, so a web-part
 * zone can show it with a title, description and icons. Most IWebPart properties are kept in
 * private fields, while HelpMode and HelpUrl are passed through to the parent GenericWebPart. It
 * also holds the shared resource helper b, plus IsShowSample and EmptyData, which subclasses use
 * when they have no data to show.
 */
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using LorriLia.DBLayer.Provider;
using LorriLia.Utils;

namespace LorriLia.OfficePortal.HomePage
{
    public class ZenreNoPartBase : System.Web.UI.UserControl, IWebPart
    {
        /// <summary>
        /// Created in the constructor; several subclasses replace it in Page_Init or Page_Load, and
        /// their helpers read it for localized text and application paths.
        /// </summary>
        protected OCResources b;
        /// <summary>
        /// The default title of every portlet until it is set through Title.
        /// </summary>
        private string _title = "LorriLia";
        private string _subtitle = "";
        private string _titleUrl = "";
        private string _description = "";
        private string _titleIconImageUrl = "";
        private string _catalogIconImageUrl = "";
        private bool _isInitialStateClosed = false;

        public ZenreNoPartBase( )
        {
            b = new OCResources();
            // The catalog icon defaults to the small application icon, resolved through the
            // resource helper.
            _catalogIconImageUrl = b.ImagePath( "icons/small/oc.png" );
        }

        #region IWebPart Members

        [ System.ComponentModel.Localizable( true ) ]
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        [ System.ComponentModel.Localizable( true ) ]
        public string Subtitle
        {
            get
            {
                return _subtitle;
            }
            set
            {
                _subtitle = value;
            }
        }

        public string TitleUrl
        {
            get
            {
                return _titleUrl;
            }
            set
            {
                _titleUrl = value;
            }
        }

        [ System.ComponentModel.Localizable( true ) ]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public string TitleIconImageUrl
        {
            get
            {
                return _titleIconImageUrl;
            }
            set
            {
                _titleIconImageUrl = value;
            }
        }

        public string CatalogIconImageUrl
        {
            get
            {
                return _catalogIconImageUrl;
            }
            set
            {
                _catalogIconImageUrl = value;
            }
        }

        public virtual WebPartHelpMode HelpMode
        {
            get
            {
				// Requires the control to be hosted in a GenericWebPart, the wrapper a WebPartZone
				// creates around a user control. Any other parent fails the cast, and a missing
				// parent ends in a null reference; HelpUrl below has the same requirement.
				System.Web.UI.WebControls.WebParts.GenericWebPart webPartParent = ( System.Web.UI.WebControls.WebParts.GenericWebPart )this.Parent;
                return webPartParent.HelpMode;
            }
            set
            {
                System.Web.UI.WebControls.WebParts.GenericWebPart webPartParent = ( System.Web.UI.WebControls.WebParts.GenericWebPart )this.Parent;
                webPartParent.HelpMode = value;
            }
        }

        public virtual string HelpUrl
        {
            get
            {
                System.Web.UI.WebControls.WebParts.GenericWebPart webPartParent = ( System.Web.UI.WebControls.WebParts.GenericWebPart )this.Parent;
                return webPartParent.HelpUrl;
            }
            set
            {
                System.Web.UI.WebControls.WebParts.GenericWebPart webPartParent = ( System.Web.UI.WebControls.WebParts.GenericWebPart )this.Parent;
                webPartParent.HelpUrl = value;
            }
        }
        #endregion

        protected bool IsShowSample()
        {
            PersonalizationDB            personalizationDB;
            bool                         isShowSample;
                    
            personalizationDB            = new PersonalizationDB();            
            // Passes false as the third argument; the result says whether this user in this group
            // should see sample images.
            isShowSample                 = personalizationDB.GetSampleState( SessionSettings.UserId, SessionSettings.GroupId, false );

            return isShowSample;
        }


        protected string EmptyData( string imageLocation, string portletType )
        {
            string          emptyDataMsg;
            string          sample;

            // With portletType "announcements", the message reads "[No announcements]".
            emptyDataMsg            = string.Format( "[No {0}]", portletType );
            sample                  = b["To remove sample images click on the *Reset Dashboard* menu above."];

            // For sample 
            if( IsShowSample( ) )
            {
                // When samples are on, the message is replaced by an image whose tooltip tells the
                // user how to remove the samples.
                emptyDataMsg = string.Format( "<img src=\"{0}\" title=\"{1}\"/>", imageLocation, sample );
            }

            return emptyDataMsg;
        }


    }
}
