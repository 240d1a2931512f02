/*
 * Gives the task type and status lists one shape of id, name, order and category, built from a
 * TaskType, a StatusType or raw values. Status entries also get a category name from Task. Reorder
 * shifts Order values the same way as CallLogListType.Reorder.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    [Serializable]
    public class ListTypes
    {
        public ListTypes()
        {
            
        }

        /// <summary>
        /// categoryId defaults to -1, which has no TaskStatusCategory member; CategoryName is not
        /// set here and stays null.
        /// </summary>
        public ListTypes(int id, string name, int order=0, int categoryId = -1)
        {
            this.Id = id;
            this.Name = name;
            this.Order = order;
            this.CategoryId = categoryId;
        }


        /// <summary>
        /// Task types carry no category, so CategoryId stays 0 and CategoryName null.
        /// </summary>
        public ListTypes(TaskType taskType)
        {
            this.Id = taskType.Id;
            this.Name = taskType.Value;
            this.Order = taskType.Order;
        }

        public ListTypes(StatusType taskType)
        {
            this.Id = taskType.Id;
            this.Name = taskType.Value;
            this.Order = taskType.Order;
            this.CategoryId = taskType.CategoryId;
            this.CategoryName = GetCategoryName(this.CategoryId);
        }

        /// <summary>
        /// The int is cast straight to TaskStatusCategory, so a value with no case there, such as
        /// -1, gives an empty name.
        /// </summary>
        private string GetCategoryName(int categoryId)
        {
            return Task.GetTaskStatusCategoryName((Task.TaskStatusCategory)categoryId);
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public int Order { get; set; }

        public int CategoryId { get; set; }
        public string CategoryName { get; set; }

        public static void Reorder(List<ListTypes> lists, int fromIndex, int toIndex)
        {
            if (fromIndex == toIndex)
                return;
            if (fromIndex > lists.Count || fromIndex < 0)
            {
                throw new Exception("fromIndex out of bound");
            }
            if (toIndex > lists.Count || toIndex < 0)
            {
                throw new Exception("toIndex out of bound");
            }
            // Indexes refer to positions in this Order-sorted copy. For Orders 1..4 with fromIndex
            // 3 and toIndex 1, the entries at positions 2 and 1 go to 4 and 3, and the moved one
            // takes 2.
            var listFilters = lists.OrderBy(x => x.Order).ToList();
            var tempOrder = listFilters[toIndex].Order;

            if (fromIndex < toIndex)
            {
                for (int i = fromIndex + 1; i <= toIndex; i++)
                {
                    listFilters[i].Order--;
                }
            }
            else
            {
                for (int i = fromIndex - 1; i >= toIndex; i--)
                {
                    listFilters[i].Order++;
                }
            }
            listFilters[fromIndex].Order = tempOrder;
        }
    }
}
