using System;
using System.IO;
using System.Net;
using System.Collections.Generic;

namespace LorriLia.Tools.Utility
{
    public class FtpRequest
    {
        public FtpRequest(Log log, string serverAddress, string login, string password, string sourceFolder, string destinationFolder)
        {
            // The password is logged as "***" so the real value never reaches the log.
            log.WriteFunction("FtpRequest", serverAddress, login, "***", string.Concat(sourceFolder, ", ", destinationFolder));
            _log = log;

            ServerIp = serverAddress;
            UserName = login;
            Password = password;
            // Backslashes become forward slashes so the local root joins cleanly with the "/"
            // separators used when walking subfolders.
            SourceFolder = sourceFolder.Replace("\\", "/");
            DestinationFolder = destinationFolder.Trim().Length == 0 ? "." : Utils.SlashRemove(destinationFolder);
        }

        protected void Connect(string folderName)
        {
            Connect(folderName, false);
        }

        protected void Connect(string folderName, bool keepAlive)
        {
            _log.WriteFunction("Connect", folderName, keepAlive.ToString());

            folderName = Utils.SlashRemove(folderName);

            // Each call replaces ftpReq, so the request set up here is the one the next Method
            // assignment and GetResponse act on; an empty folderName addresses the destination
            // folder itself.
            ftpReq = (FtpWebRequest)System.Net.WebRequest.Create(new Uri("ftp://" + ServerIp + "/" + DestinationFolder + "/" + folderName));
            ftpReq.Credentials = new NetworkCredential(UserName, Password);
            // Binary mode sends file bytes unchanged, without line-ending conversion.
            ftpReq.UseBinary = true;
            KeepAlive(keepAlive);
        }

        protected void ChangeDirectory(string dir)
        {
        }

        public void KeepAlive(bool isKeepAlive)
        {
            // Before the first Connect there is no request, so the call does nothing.
            if (ftpReq != null) ftpReq.KeepAlive = isKeepAlive;
        }

        public bool ClearRemote()
        {
            // An empty path starts the walk at the destination folder, so its contents are removed
            // but the folder itself is kept.
            return remove("");
        }

        /// <summary>
        /// Lists path, then for each entry either recurses into a folder and removes it, or deletes
        /// a file. The recursion is depth-first so a folder's contents are handled before
        /// RemoveDirectory is sent for it.
        /// </summary>
        private bool remove(string path)
        {
            _log.WriteFunction("remove", path);

            Constants.IsError = false;
            Constants.ErrorMessage = string.Empty;

            try
            {
                Connect(path, true);
                ftpReq.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                
                FtpWebResponse response = (FtpWebResponse)ftpReq.GetResponse();
                StreamReader streamReader = new StreamReader(response.GetResponseStream());

                string directoryRaw = streamReader.ReadToEnd();
                // The whole listing is read into memory before the loop sends further requests for
                // each entry.
                response.Close();

                string[] seperator = { "\r", "\n" };
                // Splitting on both CR and LF with empty entries removed handles CRLF and LF
                // listings without blank lines.
                string[] directoryList = directoryRaw.Split(seperator, StringSplitOptions.RemoveEmptyEntries);
                string result = string.Empty;
                string name = string.Empty;

                string[] directoryListArray;

                foreach (string str in directoryList)
                {
                    // The count of 4 keeps everything after the third column in the last element,
                    // so "x y 1024 my file.txt" gives "x", "y", "1024" and "my file.txt".
                    directoryListArray = str.Split(" ".ToCharArray(), 4, StringSplitOptions.RemoveEmptyEntries);
                    // The remainder element can still carry leading spaces from the column
                    // padding, so it is trimmed before it is used as the name.
                    directoryListArray[directoryListArray.Length - 1] = directoryListArray[directoryListArray.Length - 1].TrimStart();
                    // Names are built relative to the destination folder; with path "img" and
                    // entry "a.png" this gives "img/a.png".
                    name = path == string.Empty ? directoryListArray[directoryListArray.Length - 1] : path + "/" + directoryListArray[directoryListArray.Length - 1];

                    // The listing is assumed to be in the "<DIR>" style, where the third column
                    // holds "<DIR>" for folders; names are taken from the fourth column onward,
                    // so a name may contain spaces.
                    if (directoryListArray[2].StartsWith("<DIR>"))
                    {
                        // The subfolder is emptied first so the server is asked to remove an empty
                        // directory.
                        remove(name);

                        Connect(name, true);
                        ftpReq.Method = WebRequestMethods.Ftp.RemoveDirectory;
                        FtpWebResponse response2 = (FtpWebResponse)ftpReq.GetResponse();

                        Stream datastream = response2.GetResponseStream();
                        StreamReader sr = new StreamReader(datastream);
                        sr.ReadToEnd();
                        sr.Close();
                        response.Close();
                        response2.Close();
                    }
                    else
                    {
                        Connect(name, true);
                        ftpReq.Method = WebRequestMethods.Ftp.DeleteFile;
                        FtpWebResponse response2 = (FtpWebResponse)ftpReq.GetResponse();

                        Stream datastream = response2.GetResponseStream();
                        StreamReader sr = new StreamReader(datastream);

                        result = sr.ReadToEnd();

                        sr.Close();
                        datastream.Close();
                        response.Close();
                        response2.Close();
                    }
                }
            }
            catch (Exception e1)
            {
                // The first failing entry ends the walk; anything already deleted stays deleted.
                _log.WriteError("Ftp", e1.Message);

                Constants.IsError = true;
                Constants.ErrorMessage = e1.Message;
                return false;
            }
            return true;
        }

        public bool MakeDirectory(string folderName, bool keepAlive)
        {
            // Unlike the other operations, this one does not touch the shared Constants error
            // flags.
            _log.WriteInfo("Ftp Make Directory", folderName);

            try
            {
                Connect(folderName, keepAlive);
                ftpReq.Method = WebRequestMethods.Ftp.MakeDirectory;

                FtpWebResponse response = (FtpWebResponse)ftpReq.GetResponse();
                Stream datastream = response.GetResponseStream();

                datastream.Close();
                response.Close();
            }
            catch (Exception e1)
            {
                _log.WriteError("Ftp", e1.Message);
                return false;
            }
            return true;
        }

        public bool CopyFiles()
        {
            // The copy starts with an empty relative folder, so the top level of SourceFolder maps
            // to the destination folder.
            return CopyFiles(SourceFolder, "");
        }

        /// <summary>
        /// At each level, every local subfolder is created on the server and copied recursively
        /// before the files of the current level are uploaded.
        /// </summary>
        private bool CopyFiles(string folderSpec, string currentFolder)
        {
            _log.WriteInfo("Ftp Copy Folder", currentFolder);
            currentFolder = Utils.SlashRemove(currentFolder);

            try
            {
                List<string> folderNames = new List<string>();
                char[] seperator = { '/' };

                // The local path is the root plus the relative folder; at the top level this is
                // SourceFolder followed by "/".
                string[] folders = Directory.GetDirectories(folderSpec + "/" + currentFolder);

                foreach (string folder in folders)
                {
                    string afolder = folder.Replace("\\", "/");
                    string[] folderList = afolder.Split(seperator, StringSplitOptions.RemoveEmptyEntries);
                    // The last path segment is the folder name; "C:\src\img" becomes "C:/src/img"
                    // and then "img".
                    string folderName = folderList[folderList.Length - 1];

                    Connect(currentFolder + "/" + folderName, true);
                    ftpReq.Method = WebRequestMethods.Ftp.MakeDirectory;

                    // If the server rejects the directory creation, for example because it already
                    // exists, GetResponse throws and the whole copy returns false.
                    FtpWebResponse dirResponse = (FtpWebResponse)ftpReq.GetResponse();
                    Stream dirStream = dirResponse.GetResponseStream();

                    dirStream.Close();
                    dirResponse.Close();

                    // A failure in a subfolder ends the copy and makes the top-level copy
                    // return false.
                    if (!CopyFiles(folderSpec, currentFolder + "/" + folderName)) return false;
                }

                string[] files = Directory.GetFiles(folderSpec + "/" + currentFolder);

                foreach (string file in files)
                {
                    string[] fileList = file.Split(seperator, StringSplitOptions.RemoveEmptyEntries);
                    string fileName = fileList[fileList.Length - 1];

                    FileInfo fi = new FileInfo(file);

                    Connect(currentFolder + "/" + fi.Name, true);

                    ftpReq.Method = WebRequestMethods.Ftp.UploadFile;
                    // The upload size is declared from the local file length before the request
                    // stream is opened.
                    ftpReq.ContentLength = fi.Length;

                    int bufferSize = 2048;
                    byte[] content = new byte[bufferSize];
                    int dataRead;

                    FileStream fs = fi.OpenRead();

                    Stream stream = ftpReq.GetRequestStream();
                    // The file is sent in 2048-byte chunks; Read returns 0 at end of file, which
                    // ends the loop.
                    dataRead = fs.Read(content, 0, bufferSize);

                    while (dataRead != 0)
                    {
                        stream.Write(content, 0, dataRead);
                        dataRead = fs.Read(content, 0, bufferSize);
                    }

                    stream.Close();
                    fs.Close();
                }
            }
            catch (Exception e1)
            {
                _log.WriteError("Ftp", e1.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each CRLF-separated line is one command: "D!" followed by a remote path deletes that
        /// file, and "T!" followed by a path uploads that local file to the same remote path. Other
        /// lines are ignored.
        /// </summary>
        public bool ExecuteCommand(string commandString)
        {
            string[] sep = { "\r\n" };
            string[] commands = commandString.Split(sep, StringSplitOptions.RemoveEmptyEntries);
            bool isOk = false;

            foreach (string command in commands)
            {
                if (command.StartsWith("D!"))
                {
                    string fileName = command.Remove(0, 2);
                    isOk = DeleteFile(fileName);
                }

                if (command.StartsWith("T!"))
                {
                    string fileName = command.Remove(0, 2);
                    isOk = TransferFile(fileName, false);
                }
            }

            // Only the last recognised command decides the result, so "D!a.txt\r\nT!b.txt" returns
            // the upload's outcome, and a script with no recognised lines returns false.
            return isOk;
        }

        public bool GetFile(string localName, string remoteName, bool keepAlive)
        {
            _log.WriteFunction("FtpRequest.GetFile", localName, remoteName);
            try
            {
                FileInfo fi = new FileInfo(localName);
                Connect(remoteName, keepAlive);

                ftpReq.Method = WebRequestMethods.Ftp.DownloadFile;

                using (WebResponse response = ftpReq.GetResponse())
                {
                    using (BinaryReader reader = new BinaryReader(response.GetResponseStream()))
                    {
                        // FileMode.Create overwrites an existing local file, and the using blocks
                        // close the writer, the reader and the response even when the copy throws.
                        using (var writer = new BinaryWriter(File.Open(localName, FileMode.Create)))
                        {
                            byte[] buffer = new byte[2048];
                            int read = reader.Read(buffer, 0, buffer.Length);

                            while (read != 0)
                            {
                                writer.Write(buffer, 0, read);
                                read = reader.Read(buffer, 0, buffer.Length);
                            }
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                _log.WriteError("Ftp", e1.Message);

                Constants.IsError = true;
                Constants.ErrorMessage = e1.Message;
                return false;
            }
            return true;
        }

        public bool TransferFile(string FileName, bool keepAlive)
        {
            // The same string serves as both the local file path and the remote path.
            return TransferFile(FileName, FileName, keepAlive);
        }

        public bool TransferFile(string sourceFilePath, string destFilePath, bool keepAlive)
        {
            _log.WriteFunction("FtpRequest.TransferFile", sourceFilePath, destFilePath);
            // The shared flags are cleared at the start, so after the call they describe only this
            // transfer.
            Constants.IsError = false;
            Constants.ErrorMessage = "";

            try
            {
                string[] seperator = { "/" };
                string[] sFilename = sourceFilePath.Split(seperator, StringSplitOptions.RemoveEmptyEntries);
                string fileName = sFilename[sFilename.Length - 1];
                
                FileInfo fi = new FileInfo(sourceFilePath);
                // A destination containing ":" loses its first three characters, so
                // "C:/data/a.txt" is sent to "data/a.txt" under the destination folder.
                string destination = destFilePath.Contains(":") ? destFilePath.Remove(0, 3) : destFilePath;

                Connect(destination);
                // Connect(destination) sets KeepAlive to false, so the caller's choice is applied
                // afterwards.
                KeepAlive(keepAlive);

                ftpReq.Method = WebRequestMethods.Ftp.UploadFile;
                ftpReq.ContentLength = fi.Length;
                
                int bufferSize = 2048;
                byte[] content = new byte[bufferSize];
                int dataRead;
                
                FileStream fs = fi.OpenRead();

                Stream strm = ftpReq.GetRequestStream();
                dataRead = fs.Read(content, 0, bufferSize);

                while (dataRead != 0)
                {
                    strm.Write(content, 0, dataRead);
                    dataRead = fs.Read(content, 0, bufferSize);
                }

                strm.Close();
                fs.Close();
            }
            catch (Exception e1)
            {
                _log.WriteError("Ftp", e1.Message);

                Constants.IsError = true;
                Constants.ErrorMessage = e1.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Used by ExecuteCommand for "D!" lines; the path is relative to the destination folder,
        /// and the connection is not kept alive.
        /// </summary>
        private bool DeleteFile(string FileName)
        {
            try
            {
                Connect(FileName, false);
                ftpReq.Method = WebRequestMethods.Ftp.DeleteFile;

                string result = string.Empty;
                FtpWebResponse response = (FtpWebResponse)ftpReq.GetResponse();

                long size = response.ContentLength;
                Stream datastream = response.GetResponseStream();
                StreamReader sr = new StreamReader(datastream);

                result = sr.ReadToEnd();

                sr.Close();
                datastream.Close();
                response.Close();
            }
            catch (Exception e1)
            {
                _log.WriteError("Ftp", e1.Message);

                // On failure the shared flags are set here, but they are not cleared first on
                // success.
                Constants.IsError = true;
                Constants.ErrorMessage = e1.Message;
                return false;
            }
            return true;
        }

        #region variables

        /// <summary>
        /// These connection settings are fixed by the constructor and read by every Connect call.
        /// </summary>
        string ServerIp;
        string UserName;
        string Password;
        string SourceFolder;
        string DestinationFolder;

        Log _log;
        /// <summary>
        /// Holds only the request from the latest Connect, so one instance should carry out one
        /// operation at a time.
        /// </summary>
        FtpWebRequest ftpReq = null;

        #endregion
    }
}
