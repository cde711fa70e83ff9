<%@ Page MasterPageFile="~/Site.Master" Inherits="InfragisticsTests.Account.Register" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<asp:CreateUserWizard ID="RegisterUser" OnCreatedUser="RegisterUser_CreatedUser" runat="server"><WizardSteps>
<asp:CreateUserWizardStep ID="RegisterUserWizardStep" runat="server" />
</WizardSteps></asp:CreateUserWizard>
</asp:Content>
