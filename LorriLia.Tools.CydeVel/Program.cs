/*
 * Console entry point that reads arguments as flag/value pairs, checks that the mandatory values
 * are present and the backup folder exists, creates the shared log, then hands off to
 * Backup.BackupDatabase or Restore.RestoreDatabase depending on the -c command. The static Log
 * field must be assigned before either call, because both classes write through Program.Log.
 * Validation errors are printed to the console and returned as negative exit codes, while errors
 * inside backup or restore go to the log.
 */
using System;

namespace LorriLia.Tools.CydeVel
{

    public class Program
    {
        #region Public Fields

        /// <summary>
        /// Global log variable
        /// </summary>
        public static Utility.Log Log;

        #endregion

        #region Public Methods

        /// <summary>
        /// Entry point of the console application
        /// </summary>
        /// <param name="args">arguments</param>
        /// <returns>0 if no error. Otherwise error code</returns>
        static int Main(string[] args)
        {
            //check if arguments are odd
            if (args.Length % 2 != 0 || args.Length == 0)
            {
                // Reached when no arguments are given or the count is odd, e.g. "-c backup -d" has
                // three entries and so cannot form complete pairs.
                Console.WriteLine("Invalid number of arguments");
                Console.WriteLine("Usage:");
                Console.WriteLine(@"
     cydevel -c command 
     -d databasename
     -f foldername
     -s connection-string
     [-bt backup-time]
     [-bd old-backups]                 
     [-l log-folder-path] 
     [-lrem log-remove-days]
    
Everytime this program is run a full-backup or transaction 
log backup is taken or restored (see below for options)

This program can be scheduled to run at regular intervals 
using the Microsoft Scheduler

Note: LorriLia database must be changed to Full Recovery 
mode (via Sql Management Studio) if transaction logs are to 
be created.

if the arguments have blank spaces please put them in 
double quotes """ + "\"" + @"

-d is the lorrilia database name that is supposed to be 
backed up or restored

-f is the folder name where the backup will be stored and 
restored from, do not put a trailing slash!

-s is the sql connection string, the connection string 
should have admin capabilities (preferably for the 
Master database)

-bt is the machine time when the full-backup is taken every 
day. It should be specified in hour (integer 0-23)

if -bt set to -1 then full-backup will be taken every time 
the program is run and no transaction log will be taken

if -bt is not specified, full-backup will be done at 1:00AM 
machine time

-bd shows number of days the old backups needs to be 
preserved. If not specified, this value is fixed at 7

if -l is not specified, log files will be created in the log 
folder one level below

if -lrem is not specified, all log files older than 2 days 
will be removed

    Commands: (with -c option)

    backup: Backup the database and/or transaction logs.
    restore: Restore the database and transaction logs.

    Error Codes:

    -1:	Invalid number of arguments.
    -2:	Invalid command or command not supported.
    -9:	An unhandled exception occurred.
				");
                // The usage text lists -1, -2 and -9; -2 is returned below for an unknown command.
                return -1;
            }

            //declare variables
            string command = string.Empty, databaseName = string.Empty, filePath = string.Empty,
                logFilePath = Utility.Constants.GetSetupDir() + @"\log", connection = string.Empty;

            // Defaults when the flags are absent: logs older than 2 days, backups kept 7 days, and
            // a daily full backup at hour 1; -bt -1 means a full backup on every run.
            int noOfLogDays = 2, oldBackupDeleteDays = 7, backupTime = 1;
            bool isZip = false;

            //parse arguments
            for (int i = 0; i < args.Length; i += 2)
            {
                // The even-count check above guarantees args[i + 1] exists; unrecognised flags are
                // skipped silently, and a repeated flag keeps its last value.
                switch (args[i])
                {
                    case "-c":
                        command = args[i + 1];
                        break;
                    case "-d":
                        databaseName = args[i + 1];
                        break;
                    case "-f":
                        filePath = args[i + 1];
                        break;
                    case "-l":
                        logFilePath = args[i + 1];
                        break;
                    case "-lrem":
                        noOfLogDays = Convert.ToInt32(args[i + 1]);
                        break;
                    case "-bt":
                        backupTime = Convert.ToInt32(args[i + 1]);
                        break;
                    case "-bd":
                        oldBackupDeleteDays = Convert.ToInt32(args[i + 1]);
                        break;
                    case "-z":
                        // Only the exact value "1" turns zipping on; any other value leaves it
                        // off.
                        isZip = args[i + 1] == "1";
                        break;
                    case "-s":
                        connection = args[i + 1];
                        break;
                }
            }

            // The four mandatory values start as empty strings, so still being empty means the
            // flag was never given.
            if (command == string.Empty || databaseName == string.Empty || filePath == string.Empty || connection == string.Empty)
            {
                Console.WriteLine("Error: All mandatory arguments should be specified");
                return -9;
            }

            // This check runs before the log is created, so this failure is only shown on the
            // console.
            if (!System.IO.Directory.Exists(filePath))
            {
                Console.WriteLine("Error: The folder name specified does not exist");
                return -9;
            }

            // Must come before the dispatch below, since Backup and Restore both log through this
            // static field.
            Log = new Utility.Log("CydeVel");

            // ToLower makes the command case-insensitive, so "Backup" and "RESTORE" are accepted.
            if (command.ToLower() == "backup")
            {
                Backup.BackupDatabase(databaseName, filePath, backupTime, connection, oldBackupDeleteDays, isZip);
            }
            else if (command.ToLower() == "restore")
            {
                Restore.RestoreDatabase(databaseName, filePath, connection);
            }
            else
            {
                Console.WriteLine("Error: command should be either backup or restore");
                return -2;
            }

            // Backup and Restore report their failures through the log and return void, so a
            // logged failure still ends with exit code 0.
            return 0;
        }

        #endregion


    }
}
