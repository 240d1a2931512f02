/*
 * Holds install settings as plain properties (version, virtual directory name, setup directory,
 * and upgrade and remote-install flags), and ToString returns a one-line text summary of all five
 * values.
 */
using System;

namespace LorriLia.Install.Utility
{
    public class Parameter
    {
        private string _version;
        public string Version
        {
            get { return _version; }
            set
            {
                string[] temp = value.Split(".".ToCharArray());
                this._version = String.Join(".", temp, 0, Math.Min(3, temp.Length));
            }
        }

        private string _vDirName;
        public string VDirName
        {
            get { return _vDirName; }
            set { _vDirName = value; }
        }

        private string _setupDir;
        public string SetupDir
        {
            get { return _setupDir; }
            set { _setupDir = value; }
        }

        private bool _isUpgrade;
        public bool IsUpgrade
        {
            get { return _isUpgrade; }
            set { _isUpgrade = value; }
        }

        /// <summary>
        /// Explicitly false; the other fields start at their type defaults (null or false).
        /// </summary>
        private bool _isRemoteInstall = false;
        public bool IsRemoteInstall
        {
            get { return _isRemoteInstall; }
            set { _isRemoteInstall = value; }
        }

       
        public override string ToString()
        {
            return string.Format("Version: {0}, vDirName: {1}, setupDir = {2}, isUpgrade = {3}, isRemoteInstall = {4}", _version, _vDirName, _setupDir, _isUpgrade, _isRemoteInstall);
        }
    }
}
