/*
 * Bundles a success flag, a data string and messages; a null msg becomes an empty array.
 */
namespace Helper
{
    public class MachineDataResult
    {
        public bool Success { get; }
        public string Data { get; }
        public string[] Msg { get; }

        public MachineDataResult(bool success, string data, params string[] msg)
        {
            Success = success;
            Data = data;
            Msg = msg ?? new string[0];
        }
    }
}
