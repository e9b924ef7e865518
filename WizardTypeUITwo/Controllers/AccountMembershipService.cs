/*
 * Wraps a MembershipProvider behind IMembershipService so callers validate, create and update
 * users through one small interface. The provider is fixed at construction, falling back to the
 * application's configured default, and every member forwards to it.
 */
using System.Web.Security;
using System.Web.Configuration;
namespace WizardTypeUITwo.Controllers {
    public interface IMembershipService {
        int MinPasswordLength { get; }

        bool ValidateUser(string userName, string password);
        MembershipCreateStatus CreateUser(string userName, string password, string email);
        bool ChangePassword(string userName, string oldPassword, string newPassword);
    }

    public class AccountMembershipService : IMembershipService {
        private MembershipProvider _provider;

        public AccountMembershipService()
            : this(null) {
        }

        public AccountMembershipService(MembershipProvider provider) {
            // A null argument, as the parameterless constructor passes, selects
            // Membership.Provider.
            _provider = provider ?? Membership.Provider;
        }

        public int MinPasswordLength {
            get {
                return _provider.MinRequiredPasswordLength;
            }
        }

        public bool ValidateUser(string userName, string password) {
            return _provider.ValidateUser(userName, password);
        }

        public MembershipCreateStatus CreateUser(string userName, string password, string email) {
            MembershipCreateStatus status;
            // No question, answer or provider key is set and the user is created approved; the
            // outcome comes back only through status.
            _provider.CreateUser(userName, password, email, null, null, true, null, out status);
            return status;
        }

        public bool ChangePassword(string userName, string oldPassword, string newPassword) {
            // Passing true records the lookup as user activity before the password change is tried
            // on the returned user.
            MembershipUser currentUser = _provider.GetUser(userName, true);
            return currentUser.ChangePassword(oldPassword, newPassword);
        }
    }
}
