/*
 * Holds a list of Task objects together with private display settings for a Gantt view: whether
 * the chart and tree show, a width, a format value, a date window, a tree width percentage, header
 * styles and weekend and holiday colours. The list is either created empty or taken from the
 * caller, and TaskList reads or replaces that same list.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;

namespace LorriLia.CustomControl.OcGantt
{
    public class OcGantt
    {
        private List<Task> _taskList;
        // keeps hierarchy of tasks including parent task
        private Task Task = null;

        private bool ShowGantt = true;
        private bool ShowTree = true;

        private int Width;
        private OcGanttFormat Format = OcGanttFormat.Day;
        private DateTime StartDate = DateTime.MinValue;
        private DateTime EndDate = DateTime.MaxValue;
        private int TreeWidthPercent = 50;

        private string TreeHeaderStyle = null;
        private string GanttHeaderStyle = null;
        private string GanttWeekendColor = "LightGray";
        private string GanttHolidayColor = "LightBlue";

        private TaskDisplay td = null;

        public OcGantt()
        {
            _taskList = new List<Task>();
        }

        /// <summary>
        /// Stores the caller's list reference rather than a copy, so later changes to that list
        /// show through TaskList; a null argument leaves TaskList null.
        /// </summary>
        public OcGantt(List<Task> taskList)
        {
            _taskList = taskList;
        }

        public void SetTaskDisplay(TaskDisplay td)
        {
        }

        public bool Add(Task t)
        {
            return true;
        }

        public void Remove(int taskInternalId)
        {
        }

        public void Refresh()
        {
        }


        public void UpdateTask(int taskInternalId, Task t)
        {
        }

        public List<Task> TaskList
        {
            get { return _taskList; }
            set { _taskList = value; }
        }
    }
}
