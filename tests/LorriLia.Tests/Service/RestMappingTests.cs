using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Service.Rest.Model.Xsd.Note;
using LorriLia.Service.Rest.Repository;
using LorriLia.Utils;
using Xunit;
using Converter = LorriLia.Service.Rest.Repository.Converter;
using Json = LorriLia.Service.Rest.Model.Json;

namespace LorriLia.Tests.Service
{
    public class RestMappingTests
    {
        private static DataTable Table(string columns, params object[][] rows)
        {
            var t = new DataTable();
            foreach (var c in columns.Split(','))
            {
                var p = c.Split(':');
                t.Columns.Add(p[0], Type.GetType("System." + p[1]));
            }
            foreach (var r in rows) t.Rows.Add(r);
            return t;
        }

        [Fact]
        public void ContactListsStartWithABlankChoiceAndFollowDisplayOrder()
        {
            var t = Table("id:Int32,value:String,isDefault:Boolean,displayOrder:Int32", new object[] { 5, "B", false, 2 }, new object[] { 3, "A", false, 1 });
            var items = Converter.ContactLists.ToModel(t);
            Assert.Equal(new[] { "", "A", "B" }, items.ConvertAll(i => i.Name));
            Assert.Equal((-1, true), (items[0].Id, items[0].IsDefault.Value));

            t.Rows[0]["isDefault"] = true;
            Assert.False(Converter.ContactLists.ToModel(t)[0].IsDefault);

            var types = Converter.ContactLists.ToModel(new List<BusinessConstants.ObjectType> { BusinessConstants.ObjectType.Contact });
            Assert.Equal((int)BusinessConstants.ObjectType.Contact, types[0].Id);
            Assert.Null(types[0].IsDefault);
        }

        [Fact]
        public void PagesCountFromOneAndPageLinksRewriteTheQuery()
        {
            var query = new Dictionary<string, string> { ["filter"] = "x", ["pagenumber"] = "2", ["pagesize"] = "10" };
            var page = new PageParameter(query, 25);
            Assert.Equal((10, 3, 3, 1), (page.StartIndex, page.TotalPages, page.NextPage.Value, page.PrevPage.Value));
            // The paging keys are put back after the other keys; their own order is the dictionary's.
            Assert.StartsWith("filter=x&", page.NextPageQueryString);
            var parts = page.NextPageQueryString.Split('&');
            Array.Sort(parts, StringComparer.Ordinal);
            Assert.Equal(new[] { "filter=x", "pagenumber=3", "pagesize=10" }, parts);

            var empty = new PageParameter(new Dictionary<string, string> { ["pagenumber"] = "two" }, 0);
            Assert.Equal((1, 10, 0), (empty.CurrentPage, empty.PageSize, empty.TotalPages));
            Assert.Equal("null", empty.PrevPageQueryString);
            Assert.Null(empty.NextPage);
        }

        [Fact]
        public void RowsAndEntitiesMapByPropertyName()
        {
            var t = Table("Id:String,NotebookName:String,isSelected:Boolean,other:Int32", new object[] { "a", "First", true, 1 }, new object[] { "b", DBNull.Value, DBNull.Value, 2 });
            var books = Util.ConvertDataTable<Json.NoteBook>(t, 1, 1);
            Assert.Single(books);
            Assert.Equal("b", books[0].Id);
            Assert.Null(books[0].NotebookName);
            Assert.False(books[0].isSelected);

            var dt = Table("sid:String,noteId:Int32,subject:String,createdByTimestamp:DateTime,isPrivate:Boolean");
            Util.ToDataTable(ref dt, new NewDataSetNote { sid = "", noteId = 0, subject = "Hi", createdByTimestamp = DateTime.MinValue, isPrivate = false });
            var row = dt.Rows[0];
            Assert.True(row.IsNull("sid") && row.IsNull("noteId") && row.IsNull("createdByTimestamp"));
            Assert.Equal("Hi", row["subject"]);
            Assert.Equal(false, row["isPrivate"]);
        }

        [Fact]
        public void TaskListsDropTheNoneTypeAndSendPriorityZeroAsMinusOne()
        {
            var statics = new DataSet();
            statics.Tables.Add(Table("id:Int32,name:String", new object[] { -1, "None" }, new object[] { 4, "Call" }));
            statics.Tables[0].TableName = "TaskType";
            statics.Tables.Add(Table("id:Int32,name:String", new object[] { 0, "None" }, new object[] { 1, "High" }));
            statics.Tables[1].TableName = "TaskPriority";

            var lists = Converter.TaskLists.ToModel(new List<TagInfo>(), new List<StatusType>(), statics, new BusinessConstants.ObjectType[0], new List<UserInfo>(), null);
            Assert.Equal("Call", Assert.Single(lists.TaskType).Name);
            Assert.Equal(new[] { "-1", "1" }, lists.Priority.ConvertAll(p => p.Id));
            Assert.Empty(lists.Users);
        }

        [Fact]
        public void RemindersUnderADayAreKeptInHours()
        {
            // 780 minutes (13 hours) before.
            var reminder = new Json.Reminder { To = "me@example.com", BeforeMinutes = 780 };
            var ev = new Json.EventDetails
            {
                IsAllDayEvent = true, StartDateTime = "2025-03-01", EndDateTime = "2025-03-01", EventType = new Json.GenericItem { Id = "3" },
                Label = new Json.Label { Id = "" }, ShowTimeAs = new Json.GenericItem { Id = "" }, Reminder = reminder
            };
            Assert.Equal("h:13", Converter.EventDetails.FromModel(ev, new ConfigureInfo()).WhenToRemind);

            var task = new Json.TaskDetail
            {
                Parent = new Json.Regarding { Value = new Json.RegardingItem { Id = "-1" } }, TaskPriorityId = "1", TaskTypeId = "1", TaskStatusId = "1",
                Tags = new List<Json.TaskItem>(), Reminder = reminder
            };
            var info = Converter.TaskDetail.FromModel(task, new ConfigureInfo());
            Assert.Equal(("h:13", TimeSpan.FromHours(13)), (info.WhenToRemind, info.RemindAtDatetime));
        }

        [Fact]
        public void AnEmptyLookupValueStaysEmpty()
        {
            var meta = new DataSet();
            meta.Tables.Add(Table("sectionId:Int32,sectionName:String,id:Int32,type:Int32,columnName:String,isReadOnly:Boolean,isVisible:Boolean,name:String",
                new object[] { 1, "Main", 7, (int)MetaConstants.MetaType.Lookup, "referred_by", false, true, "Referred by" }));
            meta.Tables.Add(Table("7:String", new object[] { DBNull.Value }));

            var entry = Assert.Single(Assert.Single(Converter.MetaDetail.ToModel(meta, new ConfigureInfo()).Sections).SectionEntries);
            Assert.Equal("", entry.Value);
        }
    }
}
