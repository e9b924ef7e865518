<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<WizardTypeUITwo.Models.Employee>" %>
<html>
<head><title>Employee registration - Step 2</title></head>
<body>
<h2>Step 2</h2>
<% using (Html.BeginForm("Process", "Employee")) { %>
<p>Current employer: <%= Html.TextBox("CurrentEmplrName") %> <%= Html.ValidationMessage("CurrentEmplrName") %></p>
<p>Salary: <%= Html.TextBox("Salary") %> <%= Html.ValidationMessage("Salary") %></p>
<input type="submit" name="backButton" value="Back" /> <input type="submit" name="nextButton" value="Next" />
<% } %>
</body>
</html>
