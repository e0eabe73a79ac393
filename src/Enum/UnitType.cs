namespace RMS.Utility.Models.Enum
{
    /// <summary>
    /// Kind of residential unit.
    /// </summary>
    public enum UnitType
    {
        Studio,
        Apartment,
        Penthouse
    }
}
