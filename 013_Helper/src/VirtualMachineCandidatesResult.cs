/*
 * Bundles a success flag, an array of VirtualBus entries and messages; a null msg becomes an empty
 * array.
 */
namespace Helper
{
    public class VirtualMachineCandidatesResult
    {
        public bool Success { get; }
        public VirtualBus[] Data { get; }
        public string[] Msg { get; }

        public VirtualMachineCandidatesResult(bool success, VirtualBus[] data, params string[] msg)
        {
            Success = success;
            Data = data;
            Msg = msg ?? new string[0];
        }
    }
}
