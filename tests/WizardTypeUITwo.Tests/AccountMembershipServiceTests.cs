/*
 * Exercises AccountMembershipService end to end inside a separate AppDomain built from the current
 * setup, which is unloaded in a finally block even when an assertion fails. Inside that domain,
 * the sqlite3 tool builds a database from aspnetdb.sql under Site.Root in a fresh temp folder, and
 * DataDirectory is pointed there. One user is then created, refused as a duplicate, validated, and
 * given a new password.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Web.Security;
using WizardTypeUITwo.Controllers;
using Xunit;

namespace WizardTypeUITwo.Tests
{
    public class AccountMembershipServiceTests
    {
        [Fact]
        public void CreatesValidatesAndChangesPasswordsThroughTheConfiguredProvider()
        {
            // Membership turns its domain's configuration over to ASP.NET's, which a test
            // domain has none of, so it runs in a domain of its own.
            AppDomain domain = AppDomain.CreateDomain("Membership", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(CreateValidateAndChangePassword);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void CreateValidateAndChangePassword()
        {
            // A fresh database from the shipped schema, where the site keeps it: |DataDirectory|.
            string dataDirectory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dataDirectory);
            string schema = Path.Combine(Site.Root, "aspnetdb.sql");
            // WaitForExit makes the schema load finish before any connection opens. Double quotes
            // wrap the database path, and single quotes wrap the script path inside the .read
            // command.
            Process.Start("sqlite3", "\"" + Path.Combine(dataDirectory, "aspnetdb.sqlite") + "\" \".read '" + schema + "'\"").WaitForExit();
            AppDomain.CurrentDomain.SetData("DataDirectory", dataDirectory);

            IMembershipService service = new AccountMembershipService();

            Assert.Equal(MembershipCreateStatus.Success, service.CreateUser("ann", "secret-1", "ann@acme.com"));
            Assert.Equal(MembershipCreateStatus.DuplicateUserName, service.CreateUser("ann", "secret-1", "ann@acme.com"));
            Assert.True(service.ValidateUser("ann", "secret-1"));
            Assert.False(service.ValidateUser("ann", "wrong-1"));

            Assert.True(service.ChangePassword("ann", "secret-1", "secret-2"));
            Assert.True(service.ValidateUser("ann", "secret-2"));
            Assert.False(service.ValidateUser("ann", "secret-1"));
            // An unknown user must make ChangePassword throw, with any exception type, rather than
            // return false.
            Assert.ThrowsAny<Exception>(() => service.ChangePassword("nobody", "secret-1", "secret-2"));
        }
    }
}
