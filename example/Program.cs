/*
 * Reads a record from the JSON file named by the first argument and refuses it with exit code 1
 * unless its patient passes the record's check. For each protocol it prints counts of its events'
 * measured values and its images. It then prints the default protocol sections as indented JSON,
 * with each protocol's screen form filed under its group. The dictionary from
 * CreateDefaultProtocolGroups holds the same group objects as the list, so adding to a dictionary
 * entry fills the section that gets printed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Unicode;
using EMC.Api.Base.Models.Shared.SatelliteData;
using EMCAdapter.Base;
using EMCAdapter.Base.Models.Api.Request;
using EMCAdapter.Base.Models.Api.Request.Shared;
using EMCAdapter.Base.Models.Front;
using EMCAdapter.Base.Models.Front.Shared;

namespace Example
{
    /// <summary>
    /// Does a back end's part with a record: checks its patient, hands its satellite data to the
    /// service's types, and sorts its protocols' screen forms into the default record sections.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // JsonSerializerOptions.Web matches camelCase keys such as "libId" and "publicId"
            // case-insensitively; with no argument, args[0] throws IndexOutOfRangeException before
            // any file is read.
            Record record = JsonSerializer.Deserialize<Record>(File.ReadAllText(args[0]), JsonSerializerOptions.Web);
            if (!record.CheckValidPatient)
            {
                Console.Error.WriteLine("Refused: the record has no patient with a set Id.");
                return 1;
            }

            ConstsTechnical.CreateDefaultProtocolGroups(out List<ProtocolGroup> groups, out Dictionary<ulong, ProtocolGroup> map);
            foreach (Protocol protocol in record.Protocols ?? new List<Protocol>())
            {
                int concepts = 0, units = 0, ranges = 0, ratios = 0, ratio2s = 0, images = 0;
                foreach (Event tEvent in protocol.Events ?? new List<Event>())
                {
                    // The explicit conversion turns a null satellite adapter into a null
                    // Container, so the ?. chains below count a missing container or a missing
                    // list as zero.
                    Container container = (Container)tEvent.SatelliteData;
                    concepts += container?.ValueConcepts?.Count ?? 0;
                    units += container?.ValueUnits?.Count ?? 0;
                    ranges += container?.ValueRangeUnits?.Count ?? 0;
                    ratios += container?.ValueRatioUnits?.Count ?? 0;
                    ratio2s += container?.ValueRatio2Units?.Count ?? 0;
                }
                ProtocolContainer protocolContainer = (ProtocolContainer)protocol.SatelliteData;
                // Here new() takes its type from the left of ??, so a protocol with no satellite
                // data or no visual data yields an empty list and adds no images.
                foreach (var visualData in protocolContainer?.VisualDatas ?? new())
                {
                    foreach (var pickOut in visualData.PickOuts ?? new())
                    {
                        images += pickOut.ImageDatas?.Count ?? 0;
                    }
                }
                Console.WriteLine($"{protocol.PublicId}: {concepts} concept values, {units} unit values, {ranges} ranges, "
                    + $"{ratios} ratios, {ratio2s} ratio2s, {images} images");

                // Record-level fields such as patient, date and status are copied onto each
                // protocol, because FromProtocolExtended builds the screen form from this object
                // and the header id alone.
                ProtocolExtended stored = new ProtocolExtended
                {
                    LibId = protocol.LibId,
                    PublicId = protocol.PublicId,
                    Name = protocol.Name,
                    Text = protocol.Text,
                    Events = protocol.Events,
                    SatelliteData = protocol.SatelliteData,
                    GroupId = protocol.GroupId,
                    Patient = record.Patient,
                    Date = record.Date,
                    Status = record.Status,
                    Clinic = record.Clinic,
                    Department = record.Department,
                    Author = record.Author,
                };
                // GroupId must be the decimal text of one of the default section ids: "10081"
                // files the protocol under the complaints section. A non-numeric id throws
                // FormatException, a null one throws ArgumentNullException, and an id outside the
                // defaults throws KeyNotFoundException. The protocol's PublicId also serves as the
                // screen form's HeaderId.
                map[ulong.Parse(protocol.GroupId)].Data.Add(ProtocolInterface.FromProtocolExtended(stored, protocol.PublicId));
            }

            JsonSerializerOptions options = new JsonSerializerOptions(JsonSerializerOptions.Web)
            {
                WriteIndented = true,
                DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                Encoder = JavaScriptEncoder.Create(UnicodeRanges.All),
                Converters = { new JsonStringEnumConverter() },
            };
            // Nulls are left out, enums print as their names, and UnicodeRanges.All keeps letters
            // outside ASCII unescaped.
            Console.WriteLine(JsonSerializer.Serialize(new PatientProtocols(groups), options));
            return 0;
        }
    }
}
