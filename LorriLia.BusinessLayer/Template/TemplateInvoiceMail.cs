/*
 * TemplateMail carrying an invoice object, a transaction status and amount, a provider name and an
 * external note.
 */
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using System;

namespace LorriLia.BusinessLayer.Template
{
    public class TemplateInvoiceMail : TemplateMail
    {
        public TransactionStatus status;
        public double amount;
        public Invoice.Invoice invObj;
        public string Provider;
        public string ExternalNote;
        /// <summary>
        /// DateTime is a value type, so this is DateTime.MinValue when never set.
        /// </summary>
        public DateTime NoteDate;
    }
}
