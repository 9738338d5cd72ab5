<%@ Application Inherits="IntroJqm.MvcApplication" Language="C#" %>
