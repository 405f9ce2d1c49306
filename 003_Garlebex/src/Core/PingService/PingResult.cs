/*
 * Result codes for ping handling. In ServerPingResult, None is 0 and the error codes are negative,
 * running -1 to -8 with no member at -4.
 */
namespace Garlebex.Core.PingService
{
    internal enum PingResult
    {
        None,
        DiscardLicense
    }

    internal enum ServerPingResult
    {
        None,
        ERR_CODE_USER_NOT_EXISTS                = -1,
        ERR_CODE_WRONG_CREDENTIALS              = -2,
        ERR_CODE_NO_ACTIVATIONS_LEFT            = -3,
        ERR_CODE_USER_NOT_VERIFIED              = -5,
        ERR_CODE_USER_DEMO_ACCOUNT              = -6,
        ERR_CODE_INVALID_ACTIVATION             = -7,
        ERR_CODE_BAD_REQUEST                    = -8,
    }
}
