<%@ WebService Language="C#" Class="LorriLia.Service.Web.Driver, LorriLia.Service" %>
