<%@ Application Language="C#" Inherits="InfragisticsTests.Global" %>
