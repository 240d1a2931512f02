<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="ExpenseDetailPanels.ascx.cs" Inherits="LorriLia.UserControl.TE.ExpenseDetailPanels" %>
<%@ Register Src="PopupExpenseAirTravel.ascx" TagName="PopupExpenseAirTravel" TagPrefix="uc1" %>
<%@ Register Src="PopupExpenseAutoRental.ascx" TagName="PopupExpenseAutoRental" TagPrefix="uc1" %>
<%@ Register Src="PopupExpenseHotel.ascx" TagName="PopupExpenseHotel" TagPrefix="uc1" %>
<%@ Register Src="PopupExpenseTaxi.ascx" TagName="PopupExpenseTaxi" TagPrefix="uc1" %>
<%@ Register Src="PopupExpenseTelephone.ascx" TagName="PopupExpenseTelephone" TagPrefix="uc1" %>
<%@ Register Src="PopupExpenseMileage.ascx" TagName="PopupExpenseMileage" TagPrefix="uc1" %>
<%@ Register Src="PopupExpenseOther.ascx" TagName="PopupExpenseOther" TagPrefix="uc1" %><uc1:PopupExpenseAirTravel ID="detailsAirTravel" runat="server" />
<uc1:PopupExpenseAutoRental ID="detailsAutoRental" runat="server" />
<uc1:PopupExpenseHotel ID="detailsHotel" runat="server" />
<uc1:PopupExpenseTaxi ID="detailsTaxi" runat="server" />
<uc1:PopupExpenseTelephone ID="detailsPhone" runat="server" />
<uc1:PopupExpenseMileage ID="detailsMileage" runat="server" />
<uc1:PopupExpenseOther ID="detailsOther" runat="server" />
