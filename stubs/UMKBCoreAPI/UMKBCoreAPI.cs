// Stand-in for UMKBCoreAPI, written from EMCAdapter.Base's callers: only the members it uses.
namespace UMKBCoreAPI.Interfaces
{
    /// <summary>
    /// Key type of a catalogue entry; EMCAdapter.Base reads no member of it.
    /// </summary>
    public interface ILibId
    {
    }
}

namespace UMKBCoreAPI.Models.Api.Responses
{
    /// <summary>
    /// Failure report handed out by the caller-implemented interfaces; no member is read.
    /// </summary>
    public class Alert
    {
    }
}

namespace UMKBCoreAPI.Common
{
    public static class Converters
    {
        /// <summary>
        /// A LibId is the entry's id × 10000 + its catalogue, so the catalogue is the remainder.
        /// </summary>
        public static ushort GetLib(ulong libId) => (ushort)(libId % 10000);
    }
}
