namespace RMS.Utility.Models.Enum
{
    /// <summary>
    /// How far a unit comes furnished.
    /// </summary>
    public enum UnitFurnishType
    {
        Unfurnished,
        PartiallyFurnished,
        FullyFurnished
    }
}
