 /*
  * Page that offers five sync choices as radio buttons and, when validated, stores the chosen one
  * as a number in Props.SyncOption; ProcessRequest does nothing and GetRequest returns an empty
  * Request.
  */
 using System;
using System.Windows.Forms;
using LorriLia.Interfaces.TE.Controls;
using LorriLia.Interfaces.TE.Mapping;

namespace LorriLia.Interfaces.TE.Peachtree.Gui
{
    /// <summary>
    /// Purpose             : GUI Page to select Sync Type.
    /// </summary>
    public partial class SyncOptions : UserControl, IHandler
    {
        public SyncOptions()
        {
            InitializeComponent();
        }

        #region =================== IHandler Members =====================

        #region --------------- ProcessRequest ---------------

        void IHandler.ProcessRequest(Request req)
        {
            
        }

        #endregion

        #region ------------------- GetRequest ---------------

        Request IHandler.GetRequest()
        {
            return new Request();
        }

        #endregion

        #region ------------------ Validate ---------------

        /// <summary>
        /// Maps the buttons to 1 export list, 2 import list, 3 export timesheets, 4 export expenses
        /// and 5 reset map parameters. The buttons share one group box, so at most one is checked;
        /// export timesheets starts checked, and if none is checked SyncOption keeps its earlier
        /// value. Always returns true.
        /// </summary>
        bool IHandler.Validate()
        {
            if (rbExport2QB.Checked) { Props.SyncOption = 1; }
            if (rbImport2OC.Checked) { Props.SyncOption = 2; }

            if (rbSyncTS.Checked) { Props.SyncOption = 3; }
            if (rbSyncExp.Checked) { Props.SyncOption = 4; }

            if (rbResetAllInf.Checked) { Props.SyncOption = 5; }

            return true;
        }

        #endregion

        #region ------------------- GetPanel ---------------

        Panel IHandler.GetPanel()
        {
            return panel1;
        }

        #endregion

        #endregion
    }
} 
