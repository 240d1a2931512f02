using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;

namespace LorriLia.Interfaces.Driver.LorriLia.Service
{
    /// <summary>
    /// Client proxy of the "LorriLia Generic" web service (service/web/driver.asmx), with the
    /// methods the drivers call. Each call carries the session cookie in CookieContainer.
    /// </summary>
    [WebServiceBinding(Name = "LorriLia_x0020_GenericSoap", Namespace = Ns)]
    public class LorriLiaGeneric : SoapHttpClientProtocol
    {
        private const string Ns = "http://lorrilia.com/webservices/";

        public LorriLiaGeneric()
        {
            Url = "http://localhost/oc2010/service/web/driver.asmx";
            CookieContainer = new System.Net.CookieContainer();
        }

        [SoapDocumentMethod(Ns + "IsSessionExists", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool IsSessionExists() => (bool)Invoke("IsSessionExists", new object[0])[0];

        [SoapDocumentMethod(Ns + "ValidateUser", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ValidateUser(string emailAddress, string password) => (string)Invoke("ValidateUser", new object[] { emailAddress, password })[0];

        [SoapDocumentMethod(Ns + "ValidateUserSession", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ValidateUserSession(string userPin) => (string)Invoke("ValidateUserSession", new object[] { userPin })[0];

        [SoapDocumentMethod(Ns + "SetOrganization", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SetOrganization(string sid) => (bool)Invoke("SetOrganization", new object[] { sid })[0];

        [SoapDocumentMethod(Ns + "GetXmlSchema", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetXmlSchema(int serviceType) => (string)Invoke("GetXmlSchema", new object[] { serviceType })[0];

        [SoapDocumentMethod(Ns + "GetDataSet", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet GetDataSet(int serviceType, int serviceSubType, string columnNames, string filterName, string sortClause, int option)
            => (DataSet)Invoke("GetDataSet", new object[] { serviceType, serviceSubType, columnNames, filterName, sortClause, option })[0];

        [SoapDocumentMethod(Ns + "GetDataByKey", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet GetDataByKey(int serviceType, int serviceSubType, string sids) => (DataSet)Invoke("GetDataByKey", new object[] { serviceType, serviceSubType, sids })[0];

        [SoapDocumentMethod(Ns + "Insert", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Insert(int serviceType, DataSet ds) => (DataSet)Invoke("Insert", new object[] { serviceType, ds })[0];

        [SoapDocumentMethod(Ns + "Update", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Update(int serviceType, DataSet ds) => (DataSet)Invoke("Update", new object[] { serviceType, ds })[0];

        [SoapDocumentMethod(Ns + "Delete", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Delete(int serviceType, string sid) => (bool)Invoke("Delete", new object[] { serviceType, sid })[0];
    }
}
