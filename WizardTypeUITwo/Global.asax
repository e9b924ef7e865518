<%@ Application Inherits="WizardTypeUITwo.MvcApplication" Language="C#" %>
