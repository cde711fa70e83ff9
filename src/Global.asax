<%@ Application Inherits="InfragisticsTests.Global" %>
