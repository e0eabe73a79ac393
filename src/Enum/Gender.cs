namespace RMS.Utility.Models.Enum
{
    /// <summary>
    /// Gender of a user.
    /// </summary>
    public enum Gender
    {
        Male,
        Female
    }
}
