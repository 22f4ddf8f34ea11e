/*
 * Declares the user-facing operations: creating patients and doctors, looking up users and their
 * UMKB rules, and reading, adding, replacing and formalizing protocols. Every method returns a
 * bool and hands its data back through out parameters, the last of which is always an Alert. Users
 * are addressed by uint user id, with email as a second key for creation and lookup.
 */
using EMCAdapter.Base.Enums;
using EMCAdapter.Base.Models.Api.Response.Shared;
using EMCAdapter.Base.Models.Front;
using EMCAdapter.Base.Models.Front.Shared;
using System;
using System.Collections.Generic;
using UMKBCoreAPI.Interfaces;
using UMKBCoreAPI.Models.Api.Responses;

namespace EMCAdapter.Base.Interfaces;

public interface IFrontTransferrer
{
    bool TryCreatePatient(string email, string lastName, string firstName, string middleName, out Alert alert);
    bool TryCreateDoctor(string email, string lastName, string firstName, string middleName, out Alert alert);
    /// <summary>
    /// These overloads take the uint user id in place of an email; TryGetUserInfoByEmail turns an
    /// email into that id.
    /// </summary>
    bool TryCreatePatient(uint userId, string lastName, string firstName, string middleName, out Alert alert);
    bool TryCreateDoctor(uint userId, string lastName, string firstName, string middleName, out Alert alert);
    bool TryGetUserInfoByEmail(string email, out uint userId, out Alert alert);
    bool TryGetAllRulesByUserIdFromUMKB(uint userId, out HashSet<ILibId> patients, out HashSet<ILibId> authors, out Alert alert);
    bool TryGetPaientsByAuthorUserId(uint authorUserId, out List<Patient> patients, out Alert alert);
    /// <summary>
    /// Either date bound may be null, and the result is a string-keyed dictionary of
    /// PatientProtocols.
    /// </summary>
    bool TryGetProtocolsByPatientUserId(uint userId, DateTime? dateFrom, DateTime? dateTo, out Dictionary<string, PatientProtocols> protocols, out Alert alert);
    bool TryGetPatientsProtocolsByAuthorUserId(uint authorUserId, HashSet<string> patients, DateTime? dateFrom, DateTime? dateTo,
            out Dictionary<string, PatientProtocols> protocols, out Alert alert);
    bool TryAddProtocol(ProtocolInterface protocolInterface, uint authorUserId, out WriteProtocolResult result, out Alert alert);
    /// <summary>
    /// Names the protocol to replace by its string header id and returns a ProtocolResultExtended
    /// instead of the WriteProtocolResult that adding returns.
    /// </summary>
    bool TryReplaceProtocol(string headerId, ProtocolInterface protocol, uint authorUserId, out ProtocolResultExtended result, out Alert alert);
    bool TryFormalizeProtocol(ProtocolInterface protocol,
        out ProtocolInterface resultProtocol, out Alert alert);
}
