namespace RMS.Utility.Models.Enum
{
    /// <summary>
    /// State of a record: users, inquiries, slots, schedules, tenancies and technician jobs.
    /// </summary>
    public enum Status
    {
        Pending,
        Active,
        Inactive,
        Completed
    }
}
