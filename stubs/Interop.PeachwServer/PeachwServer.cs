// Stand-in for the Peachtree COM server's interop assembly. With no Peachtree host present, the
// login gives an application with no company open; exporters write an empty XML file and
// importers return no GUIDs, so the driver runs through with no records.
using System;
using System.IO;

namespace Interop.PeachwServer
{
    public enum PeachwIEObj
    {
        peachwIEObjCustomersOld, peachwIEObjJobsOld, peachwIEObjItemsOld, peachwIEObjEmployeesOld,
        peachwIEObjTimeTickets, peachwIEObjExpenseTickets, peachwIEObjGLAccounts,
        PeachwIEObj_Customer = peachwIEObjCustomersOld, PeachwIEObj_Item = peachwIEObjItemsOld,
        PeachwIEObj_ExpenseTicketsRegister = peachwIEObjExpenseTickets,
        IE_JOB = peachwIEObjJobsOld, IE_ITEM = peachwIEObjItemsOld, IE_TIME_TICKET = peachwIEObjTimeTickets
    }

    public enum PeachwIEFileType { peachwIEFileTypeXML, PEACHW_ASCII_XML = peachwIEFileTypeXML, IE_XML_FILE = peachwIEFileTypeXML }

    public enum PeachwIEDateFilterOperation { peachwIEDateFilterOpNone, peachwIEDateFilterOpGreater }

    public enum peachwExpFileExistsOpt { peachwIEFileExistsOptAppend }

    public class Login
    {
        public object GetApplication(string userId, string password) => new Application();
    }

    public class Application
    {
        public string CompanyPath { get; private set; } = string.Empty;
        public bool CompanyUsesPasswords => false;
        public string CurrentUserGUID => string.Empty;
        public void OpenCompany(string path) { CompanyPath = path; }
        public void CloseCompany() { CompanyPath = string.Empty; }
        public object CreateImporter(PeachwIEObj obj) => new Importer();
        public object CreateExporter(PeachwIEObj obj) => new Exporter(obj);
    }

    public interface Import
    {
        void ClearImportFieldList();
        void SetFileType(PeachwIEFileType type);
        void SetFilename(string path);
        void ImportAndReturnGUIDs(out string[] guids);
    }

    public interface Export
    {
        void SetFileType(PeachwIEFileType type);
        void SetFilename(string path);
        void SetIncludeHeadersFlag(int flag);
        void ClearExportFieldList();
        void SetDateFilterValue(PeachwIEDateFilterOperation op, DateTime from, DateTime to);
        void SetFileExistsOption(peachwExpFileExistsOpt opt);
        void Export();
    }

    internal class Importer : Import
    {
        public void ClearImportFieldList() { }
        public void SetFileType(PeachwIEFileType type) { }
        public void SetFilename(string path) { }
        public void ImportAndReturnGUIDs(out string[] guids) { guids = new string[0]; }
    }

    internal class Exporter : Export
    {
        private readonly PeachwIEObj obj;
        private string file;
        internal Exporter(PeachwIEObj obj) { this.obj = obj; }
        public void SetFileType(PeachwIEFileType type) { }
        public void SetFilename(string path) { file = path; }
        public void SetIncludeHeadersFlag(int flag) { }
        public void ClearExportFieldList() { }
        public void SetDateFilterValue(PeachwIEDateFilterOperation op, DateTime from, DateTime to) { }
        public void SetFileExistsOption(peachwExpFileExistsOpt opt) { }
        public void Export() { File.WriteAllText(file, "<" + obj + "/>"); }
    }
}
