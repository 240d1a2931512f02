<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="headpart.ascx.cs" Inherits="LorriLia.Mobile.headpart" %>
<%@ Register Src="~/Mobile/Control/leftpanel.ascx" TagPrefix="uc1" TagName="leftpanel" %>
<uc1:leftpanel runat="server" ID="leftPanel" />

<style>
    * {
        margin: 0;
        padding: 0px
    }

    .showLeft {
        background-color: #2196F3 !important;
        text-shadow: none !important;
        color: #fff !important;
        padding: 10px;
    }

    .btn-right {
        right: 0.4em;
    }

    .btn-left, .btn-right {
        position: absolute;
        top: 0.24em;
    }

    .dropbtn {
        background-color: #4CAF50;
        position: fixed;
        color: black;
        font-size: 16px;
        border: none;
        cursor: pointer;
    }

        .dropbtn:hover, .dropbtn:focus {
            background-color: #3e8e41;
        }

    .dropdown {
        position: absolute;
        display: inline-block;
        right: 0.4em;
    }

    .dropdown-content {
        display: none;
        position: relative;
        margin-top: 60px;
        background-color: #f9f9f9;
        min-width: 160px;
        overflow: auto;
        box-shadow: 0px 8px 16px 0px rgba(0,0,0,0.2);
        z-index: 1;
    }

        .dropdown-content a {
            color: black;
            padding: 12px 16px;
            text-decoration: none;
            display: block;
        }

    .dropdown a:hover {
        background-color: #f1f1f1
    }

    .show {
        display: block;
    }
</style>
<script>

    function showDropdown() {
        document.getElementById("myDropdown").classList.toggle("show");
    }

    // Close the dropdown if the user clicks outside of it
    window.onclick = function (event) {
        if (!event.target.matches('.dropbtn')) {
            var dropdowns = document.getElementsByClassName("dropdown-content");
            var i;
            for (i = 0; i < dropdowns.length; i++) {
                var openDropdown = dropdowns[i];
                if (openDropdown.classList.contains('show')) {
                    openDropdown.classList.remove('show');
                }
            }
        }
    }

    function myFunction() {
        var x = document.getElementsByClassName("hideWhenWeSearch");
        for (var i = 0; i < x.length; i++) {
            x[i].style.visibility = "hidden";
        }
        var y = document.getElementsByClassName("ShowWhenWeSearch");
        for (var i = 0; i < y.length; i++) {
            y[i].style.display = "block";
        }
    }

    function myFunctionbackbutton() {
        var x = document.getElementsByClassName("hideWhenWeSearch");
        for (var i = 0; i < x.length; i++) {
            x[i].style.visibility = "visible";
        }
        var y = document.getElementsByClassName("ShowWhenWeSearch");
        for (var i = 0; i < y.length; i++) {
            y[i].style.display = "none";
        }
    }
</script>

<div data-role="header" data-position="fixed" class="wow fadeIn">
    <a runat="server" id="Menubutton" visible="true" href="#leftpanel" class="ui-btn ui-btn-left wow fadeIn hideWhenWeSearch" data-wow-delay="0.8s">
        <i class="zmdi zmdi-menu"></i></a>
    <a runat="server" href="#" class="ui-btn ui-btn-left wow fadeIn ShowWhenWeSearch" id="backButton" onclick="myFunctionbackbutton()" style="display: none" data-wow-delay="0.8s">
        <i class="zmdi zmdi-long-arrow-left"></i></a>
    <asp:HyperLink runat="server" ID="hypList" Visible="false" class="ui-btn ui-btn-left wow fadeIn" data-wow-delay="0.8s">
        <i class="zmdi zmdi-long-arrow-left"></i></asp:HyperLink>

    <h1>
        <asp:Label runat="server" ID="lblheader"></asp:Label>
    </h1>

    <a runat="server" id="homeButton" onclick="location.href='../portal.aspx'" visible="false" class="ui-btn ui-btn-right wow fadeIn" data-wow-delay="0.8s">
        <i class="zmdi zmdi-home"></i></a>

    <!-- three dots -->
    <a runat="server" id="threedotsButton" class="dropbtn ui-btn ui-btn-right wow fadeIn showLeft" onclick="showDropdown()" visible="false">
        <i class=" zmdi zmdi-more-vert "></i></a>
    <div class="dropdown">
        <!-- menu -->
        <div id="myDropdown" class="dropdown-content" style="margin-top: 0px;">
            <asp:HyperLink runat="server" ID="item1"></asp:HyperLink>
        </div>
    </div>

    <asp:PlaceHolder runat="server" ID="filterholder"></asp:PlaceHolder>

</div>

<asp:HyperLink runat="server" class="ui-btn ui-btn-inline ui-btn-fab ui-btn-raised clr-primary" ID="hypNew" Visible="false" style="position: fixed; bottom: 20px; right: 20px; z-index: 1500;">
    <i class="zmdi zmdi-plus zmd-2x" style="width:23.5px"></i>
</asp:HyperLink>
