/*
 * File and directory helpers used as plain static calls: existence checks with retry, create,
 * read, write, delete, move, and splitting names into base, revision and extension.
 * DeleteDirectory runs an async retry loop and blocks on its result. BreakUpFileParts and
 * GetRevision parse a "_revN" suffix, and GetFileNameWithRevision builds one. Failures are either
 * returned as flags or codes, or wrapped in OCException, depending on the method.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace LorriLia.Utils
{
    public class OCFile
    {
        public static bool IsFileAvailable(string filePath)
        {
            try
            {
                // Returns File.Exists directly. The retry loop below runs only if that call
                // throws, and it then reports availability based on whether the file can be
                // opened.
                return File.Exists(filePath);
            }
            catch
            {
                // Tries to open the file for exclusive write up to 100 times with a 100 ms pause
                // after each failure, about 10 seconds in all, and returns true on the first
                // successful open.
                for (int i = 0; i < 100; i++)
                {
                    try
                    {
                        var stream = new FileStream(filePath, FileMode.Open, FileAccess.Write, FileShare.None);
                        if (stream != null)
                        {
                            stream.Close();
                            return true;
                        }
                    }
                    catch
                    {
                        Thread.Sleep(100);
                    }
                }

                return false;
            }
        }

        public static void CreateFile(string filePath)
        {
            // File.Create overwrites an existing file with an empty one, and the stream is closed
            // at once so the file is not left locked.
            FileStream fileStream = File.Create(filePath);
            fileStream.Close();
        }

        /// <summary>
        /// Create full directory path if it doesn't exist
        /// </summary>
        /// <param name="filePath"></param>
        public static void CreateDirectory(string filePath)
        {
            try
            {
                // Directory.CreateDirectory also creates any missing parent directories in the
                // path.
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as OCException of type SystemError, keeping the original
                // exception as the inner exception.
                throw new OCException(ExceptionType.SystemError, ex.Message, ex);
            }
        }

        /// <summary>
        /// Deletes a local Directory with it's contents.
        /// This function has been enhanced to cope with Directories that
        /// are locked/in use.
        /// Direcectories are given 10 retries and 30 millisecond delays.
        /// Calling functions always have the option to check the success/failure flag
        /// of the return type to make specific actions based on failure.
        /// </summary>
        /// <param name="directoryPath">The path of the directory.</param>
        /// <returns>Returns true if the Directory has been removed
        /// Otherwise Returns false</returns>
        public static bool DeleteDirectory(string directoryPath)
        {
            Task<bool> task = Task.Run(() => TryDeleteDirectory(directoryPath));
            // Blocks the caller until the retry loop ends; an argument exception thrown inside the
            // task reaches the caller wrapped in an AggregateException.
            return task.Result;
        }

        private static async Task<bool> TryDeleteDirectory(string directoryPath, int maxRetries = 10, int millisecondsDelay = 30)
        {
            if (directoryPath == null) throw new ArgumentNullException(nameof(directoryPath));
            if (maxRetries < 1) throw new ArgumentOutOfRangeException(nameof(maxRetries));
            if (millisecondsDelay < 1) throw new ArgumentOutOfRangeException(nameof(millisecondsDelay));

            for (int i = 0; i < maxRetries; ++i)
            {
                try
                {
                    // A directory that does not exist counts as deleted, so the method returns
                    // true at once.
                    if (Directory.Exists(directoryPath))
                    {                        
                        Directory.Delete(directoryPath, true);
                    }

                    // Only IOException and UnauthorizedAccessException are retried; any other
                    // exception escapes the loop on the first attempt.
                    return true;
                }
                catch (IOException)
                {
                    //We're going to ignore all IO exceptions and retry for sufficiently sufficient times
                    await Task.Delay(millisecondsDelay);
                }
                catch (UnauthorizedAccessException)
                {
                    //We're going to ignore all Access exceptions and retry for sufficiently sufficient times
                    //This particularly caters for read-only files including folders
                    //Most likely this one will throw again, and end up at the return below.
                    //Although in theory it could be successful on retry, but not yet seen it happen.
                    await Task.Delay(millisecondsDelay);
                }
            }


            return false;
        }
        public static char[] GetCharsFromFile(string fileName)
        {
            var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            var buffer = new byte[fs.Length];
            // Reads the whole file into one buffer sized from the stream length.
            fs.Read(buffer, 0, buffer.Length);
            fs.Close();
            // ASCII decoding turns each byte above 127 into '?', so non-ASCII text is not kept.
            var enc = new ASCIIEncoding();
            var c = new char[enc.GetCharCount(buffer)];
            enc.GetChars(buffer, 0, buffer.Length, c, 0);
            return c;
        }

        public static void WriteTextFile(string filePath, string dataStr)
        {
            // File.CreateText overwrites any existing file and writes UTF-8 without a byte-order
            // mark.
            using (StreamWriter outputFile = File.CreateText(filePath))
            {
                outputFile.Write(dataStr);
            }
        }

        public static string ReadTextFile(string filePath)
        {
            string dataStr = string.Empty;
            // A missing file gives an empty string instead of an exception.
            if (File.Exists(filePath))
            {
                var streamReader = new StreamReader(File.OpenRead(filePath));
                dataStr = streamReader.ReadToEnd();
                streamReader.Close();
            }

            return dataStr;
        }

        /// <summary>
        /// Delete file 
        /// </summary>
        /// <param name="filePath"> file to be deleted including file path </param>
        public static int DeleteFile(string filePath, bool isThrowException = true)
        {
            try
            {
                // Deleting a file that does not exist still returns 0.
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                return 0;
            }
            catch (Exception ex)
            {
                if (!isThrowException)
                {
                    // With isThrowException false, every failure is reported as -1 instead of an
                    // exception.
                    return -1;
                }
                throw new OCException(ExceptionType.SystemError, "File not Deleted: " + filePath, ex);
            }
        }

        public static void BreakUpFileParts(string fullName, 
                                            ref string fileName, 
                                            ref int revision, 
                                            ref string extension)
        {
            // Defaults: fileName is the whole name, revision is -1 and extension is empty, for
            // names with no "." and no "_".
            fileName = fullName;
            revision = -1;
            extension = string.Empty;

            var strFileName = string.Empty;
            // For "report_rev3.pdf" the extension is "pdf" and the base is "report_rev3"; for
            // "notes" there is no period and the base is "notes".
            int period = fullName.LastIndexOf(".");
            if (period == -1)
            {
                strFileName = fullName;
            }
            else
            {
                extension = fullName.Substring(period + 1);
                strFileName = fullName.Substring(0, period);
            }

            // The underscore position is taken in strFileName, the name without its extension.
            period = strFileName.LastIndexOf("_");
            if (period == -1)
            {
                fileName = strFileName;
            }
            else
            {
                // "report_rev3" gives revision 3 and fileName "report"; "report_v2" gives revision
                // -1, so fileName keeps the full "report_v2".
                revision = GetRevision(strFileName.Substring(period + 1));
                fileName = revision == -1 ? strFileName : strFileName.Substring(0, period);
            }
        }

        protected static int GetRevision(string str)
        {
            double revision = 0;
            int intRevision = -1;
            // The text after the underscore must start with "rev": "rev2.5" parses to 2.5, which
            // rounds to the even value 2, while "rev" alone or "xrev5" fails to parse and gives
            // -1.
            if (!(str.IndexOf("rev") == -1))
            {
                // convert the value into double.
                if (double.TryParse(str.Substring(3), NumberStyles.Number, null, out revision))
                {
                    // convert the double value into integer.  
                    intRevision = Convert.ToInt32(revision);
                }
            }
            return intRevision;
        }

        public static string GetFileNameWithRevision(string fileName, int revision)
        {
            // Revisions below 2 leave the name unchanged. Otherwise any directory part is dropped,
            // so "dir/a.txt" with 3 gives "a_rev3.txt".
            return revision >= 2
                       ? Path.GetFileNameWithoutExtension(fileName) + "_rev" + revision + Path.GetExtension(fileName)
                       : fileName;
        }

        public static bool MoveFolder(string sourcePath, string destinationPath, out string errorMessage)
        {
            errorMessage = string.Empty;

            try
            {
                // Returns false with the exception message instead of throwing, for example when
                // the destination already exists.
                Directory.Move(sourcePath, destinationPath);
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }

            return true;
        }

        public static bool MoveFolder(string sourcePath, string destPath, bool isKeep, bool isRecursive)
        {
            try
            {
                // A missing source returns false; the destination is created if needed.
                if (!Directory.Exists(sourcePath))
                {
                    return false;
                }

                if (!Directory.Exists(destPath))
                {
                    Directory.CreateDirectory(destPath);
                }

                foreach (string file in Directory.GetFiles(sourcePath))
                {
                    var fileInfo = new FileInfo(file);
                    // File.Move throws when a file of the same name already exists at the
                    // destination. The catch then returns false, and files already moved stay at
                    // the destination.
                    string destFile = destPath + "/" + fileInfo.Name;
                    File.Move(file, destFile);
                }

                if (isRecursive)
                {
                    foreach (string directory in Directory.GetDirectories(sourcePath))
                    {
                        var directoryInfo = new DirectoryInfo(directory);
                        // Each subdirectory is moved by a recursive call, and the first failure
                        // stops the whole move and returns false.
                        string destDirectory = destPath + "\\" + directoryInfo.Name;
                        if (!MoveFolder(directory, destDirectory, isKeep, isRecursive))
                        {
                            return false;
                        }
                    }
                }

                // When isKeep is false the source is deleted recursively. If isRecursive is also
                // false, any subdirectories are deleted with it without having been moved.
                if (!isKeep)
                {
                    Directory.Delete(sourcePath, true);
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        public static bool MoveFileWithoutException(string sourcePath, string destPath, string fileName)
        {
            // A missing source directory returns false before any destination directory is
            // created.
            if (!Directory.Exists(sourcePath))
            {
                return false;
            }

            try
            {
                if (!Directory.Exists(destPath))
                {
                    Directory.CreateDirectory(destPath);
                }

                // Paths are joined with a backslash, so sourcePath and destPath are expected
                // without a trailing separator.
                string getSource = string.Format("{0}\\{1}", sourcePath, fileName);
                string getDestination = string.Format("{0}\\{1}", destPath, fileName);

                File.Move(getSource, getDestination);
                return true;
            }
            catch
            {
                return false;
            }
        }

        //converts a file to an array of bytes
        public static byte[] FileToByteArray(string fileName)
        {
            byte[] buff = null;
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (var br = new BinaryReader(fs))
            {
                // The length is cast to int, so the method covers files of up to int.MaxValue
                // bytes.
                long numBytes = new FileInfo(fileName).Length;
                buff = br.ReadBytes((int)numBytes);
            }

            return buff;
        }

        public static MemoryStream MemoryStream(Stream stream)
        {
            var ms = new MemoryStream();
            // Copies from the source's current position to its end, then rewinds the copy to 0 so
            // callers read from the start; the source stream is left open.
            stream.CopyTo(ms);
            ms.Position = 0;
            return ms;
        }
    }
}
