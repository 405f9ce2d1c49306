/*
 * Bundles a success flag, a BusList and messages; a null msg becomes an empty array.
 */
namespace Helper
{
    public class OnlineBusesResult
    {
        public bool Success { get; }
        public BusList Data { get; }
        public string[] Msg { get; }

        public OnlineBusesResult(bool success, BusList data, params string[] msg)
        {
            Success = success;
            Data = data;
            Msg = msg ?? new string[0];
        }
    }
}
