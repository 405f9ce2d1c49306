namespace Helper
{
    /// <summary>
    /// Negative values must match the codes in server replies; several names stand for one code.
    /// No member is defined for -6. NotInitialized and BusNotFound are the program's own states,
    /// never sent by the server.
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

        OK = success,
        ERR_CODE_USER_NOT_EXISTS = userNotExists,
        NotExists = userNotExists,
        ERR_CODE_WRONG_CREDENTIALS = wrongCredentials,
        WrongLoginPass = wrongCredentials,
        ERR_CODE_NO_ACTIVATIONS_LEFT = noActivationsLeft,
        NoAccess = noActivationsLeft,
        WrongFormat = wrongFormat,
        ERROR = unknown,
        ERR_CODE_INVALID_ACTIVATION = wrongHardware,
        WrongKey = wrongHardware,
        ERR_CODE_BAD_REQ = -8,
        LicExpiredValidationPeriod = -9,

        NotInitialized = 1,
        BusNotFound = 2,
    }
}
