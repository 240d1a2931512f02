/*
 * Handles each finished upload by copying the session's Image entry into CropImgPath.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Drawing.Imaging;
using Telerik.Web.UI;

namespace LorriLia.General
{
    public partial class OcPhotoCropper : System.Web.UI.Page
    {
        /// <summary>
        /// Upload image
        /// </summary>
        public void AsyncUpload1_FileUploaded(object sender, Telerik.Web.UI.FileUploadedEventArgs e)
        {
            // If Session["Image"] is missing, CropImgPath is set to null.
            Session["CropImgPath"] = Session["Image"];
        }

    }
}
