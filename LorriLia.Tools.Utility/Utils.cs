using System;
using System.IO;

namespace LorriLia.Tools.Utility
{
    /// <summary>File helpers shared by the installers and tools.</summary>
    public class Utils
    {
        public static string ReadTextFile(string filePath)
        {
            return File.ReadAllText(filePath);
        }

        public static void WriteTextFile(string filePath, string content)
        {
            File.WriteAllText(filePath, content);
        }

        /// <summary>The path without its leading and trailing slashes.</summary>
        public static string SlashRemove(string path)
        {
            return path.Trim().Trim('/', '\\');
        }
    
        /// <summary>A dotted version as a number, two digits a part after the first: "10.14.01" gives 101401.</summary>
        public static int ConvertVersion(string version)
        {
            string[] parts = version.Split('.');
            int number = 0;
            for (int i = 0; i < 3; i++)
                number = number * 100 + (i < parts.Length ? Convert.ToInt32(parts[i]) : 0);
            return number;
        }

        /// <summary>Bytes of all files in the folder and its subfolders.</summary>
        public static long DirSize(DirectoryInfo dir)
        {
            long size = 0;
            foreach (FileInfo file in dir.GetFiles("*", SearchOption.AllDirectories))
                size += file.Length;
            return size;
        }

        /// <summary>Number of subfolders at any depth.</summary>
        public static int DirNums(DirectoryInfo dir)
        {
            return dir.GetDirectories("*", SearchOption.AllDirectories).Length;
        }

        /// <summary>Number of files at any depth.</summary>
        public static int FileNums(DirectoryInfo dir)
        {
            return dir.GetFiles("*", SearchOption.AllDirectories).Length;
        }
    }
}
