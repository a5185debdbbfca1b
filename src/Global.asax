<%@ Application Codebehind="Global.asax.cs" Inherits="mvcForumapp.MvcApplication" Language="C#" %>
