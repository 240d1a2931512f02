using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Monitor;
using LorriLia.BusinessLayer.OfficePortal.CorpMenu;
using LorriLia.DBLayer.Monitor;
using Xunit;

namespace LorriLia.Tests.BusinessLayer
{
    /// <summary>Rules the portal share pages and the monitor pages rest on.</summary>
    public class PortalRulesTests
    {
        [Fact]
        public void ShareWithChosenUsersOpensOnlyToThem()
        {
            var permissions = new PermissionItemCollection { ItemPermission = ItemPermission.AllExtranetUsers };
            Assert.Equal(ItemPermission.AllExtranetUsers, permissions.ItemPermission);

            permissions.Add(5);

            Assert.Equal(ItemPermission.SelectedExtranetUsers, permissions.ItemPermission);
            Assert.True(permissions.IsAuthorized(5));
            Assert.False(permissions.IsAuthorized(6));
            Assert.False(permissions.IsPublic);
        }

        [Fact]
        public void MonitorGridShowsEachReadingWithItsCommandsUnitAndDropsStrangers()
        {
            var agents = new List<MonitorAgent> { new MonitorAgent { AgentId = 1 }, new MonitorAgent { AgentId = 2 } };
            var commands = new List<MonitorCommand>
            {
                new MonitorCommand { MonitorCommandId = 10, Unit = "%" },
                new MonitorCommand { MonitorCommandId = 20, Unit = "MB" }
            };
            var values = new List<MonitorValue>
            {
                new MonitorValue { AgentId = 2, MonitorCommandId = 20, Value = 512 },
                new MonitorValue { AgentId = 9, MonitorCommandId = 10, Value = 1 },
                new MonitorValue { AgentId = 1, MonitorCommandId = 30, Value = 2 }
            };

            DataTable grid = MonitorDB.CreateMonitorDataSet(agents, commands, values, new List<MonitorCommandLimit>());

            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("512 MB", grid.Rows[1]["1"]);
            Assert.Equal(DBNull.Value, grid.Rows[0]["0"]);
            Assert.Equal(DBNull.Value, grid.Rows[0]["1"]);
        }

        [Fact]
        public void AShareForAllPortalUsersIsNotPublic()
        {
            Assert.True(new ItemInfo().IsPublic);
            Assert.False(new ItemInfo { Permissions = new PermissionItemCollection { ItemPermission = ItemPermission.AllExtranetUsers } }.IsPublic);
        }

        [Fact]
        public void CorporateMenuFindsNoItemForAnIndexItLacks()
        {
            var list = new MenuCollectionInfo(0);
            list.add(new MenuItemInfo(1, "Home", "home.aspx", string.Empty, list));
            list.add(new MenuItemInfo(2, "News", "news.aspx", string.Empty, list));
            Assert.Equal("News", list.GetMenuItem(2).ScreenName);
            Assert.Null(list.GetMenuItem(7));
        }
    }
}
