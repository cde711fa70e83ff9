<%@ Page MasterPageFile="~/Site.Master" Inherits="InfragisticsTests.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h2>About</h2></asp:Content>
