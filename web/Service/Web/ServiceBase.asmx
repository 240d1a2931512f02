<%@ WebService Language="C#" Class="LorriLia.Service.Web.ServiceBase, LorriLia.Service" %>
