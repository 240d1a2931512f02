/*
 * Turns a table of attribute rows into a MetaAttribute model, with one Attribute per row in table
 * order. Each id is encoded through Util.EncryptSerial, and the numeric type column is mapped to a
 * type name through MetaConstants.
 */
using System;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;
using System.Collections.Generic;
using System.Data;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class ContactAttribute
    {
        public static Model.Json.MetaAttribute ToModel(DataTable attributeTable, ConfigureInfo configureInfo)
        {
            Model.Json.MetaAttribute model = new Model.Json.MetaAttribute();
            model.Attributes = new List<Model.Json.Attribute>();
            // The type, id, isRequired and isReadOnly columns must hold values, since Convert
            // throws on DBNull, whereas the string columns come out empty instead.
            foreach (DataRow dr in attributeTable.Rows)
            {
                int type = Convert.ToInt32(dr["type"]);
                Model.Json.Attribute prop = new Model.Json.Attribute();
                prop.Id = Util.EncryptSerial(OCServiceType.NotAvailable,Convert.ToInt32(dr["id"]), 0);
                prop.Name = Convert.ToString(dr["name"]);
                prop.FieldType = MetaConstants.GetMetaTypeName((MetaConstants.MetaType)type);
                prop.IsRequired = Convert.ToBoolean(dr["isRequired"]);
                prop.IsReadOnly = Convert.ToBoolean(dr["isReadOnly"]);
                prop.ColumnName = Convert.ToString(dr["columnName"]);
                prop.SectionName = Convert.ToString(dr["sectionName"]);
                model.Attributes.Add(prop);
            }
            return model;
        }

    }
}
