<%@ Page MasterPageFile="~/Site.Master" Inherits="InfragisticsTests.Account.ChangePassword" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:ChangePassword ID="ChangeUserPassword" SuccessPageUrl="~/Account/ChangePasswordSuccess.aspx" runat="server" />
</asp:Content>
