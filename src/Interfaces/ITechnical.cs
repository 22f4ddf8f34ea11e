/*
 * Declares lookups over protocol creation patterns: mapping protocol ids to group ids, listing
 * creatable protocols, and fetching a protocol's creation elements keyed by string along with its
 * nullable ProtocolType.
 */
using EMCAdapter.Base.Enums;
using EMCAdapter.Base.Models.Front;
using System.Collections.Generic;
using UMKBCoreAPI.Models.Api.Responses;
using EMCAdapter.Base.Models.Front.CreationPattern;

namespace EMCAdapter.Base.Interfaces;

public interface ITechnical
{
    bool TryGetGroupProtocols(HashSet<ulong> protocols, out Dictionary<ulong, ulong> groupProtocols);
    bool TryGetAllCreationProtocols(out List<FindedProtocol> findedProtocols, out Alert alert);
    bool TryGetCreationPattern(ulong protocolId, out Dictionary<string, CreationElement> creationElements, out ProtocolType? protocolType, out Alert alert);
    /// <summary>
    /// Like TryGetCreationPattern, but also takes a last element, search text and optional element
    /// type, and reports a count.
    /// </summary>
    bool TryGetElements(ulong protocolId, string lastElement, string searchText, CreationElementType? elementType, out Dictionary<string, CreationElement> creationElements,
        out int count, out ProtocolType? protocolType, out Alert alert);
}
