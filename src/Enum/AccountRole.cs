namespace RMS.Utility.Models.Enum
{
    /// <summary>
    /// Role an account holds; a user may hold several.
    /// </summary>
    public enum AccountRole
    {
        Admin,
        Management,
        Resident,
        Technician
    }
}
