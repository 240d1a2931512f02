/*
 * Serves a stored document as a throttled download with single byte-range support. Page_Init turns
 * the encoded id in the query string into a document record and a file path, then hands that path
 * to DownloadFile. DownloadFile rejects other methods, missing files and oversized files, then
 * checks If-Range against an ETag built from the file name and write time. It parses one Range,
 * writes the headers and streams the selected bytes in 10240-byte chunks, pausing after each one.
 * GetMD5Hash supplies the Content-MD5 header value.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using System.Text;
using System.Threading;
using System.IO;

namespace ASP;

public class general_document_viewer_livedoc_aspx : System.Web.UI.Page
{
    public general_document_viewer_livedoc_aspx()
    {
        AppRelativeVirtualPath = "~/General/Document/Viewer/Livedoc.aspx";
    }

    protected void Page_Init(object o, EventArgs e)
    {
        DocumentDB docdb = new DocumentDB();
        // The id arrives base32-encoded; its decoded bytes are turned into a string, which must
        // hold a decimal integer for the Convert.ToInt32 call below.
        string resolvedId = LorriLia.Utils.BaseConversion.ByteArrayToString(LorriLia.Utils.BaseConversion.FromBase32String(Request.QueryString["id"]));

        DocumentInfo docinfo = docdb.GetDocumentInfo(Convert.ToInt32(resolvedId));
        string nameWithRev = OCFile.GetFileNameWithRevision(docinfo.DocumentName, docinfo.Rev);
        // The stored file name carries its revision, so the path is the document directory, a
        // backslash and the revisioned name.
        string filepath = docinfo.DocumentDirectory + "\\" + nameWithRev;

        // The result is ignored; on failure DownloadFile has only set a status code, and no body
        // is written.
        DownloadFile(filepath,10240);
    }

    public bool DownloadFile(string filePath, long speed)
    {
        string method = Request.HttpMethod.ToUpper();
        if (method != "GET" && method != "HEAD")
        {
            Response.StatusCode = 501;  //501未实现
            return false;
        }
        if (!System.IO.File.Exists(filePath))
        {
            Response.StatusCode = 404;  //404未找到
            return false;
        }
        using (System.IO.FileStream FileStream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
        {
            long fileSize = FileStream.Length;//文件大小
            // Anything larger than int.MaxValue gets 413, which keeps the later int casts of chunk
            // counts and sizes in range.
            if (fileSize > int.MaxValue)
            {
                Response.StatusCode = 413; //413请求实体太大
                return false;
            }
            string lastUpdateTime = File.GetLastWriteTimeUtc(filePath).ToString("r");
            //ETag校验
            string fileName = Path.GetFileName(filePath);
            //使用urlEncodue将非法http头字符进行编码
            string encodedFileName = HttpUtility.UrlEncode(fileName, System.Text.Encoding.UTF8);
            // The ETag is the URL-encoded name followed by the RFC1123 write time, so renaming or
            // rewriting the file changes it.
            string eTag = encodedFileName + lastUpdateTime;
            //这种情况下表示文件已经被修改，是无法恢复上次暂停的那里的，整个文件都需要重传
            string tag = Request.Headers["If-Range"];
            // If-Range is compared with quotes stripped; a mismatch means a partial resume would
            // splice two versions of the file, so the request fails with 412.
            if (tag != null && tag.Replace("\"", "") != eTag)
            {
                Response.StatusCode = 412;  //412先决条件失败（二次请求后前后tag不一致），也就是ETag校验失败
                return false;
            }

            //此刻要开始解析客户端请求头中的请求起始范围，
            long startBytes = 0;    //默认从哪里开始
            long endBytes = fileSize - 1;
            string range = Request.Headers["Range"];
            if (range != null)
            {
                Response.StatusCode = 206;  //206局部数据内容已发送，开始进行断点续传解析..
                //此时请求头中的range格式一般是这样的：
                //1.  "Range" : "bytes=2000070-" 从2000070字节开始到文件末尾的所有内容都请求
                //2.  "Range" : "bytes=2000070-4000070" 从2000070到4000070字节的所有内容都请求
                string[] ranges = range.Split(new char[] { '=', '-' });//range类似于=2000070-
                // For example, "bytes=100-199" splits into ["bytes","100","199"]. "bytes=100-"
                // yields an empty third part, so the end stays at fileSize-1.
                startBytes = Convert.ToInt64(ranges[1]);
                string endPart = ranges.Length > 2 ? ranges[2].Split(',')[0].Trim() : "";
                if (endPart != "")
                {
                    // An end past the file is clamped: with fileSize 150, "bytes=100-199" serves
                    // bytes 100 to 149.
                    endBytes = Math.Min(Convert.ToInt64(endPart), fileSize - 1);
                }
                // A start beyond the file or an end before the start gets 400 before any header or
                // byte is sent.
                if (startBytes < 0 || startBytes >= fileSize || endBytes < startBytes)
                {
                    Response.StatusCode = 400;  //400错误请求
                    Response.StatusDescription = string.Format("Invalid start of range: {0}", startBytes);
                    return false;
                }
            }
            
            //开始输出响应头
            Response.Clear();
            // With buffering off, each Flush in the loop sends its chunk right away, which the
            // pacing below depends on.
            Response.Buffer = false;
            Response.AddHeader("Content-MD5", GetMD5Hash(filePath));   //响应头是ASCII编码
            Response.AddHeader("Accept-Ranges", "bytes");
            Response.AppendHeader("ETag", string.Format("\"{0}\"", eTag));  //响应头是ASCII编码
            Response.AppendHeader("Last-Modified", lastUpdateTime);  //响应头是ASCII编码
            Response.ContentType = "application/octet-stream";

            //fileName中文名等extended字符ASCII编码会失败，所以需要编码为内部ascii可显字符，编码后，浏览器下载会自动解码
            Response.AddHeader("Content-Disposition", "attachment;filename=" + encodedFileName.Replace("+", "%20").Replace(",", ";"));

            //长度计量的是payload大小
            var length = endBytes - startBytes + 1;
            // The length is inclusive of both ends: 100 to 149 gives 50 bytes.
            Response.AddHeader("Content-Length", length.ToString());
            Response.AddHeader("Connection", "Keep-Alive");
            Response.ContentEncoding = System.Text.Encoding.UTF8;

            //content- range格式：Content-Range: bytes (unit first byte pos) - [last byte pos]/[entity legth]
            //有了这个响应头返回给客户端，客户端才知道后续的payload是整个文件总大小content中的哪一部分
            if (range != null)
            {
                //此时说明本次请求是断点续传请求，本次响应必须包含此响应头，否则客户端无法知道本次content属性
                Response.AddHeader("Content-Range", string.Format(" bytes {0}-{1}/{2}", startBytes, endBytes, fileSize));
            }

            //流的方式进行读取是为了能够控制发送速度，range和content_range主要是用于浏览器支持断点续传的，二者联合使用
            using (BinaryReader br = new BinaryReader(FileStream))
            {
                //断点续传，从上次传输中断的地方开始读
                br.BaseStream.Seek((long)startBytes, SeekOrigin.Begin);
                // The chunk count is rounded up. A length of 25000 gives 3 chunks: 10240, 10240,
                // then 4520, the last sized by the Math.Min below.
                int totalLength = (int)Math.Ceiling((double)length / 10240);
                //控制传输速度
                //分次数、分大小、分时间(定时器)
                for (int readSize = 0; readSize < totalLength && Response.IsClientConnected; readSize++)
                {
                    Response.BinaryWrite(br.ReadBytes((int)Math.Min(10240L, length - (long)readSize * 10240)));
                    //flush是输出流方法，此处是将已经让服务器已经放入了输出流中的内容立马输出到客户端
                    Response.Flush();

                    // The pause is the time one 10240-byte chunk takes at the given bytes per
                    // second. With speed 10240 it is 1000 ms, about 10 KB/s.
                    int sleepTime = (int)Math.Ceiling(10240 * 1000 / (double)speed);
                    if (sleepTime > 1)
                    {
                        Thread.Sleep(sleepTime);
                    }
                }
            }
            return true;
        }
    }

    private static string GetMD5Hash(string input)
    {
        System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
        // The given string, here the file path, is hashed using the system default encoding. The
        // digest is returned as lowercase hex, two characters per byte.
        byte[] inputBytes = System.Text.Encoding.Default.GetBytes(input);
        byte[] hash = md5.ComputeHash(inputBytes);
        // convert byte array to hex string 
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < hash.Length; i++)
        {
            sb.Append(hash[i].ToString("x2"));
        }
        return sb.ToString();
    }

}
