namespace RMS.Utility.Models.Enum
{
    /// <summary>
    /// Whether a user is a citizen, identified by NRIC, or a foreigner, identified by passport.
    /// </summary>
    public enum Nationality
    {
        Citizen,
        Foreigner
    }
}
