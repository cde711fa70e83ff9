<%@ Page Inherits="InfragisticsTests._Default" %>
<%@ Register Assembly="InfragisticsTests" Namespace="Infragistics.Web.UI.NavigationControls" TagPrefix="ig" %>
<%@ Register Assembly="InfragisticsTests" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<form runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="treeUpdatePanel" runat="server"><ContentTemplate>
<ig:WebDataTree ID="WebDataTree1" runat="server" />
</ContentTemplate></asp:UpdatePanel>
<asp:UpdatePanel ID="PropertiesUpdatePanel" runat="server"><ContentTemplate>
<ig:WebTab ID="rhsTabs" runat="server" />
<ig:WebDataTree ID="WebDataTree2" runat="server" />
</ContentTemplate></asp:UpdatePanel>
</form>
