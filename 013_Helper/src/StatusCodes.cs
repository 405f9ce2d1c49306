namespace Helper
{
    /// <summary>
    /// These numeric values must match the codes in server replies. No member is defined for -6.
    /// </summary>
    public enum StatusCodes
    {
        success = 0,
        userNotExists = -1,
        wrongCredentials = -2,
        noActivationsLeft = -3,
        wrongFormat = -4,
        unknown = -5,
        wrongHardware = -7,
    }
}
