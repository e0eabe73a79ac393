/*
 * Holds the strings submitted for account activation: Email, Otp, PasswordHash and
 * ConfirmPasswordHash. The class has no logic, so nothing here compares the two password fields.
 */
using RMS.Utility.Models.Enum;

namespace RMS.Utility.Models
{
    public class ActivateAccountVM
    {
        public virtual string Email { get; set; }
        public virtual string Otp { get; set; }
        public virtual string PasswordHash { get; set; }
        public virtual string ConfirmPasswordHash { get; set; }

    }
}
