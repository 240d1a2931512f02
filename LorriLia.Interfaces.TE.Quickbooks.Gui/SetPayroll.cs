/*
 * Lets the user choose how timesheets without a payroll are handled: skip them, use an existing
 * payroll, or create a new one. ProcessRequest fills the drop-downs from the two data sets
 * supplied at construction. Validate then records the chosen option, and the payroll id and name,
 * in Props. The create path first inserts a payroll item through the driver. The radio buttons'
 * CheckedChanged handlers enable only the inputs that belong to the checked option.
 */
using LorriLia.Interfaces.TE.Controls;
using LorriLia.Interfaces.Driver.IOC;

using System.Data;
using System.Windows.Forms;
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
    public partial class SetPayroll : UserControl, IHandler
    {
        /// <summary>
        /// The first table must hold payrollFullName and sid columns. It feeds the select list and
        /// also serves as the schema template for a new payroll row.
        /// </summary>
        private DataSet QBAllPayrollDs;
        /// <summary>
        /// Only the FullName column of the first table is read, to list accounts.
        /// </summary>
        private DataSet AcctDataDs;
        private IOCDriver mDriver;
        private Log mLogger;
        public SetPayroll(DataSet qbAllPayrollDs, DataSet acctDataDs, IOCDriver driver, Log log)
        {
            AcctDataDs = acctDataDs;
            QBAllPayrollDs = qbAllPayrollDs;
            mDriver = driver;
            InitializeComponent();
            mLogger = log;
        }

        #region IHandler Members

        void IHandler.ProcessRequest(Request req)
        {
            FillCB();
        }

        Request IHandler.GetRequest()
        {
            return new Request();
        }

        bool IHandler.Validate()
        {
            // All three radio buttons share one group box, so at most one branch runs.
            if (rbDontExport.Checked)
            {
                Props.PayrollTimeSheetOption = (int)PayrollOption.DoNotExport;
                mLogger.WriteInfo("SetPayroll","Opted not to export the Timesheets without Payroll ");
            }

            if (rbSelectPayroll.Checked)
            {
                mLogger.WriteInfo("SetPayroll", "Opted to Select an existing Payroll for the Timesheets without Payroll.");
                Props.PayrollTimeSheetOption = (int)PayrollOption.SelectAPayroll;
                // SelectedValue yields the sid column because FillCB sets ValueMember, while Text
                // is the displayed full name.
                string s_PayrollSid = cbSelectPayroll.SelectedValue.ToString();
                string s_PayrollFullName = cbSelectPayroll.Text;
                Props.NewQuickBooksPayrollName = s_PayrollFullName;
                Props.QuickBooksPayrollId = s_PayrollSid;
            }

            if (rbCreatePayroll.Checked)
            {
                mLogger.WriteInfo("SetPayroll", "Opted to Create a new Payroll for the Timesheets without Payroll.");
                Props.PayrollTimeSheetOption = (int)PayrollOption.CreateANewPayroll;
                // A failed insert returns false, so the caller is told the step did not complete.
                if (!InsertPayroll())
                {
                    MessageBox.Show("Could not create the new Payroll. Please refer to Log for more Details.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        Panel IHandler.GetPanel()
        {
            return panel1;
        }
        #endregion IHandler Members
        private void FillCB()
        {
            // Binding through DataSource, rather than adding to Items, is what lets SelectedValue
            // return the sid.
            cbSelectPayroll.DataSource = QBAllPayrollDs.Tables[0];
            cbSelectPayroll.DisplayMember = "payrollFullName";
            cbSelectPayroll.ValueMember = "sid";
            FillAccountWageCombo(cbAccountView, cbWages, AcctDataDs);
        }
        private void FillAccountWageCombo(ComboBox cmbAcc, ComboBox cmbWage, DataSet ds)
        {
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                cmbAcc.Items.Add(r["FullName"].ToString());
            }
            // Passing null for the wage box fills only the account list.
            if (cmbWage != null)
            {
                foreach (string s in TEUtil.WageTypes)
                {
                    cmbWage.Items.Add(s);
                }
            }
        }
        private void rbSelectPayroll_CheckedChanged(object sender, System.EventArgs e)
        {            
            cbSelectPayroll.Enabled = rbSelectPayroll.Checked;
        }

        private void rbCreatePayroll_CheckedChanged(object sender, System.EventArgs e)
        {
            tbPayroll.Enabled = rbCreatePayroll.Checked;
            cbAccountView.Enabled = rbCreatePayroll.Checked;
            cbWages.Enabled = rbCreatePayroll.Checked;
            label1.Enabled = rbCreatePayroll.Checked;
        }
        private bool InsertPayroll()
        {
            mLogger.WriteInfo("SetPayroll", "Creating New Payroll for the Timesheets without Payroll.");
            // Clone copies the table schema without its rows. The new row gets the two extra
            // columns, and its other fields stay DBNull.
            DataSet inputDs = QBAllPayrollDs.Clone();
            inputDs.Tables[0].Columns.Add("accountFullName");
            inputDs.Tables[0].Columns.Add("wagesType");
            DataRow dr = inputDs.Tables[0].NewRow();
            dr["payrollFullName"] = tbPayroll.Text;
            dr["accountFullName"] = cbAccountView.Text;
            dr["wagesType"] = cbWages.Text;
            inputDs.Tables[0].Rows.Add(dr);
            // The driver's reply is read from the first row of its first table, which must hold
            // errorNumber and, on success, sid.
            DataSet outputDs = mDriver.Insert((int)QBEntities.PayrollWageItem,inputDs);
            // The direct cast requires errorNumber to be stored as an int.
            int errorNumber = (int)outputDs.Tables[0].Rows[0]["errorNumber"];
            // On a non-zero error the stored payroll id and name are left as they were, and
            // Validate returns false.
            if (errorNumber == 0)
            {
                string payrollSid = outputDs.Tables[0].Rows[0]["sid"].ToString();
                Props.QuickBooksPayrollId = payrollSid;
                Props.NewQuickBooksPayrollName = tbPayroll.Text;
            }
            return errorNumber == 0;
        }
    }
}
