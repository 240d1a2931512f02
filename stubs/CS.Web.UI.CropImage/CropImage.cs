// Stand-in for the CS.Web.UI.CropImage control (not served as a package): it renders one hidden
// field holding the selection "x,y,w,h" in the displayed image's pixels (client script may move
// it), reads it back on postback, and CropActualPic cuts that selection out of the image file.
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CS.Web.UI
{
    public class CropImage : WebControl, IPostBackDataHandler
    {
        /// <summary>The selection's width/height ratio, e.g. "150/150".</summary>
        public string Ratio { get; set; }
        /// <summary>The ID of the Image control shown for cropping.</summary>
        public string Image { get; set; }
        public string CropButton { get; set; }
        public bool EnablePreview { get; set; }
        public string ImagePhysicalPath { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int W { get; set; }
        public int H { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            int w = W, h = H;
            if (w == 0 && h == 0 && !string.IsNullOrEmpty(Ratio))
            {
                string[] r = Ratio.Split('/');
                w = Convert.ToInt32(r[0]); h = Convert.ToInt32(r[1]);
            }
            writer.Write("<input type=\"hidden\" name=\"{0}\" id=\"{1}\" value=\"{2},{3},{4},{5}\" />", UniqueID, ClientID, X, Y, w, h);
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string[] v = (postCollection[postDataKey] ?? string.Empty).Split(',');
            if (v.Length != 4) return false;
            X = Convert.ToInt32(v[0]); Y = Convert.ToInt32(v[1]); W = Convert.ToInt32(v[2]); H = Convert.ToInt32(v[3]);
            return false;
        }

        public void RaisePostDataChangedEvent() { }

        /// <summary>
        /// Crops ImagePhysicalPath by the selection, scaled from the displayed height to the file's
        /// height, and saves the result as a JPEG at savePath.
        /// </summary>
        public void CropActualPic(int displayedHeight, string savePath)
        {
            using (var source = System.Drawing.Image.FromFile(ImagePhysicalPath))
            {
                double scale = (double)source.Height / displayedHeight;
                var rect = Rectangle.Intersect(new Rectangle((int)(X * scale), (int)(Y * scale), (int)(W * scale), (int)(H * scale)),
                    new Rectangle(0, 0, source.Width, source.Height));
                using (var cropped = new Bitmap(rect.Width, rect.Height))
                {
                    using (var g = Graphics.FromImage(cropped))
                        g.DrawImage(source, new Rectangle(0, 0, rect.Width, rect.Height), rect, GraphicsUnit.Pixel);
                    cropped.Save(savePath, ImageFormat.Jpeg);
                }
            }
        }
    }
}
