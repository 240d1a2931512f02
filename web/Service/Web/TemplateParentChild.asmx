<%@ WebService Language="C#" Class="LorriLia.Service.Web.TemplateParentChild, LorriLia.Service" %>
