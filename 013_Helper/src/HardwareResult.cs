/*
 * Bundles a success flag, hardware strings and messages; a null msg becomes empty, while hard is
 * kept as given.
 */
namespace Helper
{
    public class HardwareResult
    {
        public string[] Hardware { get; }
        public string[] Msg { get; }
        public bool Success { get; }

        public HardwareResult(bool success, string[] hard, params string[] msg)
        {
            Success = success;
            Hardware = hard;
            Msg = msg ?? new string[0];
        }
    }
}
