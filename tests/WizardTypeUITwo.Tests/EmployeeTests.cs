/*
 * Checks the Employee indexer's per-field messages on an empty object, and which email shapes it
 * accepts.
 */
using WizardTypeUITwo.Models;
using Xunit;

namespace WizardTypeUITwo.Tests
{
    public class EmployeeTests
    {
        [Fact]
        public void EachMissingFieldHasItsMessageAndEmailsAreChecked()
        {
            Employee missing = new Employee();
            Assert.Equal("Please enter a name", missing["Name"]);
            Assert.Equal("Please enter a numeric age", missing["Age"]);
            Assert.Equal("Please enter current employer name", missing["CurrentEmplrName"]);
            Assert.Equal("Please enter salary", missing["Salary"]);
            Assert.Equal("Please enter a valid email address", missing["Email"]);
            Assert.Equal("Please enter mobile number", missing["Mobile"]);

            // Dotted local parts, multi-level domains and hyphens pass, while a domain without a
            // dot and a '|' in the local part are rejected.
            Assert.Null(new Employee { Email = "ann.lee@acme.co.uk" }["Email"]);
            Assert.Equal("Please enter a valid email address", new Employee { Email = "ann@acme" }["Email"]);
            Assert.Null(new Employee { Email = "ann@mail.acme-corp.co.uk" }["Email"]);
            Assert.Equal("Please enter a valid email address", new Employee { Email = "a|nn@acme.com" }["Email"]);
        }
    }
}
