namespace RMS.Utility.Models.Enum
{
    /// <summary>
    /// Urgency of a technician job.
    /// </summary>
    public enum Priorities
    {
        Low,
        Medium,
        High
    }
}
