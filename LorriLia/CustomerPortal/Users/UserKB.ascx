<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="UserKb.ascx.cs" Inherits="LorriLia.CustomerPortal.Users.UserKb" %>
<table cellspacing="0" cellpadding="0" style="width: 100%;">
    <tr style="height: 23px;">
        <td colspan="2">
            <iframe src='<%= toppageUrl %>' id="topframe" align="right" name="top" style="height: 23px;
                width: 100%;" frameborder="0" scrolling="no"></iframe>
        </td>
    </tr>
</table>
<script language="JavaScript">
<!--
    function autoResize(id) {
        var newheight;
        var newwidth;

        if (document.getElementById) {
            newheight = document.getElementById(id).contentWindow.document.body.scrollHeight;
            newwidth = document.getElementById(id).contentWindow.document.body.scrollWidth;
        }

        document.getElementById(id).height = (newheight) + "px";
        document.getElementById(id).width = (newwidth) + "px";
    }
//-->
</script>
<table cellpadding="0" cellspacing="0" style="border-color: red; height: 600px; width: 100%"
    border="4px">
    <tr>
        <td style="width: 150px;">
            <iframe src='<%= leftpageUrl %>' name="left" style="width: 150px; height: 600px; margin: 0px 0px 0px 5px" frameborder="0"
                scrolling="auto"></iframe>
        </td>
        <td>
            <iframe src='<%= rightpageUrl %>' id="right" name="right" style="width: 95%; height: 600px; margin: 5px 5px 5px 5px;" frameborder="0"
                scrolling="no" onLoad="autoResize('right');"></iframe>
        </td>
    </tr>
</table>
