using System;
using System.Collections;
using System.Collections.Generic;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.TE.Expense
{
    /// <summary>
    /// The expense types with a detail form of their own (their ExpenseTypeId).
    /// </summary>
    public enum ExpenseType
    {
        Airfare = 1, Hotel = 2, Autorental = 3, Taxi = 4, Telephone = 5, Mileage = 6
    }

    /// <summary>
    /// An expense report: its period, owner, lines (ExpenseDetailInfo or a subtype), comments and
    /// workflow history.
    /// </summary>
    [Serializable()]
    public class ExpenseInfo
    {
        public int ExpenseId { get; set; } = Utils.Constants.NotAvailable;
        public int UserId { get; set; } = Utils.Constants.NotAvailable;
        public string UserName { get; set; } = string.Empty;
        public int GroupId { get; set; } = Utils.Constants.NotAvailable;
        public string GroupName { get; set; } = string.Empty;
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public DateTime CreatedTimestamp { get; set; }
        public int NumLines { get; set; }
        /// <summary>"Y" or "N".</summary>
        public string IsExported { get; set; } = "N";
        public DateTime ExportedTimestamp { get; set; }
        public int WorkflowTypeId { get; set; }
        public string CurrencyCode { get; set; } = string.Empty;
        public double CurrencyRate { get; set; } = 1;
        public double AmountPaid { get; set; }
        public ArrayList WorkflowHistory { get; set; }
        public ArrayList ExpenseDetails { get; set; } = new ArrayList();
        public List<ExpenseCommentInfo> ExpenseComments { get; set; } = new List<ExpenseCommentInfo>();
        /// <summary>Comma separated ids of the documents to attach and to remove.</summary>
        public string DocIdList { get; set; } = string.Empty;
        public string RemDocIdList { get; set; } = string.Empty;

        /// <summary>The sum of the lines' amounts.</summary>
        public double GetAmountTotal()
        {
            double total = 0;
            foreach (ExpenseDetailInfo detail in ExpenseDetails) total += detail.Amount;
            return total;
        }

        /// <summary>The sum of the billable ("Y") lines.</summary>
        public double GetBillableAmount()
        {
            double total = 0;
            foreach (ExpenseDetailInfo detail in ExpenseDetails) if (detail.IsBillable == "Y") total += detail.Amount;
            return total;
        }

        /// <summary>The sum of the non billable ("N") lines; a line marked neither is in neither sum.</summary>
        public double GetNonBillableAmount()
        {
            double total = 0;
            foreach (ExpenseDetailInfo detail in ExpenseDetails) if (detail.IsBillable == "N") total += detail.Amount;
            return total;
        }

        /// <summary>
        /// The line of a row (zero based, SerialNumber - 1) on a day (days from FromDate); null when none.
        /// </summary>
        public ExpenseDetailInfo getExpenseDetail(int rowNumber, int columnNumber)
        {
            foreach (ExpenseDetailInfo detail in ExpenseDetails)
                if (detail.SerialNumber == rowNumber + 1 && detail.ExpenseDate == FromDate.AddDays(columnNumber)) return detail;
            return null;
        }

        /// <summary>The amount of a row on a day; 0 when there is no line.</summary>
        public double GetExpenseAmount(int rowNumber, int columnNumber)
        {
            var detail = getExpenseDetail(rowNumber, columnNumber);
            return detail == null ? 0 : detail.Amount;
        }

        /// <summary>The last comment when the given user wrote it (it may still be edited); else empty.</summary>
        public string GetEditableComments(int userId)
        {
            if (ExpenseComments == null || ExpenseComments.Count == 0) return string.Empty;
            var last = ExpenseComments[ExpenseComments.Count - 1];
            return last.UserId == userId ? last.Comment : string.Empty;
        }

        /// <summary>The comments, less the one GetEditableComments gives.</summary>
        public ArrayList GetNonEditableComments(int userId)
        {
            var comments = new ArrayList();
            if (ExpenseComments == null) return comments;
            comments.AddRange(ExpenseComments);
            if (comments.Count > 0 && ExpenseComments[comments.Count - 1].UserId == userId) comments.RemoveAt(comments.Count - 1);
            return comments;
        }

        /// <summary>
        /// The report as CSV: the owner and period, then one line for each expense line and the total.
        /// </summary>
        public string ToCSV()
        {
            var ocr = new OCResources();
            var sb = new System.Text.StringBuilder();
            sb.Append(ocr["Expense Report"] + "\r\n" + ocr["NAME"] + ": " + UserName.Replace(",", "") + "\r\n");
            sb.Append(ocr["Period Ending"] + ": " + ToDate.ToString(DateTimeConst.MediumDateFormat).Replace(",", "") + "\r\n\r\n");
            sb.Append(ocr["Date"] + "," + ocr["Expense"] + "," + ocr["Account/Project"] + "," + ocr["Description"] + "," + ocr["Billable"] + "," + ocr["Amount"] + "\r\n");
            foreach (ExpenseDetailInfo d in ExpenseDetails)
                sb.Append(d.ExpenseDate.ToString(DateTimeConst.MediumDateFormat).Replace(",", "") + "," + d.ExpenseName.Replace(",", " ") + ","
                    + (d.AccountName + " " + d.ProjectName).Trim().Replace(",", " ") + "," + d.Description.Replace(",", " ").Replace("\r", " ").Replace("\n", " ") + ","
                    + d.IsBillable + "," + d.Amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + "\r\n");
            sb.Append(",,,,," + ocr["Total"] + "," + GetAmountTotal().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + "\r\n");
            return sb.ToString();
        }
    }

    /// <summary>
    /// A line of an expense report.
    /// </summary>
    [Serializable()]
    public class ExpenseDetailInfo
    {
        public ExpenseDetailInfo() { }

        /// <summary>
        /// A copy of the common part of a line, for the subtype of its expense type.
        /// </summary>
        public ExpenseDetailInfo(ExpenseDetailInfo detail)
        {
            ExpenseId = detail.ExpenseId; ExpenseDetailId = detail.ExpenseDetailId; SerialNumber = detail.SerialNumber;
            ProjectId = detail.ProjectId; ProjectName = detail.ProjectName; AccountId = detail.AccountId;
            AccountName = detail.AccountName; PaymentMethodId = detail.PaymentMethodId; PaymentMode = detail.PaymentMode;
            ExpenseName = detail.ExpenseName; ExpenseTypeId = detail.ExpenseTypeId; ExpenseTypeUniqueId = detail.ExpenseTypeUniqueId;
            ExpenseDate = detail.ExpenseDate; Amount = detail.Amount; Tax = detail.Tax; Description = detail.Description;
            Detail = detail.Detail; IsBillable = detail.IsBillable; Reimbursed = detail.Reimbursed; ReimbursedNote = detail.ReimbursedNote;
            CreatedByUserId = detail.CreatedByUserId; CreatedByTimestamp = detail.CreatedByTimestamp;
            ModifiedByUserId = detail.ModifiedByUserId; ModifiedByTimestamp = detail.ModifiedByTimestamp;
        }

        public int ExpenseId { get; set; } = Utils.Constants.NotAvailable;
        public int ExpenseDetailId { get; set; } = Utils.Constants.NotAvailable;
        public int SerialNumber { get; set; }
        public int ProjectId { get; set; } = Utils.Constants.NotAvailable;
        public string ProjectName { get; set; } = string.Empty;
        public int AccountId { get; set; } = Utils.Constants.NotAvailable;
        public string AccountName { get; set; } = string.Empty;
        public int PaymentMethodId { get; set; } = Utils.Constants.NotAvailable;
        public string PaymentMode { get; set; } = string.Empty;
        public string ExpenseName { get; set; } = string.Empty;
        public int ExpenseTypeId { get; set; } = Utils.Constants.NotAvailable;
        public int ExpenseTypeUniqueId { get; set; } = Utils.Constants.NotAvailable;
        public DateTime ExpenseDate { get; set; }
        public double Amount { get; set; }
        public double Tax { get; set; }
        public string Description { get; set; } = string.Empty;
        /// <summary>The line's detail as text for the payment pages.</summary>
        public string Detail { get; set; } = string.Empty;
        /// <summary>"Y" or "N".</summary>
        public string IsBillable { get; set; } = string.Empty;
        public double Reimbursed { get; set; }
        public string ReimbursedNote { get; set; } = string.Empty;
        public int CreatedByUserId { get; set; } = Utils.Constants.NotAvailable;
        public DateTime CreatedByTimestamp { get; set; }
        public int ModifiedByUserId { get; set; } = Utils.Constants.NotAvailable;
        public DateTime ModifiedByTimestamp { get; set; }

        /// <summary>Whether the line's details (its type's own fields, or a description) are filled in.</summary>
        public virtual bool IsDetailAvailable
        {
            get { return !string.IsNullOrEmpty(Description); }
        }
    }

    [Serializable()]
    public class ExpenseHotelInfo : ExpenseDetailInfo
    {
        public ExpenseHotelInfo() { }
        public ExpenseHotelInfo(ExpenseDetailInfo detail) : base(detail) { }
        public string HotelName { get; set; } = string.Empty;
        public string city { get; set; } = string.Empty;
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public override bool IsDetailAvailable
        {
            get { return !string.IsNullOrEmpty(HotelName); }
        }
    }

    [Serializable()]
    public class ExpenseAutorentalInfo : ExpenseDetailInfo
    {
        public ExpenseAutorentalInfo() { }
        public ExpenseAutorentalInfo(ExpenseDetailInfo detail) : base(detail) { }
        public string RentalAgency { get; set; } = string.Empty;
        public string city { get; set; } = string.Empty;
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public override bool IsDetailAvailable
        {
            get { return !string.IsNullOrEmpty(RentalAgency); }
        }
    }

    [Serializable()]
    public class ExpenseTaxiInfo : ExpenseDetailInfo
    {
        public ExpenseTaxiInfo() { }
        public ExpenseTaxiInfo(ExpenseDetailInfo detail) : base(detail) { }
        public string TaxiLineName { get; set; } = string.Empty;
        public string city { get; set; } = string.Empty;
        public override bool IsDetailAvailable
        {
            get { return !string.IsNullOrEmpty(TaxiLineName); }
        }
    }

    [Serializable()]
    public class ExpenseTelephoneInfo : ExpenseDetailInfo
    {
        public ExpenseTelephoneInfo() { }
        public ExpenseTelephoneInfo(ExpenseDetailInfo detail) : base(detail) { }
        public string PhoneNumber { get; set; } = string.Empty;
        public string city { get; set; } = string.Empty;
        public override bool IsDetailAvailable
        {
            get { return !string.IsNullOrEmpty(PhoneNumber); }
        }
    }

    [Serializable()]
    public class ExpenseMileageInfo : ExpenseDetailInfo
    {
        public ExpenseMileageInfo() { }
        public ExpenseMileageInfo(ExpenseDetailInfo detail) : base(detail) { }
        public double Mileage { get; set; }
        public override bool IsDetailAvailable
        {
            get { return Mileage > 0; }
        }
    }

    /// <summary>
    /// A comment on an expense report.
    /// </summary>
    [Serializable()]
    public class ExpenseCommentInfo
    {
        public int ExpenseId { get; set; } = Utils.Constants.NotAvailable;
        public int CommentId { get; set; } = Utils.Constants.NotAvailable;
        public int UserId { get; set; } = Utils.Constants.NotAvailable;
        public string UserName { get; set; } = string.Empty;
        public string Comment { get; set; } = string.Empty;
        public DateTime CommentDate { get; set; }
    }

    /// <summary>
    /// The expense types of an organization with the form's header, footer and number of lines.
    /// </summary>
    [Serializable()]
    public class GroupExpenseTypeInfo
    {
        public int GroupId { get; set; } = Utils.Constants.NotAvailable;
        public ArrayList ExpenseTypes { get; set; } = new ArrayList();
        public string HeaderText { get; set; } = string.Empty;
        public string FooterText { get; set; } = string.Empty;
        public int NumLines { get; set; }

        /// <summary>Whether lines of the given type must have their details filled in.</summary>
        public bool IsDetailMandatory(int expenseTypeId, int expenseTypeUniqueId)
        {
            foreach (ExpenseTypeInfo type in ExpenseTypes)
                if (type.ExpenseTypeId == expenseTypeId && type.ExpenseTypeUniqueId == expenseTypeUniqueId) return type.IsDetailMandatory == "Y";
            return false;
        }

        /// <summary>The IsBillable flag ("Y" or "N") of the given type; empty when the type is not in the list.</summary>
        public string IsBillable(int expenseTypeId)
        {
            foreach (ExpenseTypeInfo type in ExpenseTypes)
                if (type.ExpenseTypeId == expenseTypeId) return type.IsBillable;
            return string.Empty;
        }
    }

    /// <summary>
    /// The reimbursement of an expense report: totals, cash advance, adjustment and payment.
    /// </summary>
    [Serializable()]
    public class ReimbursementPaymentInfo
    {
        public ReimbursementPaymentInfo() { }

        public ReimbursementPaymentInfo(int expenseId, float cashAdvance, float adjustment, string adjustmentNote, float payment, string paymentNote)
        {
            ExpenseId = expenseId; CashAdvance = cashAdvance; Adjustment = adjustment; AdjustmentNote = adjustmentNote;
            Payment = payment; PaymentNote = paymentNote;
        }

        public int ExpenseId { get; set; } = Utils.Constants.NotAvailable;
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public float TotalAmount { get; set; }
        public float TotalReimbursed { get; set; }
        public float TotalPaid { get; set; }
        public float CashAdvance { get; set; }
        public float Adjustment { get; set; }
        public DateTime AdjustmentDate { get; set; } = DateTime.Now;
        public string AdjustmentNote { get; set; } = string.Empty;
        public float Payment { get; set; }
        public DateTime PaymentDate { get; set; } = DateTime.Now;
        public string PaymentNote { get; set; } = string.Empty;
    }

    public partial class ExpenseTypeInfo
    {
        public int ExpenseTypeId { get; set; } = Utils.Constants.NotAvailable;
        public int ExpenseTypeUniqueId { get; set; } = Utils.Constants.NotAvailable;
        public int GroupId { get; set; } = Utils.Constants.NotAvailable;
        public string ExpenseName { get; set; } = string.Empty;
        /// <summary>"Y" or "N".</summary>
        public string IsActive { get; set; } = "Y";
        public string IsBillable { get; set; } = string.Empty;
        public string IsDetailMandatory { get; set; } = "N";
        /// <summary>The name of the organization's type this one was made from; empty for its own.</summary>
        public string TemplateExpenseTypeName { get; set; } = string.Empty;
        /// <summary>"typeId:uniqueId", the key the expense pages match types on.</summary>
        public string ExpenseTypeKey => ExpenseTypeId + ":" + ExpenseTypeUniqueId;
        /// <summary>"typeId:uniqueId:billable|allowBillableModify", the value of the expense type
        /// lists (the empty choice is "0:0:N|N").</summary>
        public string ExpenseTypeAndBillable => ExpenseTypeKey + ":" + IsBillable + "|" + AllowBillableModify;
    }
}
