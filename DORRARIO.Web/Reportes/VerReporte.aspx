<%@ Page Language="C#" Inherits="DORRARIO.Web.Reportes.VerReporte" EnableViewState="false" %>
