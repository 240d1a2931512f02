 /*
  * Dialog that fills its list box from the timesheet rows passed to its constructor when it loads,
  * and closes on OK. Each line shows the row's serviceItemDate, EmpSid and payrollCategoryId,
  * padded with spaces to sit under the column header label.
  */
 using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace LorriLia.Interfaces.TE.Peachtree.Gui
{
    /// <summary>
    /// Represents the Form which displays the List of timesheets which will not be exported to PTAcc.
    /// </summary>
    public partial class ShowDeletedTS : Form
    {

        /// <summary>
        /// Read only in the Load handler, so a null DataSet fails there rather than in the
        /// constructor.
        /// </summary>
        private DataSet mDeletedTS = null;

        #region ----------------- Constructor -------------------

        public ShowDeletedTS(DataSet ds)
        {
            InitializeComponent();
            mDeletedTS = ds;
        }

        #endregion

        #region -------------------- Event Handlers -------------------

        private void ShowDeletedTS_Load(object sender, EventArgs e)
        {
            foreach (DataRow tempRow in mDeletedTS.Tables[0].Rows)
            {
                // Rows with no payrollCategoryId are skipped; a DBNull cell also gives an empty
                // string here.
                if (!string.IsNullOrEmpty(tempRow["payrollCategoryId"].ToString()))
                {
                    lbTimesheet.Items.Add(Convert.ToDateTime(tempRow["serviceItemDate"]).ToString("MMM dd, yyyy") + "              "
                        + tempRow["EmpSid"].ToString() + "                                              " + tempRow["payrollCategoryId"].ToString());
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
