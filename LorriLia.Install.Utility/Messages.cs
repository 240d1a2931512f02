/*
 * Reports installer errors by showing a blocking error message box first, then writing the same
 * text to an optional log.
 */
using LorriLia.Tools.Utility;

namespace LorriLia.Install.Utility
{
    public class Messages
    {
        public static void ShowErrorMessage(string title,string errorArea, string message, Log log)
        {
            System.Windows.Forms.MessageBox.Show(message, title,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Hand);
            // A null log skips logging only; the dialog is still shown.
            if (log != null)
            {
                log.Write(LogState.Error, errorArea, message, null);
            }            
        }
    }
}
