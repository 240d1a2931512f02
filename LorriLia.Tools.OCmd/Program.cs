/*
 * Parses flag/value pairs from the command line, sets up a Generate object for a SQL folder and
 * connection string, and runs one numbered database command. The application folder and connection
 * string get default values when their flags are absent. Each command either calls a Generate
 * method or runs SQL batch files under sql\admin. The return value is the exit code: 0 on success,
 * -1 for a bad argument count, -2 for an unknown command and -9 for any exception.
 */
using System;
using System.Reflection;
using System.Linq;
using LorriLia.Tools.GenDb;
using LorriLia.Tools.Utility;

namespace LorriLia.Tools.OCmd
{
    class Program
    {
        static int Main(string[] args)
        {
            // Arguments must come as flag/value pairs, so an even, non-zero count is required.
            // This also guarantees that args[i + 1] exists in the loop below. A call without -c
            // still passes this check and ends in the -2 branch.
            if (args.Length % 2 != 0 || args.Length == 0)
            {
                Console.WriteLine("Invalid number of arguments");
                Console.WriteLine("Usage:");
                Console.WriteLine(@"
    ocmd -c command 
       [-s connection-string]
       [-of lorrilia-application-folder]
       [-sfile sql-file-path] 
     ");
                Console.WriteLine(" If the arguments have blank spaces please put them in double quotes \"\"");
                Console.WriteLine(" If -s is not specified then the connection string is read from the db.config file (value of the key DBString)");
                Console.WriteLine(" If -of is not specified then then the sql folder is assumed to be one level below. There must be a sql folder and db.config file in this folder");
                Console.WriteLine();
                Console.WriteLine("Commands: (with -c option)");
                Console.WriteLine(" 1: Populate/Upgrade the database.");
                Console.WriteLine(" 2: Refresh Stored Procedure.");
                Console.WriteLine(" 3: Clean the Database, all tables, constraints, indices and stored procedures will be removed.");
                Console.WriteLine(" 4: Run a sql file, -sfile option should be specified and the database must be present.");
                Console.WriteLine();
                Console.WriteLine(" 5: Recreate the constraints and indexes.");
                Console.WriteLine("Error Codes:");
                Console.WriteLine("\t-1:\tInvalid number of arguments.");
                Console.WriteLine("\t-2:\tInvalid command or command not supported.");
                Console.WriteLine("\t-9:\tAn unhandled exception occurred.");
                return -1;
            }

            int exitCode = 0;

            string command = string.Empty;
            string connString = string.Empty;
            string sqlDir = Constants.GetSetupDir() + @"\log";
            string ocFolder = string.Empty;
            string sqlFile = string.Empty;

            // Each even index is read as a flag and the next index as its value, so "-c 4 -sfile
            // a.sql" sets command to "4" and sqlFile to "a.sql". If a flag repeats, the last value
            // wins, and an unknown flag's value is skipped along with it.
            for (int i = 0; i < args.Length; i += 2)
            {

                switch (args[i])
                {
                    case "-c":
                        command = args[i + 1];
                        break;
                    case "-s":
                        connString = args[i + 1];
                        break;
                    case "-of":
                        ocFolder = args[i + 1];
                        break;
                    case "-sfile":
                        sqlFile = args[i + 1];
                        break;
                    default:
                        continue;
                }
            }

            // All failures from here on return -9, including log creation, config lookup, Generate
            // construction and SQL execution.
            try
            {
                Log Log = new Log("OCmd");
                Log.WriteInfo("Assembly", Assembly.GetExecutingAssembly().Location);
              
                    // ocFolder is resolved first because the fallback connection string is read
                    // from db.config inside that folder. For example, with neither -of nor -s
                    // given, the value comes from the lorrilia\db.config file under the setup
                    // directory.
                    ocFolder = ocFolder == string.Empty ? Constants.GetSetupDir() + @"\lorrilia" : ocFolder;
                    connString = connString == string.Empty ? WebConfig.GetRootValue(ocFolder + @"\db.config", Log, "DbString", "name", "connectionString") : connString;
                    Generate gen = new Generate(connString, ocFolder + @"\sql", Log);                

                // The log records the full command line as typed, whether or not the command is
                // valid.
                Log.Write(LogState.Info, "Command: ", "ocmd " + string.Join(" ", args), null);

                switch (command)
                {
                    case "1":
                        // Command 1 upgrades an existing database if it is already populated and
                        // builds a new one otherwise.
                        bool dbPopulated = gen.IsDatabasePopulated();
                        if (dbPopulated)
                        {
                            gen.UpgradeDatabase(true);
                        }
                        else
                        {
                            gen.PopulateNewDatabase(true);
                        }
                        break;
                    case "2":
                        gen.ExecuteStoredProcedure();
                        break;
                    case "3":
                        gen.ExecuteBatch(ocFolder +  @"\sql\admin\dropall.sql");
                        break;
                    case "4":
                        // sqlFile stays an empty string when -sfile is absent, and it is passed on
                        // unchanged.
                        gen.ExecuteBatch(sqlFile);
                        break;
                    case "5":
                        // The four scripts run in this order, and an exception in any of them
                        // stops the rest and returns -9.
                        gen.ExecuteBatch(ocFolder + @"\sql\admin\RemoveConstraints.sql");
                        gen.ExecuteBatch(ocFolder + @"\sql\admin\RemoveIndexes.sql");
                        gen.ExecuteBatch(ocFolder + @"\sql\admin\AddConstraints.sql");
                        gen.ExecuteBatch(ocFolder + @"\sql\admin\CreateIndexes.sql");
                        break;
                    default:
                        // This branch is reached by a missing -c as well as by an unrecognized
                        // value.
                        Console.WriteLine("Fail: Invalid command or command not supported");
                        exitCode = -2;
                        break;
                }
                return exitCode;
            }
            catch (Exception ex)
            {
                // Only the exception message is printed, with no stack trace.
                Console.WriteLine("Fail: " + ex.Message);
                return -9;
            }
        }
    }
}
