/*
 * Holds one account's licence and subscription state: the validity window, user seat counts, disk
 * quota, evaluation and subscription flags, and two-factor policy. The computed day properties
 * measure the stored timestamps against the local clock each time they are read, so their values
 * change over time even if no setter is called. The parameterless constructor fills sentinel
 * values and the full constructor fills only the core licence fields. AccountingEditionInfo
 * separately describes one edition's per-user rates and its monthly and yearly Stripe price ids.
 */
using System;
using LorriLia.Utils;
using System.Collections.Generic;
namespace LorriLia.BusinessLayer.Account {
    public class AccountInfo {
        /// <summary>
        /// End of the validity window; NumDays, NumDaysRemaining and IsValidAccount all read it.
        /// </summary>
        private DateTime _validUptoTimestamp;
        private int _numUsers;
        private int _numUsersUsed;
        /// <summary>
        /// Start point for NumDays and NumDaysUsed.
        /// </summary>
        private DateTime _lastModifiedTimestamp;
        /// <summary>
        /// These initializers also run before the full constructor, which never assigns Edition, so
        /// Edition stays at NotAvailable there.
        /// </summary>
        private int _partnerId = Utils.Constants.NotAvailable;
        private int _edition = Utils.Constants.NotAvailable;
        
        /// <summary>
        /// Sets sentinel values and takes DiskSpaceQuota from AppSettings; reference properties
        /// such as Skin, Experiments and RegionalSettings are left null.
        /// </summary>
        public AccountInfo() {
            this.AccountId = Utils.Constants.NotAvailable;
            this.CreatedTimestamp = DateTime.MinValue;
            this._validUptoTimestamp = DateTime.MinValue;
            this._numUsers = Utils.Constants.NotAvailable;
            this._numUsersUsed = Utils.Constants.NotAvailable;
            this._lastModifiedTimestamp = DateTime.MinValue;
            this.Package = Utils.Constants.NotAvailable;
            this.DiskSpaceQuota = AppSettings.DiskSpaceQuota;
            this.SiteHeader = string.Empty;
            this.IsEvaluation = false;
            this.IsFree = false;
            this._partnerId = Utils.Constants.NotAvailable;
            this._edition = Utils.Constants.NotAvailable;
            this.EvaluationEndDate = DateTime.MinValue;
            this.IsEvaluation = false;
            this.Is2FaAllowedForAllUsers = false;
            this.Is2FaMandatedForAllUsers = false;

        }
        /// <summary>
        /// Unlike the parameterless constructor, this leaves SiteHeader null and IsFree false, so
        /// callers that need those must set them afterwards.
        /// </summary>
        public AccountInfo(int accountId, DateTime createdTimestamp, DateTime validUptoTimestamp,
                 int numUsers, int numUsersUsed, DateTime lastModifiedTimestamp, int package, double diskSpaceQuota, int partnerId, bool isEvaluation, DateTime evaluationEndDate, bool is2FaAllowedForAllUsers, bool is2FaMandatedForAllUsers) {
            this.AccountId = accountId;
            this.CreatedTimestamp = createdTimestamp;
            this._validUptoTimestamp = validUptoTimestamp;
            this._numUsers = numUsers;
            this._numUsersUsed = numUsersUsed;
            this._lastModifiedTimestamp = lastModifiedTimestamp;
            this.Package = package;
            this.DiskSpaceQuota = diskSpaceQuota;
            this._partnerId = partnerId;
            this.IsEvaluation = isEvaluation;
            this.EvaluationEndDate = evaluationEndDate;
            this.Is2FaAllowedForAllUsers = is2FaAllowedForAllUsers;
            this.Is2FaMandatedForAllUsers = is2FaMandatedForAllUsers;
        }

        #region Properties

        public string Skin { get; set; }
        public Dictionary<string, string> Experiments { get; set; }
        public bool IsSkinChangeAllowed { get; set; }
        public double DiskSpaceQuota { get; set; }
        public int AccountId { get; set; }

        public int PartnerId {
            get { return _partnerId; }
            set { _partnerId = value; }
        }
        public int Package { get; set; }
        public DateTime CreatedTimestamp { get; set; }
        public DateTime ValidUptoTimestamp {
            get { return _validUptoTimestamp; }
            set { _validUptoTimestamp = value; }
        }
        /// <summary>
        /// TimeSpan.Days keeps whole days only: a valid-upto 30 days 12 hours after last-modified
        /// gives 30, and a valid-upto earlier than last-modified gives a negative count.
        /// </summary>
        public int NumDays {
            get {
                return this._validUptoTimestamp.Subtract(_lastModifiedTimestamp).Days;
            }
        }
        /// <summary>
        /// Measured against local time; with LastModifiedTimestamp still at DateTime.MinValue the
        /// result is a very large day count.
        /// </summary>
        public int NumDaysUsed {
            get {
                TimeSpan ts = DateTime.Now.Subtract(_lastModifiedTimestamp);
                return ts.Days;
            }
        }
        /// <summary>
        /// Clamped at zero: 2 days 5 hours left gives 2, while 3 days past the end gives -3 and is
        /// returned as 0.
        /// </summary>
        public int NumDaysRemaining {
            get {
                int remainingDays = _validUptoTimestamp.Subtract(DateTime.Now).Days;
                if (remainingDays < 0)
                    return 0;
                else return remainingDays;
            }
        }
        public int NumUsers {
            get { return _numUsers; }
            set { _numUsers = value; }
        }
        public int NumUsersUsed {
            get { return _numUsersUsed; }
            set { _numUsersUsed = value; }
        }
        /// <summary>
        /// Not clamped: 10 seats with 12 used gives -2; when both counts are still at their shared
        /// sentinel, the result is 0.
        /// </summary>
        public int NumUsersRemaining {
            get {
                return _numUsers - _numUsersUsed;
            }
        }
        public DateTime LastModifiedTimestamp {
            get { return _lastModifiedTimestamp; }
            set { _lastModifiedTimestamp = value; }
        }

        public RegionalSettings RegionalSettings { get; set; }

        private bool isNegative(double num) {
            return !(Math.Abs(num) == num);
        }

        public string SiteHeader { get; set; }
        public bool IsEvaluation { get; set; }
        public bool IsFree { get; set; }
        public int Edition {
            get { return _edition; }
            set { _edition = value; }
        }
        public bool IsSubscribed { get; set; }

        public bool IsSubscriptionActive { get; set; }

        public string SubscriptionCardLast4Digits { get; set; }

        public string SubscriptionCardExpiry { get; set; }

        public string SubscriptionCardId { get; set; }

        public string ExternalSubscriptionId { get; set; }

        public string SubscriptionProvider { get; set; }

        public string SubscriptionPeriod { get; set; }

        public string SubscriptionCardBrand { get; set; }

        public int MasterInvoiceId { get; set; }
        public bool IsAlreadyEvaluated { get; set; }
        public DateTime EvaluationEndDate { get; set; }
        /// <summary>
        /// Compares calendar dates only, so an account whose valid-upto falls later today is
        /// already invalid, and NumDaysRemaining reads 0 for it.
        /// </summary>
        public bool IsValidAccount {
            get {
                return _validUptoTimestamp.Date > DateTime.Now.Date;
            }
        }
        public bool Is2FaAllowedForAllUsers { get; set; }
        public bool Is2FaMandatedForAllUsers { get; set; }

        public bool IsBottomLogoPresent { get; set; }

        public string ExternalCustomerId { get; set; }

        #endregion
        #region Accounts 2.0
        /// <summary>
        /// Identifier unique within the OC Portal database. 
        /// This identified belongs to main user table
        /// </summary>
        public int OCAccountMetaId { get; set; }
        #endregion
    }
    /// <summary>
    /// Per-edition pricing; the constructor sets zero rates and empty strings so no property starts
    /// null.
    /// </summary>
    public class AccountingEditionInfo {
        public int EditionId { get; set; }
        public string EditionName { get; set; }
        public bool IsActive { get; set; }
        public double PerUserHostRate { get; set; }
        public double PerUserInstalledRate { get; set; }
        public string MonthlyStripePriceId { get; set; }
        public string YearlyStripePriceId { get; set; }
        public AccountingEditionInfo() {
            this.EditionId = 0;
            this.EditionName = string.Empty;
            this.IsActive = false;
            this.PerUserHostRate = this.PerUserInstalledRate = 0;
            this.MonthlyStripePriceId = this.YearlyStripePriceId = string.Empty;
        }
    }
}
