namespace RMS.Utility.Models.Enum
{
    /// <summary>
    /// Part a person plays in a unit.
    /// </summary>
    public enum UnitRole
    {
        Owner,
        Tenant
    }
}
