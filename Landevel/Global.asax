<%@ Application Codebehind="Global.asax.cs" Inherits="Landevel.MvcApplication" Language="C#" %>
