namespace LorriLia.Interfaces.TE.Quickbooks
{
    using System;
    using System.Data;
    using System.Xml;
    using LorriLia.Tools.Utility;

    /// <summary>Customers (top level) as LorriLia accounts.</summary>
    public class AccountDriver : QBDriver
    {
        public AccountDriver(Log log) : base(log, "Customer", "ListID") { }
        protected override string[,] Fields => new[,] {
            { "ListID", "sid" }, { "EditSequence", "tag" }, { "TimeModified", "modifiedDate" }, { "Name", "accountName" },
            { "BillAddress/City", "city" }, { "BillAddress/State", "state" }, { "BillAddress/PostalCode", "zip" }, { "BillAddress/Country", "country" },
            { "Phone", "mainPhone" }, { "AltPhone", "otherPhone" }, { "Fax", "fax" }, { "Email", "emailAddress" }, { "Contact", "primaryContact" },
            { "AccountNumber", "accountNumber" } };
        protected override string[,] AddFields => new[,] {
            { "Name", "accountName" }, { "BillAddress/City", "city" }, { "BillAddress/State", "state" }, { "BillAddress/PostalCode", "zip" },
            { "BillAddress/Country", "country" }, { "Phone", "mainPhone" }, { "AltPhone", "otherPhone" }, { "Fax", "fax" },
            { "Email", "emailAddress" }, { "Contact", "primaryContact" }, { "AccountNumber", "accountNumber" } };
        protected override bool Accept(XmlNode ret) => ret.SelectSingleNode("Sublevel")?.InnerText == "0";
    }

    /// <summary>Jobs (customers below a customer) as LorriLia projects.</summary>
    public class ProjectDriver : QBDriver
    {
        public ProjectDriver(Log log) : base(log, "Customer", "ListID") { }
        protected override string[,] Fields => new[,] {
            { "ListID", "sid" }, { "EditSequence", "tag" }, { "TimeModified", "modifiedDate" }, { "Name", "projectName" },
            { "IsActive", "isActive" }, { "ParentRef/ListID", "accountSid" } };
        protected override string[,] AddFields => new[,] { { "Name", "projectName" }, { "IsActive", "isActive" }, { "ParentRef/ListID", "accountSid" } };
        protected override bool Accept(XmlNode ret) => ret.SelectSingleNode("Sublevel")?.InnerText != "0";
    }

    public class ServiceItemDriver : QBDriver
    {
        public ServiceItemDriver(Log log) : base(log, "ItemService", "ListID") { }
        protected override string[,] Fields => new[,] {
            { "ListID", "sid" }, { "EditSequence", "tag" }, { "TimeModified", "modifiedDate" }, { "Name", "taskName" } };
        protected override string[,] AddFields => new[,] { { "Name", "taskName" }, { "SalesOrPurchase/AccountRef/FullName", "accountFullName" } };
    }

    public class EmployeeDriver : QBDriver
    {
        public EmployeeDriver(Log log) : base(log, "Employee", "ListID") { }
        protected override string[,] Fields => new[,] {
            { "ListID", "sid" }, { "EditSequence", "tag" }, { "TimeModified", "modifiedDate" },
            { "FirstName", "firstName" }, { "LastName", "lastName" }, { "Email", "emailAddress" } };
        protected override string[,] AddFields => new[,] { { "FirstName", "firstName" }, { "LastName", "lastName" }, { "Email", "emailAddress" } };
    }

    /// <summary>Wage payroll items, with the wage type and expense account the wizard picks.</summary>
    public class PayRollDriver : QBDriver
    {
        public PayRollDriver(Log log) : base(log, "PayrollItemWage", "ListID") { }
        protected override string[,] Fields => new[,] {
            { "ListID", "sid" }, { "EditSequence", "tag" }, { "TimeModified", "modifiedDate" }, { "Name", "payrollFullName" } };
        protected override string[,] AddFields => new[,] {
            { "Name", "payrollFullName" }, { "WageType", "wagesType" }, { "ExpenseAccountRef/FullName", "accountFullName" } };
    }

    /// <summary>Expense accounts as LorriLia expense types.</summary>
    public class ExpenseAccountDriver : QBDriver
    {
        public ExpenseAccountDriver(Log log) : base(log, "Account", "ListID") { }
        protected override string[,] Fields => new[,] {
            { "ListID", "sid" }, { "EditSequence", "tag" }, { "TimeModified", "modifiedDate" }, { "Name", "expenseName" } };
        protected override bool Accept(XmlNode ret) => ret.SelectSingleNode("AccountType")?.InnerText == "Expense";
        /// <summary>Name, the Expense type, and the detail type the online edition needs.</summary>
        protected override void BuildAdd(XmlDocument doc, XmlElement add, DataRow dr)
        {
            AppendPath(doc, add, "Name", dr["expenseName"].ToString().Trim());
            AppendPath(doc, add, "AccountType", "Expense");
            if (dr.Table.Columns.Contains("DetailAccountType") && !Convert.IsDBNull(dr["DetailAccountType"]))
                AppendPath(doc, add, "DetailAccountType", dr["DetailAccountType"].ToString());
        }
    }

    /// <summary>The chart of accounts, in a table of its own (no LorriLia schema) with QuickBooks' names.</summary>
    public class QBAccountsDataDriver : QBDriver
    {
        public QBAccountsDataDriver() : base(null, "Account", "ListID") { }
        protected override string[,] Fields => new[,] {
            { "ListID", "ListID" }, { "Name", "Name" }, { "FullName", "FullName" }, { "AccountType", "AccountType" } };
    }

    /// <summary>Payment methods, in a table of their own (no LorriLia schema).</summary>
    public class PaymentMethodsDriver : QBDriver
    {
        public PaymentMethodsDriver(Log log) : base(log, "PaymentMethod", "ListID") { }
        protected override string[,] Fields => new[,] { { "ListID", "sid" }, { "Name", "name" } };
    }

    /// <summary>Expense details as checks with one expense line each.</summary>
    public class ExpenseDriver : QBDriver
    {
        public ExpenseDriver(Log log) : base(log, "Check", "TxnID") { }
        protected override string[,] Fields => new[,] {
            { "TxnID", "sid" }, { "EditSequence", "tag" }, { "TimeModified", "modifiedDate" }, { "PayeeEntityRef/ListID", "memberSid" },
            { "TxnDate", "expenseDate" }, { "Memo", "description" }, { "ExpenseLineRet/AccountRef/ListID", "expenseTypeSid" },
            { "ExpenseLineRet/Amount", "amount" }, { "ExpenseLineRet/CustomerRef/ListID", "projectSid" } };
        protected override string[,] AddFields => new[,] {
            { "PayeeEntityRef/ListID", "memberSid" }, { "TxnDate", "expenseDate" }, { "Memo", "description" },
            { "ExpenseLineAdd/AccountRef/ListID", "expenseTypeSid" }, { "ExpenseLineAdd/Amount", "amount" },
            { "ExpenseLineAdd/Memo", "description" }, { "ExpenseLineAdd/CustomerRef/ListID", "projectSid" } };
    }
}
