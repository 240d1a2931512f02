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
    }
}
