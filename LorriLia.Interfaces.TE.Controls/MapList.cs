using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LorriLia.Interfaces.TE.Mapping;
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.TE.Controls
{
    /// <summary>
    /// Pairing screen laid out like MapAcct: list 1 and list 2 show the unpaired records of each
    /// side by one name column, the right-hand list the pairs kept in one list of TEData.Mapping.
    /// A paired record leaves both source lists and comes back when unmapped.
    /// </summary>
    public abstract class MapList : UserControl, IHandler
    {
        public Panel panel1 = new Panel { Size = new Size(708, 284) };
        private ListBox lbList1 = NewList(15, 167), lbList2 = NewList(195, 167), lbMaps = NewList(419, 276);
        private DataSet mDs1, mDs2;
        private string mColumn, mTopic;
        private Log mLogger;

        protected MapList(DataSet ds1, DataSet ds2, Log log, string companyName, string column, string title)
        {
            mDs1 = ds1; mDs2 = ds2; mLogger = log; mColumn = column; mTopic = "Mapping " + title;
            Size = new Size(711, 287);
            AddLabel("LorriLia", 12); AddLabel(companyName, 192); AddLabel("Mapped " + title, 416);
            AddButton(">", 82, (s, e) => Map());
            AddButton("<", 133, (s, e) => Unmap());
            lbMaps.Format += (s, e) => { TEMapItem m = (TEMapItem)e.ListItem; e.Value = "(" + m.Driver1Item.Name + ") = (" + m.Driver2Item.Name + ")"; };
            panel1.Controls.AddRange(new Control[] { lbList1, lbList2, lbMaps });
            Controls.Add(panel1);
        }

        protected abstract ArrayList Items { get; }
        protected abstract void AddItem(TEMapItem item);
        protected abstract void RemoveItem(TEMapItem item);

        private static ListBox NewList(int x, int width)
        {
            return new ListBox { Location = new Point(x, 45), Size = new Size(width, 238), HorizontalScrollbar = true, FormattingEnabled = true };
        }

        private void AddLabel(string text, int x)
        {
            panel1.Controls.Add(new Label { Text = text, Location = new Point(x, 24), AutoSize = true });
        }

        private void AddButton(string text, int y, EventHandler click)
        {
            Button b = new Button { Text = text, Location = new Point(378, y), Size = new Size(32, 32), Font = new Font("Microsoft Sans Serif", 12F) };
            b.Click += click;
            panel1.Controls.Add(b);
        }

        void IHandler.ProcessRequest(Request req)
        {
            mLogger.WriteInfo(GetType().Name, "Entering into " + mTopic + " screen");
            Bind(lbList1, mDs1);
            Bind(lbList2, mDs2);
            lbMaps.Items.Clear();
            if (Items != null)
                lbMaps.Items.AddRange(Items.ToArray());
        }

        Request IHandler.GetRequest()
        {
            return new Request();
        }

        bool IHandler.Validate()
        {
            mLogger.WriteInfo(GetType().Name, "Exiting from " + mTopic + " screen");
            return true;
        }

        Panel IHandler.GetPanel()
        {
            return panel1;
        }

        private void Bind(ListBox lb, DataSet ds)
        {
            DataView dv = ds.Tables[0].DefaultView;
            dv.Sort = mColumn;
            lb.DataSource = dv;
            lb.DisplayMember = mColumn;
            lb.ValueMember = "sid";
            lb.SelectedIndex = -1;
        }

        private void Map()
        {
            DataRowView r1 = lbList1.SelectedItem as DataRowView, r2 = lbList2.SelectedItem as DataRowView;
            if (r1 == null || r2 == null)
                return;
            TEMapItem item = new TEMapItem(r1["sid"].ToString(), r2["sid"].ToString(), r1[mColumn].ToString(), r2[mColumn].ToString());
            AddItem(item);
            lbMaps.Items.Add(item);
            mLogger.Write(LogState.Debug, mTopic, "Mapped " + item.Driver1Item.Name + " - " + item.Driver2Item.Name);
            r1.Row.Table.Rows.Remove(r1.Row);
            r2.Row.Table.Rows.Remove(r2.Row);
        }

        private void Unmap()
        {
            TEMapItem item = lbMaps.SelectedItem as TEMapItem;
            if (item == null)
                return;
            RemoveItem(item);
            lbMaps.Items.Remove(item);
            mDs1.Tables[0].Rows.Add(Row(mDs1, item.Driver1Item));
            mDs2.Tables[0].Rows.Add(Row(mDs2, item.Driver2Item));
            mLogger.Write(LogState.Debug, mTopic, "UnMapped " + item.Driver1Item.Name + " - " + item.Driver2Item.Name);
        }

        private DataRow Row(DataSet ds, TEItem side)
        {
            DataRow dr = ds.Tables[0].NewRow();
            dr["sid"] = side.Id;
            dr[mColumn] = side.Name;
            return dr;
        }
    }

    /// <summary>
    /// Pairs projects ("projectName") into TEData.Mapping.Projects.
    /// </summary>
    public class MapProj : MapList
    {
        public MapProj(DataSet OCDS, DataSet QBDS, Log log, string CompanyName) : base(OCDS, QBDS, log, CompanyName, "projectName", "Projects") { }
        protected override ArrayList Items { get { return TEData.Mapping.Projects; } }
        protected override void AddItem(TEMapItem item) { TEData.Mapping.AddProject(item); }
        protected override void RemoveItem(TEMapItem item) { TEData.Mapping.RemoveProjectItem(item); }
    }

    /// <summary>
    /// Pairs service items ("taskName") into TEData.Mapping.SvcItems.
    /// </summary>
    public class MapSvcItem : MapList
    {
        public MapSvcItem(DataSet OCDS, DataSet QBDS, Log log, string CompanyName) : base(OCDS, QBDS, log, CompanyName, "taskName", "Service Items") { }
        protected override ArrayList Items { get { return TEData.Mapping.SvcItems; } }
        protected override void AddItem(TEMapItem item) { TEData.Mapping.AddSvcItem(item); }
        protected override void RemoveItem(TEMapItem item) { TEData.Mapping.RemoveScvItem(item); }
    }
}
