/*
 * Declares record and protocol operations: formalizing a Record or protocol list into EMCElement
 * lists or extended protocols, writing and reading records, reading protocols by id or by patient,
 * replacing protocols by header id, and mapping patients' group ids to protocol ids. Every method
 * returns a bool and ends with an out Alert.
 */
using EMC.Api.Base.Models;
using EMCAdapter.Base.Enums;
using EMCAdapter.Base.Models.Api.Request;
using EMCAdapter.Base.Models.Api.Request.Shared;
using EMCAdapter.Base.Models.Api.Response;
using EMCAdapter.Base.Models.Api.Response.Shared;
using EMCAdapter.Base.Models.Front;
using EMCAdapter.Base.Models.Front.Shared;
using System;
using System.Collections.Generic;
using UMKBCoreAPI.Interfaces;

using UMKBCoreAPI.Models.Api.Responses;

namespace EMCAdapter.Base.Interfaces;

public interface ITransferrer
{
    /// <summary>
    /// Outputs both an EMCElement list and an int-keyed map of EMCElement.
    /// </summary>
    bool TryFormalizeEMCRecords(Record record,
        out List<EMCElement> emcRecords, out Dictionary<int, EMCElement> recordResult, out Alert alert);

    bool TryFormalizeRecord(Record record,
        out Record resultRecord, out Alert alert);

    /// <summary>
    /// This overload takes a protocol list with an explicit status, patient id and creation time,
    /// plus optional clinic, department and author ids.
    /// </summary>
    bool TryFormalizeEMCRecords(List<Protocol> protocols,
        RecordStatus status, uint patientId, DateTime creationTime, uint? clinicId, uint? departmentId, uint? author,
        out List<EMCElement> emcRecords, out Dictionary<int, EMCElement> recordResult, out Alert alert);

    bool TryFormalizeProtocols(List<Protocol> protocols,
        RecordStatus status, uint patientId, DateTime creationTime, uint? clinicId, uint? departmentId, uint? author,
        out List<ProtocolExtended> resultProtocols, out Alert alert);

    bool TryWriteRecord(Record record,
        out RecordResult recordResult, out Alert alert);

    bool TryReadRecord(uint patientId, DateTime dateTime,
        out List<Record> records, out Alert alert);

    bool TryReadProtocols(HashSet<string> protocolIds,
        out Dictionary<string, ProtocolExtended> protocols, out Alert alert);
    /// <summary>
    /// These four overloads differ only in the patient key type (ILibId, uint, ulong, string),
    /// which also keys the outer result; each inner dictionary keys ProtocolExtended by string.
    /// </summary>
    bool TryReadProtocolsByPatientLibIds(HashSet<ILibId> patients, DateTime? dateFrom, DateTime? dateTo,
        out Dictionary<ILibId, Dictionary<string, ProtocolExtended>> protocols, out Alert alert);
    bool TryReadProtocolsByPatientIds(HashSet<uint> patients, DateTime? dateFrom, DateTime? dateTo,
        out Dictionary<uint, Dictionary<string, ProtocolExtended>> protocols, out Alert alert);
    bool TryReadProtocolsByPatientLongIds(HashSet<ulong> patients, DateTime? dateFrom, DateTime? dateTo,
        out Dictionary<ulong, Dictionary<string, ProtocolExtended>> protocols, out Alert alert);
    bool TryReadProtocolsByPatientStringIds(HashSet<string> patients, DateTime? dateFrom, DateTime? dateTo,
        out Dictionary<string, Dictionary<string, ProtocolExtended>> protocols, out Alert alert);

    /// <summary>
    /// The author here is a ulong, while the formalizing calls take a nullable uint.
    /// </summary>
    bool TryReplaceProtocolsByHeaderIds(Dictionary<string, ProtocolExtended> replacedDatas, ulong author,
        out Dictionary<string, ProtocolResultExtended> result, out Alert alert);

    /// <summary>
    /// Maps each patient key to a set of string group ids, and returns per patient a string-keyed
    /// map of string sets.
    /// </summary>
    bool TryGetPatientLibIdsProtocolIdsByGroupIds(Dictionary<ILibId, HashSet<string>> groupIds, DateTime? dateFrom, DateTime? dateTo,
        out Dictionary<ILibId, Dictionary<string, HashSet<string>>> result, out Alert alert);

    bool TryGetPatientIdsProtocolIdsByGroupIds(Dictionary<uint, HashSet<string>> groupIds, DateTime? dateFrom, DateTime? dateTo,
        out Dictionary<uint, Dictionary<string, HashSet<string>>> result, out Alert alert);
}
