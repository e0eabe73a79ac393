using RMS.Utility.Models.Enum;

namespace RMS.Utility.Models
{
    /// <summary>
    /// Holds a Token plus a PasswordHash and ConfirmPassword pair for a password reset, with no
    /// logic of its own.
    /// </summary>
    public class ResetPasswordVM
    {
        public virtual string Token { get; set; }
        public virtual string PasswordHash { get; set; }
        public virtual string ConfirmPassword { get; set; }
    }
}
