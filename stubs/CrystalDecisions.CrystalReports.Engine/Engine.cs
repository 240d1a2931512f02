// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine): only the members
// LorriLia calls. No .rpt layout is read: report objects, sections and formula fields are made when
// first looked up, and an export gives an empty stream.
using System.Collections.Generic;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : System.ComponentModel.Component
    {
        public string FileName { get; private set; }
        public object DataSource { get; private set; }
        public SummaryInfo SummaryInfo { get; } = new SummaryInfo();
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public FormatEngine FormatEngine { get; } = new FormatEngine();

        public void Load(string filename) { FileName = filename; }
        public void SetDataSource(System.Data.DataSet dataSet) { DataSource = dataSet; }
    }

    /// <summary>Base of the typed reports that the designer writes for an embedded layout.</summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    public class FormatEngine
    {
        public Stream ExportToStream(ExportRequestContext reqContext) { return new MemoryStream(); }
    }

    /// <summary>Objects found by name (or by position): made on the first look-up.</summary>
    public class NamedObjects<T> where T : new()
    {
        private readonly List<T> items = new List<T>();
        private readonly Dictionary<string, T> byName = new Dictionary<string, T>(System.StringComparer.OrdinalIgnoreCase);
        public int Count { get { return items.Count; } }
        public T this[int index] { get { while (items.Count <= index) items.Add(new T()); return items[index]; } }
        public T this[string name]
        {
            get
            {
                T item;
                if (!byName.TryGetValue(name, out item)) { item = new T(); byName[name] = item; items.Add(item); }
                return item;
            }
        }
    }

    public class ReportDefinition
    {
        public ReportObjects ReportObjects { get; } = new ReportObjects();
        public Sections Sections { get; } = new Sections();
    }

    public class ObjectFormat { public bool EnableSuppress { get; set; } }

    public class SectionFormat { public bool EnableSuppress { get; set; } }

    public class ReportObject
    {
        public ObjectFormat ObjectFormat { get; } = new ObjectFormat();
        public int Left { get; set; }
        public int Width { get; set; }
    }

    public class TextObject : ReportObject { public string Text { get; set; } }

    /// <summary>Every object is made as a TextObject, so a cast to one holds.</summary>
    public class ReportObjects : NamedObjects<TextObject> { }

    public class Section { public SectionFormat SectionFormat { get; } = new SectionFormat(); }

    public class Sections : NamedObjects<Section> { }

    public class DataDefinition
    {
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
        public SortFields SortFields { get; } = new SortFields();
    }

    public class FieldDefinition { public string FormulaName { get; set; } = string.Empty; }

    public class FormulaFieldDefinition : FieldDefinition { public string Text { get; set; } }

    public class FormulaFieldDefinitions : NamedObjects<FormulaFieldDefinition> { }

    public class SortField
    {
        public SortFieldType SortType { get; set; }
        public SortDirection SortDirection { get; set; }
        public FieldDefinition Field { get; set; } = new FieldDefinition();
    }

    /// <summary>No layout is read, so there are no sort fields.</summary>
    public class SortFields : List<SortField> { }
}
