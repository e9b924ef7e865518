/*
 * Declares signing a user in, optionally with a persistent cookie, and signing out.
 */
using System.Web.Security;

namespace WizardTypeUITwo.Controllers {
    public interface IFormsAuthentication {
        void SignIn(string userName, bool createPersistentCookie);
        void SignOut();
    }
}
