<%@ WebService Language="C#" Class="LorriLia.Service.Web.Validate, LorriLia.Service" %>
