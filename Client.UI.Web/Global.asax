<%@ Application Codebehind="src/Global.asax.cs" Inherits="Client.UI.Web.MvcApplication" Language="C#" %>
