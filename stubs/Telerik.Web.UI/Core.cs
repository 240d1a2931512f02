// Stand-in for Telerik.Web.UI (a UI suite, not served): plain controls with the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum RenderMode { Auto, Classic, Lightweight, Mobile, Native }

    /// <summary>Base of the suite's controls: a plain web control with the skinning settings.</summary>
    public abstract class RadWebControl : WebControl, INamingContainer
    {
        protected RadWebControl() : base(HtmlTextWriterTag.Div) { }
        protected RadWebControl(HtmlTextWriterTag tag) : base(tag) { }
        public virtual string Skin { get; set; }
        public RenderMode RenderMode { get; set; }
        public bool EnableEmbeddedSkins { get; set; } = true;
        public bool EnableEmbeddedBaseStylesheet { get; set; } = true;
        public bool EnableEmbeddedScripts { get; set; } = true;
        public bool EnableAjaxSkinRendering { get; set; }
        public bool RegisterWithScriptManager { get; set; } = true;
        public string OnClientLoad { get; set; }
        public void SetAttribute(string key, string value) { Attributes[key] = value; }
    }

    /// <summary>Base of the data-bound controls.</summary>
    public abstract class RadDataBoundControl : DataBoundControl, INamingContainer
    {
        public virtual string Skin { get; set; }
        public RenderMode RenderMode { get; set; }
        public bool EnableEmbeddedSkins { get; set; } = true;
        public bool EnableEmbeddedBaseStylesheet { get; set; } = true;
        public bool EnableEmbeddedScripts { get; set; } = true;
        public bool EnableAjaxSkinRendering { get; set; }
        public bool RegisterWithScriptManager { get; set; } = true;
        public string OnClientLoad { get; set; }
        public string DataTextField { get; set; }
        public string DataValueField { get; set; }
        public string DataFieldID { get; set; }
        public string DataFieldParentID { get; set; }
        public bool EnableImageSprites { get; set; }
        public void SetAttribute(string key, string value) { Attributes[key] = value; }
        protected override void PerformDataBinding(IEnumerable data) { BindItems(data); }
        protected virtual void BindItems(IEnumerable data) { }
        internal static string Field(object item, string field)
        {
            if (item == null) return null;
            if (string.IsNullOrEmpty(field)) return Convert.ToString(item);
            return Convert.ToString(DataBinder.Eval(item, field));
        }
    }

    /// <summary>An item of a list-like control (combo box, menu, tab...).</summary>
    public class ControlItem : WebControl
    {
        public virtual string Text { get; set; }
        public virtual string Value { get; set; }
        public string ImageUrl { get; set; }
        public object DataItem { get; set; }
        public int Index { get; set; }
    }


    public abstract class ControlItemContainer : RadDataBoundControl { public bool CausesValidation { get; set; } }

    /// <summary>A typed list of items with the finders the callers use.</summary>
    public class ItemList<T> : List<T> where T : ControlItem
    {
        public T FindItemByValue(string value) => Find(i => i.Value == value);
        public T FindItemByValue(string value, bool ignoreCase) => Find(i => string.Equals(i.Value, value, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
        public T FindItemByText(string text) => Find(i => i.Text == text);
        public T FindItemByText(string text, bool ignoreCase) => Find(i => string.Equals(i.Text, text, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
        public int FindItemIndexByValue(string value) => FindIndex(i => i.Value == value);
        public int FindItemIndexByValue(string value, bool ignoreCase) => FindIndex(i => string.Equals(i.Value, value, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
        public int FindItemIndexByText(string text) => FindIndex(i => i.Text == text);
        public int FindItemIndexByText(string text, bool ignoreCase) => FindIndex(i => string.Equals(i.Text, text, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
        public T FindItem(Predicate<T> match) => Find(match);
    }


    public enum AnimationType { None, Fade, Slide, FlyIn, Resize }

    public class AnimationSettings { public AnimationType Type { get; set; } public int Duration { get; set; } }

    public class ClientEvents { }

    public class RadScriptManager : ScriptManager
    {
    }


    public class RadSkinManager : WebControl { public string Skin { get; set; } public RenderMode RenderMode { get; set; } }

    /// <summary>Renders its children only (a code block keeping server code in markup).</summary>
    public class RadCodeBlock : PlaceHolder { }

    public class RadScriptBlock : PlaceHolder { }
}
