/*
 * Flag values named and numbered as the Windows error-mode flags and the C runtime abort-behavior
 * flags. With [Flags], they combine with bitwise OR, and the uint base keeps them unsigned.
 */
using System;
using System.Windows;

namespace VeldaNia.Utils
{
    [FlagsAttribute]
    public enum ErrorModes : uint
    {
        SYSTEM_DEFAULT = 0x0,
        SEM_FAILCRITICALERRORS = 0x0001,
        SEM_NOALIGNMENTFAULTEXCEPT = 0x0004,
        SEM_NOGPFAULTERRORBOX = 0x0002,
        SEM_NOOPENFILEERRORBOX = 0x8000
    }

    /// <summary>
    /// Two independent bits, 0x1 and 0x2, which can be set together.
    /// </summary>
    [FlagsAttribute]
    public enum AbortFlags : uint
    {
        _WRITE_ABORT_MSG = 0x1,
        _CALL_REPORTFAULT = 0x2
    }
}
