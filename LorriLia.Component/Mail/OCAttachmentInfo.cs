/*
 * Holds an attachment's file name and a size as a double. They start as an empty string and zero,
 * and the properties read and write the backing fields directly.
 */
namespace LorriLia.Component.Mail
{
    public class OCAttachmentInfo
    {
        #region Constructor

        public OCAttachmentInfo()
        {
            _fileName = string.Empty;
            _size = 0.0;
        }

        #endregion

        #region Properties

        private string _fileName;

        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        private double _size;

        /// <summary>
        /// The code fixes no unit for this value.
        /// </summary>
        public double size
        {
            get
            {
                return _size;
            }

            set
            {
                _size = value;
            }
        }
        #endregion
    }
}
