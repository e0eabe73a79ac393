/*
 * Holds a single Email string as the whole forgot-password input.
 */
using RMS.Utility.Models.Enum;

namespace RMS.Utility.Models
{
    public class ForgotPasswordVM
    {
        public virtual string Email { get; set; }
    }
}
