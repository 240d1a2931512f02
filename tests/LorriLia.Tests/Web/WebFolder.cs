using System;
using System.IO;
using System.Text.RegularExpressions;
using LorriLia.Utils;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The site's folder web/, and what the tests read from it outside a request: its data files, its
    /// machine key, and a domain based there.
    /// </summary>
    internal static class WebFolder
    {
        internal static readonly string Root = FindRoot();

        private static string FindRoot()
        {
            string dir = Path.GetDirectoryName(typeof(WebFolder).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "web", "web.config")))
                dir = Directory.GetParent(dir).FullName;
            return Path.Combine(dir, "web");
        }

        /// <summary>A file of web/APP_DATA.</summary>
        internal static string AppData(string file)
        {
            return Path.Combine(Root, "APP_DATA", file);
        }

        /// <summary>
        /// A query encrypted under the site's machine key, as OCSecurity.EncryptUrlSafeString does
        /// (the Stripe gateway's query, the signed appointment and photo ids).
        /// </summary>
        internal static string EncryptedQuery(string plain)
        {
            string key = Regex.Match(File.ReadAllText(Path.Combine(Root, "web.config")), "decryptionKey=\"([^\"]+)\"").Groups[1].Value;
            return BaseConversion.ToBase64UrlSafeString(OCSecurity.EncryptString(plain, key));
        }

        /// <summary>
        /// Runs a reader of the program in a domain whose base folder is web/, where
        /// OCResources.ResourceDiskPath, RulesXmlHelper and AccountingInfo find APP_DATA outside a
        /// request and the site's bin/ holds the site's classes; its configuration gives an empty
        /// upload folder (where the readers look for an organization's own files) and the log level.
        /// The reader comes from a copy of this assembly: Mono shares an assembly file's resolved
        /// references between domains, so the web domain would bind this file's references to web/bin.
        /// </summary>
        internal static T InDomain<TReader, T>(Func<TReader, T> read) where TReader : MarshalByRefObject
        {
            string upload = Path.Combine(Path.GetTempPath(), "lorrilia-appdata-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(upload);
            string config = upload + ".config", copy = upload + ".dll";
            File.Copy(typeof(TReader).Assembly.Location, copy);
            File.WriteAllText(config, "<configuration><appSettings><add key=\"UploadFolderPath\" value=\"" + upload + "/\" />"
                + "<add key=\"MessageLogging\" value=\"ERROR\" /></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain("web", null, new AppDomainSetup
            {
                ApplicationBase = Root + Path.DirectorySeparatorChar,
                PrivateBinPath = "bin",
                ConfigurationFile = config,
            });
            try
            {
                return read((TReader)domain.CreateInstanceFromAndUnwrap(copy, typeof(TReader).FullName));
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
                File.Delete(copy);
                Directory.Delete(upload, true);
            }
        }
    }
}
