<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="start.aspx.cs" Inherits="LorriLia.Setup.Start" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>Setup</title>
</head>
<body>
    <form id="form1" runat="server">
    <oc:OCScriptManager ID="ScriptManager" runat="server" />
    <div>
                <telerik:RadSplitter ID="RadSplitter1" runat="server" Height="575px" Width="875px">
                <telerik:RadPane ID="navigationPane" runat="server" Width="250px" Visible="false">
                <telerik:RadTreeView ID="RadTreeView1" runat="server" EnableViewState="true" Skin="Vista" />
                </telerik:RadPane>
                <telerik:RadSplitBar ID="RadSplitbar1" runat="server" CollapseMode="Backward" Visible="false" />
               <telerik:RadPane ID="targetPane" runat="server" ContentUrl="about:blank" Scrolling="X">
                   
                </telerik:RadPane>
              
            </telerik:RadSplitter>
    
    </div>
    </form>
</body>
</html>
