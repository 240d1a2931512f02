using System;
using System.Text;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Service
{
    /// <summary>
    /// Common state for synced records: serial id, lock flag, command and checksum. Defaults are an
    /// empty serial, unlocked, command None and an empty checksum.
    /// </summary>
    public class OCService : IOCService 
    {
        private string _sid = String.Empty;
        private bool _lock = false;
        private BusinessConstants.OCServiceCommand _command = BusinessConstants.OCServiceCommand.None;
        private string _checksum = String.Empty;

        public OCService()
        {
        }

        public OCService(string sid, bool lck, BusinessConstants.OCServiceCommand command)
        {
            _sid = sid;
            _lock = lck;
            _command = command;
        }

        /// <summary>
        /// With no secondary id, -1 is passed in its place to GetSerial. Lock and Command keep
        /// their defaults.
        /// </summary>
        public OCService(OCServiceType ost, int primaryId)
        {
            _sid = global::LorriLia.Utils.Service.GetSerial(ost, primaryId, false, -1);
        }

        public OCService(OCServiceType ost, int primaryId, int secondaryId)
        {
            _sid = global::LorriLia.Utils.Service.GetSerial(ost, primaryId, false, secondaryId);
        }

        #region IOCService Members

        public virtual string Sid
        {
            get { return _sid; }
            set { _sid = value; }
        }

        public virtual bool Lock
        {
            get { return _lock; }
            set { _lock = value; }
        }

        public virtual BusinessConstants.OCServiceCommand Command
        {
            get { return _command; }
            set { _command = value; }
        }

        public virtual string Checksum
        {
            get { return _checksum; }
            set { _checksum = value; }
        }

        /// <summary>
        /// Decides the command to apply to an imported record. Example: UseInternal with an empty sid
        /// gives None whatever command was passed, since no later branch changes None under
        /// UseInternal; ExternalOverride with an empty sid gives DBInsert whether or not the record is present.
        /// </summary>
        public static BusinessConstants.OCServiceCommand ResolveCommand(OCServiceImportPolicy policy, BusinessConstants.OCServiceCommand command, bool isPresent, string sid)
        {
            // Only an empty string counts here; a null sid keeps the passed command. When the sid
            // is empty, the passed command is discarded.
            if (sid == String.Empty)
            {
                command = ((policy == OCServiceImportPolicy.UseInternal) ? (BusinessConstants.OCServiceCommand.None) : (BusinessConstants.OCServiceCommand.DBInsert));
            }

            //DB look up in cache could locate the instance
            if (isPresent)
            {
                // UseInternal has no case, so a present record keeps the command as it stands.
                switch (policy)
                {
                    case OCServiceImportPolicy.LorriLiaOverride:
                        if (command == BusinessConstants.OCServiceCommand.DBUpdate)
                        {
                            command = BusinessConstants.OCServiceCommand.None;
                        }
                        break;

                    case OCServiceImportPolicy.ExternalOverride:
                        if (command == BusinessConstants.OCServiceCommand.None)
                        {
                            command = BusinessConstants.OCServiceCommand.DBUpdate;
                        }
                        break;
                }
            }

            //DB lookup in cache could not locate the instance
            else
            {
                // Nothing exists to update or delete, so both become None before the policy is
                // consulted.
                if (command == BusinessConstants.OCServiceCommand.DBUpdate || command == BusinessConstants.OCServiceCommand.DBDelete)
                {
                    command = BusinessConstants.OCServiceCommand.None;
                }
                else
                {
                    switch (policy)
                    {
                        case OCServiceImportPolicy.LorriLiaOverride:
                        case OCServiceImportPolicy.ExternalOverride:
                            if (command == BusinessConstants.OCServiceCommand.None)
                            {
                                //insert the entry despite being a keep or append policy
                                command = BusinessConstants.OCServiceCommand.DBInsert;
                            }
                            break;
                    }
                }
            }
            return command;
        }

        #endregion

        /// <summary>
        /// Each field is wrapped in its own parentheses and the whole set in one more pair.
        /// </summary>
        public virtual string Dump()
        {
            StringBuilder dump = new StringBuilder();
            dump.Append("(");
            dump.Append("(Sid=" + _sid + ")");
            dump.Append("(Lock=" + _lock.ToString() + ")");
            dump.Append("(Command=" + _command.ToString() + ")");
            dump.Append("(Checksum=" + _checksum + ")");
            dump.Append(")");
            return dump.ToString();
        }

    }
}
