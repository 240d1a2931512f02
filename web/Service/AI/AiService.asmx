<%@ WebService Language="C#" Class="LorriLia.Service.AI.AiService, LorriLia.Service" %>
