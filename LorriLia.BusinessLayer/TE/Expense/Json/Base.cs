/*
 * Holds one expense record's fields and converts them to and from JSON. The string constructor
 * parses the JSON dynamically and copies each key into a typed property. Stringify rebuilds a
 * JObject from the current property values and serializes it with the same settings.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.TE.Expense.Json
{
  public class Base
  {
    protected dynamic jsonObject;
    protected JsonSerializerSettings jsonSettings;

    public DateTime ExpDt { get; set; }
    public int ExpType { get; set; }
    public string Desc { get; set; }
    public string Bill { get; set; }
    public string BillMod { get; set; }
    public int PayMeth { get; set; }
    public double Tax { get; set; }
    public double Amt { get; set; }

    public Base()
    {
      // These settings are shared by parsing and by Stringify, so dates are read and written as
      // yyyy-MM-dd.
      jsonSettings = new JsonSerializerSettings();
      jsonSettings.DateFormatString = "yyyy-MM-dd";
    }

    public Base(String json) : this()
    {
      jsonObject = JsonConvert.DeserializeObject(json, jsonSettings);

      ExpDt = ConvertJsonObjectToDate(jsonObject["expDt"]);
      ExpType = Convert.ToInt32(jsonObject["expType"]);
      Desc = jsonObject["desc"];
      Bill = jsonObject["bill"];
      BillMod = jsonObject["billMod"];
      PayMeth = Convert.ToInt32(jsonObject["payMeth"]);
      Tax = Convert.ToDouble(jsonObject["tax"]);
      double dTemp = 0;
      // An unparseable amt such as "abc" leaves Amt at 0 rather than throwing.
      if (!Double.TryParse(jsonObject["amt"].ToString(), out dTemp)) dTemp = 0;
      Amt = dTemp;
    }

    protected string ConvertDateToJsonString(DateTime date)
    {
      // Returns an empty string for DateTime.MinValue, the value ConvertJsonObjectToDate uses for
      // an empty date.
      return (date == DateTime.MinValue ? "" : date.ToString(DateTimeConst.MediumDateFormat));
    }

    protected DateTime ConvertJsonObjectToDate(dynamic json)
    {
      // Convert.ToString turns a null token into an empty string, so an empty or absent expDt
      // becomes DateTime.MinValue.
      return (Convert.ToString(json) == string.Empty ? DateTime.MinValue : json);
    }

    public string Stringify
    {
      get { return JsonConvert.SerializeObject(JBaseObject, jsonSettings); }
    }

    protected JObject JBaseObject
    {
      get
      {
        // Uses the same keys the constructor reads, so the output can be parsed back by it.
        JObject obj = new JObject {
          {
            "expDt",
            this.ExpDt
          },
          {
            "expType",
            this.ExpType
          },
          {
            "desc",
            this.Desc
          },
          {
            "bill",
            this.Bill
          },
          {
            "billMod",
            this.BillMod
          },
          {
            "payMeth",
            this.PayMeth
          },
          {
            "tax",
            this.Tax
          },
          {
            "amt",
            this.Amt
          }
        };
        return obj;
      }
    }
  }
}
