<%@ Page MasterPageFile="~/Site.Master" Inherits="InfragisticsTests.Account.ChangePasswordSuccess" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">Your password has been changed.</asp:Content>
