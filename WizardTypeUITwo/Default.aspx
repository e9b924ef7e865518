<%@ Page Language="C#" AutoEventWireup="true" Inherits="WizardTypeUITwo._Default" %>
