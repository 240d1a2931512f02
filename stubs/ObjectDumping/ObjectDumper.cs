// Stand-in for ObjectDumper.NET (assembly ObjectDumping; not served here): Dump writes an object's
// public properties, nested a few levels, as text for logs; CSharp style as an initializer.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Text;

public enum DumpStyle { Console, CSharp }

public static class ObjectDumper
{
    public static string Dump(object element) { return Dump(element, DumpStyle.Console); }

    public static string Dump(object element, DumpStyle dumpStyle)
    {
        var sb = new StringBuilder();
        Write(sb, element, dumpStyle == DumpStyle.CSharp, 0);
        return sb.ToString();
    }

    private static void Write(StringBuilder sb, object o, bool cs, int level)
    {
        string pad = new string(' ', level * 2);
        Type t = o == null ? null : o.GetType();
        if (o == null) sb.Append("null");
        else if (o is string) sb.Append(cs ? "\"" + ((string)o).Replace("\"", "\\\"") + "\"" : (string)o);
        else if (t.IsPrimitive || t.IsEnum || o is decimal || o is DateTime || o is Guid || o is TimeSpan || level > 4)
            sb.Append(cs && t.IsEnum ? t.Name + "." + o : o.ToString());
        else
        {
            sb.Append(cs ? "new " + t.Name + "\n" + pad + "{" : "{" + t.Name + "}");
            if (o is IEnumerable)
                foreach (object item in (IEnumerable)o) { sb.Append("\n  " + pad); Write(sb, item, cs, level + 1); if (cs) sb.Append(","); }
            else
                foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
                {
                    object v;
                    try { v = p.GetValue(o, null); } catch (Exception ex) { v = ex.GetType().Name; }
                    sb.Append("\n  " + pad + p.Name + (cs ? " = " : ": "));
                    Write(sb, v, cs, level + 1);
                    if (cs) sb.Append(",");
                }
            if (cs) sb.Append("\n" + pad + "}");
        }
    }
}
