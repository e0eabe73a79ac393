/*
 * Defines the string keys for session values, such as tokens, email, user name, id, residence and
 * role, so code that writes and reads them uses one spelling.
 */
namespace RMS.Utility.Models
{
    public class Session
    {
        public const string AccessToken = "accesstoken";
        public const string RefreshToken = "refreshtoken";
        public const string Email = "email";
        public const string UserName = "username";
        public const string Id = "id";
        public const string ResidenceId = "residenceId";
        public const string ResidenceName = "residenceName";
        public const string Role = "role";
    }
}
