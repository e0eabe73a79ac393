namespace RMS.Utility.Models.Enum
{
    /// <summary>
    /// How a visitor arrives; a vehicle has its VehicleNumber.
    /// </summary>
    public enum VisitBy
    {
        Walk,
        Car,
        Motorcycle
    }
}
