/*
 * Defines the Tasks application's enums for filters, statuses, priorities and status categories.
 * Static helpers turn a priority into a flag image path or display text, and a status category
 * into display text. Each helper makes its own OCResources, using AppPath for paths and the
 * indexer for text.
 */
using System;

using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class Task
    {
        /// <summary>The Tasks application's id.</summary>
        public enum TaskInformation { ApplicationID = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tasks }

        public enum TaskFilter
        {
            None = 0,
            All = 1,
            IncompleteStatus = 2,
            CompletedStatus = 3,
            HighPriority = 4,
            MediumPriority = 5,
            LowPriority = 6,
            OtherPriority = 7,
            /// <summary>
            /// The three members after StarredTasks take the next numbers implicitly: AllActivity
            /// is 23, OnlyParentTask 24 and PrivateAndAssigned 25.
            /// </summary>
            StarredTasks = 22,
            // Every activity (not only tasks) and only the parent tasks, after the others.
            AllActivity, OnlyParentTask, PrivateAndAssigned,
            // Other names of the filters above.
            AllTasks = All, IncompleteTasks = IncompleteStatus, CompletedTasks = CompletedStatus, Starred = StarredTasks, OpenTasks = IncompleteStatus,
            Completed = CompletedStatus,
            AllOpenTasks = IncompleteStatus
        }


        /// <summary>
        /// Numbered 1 to 4 apart from None; these values are separate from TaskStatusCategory even
        /// where names such as Pending and Completed repeat.
        /// </summary>
        public enum TaskNewStatuses
        {
            None = 0,
            Open = 1,
            Closed = 2,
            Pending = 3,
            Completed = 4
        }

        /// <summary>
        /// Others and Normal are second names for Other, so all three are 4 and get the same image
        /// and text below.
        /// </summary>
        public enum TaskPriority
        {
            None = 0,
            High = 1,
            Medium = 2,
            Low = 3,
            Other = 4,
            Others = Other,
            Normal = Other
        }

        public enum TaskStatusCategory
        {
            None = 0,
            Active = 1,
            Pending = 2,
            Cancelled = 3,
            Completed = 4,
            /// <summary>
            /// Aliases collapse onto the four real categories: Open and InProgress are 1, New is 2,
            /// and Closed, Close and Complete are 4.
            /// </summary>
            Open = Active, Closed = Completed, Close = Completed, Complete = Completed, InProgress = Active, New = Pending
        }

        /// <summary>
        /// Only High, Medium and Low have a colored flag; None, Other and any undefined value get
        /// the transparent image.
        /// </summary>
        public static string TaskPriorityImageUrl(TaskPriority taskPriority)
        {
            OCResources ocr = new OCResources();

            switch (taskPriority)
            {
                case TaskPriority.High:
                    return ocr.AppPath("images/icons/Flags/flag-red-icon.png");
                case TaskPriority.Medium:
                    return ocr.AppPath("images/icons/Flags/flag-yellow-icon.png");
                case TaskPriority.Low:
                    return ocr.AppPath("images/icons/Flags/flag-green-icon.png");
                default:
                    return ocr.AppPath("images/icons/Flags/transparent.png");
            }
        }

        /// <summary>
        /// None gives empty text and the three named levels their own key. Every other value,
        /// including Other and its aliases, gets the Other text.
        /// </summary>
        public static string GetTaskPriorityName(TaskPriority tp)
        {
            OCResources ocr = new OCResources();
            string taskPriorityName = String.Empty;

            switch (tp)
            {
                case TaskPriority.None:
                    taskPriorityName = String.Empty;
                    break;
                case TaskPriority.Low:
                    taskPriorityName = ocr["Low"];
                    break;

                case TaskPriority.Medium:
                    taskPriorityName = ocr["Medium"];
                    break;
                case TaskPriority.High:
                    taskPriorityName = ocr["High"];
                    break;

                default:
                    taskPriorityName = ocr["Other"];
                    break;

            }

            return taskPriorityName;
        }

        /// <summary>
        /// There is no default case, so the four named categories get text while None and any value
        /// outside 1 to 4 return String.Empty.
        /// </summary>
        public static string GetTaskStatusCategoryName(TaskStatusCategory taskCategory)
        {
            OCResources ocr = new OCResources();
            string taskStatusCategoryName = String.Empty;

            switch (taskCategory)
            {
                case TaskStatusCategory.None:
                    taskStatusCategoryName = String.Empty;
                    break;
                case TaskStatusCategory.Pending:
                    taskStatusCategoryName = ocr["Pending"];
                    break;

                case TaskStatusCategory.Active:
                    taskStatusCategoryName = ocr["Active"];
                    break;
                case TaskStatusCategory.Cancelled:
                    taskStatusCategoryName = ocr["Cancelled"];
                    break;
                case TaskStatusCategory.Completed:
                    taskStatusCategoryName = ocr["Completed"];
                    break;
            }

            return taskStatusCategoryName;
        }
    }
}
