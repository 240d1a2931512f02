/*
 * Sends content to the browser as a file download and saves uploaded files or streams to disk.
 * Each download clears the current response, sets an attachment Content-Disposition and a content
 * type, writes the data and ends the response, so nothing the caller writes afterwards reaches the
 * client. Large files are streamed in fixed chunks while the client stays connected. Uploads
 * report their outcome as UploadStatus values or int codes and wrap file errors in OCException.
 */
using System;

using System.IO;
using System.Text;
using System.Web;

namespace LorriLia.Utils
{
	public class UpDownLoad
	{
		/// <summary>
		/// Writes the text in the server's default encoding under a generic binary type; Buffer set
		/// to true holds the output until Flush.
		/// </summary>
		static public void Download( string fileName, string str )
		{
			HttpResponse response = HttpContext.Current.Response;
			
			response.Clear();
			response.Buffer = true;
			response.AppendHeader("Content-Disposition", "attachment; filename=" + fileName);
			response.ContentType = "application/octet-stream";
			response.ContentEncoding = System.Text.Encoding.Default;
			response.Output.Write(str);
			response.Flush();
			response.End();				
		}
        /// <summary>
        /// Same steps as the text download, but encoded as UTF-8 and sent with an HTML content
        /// type.
        /// </summary>
        static public void DownloadUtf8TextFile(string fileName, string str)
        {
            HttpResponse response = HttpContext.Current.Response;

            response.Clear();
            response.Buffer = true;
            response.AppendHeader("Content-Disposition", "attachment; filename=" + fileName);
            response.ContentEncoding = System.Text.Encoding.UTF8;
            response.ContentType = "text/html; charset=utf-8";
            response.Output.Write(str);
            response.Flush();
            response.End();
        }
        static public void Download(string fileName, string str, string contentType)
		{
            HttpResponse response = HttpContext.Current.Response;

			response.Clear();
			response.Buffer = true;
			response.AppendHeader("Content-Disposition", "attachment; filename=" + fileName);
			response.ContentType = contentType;
			response.ContentEncoding = System.Text.Encoding.Default;
			response.Output.Write(str);
			response.Flush();
			response.End();				
		}

		/// <summary>
		/// Rewinds the stream so all of it is sent whatever its position, reads it into one buffer
		/// and sends it with the zip content type.
		/// </summary>
		public static void DownloadFolder(string folderName, Stream ms, string contentType)
		{
			ms.Seek(0, System.IO.SeekOrigin.Begin);
			byte[] Buffer = new byte[ms.Length];
			ms.Read(Buffer,0,Buffer.Length);

            HttpResponse response = HttpContext.Current.Response;

			response.Clear();
			response.AppendHeader("Content-Disposition", "attachment; filename=" + folderName);
			response.ContentType = "application/zip";
			response.ContentEncoding = System.Text.Encoding.Default;
			response.BinaryWrite(Buffer);
			response.End();
		}

        static public void Download(string fileName, char[] buf)
        {
            HttpResponse response = HttpContext.Current.Response;

            response.Clear();
            response.Buffer = true;
            response.AppendHeader("Content-Disposition", "attachment; filename=" + fileName);
            response.ContentType = "application/octet-stream";
            response.ContentEncoding = System.Text.Encoding.Default;
            response.Output.Write(buf, 0, buf.Length);
            response.Flush();
            response.End();
        }

		/// <summary>
		/// Same rewind and whole-buffer read as DownloadFolder, but sent with the caller's content
		/// type.
		/// </summary>
		public static void Download(string fileName, Stream ms, string contentType)
		{
			ms.Seek(0, System.IO.SeekOrigin.Begin);
			byte[] Buffer = new byte[ms.Length];
			ms.Read(Buffer,0,Buffer.Length);
            
			HttpResponse response = HttpContext.Current.Response;

			response.Clear();
			response.AppendHeader("Content-Disposition", "attachment; filename=" + fileName);
			response.ContentType = contentType;
			response.BinaryWrite(Buffer);
			response.End();
		}

		public static void Download(string fileName, Stream ms)
		{
			UpDownLoad.Download(fileName, ms, "application/octet-stream");
		}

		/// <summary>
		/// Success and OK are distinct values, and Success is the starting status for uploads.
		/// </summary>
		public enum UploadStatus
		{
			Success = 0,
			SavingToServerFailed = 1,
			ClientFileNotAccessible = 2,
			EmptyPostedFile = 3,
			FileAlreadyExists = 4,
			OK = 5
		}

		/// <summary>
		/// The attachment name comes from the last segment of filePath.
		/// </summary>
		static public ReturnStatus DownloadFile(string fileName, string filePath)
		{
			return DownloadLargeFile(filePath);
		}

		/// <summary>
		/// Streams the file in 10000-byte chunks and flushes each one, so the whole file is never
		/// held in memory. E.g. a 25000-byte file goes out as 10000, 10000 and 5000 bytes while
		/// slength drops 25000, 15000, 5000, 0.
		/// </summary>
		static private ReturnStatus DownloadLargeFile(string filepath)
		{
			byte[] bData = new byte[10000];
            int l;
            long slength;
			string sFileName = Path.GetFileName(filepath);
            HttpResponse response = HttpContext.Current.Response;

			try
			{
				using( FileStream MyFileStream = new FileStream(filepath, FileMode.Open, FileAccess.Read, FileShare.Read) )
				{
					slength = MyFileStream.Length;
				
					response.ClearHeaders();
					response.Clear();
					response.ContentType = "application/octet-stream";
					response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFileName + "\"");
					response.AddHeader("Content-Length", slength.ToString());
				
					while(slength > 0)
					{
						if(response.IsClientConnected)
						{
							l = MyFileStream.Read(bData, 0, 10000);
							response.OutputStream.Write(bData, 0, l);
							response.Flush();

							bData = new byte[10000];
							slength = slength -l;
						}
						else
						{
							// A disconnected client ends the loop without the rest of the file
							// being read.
							slength = -1;
						}
					}
				}
			}
			catch(Exception exc)
			{

				// Errors such as a missing file are written into the response itself before the
				// finally block ends it.
				response.Write("<label style='color:black;background-color:white'>Error : " + exc.Message + "</label>");
			}
			finally
			{
				response.Close();
				response.End();
			}
			return ReturnStatus.Success;
		}

		/// <summary>
		/// Reads ContentLength bytes and decodes them as strict UTF-8, which throws on invalid
		/// bytes instead of substituting.
		/// </summary>
		public static string UploadToString(HttpPostedFile pFile)
		{
			int iSize = pFile.ContentLength;
			byte[] bytes = new byte[iSize];
			Stream myFileStream = pFile.InputStream ;
			myFileStream.Read(bytes,0,iSize);
			char[] characters;
			try
			{
				characters = new UTF8Encoding(false, true).GetChars(bytes);
			}
			catch (DecoderFallbackException)
			{
				// Text that is not UTF-8 (an ANSI file) keeps one char per byte.
				characters = new char[iSize];
				for (int i = 0; i< bytes.Length; i++)
				{
					// E.g. byte 0xE9 becomes char U+00E9.
					characters[i] = (char) bytes[i];
				}
			}
			return new string(characters); 
		}

		/// <summary>
		/// A null file returns Success without saving. The client file name is cut to its last
		/// segment by Path.GetFileName before it is joined to dirPath.
		/// </summary>
		public static UpDownLoad.UploadStatus Upload(HttpPostedFile pFile, string dirPath)
		{			
			UpDownLoad.UploadStatus uploadResponse = UpDownLoad.UploadStatus.Success;
			if (pFile != null)
			{
				try 
				{
					if (pFile.FileName != string.Empty)
					{
						string sPath = OCString.AppendDirectorySeparator(dirPath)
							+ Path.GetFileName(pFile.FileName);
						
						if (Directory.Exists(dirPath))
						{
							pFile.SaveAs(sPath);
						}
						else
						{
							// A missing target directory is reported as ClientFileNotAccessible,
							// and the directory is not created.
							uploadResponse = UpDownLoad.UploadStatus.ClientFileNotAccessible;
						}						
					}
					else
					{
						uploadResponse = UpDownLoad.UploadStatus.EmptyPostedFile;
					}
				}
				catch (Exception exc)
				{
					// This status is never returned, because the exception is rethrown wrapped in
					// OCException.
					uploadResponse = UpDownLoad.UploadStatus.SavingToServerFailed;
					throw new OCException(ExceptionType.SystemError,"File Error", exc);
				}
			}
			return uploadResponse;
		}
                
		/// <summary>
		/// Returns 0 when the file is saved or pFile is null, 2 when filePath already exists and 3
		/// when the file name is empty. It creates the target directory first and never overwrites
		/// a file.
		/// </summary>
		public static int UploadAs(HttpPostedFile pFile, string filePath)
		{
			int status = 0;
			if (pFile != null)
			{
				try 
				{
					if (pFile.FileName != string.Empty)
					{
						if (File.Exists(filePath) == false)
						{
							string directoryPath = Path.GetDirectoryName(filePath);
							OCFile.CreateDirectory(directoryPath);
							pFile.SaveAs(filePath);
						}
						else
						{
							status = 2;
						}
					}
					else
					{
						status = 3;
					}
				}
				catch (Exception e)
				{
					status = 1;
					throw new OCException(ExceptionType.SystemError, "File Error", e);
				}
			}
			return status;
		}

		public static UpDownLoad.UploadStatus UploadAs(Stream pFileStream, string filePath)
		{
			return UploadAs(pFileStream, filePath, true);
		}

		/// <summary>
		/// Copies the whole stream from position 0 to filePath, creating the directory if needed.
		/// With isCheckFileAlreadyPresent false, an existing file is overwritten, since File.Create
		/// truncates it.
		/// </summary>
		public static UpDownLoad.UploadStatus UploadAs(Stream pFileStream, string filePath, bool isCheckFileAlreadyPresent)
		{
			UpDownLoad.UploadStatus status = UpDownLoad.UploadStatus.Success;
			if (pFileStream != null)
			{
				try 
				{
					// An empty stream gives EmptyPostedFile and writes nothing.
					if (pFileStream.Length != 0)
					{
						if (isCheckFileAlreadyPresent == false ||  File.Exists(filePath) == false)
						{
							string directoryPath = Path.GetDirectoryName(filePath);
							if (Directory.Exists(directoryPath) == false)
							{
								Directory.CreateDirectory(directoryPath);
							}

							using( FileStream fs = File.Create(filePath))
							{
								try
								{
									pFileStream.Position = 0;
									int datum;
									// Copies one byte at a time until ReadByte returns -1 at the
									// end of the stream.
									while ((datum = pFileStream.ReadByte()) != -1)
									{
										fs.WriteByte ((byte)datum);
									}
								}
								catch (Exception e)
								{
									status = UpDownLoad.UploadStatus.SavingToServerFailed;
									// The outer handler below catches this OCException and wraps
									// it again.
									throw new OCException(ExceptionType.SystemError,"File Stream Handling Error", e);
								}							
							}
						}
						else
						{
							status = UpDownLoad.UploadStatus.FileAlreadyExists;
						}
					}
					else
					{
						status = UpDownLoad.UploadStatus.EmptyPostedFile;
					}
				}
				catch (Exception e)
				{
					status = UpDownLoad.UploadStatus.SavingToServerFailed;
					throw new OCException(ExceptionType.SystemError, "File Error", e);
				}
				finally
				{
					// Closes the caller's stream on every path once it is non-null, so the stream
					// cannot be reused after this call.
					pFileStream.Close();
				}
			}
			return status;
		}
	}


}
