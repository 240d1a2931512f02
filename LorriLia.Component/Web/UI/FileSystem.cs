using System;
using System.IO;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// File operations of the file browser dialogs. Each returns an empty string when it worked,
	/// else the error text naming the virtual path.
	/// </summary>
	public static class FileSystem
	{
		private static string Run(Action action, string virtualPath)
		{
			try
			{
				action();
				return string.Empty;
			}
			catch (Exception ex)
			{
				return string.Format("'{0}': {1}", virtualPath, ex.Message);
			}
		}

		private static string Child(string directory, string name)
		{
			return Path.Combine(directory, name);
		}

		public static string MoveFile(string sourceFile, string destFile, string virtualSourcePath, string virtualDestPath)
		{
			return Run(() => File.Move(sourceFile, destFile), virtualSourcePath);
		}

		/// <summary>Moves the directory into the destination directory, keeping its name.</summary>
		public static string MoveDirectorty(string sourceDirectory, string destDirectory, string virtualSourcePath, string virtualDestPath)
		{
			return Run(() => Directory.Move(sourceDirectory, Child(destDirectory, Path.GetFileName(sourceDirectory.TrimEnd('\\', '/')))), virtualSourcePath);
		}

		public static string CopyFile(string sourceFile, string destFile, string virtualSourcePath, string virtualDestPath)
		{
			return Run(() => File.Copy(sourceFile, destFile), virtualSourcePath);
		}

		/// <summary>Copies the directory with everything in it into the destination directory.</summary>
		public static string CopyDirectory(string sourceDirectory, string destDirectory, string virtualSourcePath, string virtualDestPath)
		{
			return Run(() => Copy(sourceDirectory.TrimEnd('\\', '/'), Child(destDirectory, Path.GetFileName(sourceDirectory.TrimEnd('\\', '/')))), virtualSourcePath);
		}

		private static void Copy(string source, string target)
		{
			Directory.CreateDirectory(target);
			foreach (string file in Directory.GetFiles(source))
				File.Copy(file, Child(target, Path.GetFileName(file)));
			foreach (string directory in Directory.GetDirectories(source))
				Copy(directory, Child(target, Path.GetFileName(directory)));
		}

		public static string DeleteFile(string targetFile, string virtualTargetPath)
		{
			return Run(() => File.Delete(targetFile), virtualTargetPath);
		}

		public static string DeleteDirectory(string targetDirectory, string virtualTargetPath)
		{
			return Run(() => Directory.Delete(targetDirectory, true), virtualTargetPath);
		}

		public static string CreateDirectory(string targetDirectory, string name, string virtualTargetPath)
		{
			return Run(() => Directory.CreateDirectory(Child(targetDirectory, name)), virtualTargetPath);
		}

		/// <summary>True when the directory exists and is not read-only.</summary>
		public static bool CheckWritePermission(string targetDirectory, string virtualTargetPath)
		{
			var info = new DirectoryInfo(targetDirectory);
			return info.Exists && (info.Attributes & FileAttributes.ReadOnly) == 0;
		}
	}
}
