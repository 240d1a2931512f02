/*
 * Holds one GO-separated SQL batch with the script file it came from and the line its first text
 * sits on; the constructor sets all three values, which are only read afterwards.
 */
namespace LorriLia.Tools.GenDb
{
    public class Batch
    {
        private string _filePath;
        private int _lineNo;
        private string _sql;

        public Batch(string filePath, int lineNo, string sql)
        {
            _filePath = filePath;
            _lineNo = lineNo;
            _sql = sql;
        }

        public string FilePath
        {
            get { return _filePath; }
        }

        public int LineNo
        {
            get { return _lineNo; }
        }

        public string Sql
        {
            get { return _sql; }
        }
    }
}
