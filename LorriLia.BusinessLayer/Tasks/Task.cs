/*
 * Builds lookup data for tasks: four enums describe a task's type, priority, status and list
 * filter, and GetTaskStatics turns each enum into a DataTable of id/name rows packed into one
 * DataSet. Each Populate method walks its enum's values in numeric order, storing the integer
 * value as id and the text from the matching Get...Name method as name. Type, priority and status
 * names come from keys looked up in a new OCResources instance per call, while filter names are
 * fixed English strings. Every None value maps to an empty name, so each table's id 0 row has a
 * blank name.
 */
using System;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Tasks
{
    /// <summary>
    /// Groups the task enums with static helpers that turn them into display text and lookup
    /// tables; none of the members shown here use instance state.
    /// </summary>
    public class Task
    {

        /// <summary>
        /// Values run from None = 0 to Other = 4 in declaration order; these integers become the id
        /// column of the TaskType table, so inserting or reordering members changes the ids that
        /// table hands out.
        /// </summary>
        public enum TaskTypes
        {
            None,
            Telephone,
            ToDo,
            Email,
            Other
        }

        /// <summary>
        /// High = 1, Medium = 2, Low = 3 and Other = 4; the name switch matches by member rather
        /// than by position, so only the ids depend on this order.
        /// </summary>
        public enum TaskPriority
        {

            None,
            High,
            Medium,
            Low,
            Other
        }

        /// <summary>
        /// Values run from None = 0 to Other = 5; they become the ids of the TaskStatus table.
        /// </summary>
        public enum TaskStatus
        {
            None,
            InProgress,
            Completed,
            Pending,
            Waiting,
            Other
        }

        /// <summary>
        /// Twenty-three members, from None = 0 to StarredTasks = 22; each becomes one row of the
        /// TaskFilter table, and any member added here also needs a case in GetTaskFilterName, or
        /// its row gets an empty name.
        /// </summary>
        public enum TaskFilter
        {
            None,
            IncompleteStatus,
            All,
            HighPriority,
            MediumPriority,
            LowPriority,
            OtherPriority,
            InProgressStatus,
            CompletedStatus,
            PendingStatus,
            WaitingStatus,
            OtherStatus,
            TelephoneType,
            ToDoType,
            EmailType,
            OtherType,
            Tomorrow,
            Next7Days,
            Next30Days,
            Next365Days,
            NextPrevious365Days,
            PrivateTasks,
            StarredTasks
        }

        /// <summary>
        /// Builds a fresh DataSet on each call, adding the tables in the order type, priority,
        /// status, filter, so callers can reach them by index 0 to 3 or by name; the four table
        /// names differ, which matters because a DataSet rejects a second table with an existing
        /// name.
        /// </summary>
        public static DataSet GetTaskStatics(GroupSelection gs)
        {
            DataSet ds = new DataSet("TaskStatics");
            ds.Tables.Add(PopulateTaskTypes());
            ds.Tables.Add(PopulateTaskPriorities());
            ds.Tables.Add(PopulateTaskStatus());
            ds.Tables.Add(PopulateFilter());
            return ds;
        }

        private static DataTable PopulateTaskTypes()
        {

            DataTable tt = new DataTable("TaskType");
            // All four tables share this shape: an Int32 id holding the enum's integer and a
            // String name holding its display text.
            tt.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
            tt.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
            foreach (TaskTypes t in Enum.GetValues(typeof(TaskTypes)))
            {
                // NewRow only creates a row with this table's schema; the row joins the table at
                // Rows.Add.
                DataRow dr = tt.NewRow();
                dr["id"] = (int)t;
                dr["name"] = GetTaskTypeName(t);
                tt.Rows.Add(dr);
            }
            return tt;
        }

        private static DataTable PopulateTaskPriorities()
        {
            DataTable tt = new DataTable("TaskPriority");
            tt.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
            tt.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
            // Rows follow numeric order, so the table lists None (0), High (1), Medium (2), Low
            // (3), Other (4), even though the name switch checks Low before High.
            foreach (TaskPriority tp in Enum.GetValues(typeof(TaskPriority)))
            {
                DataRow dr = tt.NewRow();
                dr["id"] = (int)tp;
                dr["name"] = GetTaskPriorityName(tp);
                tt.Rows.Add(dr);
            }
            return tt;
        }

        private static DataTable PopulateTaskStatus()
        {
            DataTable tt = new DataTable("TaskStatus");
            tt.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
            tt.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
            // Yields six rows with ids 0 to 5; the Other row's name comes from the default branch
            // of GetTaskStatusName.
            foreach (TaskStatus ts in Enum.GetValues(typeof(TaskStatus)))
            {
                DataRow dr = tt.NewRow();
                dr["id"] = (int)ts;
                dr["name"] = GetTaskStatusName(ts);
                tt.Rows.Add(dr);
            }
            return tt;
        }

        private static DataTable PopulateFilter()
        {
            DataTable tt = new DataTable("TaskFilter");
            tt.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
            tt.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
            // Yields 23 rows with ids 0 to 22, named from GetTaskFilterName's literal strings
            // rather than through OCResources.
            foreach (TaskFilter tp in Enum.GetValues(typeof(TaskFilter)))
            {
                DataRow dr = tt.NewRow();
                dr["id"] = (int)tp;
                dr["name"] = GetTaskFilterName(tp);
                tt.Rows.Add(dr);
            }
            return tt;
        }

        /// <summary>
        /// None gives an empty string, and the three named types use the keys "Telephone", "To Do"
        /// and "Email". Anything else, including Other or an out-of-range cast such as
        /// (TaskTypes)9, falls to the "Other" key.
        /// </summary>
        public static string GetTaskTypeName(TaskTypes t)
        {
            // A new OCResources is created on every call, so populating a table builds one per
            // row.
            OCResources oCResources = new OCResources();
            string typeName = string.Empty;

            switch (t)
            {
                case TaskTypes.None:
                    typeName = string.Empty;
                    break;

                case TaskTypes.Telephone:
                    typeName = oCResources["Telephone"];
                    break;

                case TaskTypes.ToDo:
                    typeName = oCResources["To Do"];
                    break;

                case TaskTypes.Email:
                    typeName = oCResources["Email"];
                    break;

                default:
                    typeName = oCResources["Other"];
                    break;
            }

            return typeName;
        }

    
        /// <summary>
        /// Follows the same pattern as GetTaskTypeName: None gives an empty string, Low, Medium and
        /// High use their own keys, and the default branch covers Other and undefined values, e.g.
        /// (TaskPriority)7 returns the "Other" lookup.
        /// </summary>
        public static string GetTaskPriorityName(TaskPriority tp)
        {
            OCResources oCResources = new OCResources();
            string typeName = string.Empty;

            switch (tp)
            {
                case TaskPriority.None:
                    typeName = string.Empty;
                    break;

                case TaskPriority.Low:
                    typeName = oCResources["Low"];
                    break;

                case TaskPriority.Medium:
                    typeName = oCResources["Medium"];
                    break;

                case TaskPriority.High:
                    typeName = oCResources["High"];
                    break;

                default:
                    typeName = oCResources["Other"];
                    break;
            }

            return typeName;
        }

        /// <summary>
        /// None gives an empty string, and InProgress uses the key "In Progress" with a space,
        /// unlike the member name. Completed, Pending and Waiting use their own names, while Other
        /// and undefined values use "Other".
        /// </summary>
        public static string GetTaskStatusName(TaskStatus ts)
        {
            OCResources oCResources = new OCResources();
            string typeName = string.Empty;

            switch (ts)
            {
                case TaskStatus.None:
                    typeName = string.Empty;
                    break;

                case TaskStatus.InProgress:
                    typeName = oCResources["In Progress"];
                    break;

                case TaskStatus.Completed:
                    typeName = oCResources["Completed"];
                    break;

                case TaskStatus.Pending:
                    typeName = oCResources["Pending"];
                    break;

                case TaskStatus.Waiting:
                    typeName = oCResources["Waiting"];
                    break;

                default:
                    typeName = oCResources["Other"];
                    break;
            }

            return typeName;
        }


        /// <summary>
        /// Returns a literal English label with no resource lookup. There is no default branch, so
        /// None and any integer outside 0 to 22 cast to TaskFilter both return the empty string set
        /// at the start.
        /// </summary>
        public static string GetTaskFilterName(TaskFilter taskFilter)
        {
            string filterName = string.Empty;

            switch (taskFilter)
            {
                case TaskFilter.None:
                    filterName = string.Empty;
                    break;

                case TaskFilter.IncompleteStatus:
                    filterName = "Incomplete Tasks";
                    break;

                case TaskFilter.All:
                    filterName = "All Tasks";
                    break;

                case TaskFilter.CompletedStatus:
                    filterName = "Completed Tasks";
                    break;

                // Unlike most status filters, this label has no "Tasks" suffix.
                case TaskFilter.InProgressStatus:
                    filterName = "In Progress";
                    break;

                case TaskFilter.PendingStatus:
                    filterName = "Pending Tasks";
                    break;

                case TaskFilter.WaitingStatus:
                    filterName = "Waiting Tasks";
                    break;

                case TaskFilter.OtherStatus:
                    filterName = "Other Status";
                    break;

                case TaskFilter.HighPriority:
                    filterName = "High Priority";
                    break;

                case TaskFilter.MediumPriority:
                    filterName = "Medium Priority";
                    break;

                case TaskFilter.LowPriority:
                    filterName = "Low Priority";
                    break;

                case TaskFilter.OtherPriority:
                    filterName = "Other Priority";
                    break;

                case TaskFilter.Tomorrow:
                    filterName = "Due Tomorrow";
                    break;

                case TaskFilter.Next7Days:
                    filterName = "Due Next 7 Days";
                    break;

                case TaskFilter.Next30Days:
                    filterName = "Due Next 30 Days";
                    break;

                case TaskFilter.Next365Days:
                    filterName = "Due Next 365 Days";
                    break;

                // The type filters use the same words as the TaskTypes resource keys, but as
                // literal strings rather than through OCResources.
                case TaskFilter.EmailType:
                    filterName = "Email";
                    break;

                case TaskFilter.TelephoneType:
                    filterName = "Telephone";
                    break;

                case TaskFilter.ToDoType:
                    filterName = "To Do";
                    break;

                case TaskFilter.OtherType:
                    filterName = "Other Type";
                    break;

                case TaskFilter.NextPrevious365Days:
                    filterName = "One Year Backword & Forward Tasks";
                    break;

                case TaskFilter.PrivateTasks:
                    filterName = "Private";
                    break;

                case TaskFilter.StarredTasks:
                    filterName = "Starred Tasks";
                    break;
            }

            return filterName;
        }

    }
}
