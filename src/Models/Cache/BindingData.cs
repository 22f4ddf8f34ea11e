/*
 * Cached pairing of a binding element type with a short route number.
 */
using EMCAdapter.Base.Enums;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Cache
{
    public struct BindingData
    {
        public BindingElementType Type { get; set; }
        public short Route { get; set; }
    }
}
