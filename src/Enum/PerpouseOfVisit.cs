namespace RMS.Utility.Models.Enum
{
    /// <summary>
    /// Reason a visitor comes to a unit.
    /// </summary>
    public enum PerpouseOfVisit
    {
        Guest,
        Delivery,
        Maintenance
    }
}
