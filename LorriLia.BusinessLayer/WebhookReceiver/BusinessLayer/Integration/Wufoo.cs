/*
 * Turns a posted form into a list of (title, type, value) triples. The constructor parses the JSON
 * under "FieldStructure" into Root, Field and SubField objects, then looks up each field's posted
 * value by its ID. OutputItems exposes the triples, and ToHtmlString renders them.
 * CompareHandshakeKey reads the same posted collection.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace WebhookReceiver.BusinessLayer.Integration
{
    public class Wufoo
    {
        private NameValueCollection inputKeyValues;
        private List<Tuple<string, string, string>> outputItems = new List<Tuple<string, string, string>>();

        public Wufoo(NameValueCollection _inputData)
        {
            inputKeyValues = _inputData;

            //Reads the information about each field
            var fieldsStructure = JsonConvert.DeserializeObject<Root>(inputKeyValues["FieldStructure"]);

            //Loop through all fields
            foreach (var field in fieldsStructure.Fields)
            {
                //Submitted value of the field
                string fieldValue = inputKeyValues[field.ID];

                if (field.Type == "checkbox")
                {
                    // Checkboxes become "false" when the value is absent or empty, and "true" for
                    // any other value, e.g. "Yes" gives "true".
                    fieldValue = string.IsNullOrEmpty(fieldValue) ? "false" : "true";
                }

                // Triples keep field order; a non-checkbox with no posted value carries null.
                outputItems.Add(Tuple.Create(field.Title, field.Type, fieldValue));
            }
        }


        public string ToHtmlString()
        {
            StringBuilder sb = new StringBuilder();
            foreach(var item in OutputItems)
            {
                // Each part is HTML-encoded, so title "A&B", type "text", value "x" gives "A&amp;B
                // - text - x<br/>".
                sb.Append(WebUtility.HtmlEncode(item.Item1) + " - " + WebUtility.HtmlEncode(item.Item2) + " - " + WebUtility.HtmlEncode(item.Item3) + "<br/>");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns the stored list itself, so caller edits change what ToHtmlString renders.
        /// </summary>
        public List<Tuple<string, string, string>> OutputItems
        {
            get
            {
                return outputItems;
            }
        }

        public bool CompareHandshakeKey(string key)
        {
            // Uses exact, case-sensitive string equality against the posted "HandshakeKey" value.
            return inputKeyValues["HandshakeKey"] == key;
        }
    }

    public class SubField
    {
        public string DefaultVal { get; set; }
        public string ID { get; set; }
        public string Label { get; set; }
    }

    public class Field
    {
        public string Title { get; set; }
        public string Instructions { get; set; }
        public string IsRequired { get; set; }
        public string ClassNames { get; set; }
        public string DefaultVal { get; set; }
        public string Page { get; set; }
        public string Type { get; set; }
        public string ID { get; set; }
        public List<SubField> SubFields { get; set; }
    }

    public class Root
    {
        public List<Field> Fields { get; set; }
    }
}
