namespace RMS.Utility.Models.Enum
{
    /// <summary>
    /// Whether a unit is free, let or sold; a sold unit has its UnitSoldDate.
    /// </summary>
    public enum UnitStatus
    {
        Available,
        Rented,
        Sold
    }
}
