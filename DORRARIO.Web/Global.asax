<%@ Application Inherits="DORRARIO.Web.MvcApplication" Language="C#" %>
