/*
 * Declares an exception type nested in AsyncSignal that only passes its message to
 * System.Exception.
 */
namespace utils
{
    public class AsyncSignal
    {
        public sealed class OverrideException
            : System.Exception
        {
            public OverrideException(string message)
                : base(message)
            {
            }
        }
    }
}
