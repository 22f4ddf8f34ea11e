/*
 * Tests, with xUnit, the round trip between the library's satellite adapters and the service's
 * containers through their explicit conversions, and the binding of satellite data from JSON. Each
 * round-trip test converts an adapter to the service type and back, then checks every field it
 * compares, so a field lost in either direction fails. The JSON test reads a record's measured
 * values and a creation pattern's value shapes with JsonSerializerOptions.Web.
 */
using System.Linq;
using System.Text.Json;
using EMC.Api.Base.Models.Shared.SatelliteData;
using Record = EMCAdapter.Base.Models.Api.Request.Record;
using EMCAdapter.Base.Models.Api.Request.Shared.Satellite;
using EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Table;
using EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Visual;
using EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Visual.Shared;
using EMCAdapter.Base.Models.Front.CreationPattern;
using Xunit;

namespace EMCAdapter.Base.Tests
{
    public class SatelliteTests
    {
        [Fact]
        public void MeasuredValuesSurviveTheServiceContainer()
        {
            // Each of the five value kinds gets one entry with distinct numbers, so a field
            // swapped between kinds, or between Value1 and Value2, would show.
            var adapter = new ContainerAdapter(
                new[] { new ValueConceptAdapter(1.5, 25, 7, "name", "p1") },
                new[] { new ValueUnitAdapter(36.6, 43) },
                new[] { new ValueRangeUnitAdapter(1, 2, 49) },
                new[] { new ValueRatioUnitAdapter(3, 4, 46) },
                new[] { new ValueRatio2UnitAdapter(5, 6, 56) });

            Container container = (Container)adapter;
            ContainerAdapter back = (ContainerAdapter)container;

            var concept = Assert.Single(back.ValueConcepts);
            // The concept's name and public id are not compared here; only Value, Lib and Id are
            // checked after the trip.
            Assert.Equal((1.5, 25, 7L), (concept.Value, concept.Lib, concept.Id));
            var unit = Assert.Single(back.ValueUnits);
            Assert.Equal((36.6, 43L), (unit.Value, unit.Unit));
            var range = Assert.Single(back.ValueRangeUnits);
            Assert.Equal((1d, 2d, 49L), (range.Value1, range.Value2, range.Unit));
            var ratio = Assert.Single(back.ValueRatioUnits);
            Assert.Equal((3d, 4d, 46L), (ratio.Value1, ratio.Value2, ratio.Unit));
            var ratio2 = Assert.Single(back.ValueRatio2Units);
            Assert.Equal((5d, 6d, 56L), (ratio2.Value1, ratio2.Value2, ratio2.Unit));

            // An empty concept array comes out as a null ValueConcepts, not as an empty list, and
            // the nulls passed for the other four kinds must not make the conversion throw.
            var empty = (Container)new ContainerAdapter(new ValueConceptAdapter[0], null, null, null, null);
            Assert.Null(empty.ValueConcepts);
            // A null adapter converts to a null Container, which lets Program treat an event
            // without satellite data as having zero values.
            Assert.Null((Container)(ContainerAdapter)null);
        }

        [Fact]
        public void ImageDataSurvivesTheServiceProtocolContainer()
        {
            // This annotation has one two-point segmentation and a box, and it sits under a
            // pick-out, a visual data entry and the protocol container, so the trip covers every
            // level of the tree.
            var annotation = new AnotationAdapter(3, 1, "mask", 0,
                new() { new SegmentationAdapter(2, new[] { 1.0, 2.0 }, new[] { 3.0, 4.0 }) },
                new BoxAdapter(1, 2, 10, 20), 200);
            var pickOut = new PickOutAdapter("s1", "series", new() { new ImageDataAdapter("layer", 640, 480, "img") }, new() { annotation });
            var adapter = new ProtocolContainerAdapter(new[]
            {
                new VisualDataAdapter("/images/1", new() { new CategoriAdapter(1, 5, "knee") }, new() { pickOut })
            });

            // Both conversions happen in one expression, and the checks below walk the returned
            // tree level by level.
            var back = (ProtocolContainerAdapter)(ProtocolContainer)adapter;

            var visual = Assert.Single(back.VisualDatas);
            Assert.Equal("/images/1", visual.PathToOrigin);
            var category = Assert.Single(visual.Categories);
            Assert.Equal((1, 5L, "knee"), (category.Lib, category.Id, category.Name));
            var pick = Assert.Single(visual.PickOuts);
            Assert.Equal(("s1", "series"), (pick.Serial, pick.SerialName));
            var image = Assert.Single(pick.ImageDatas);
            Assert.Equal(("layer", 640L, 480L, "img"), (image.Layer, image.Width, image.Height, image.Name));
            var anotation = Assert.Single(pick.Anotations);
            Assert.Equal((3, 1, "mask", 0, 200d), (anotation.Id, anotation.IsScrowd, anotation.Layer, anotation.CategoryIndex, anotation.Area));
            Assert.Equal((1d, 2d, 10d, 20d), (anotation.Box.TopLeftX, anotation.Box.TopLeftY, anotation.Box.Width, anotation.Box.Height));
            var segmentation = Assert.Single(anotation.Segmentations);
            Assert.Equal(2, segmentation.Count);
            // Assert.Equal compares arrays element by element, so this passes whether the points
            // were copied or shared.
            Assert.Equal(new[] { 1.0, 2.0 }, segmentation.X);
            Assert.Equal(new[] { 3.0, 4.0 }, segmentation.Y);
        }

        [Fact]
        public void RecordReadFromJsonCarriesSatelliteValues()
        {
            // The Web options map these camelCase keys, including conceptName and publicId, onto
            // the adapters; the event's satelliteData has no valueRangeUnits or valueRatio2Units
            // key.
            const string json = """
                {"patient":{"id":12,"publicId":"p-12"},"status":0,"protocols":[{"libId":10081,"groupId":"10081",
                 "events":[{"libId":50001,"name":"knee","satelliteData":{
                   "valueConcepts":[{"value":2,"lib":25,"id":9,"conceptName":"pain","publicId":"c9"}],
                   "valueUnits":[{"value":38.2,"unit":43}],
                   "valueRatioUnits":[{"value1":120,"value2":80,"unit":56}]}}]}]}
                """;

            Record record = JsonSerializer.Deserialize<Record>(json, JsonSerializerOptions.Web);

            // Patient Id 12 is nonzero, so the record check passes.
            Assert.True(record.CheckValidPatient);
            var satellite = record.Protocols.Single().Events.Single().SatelliteData;
            var concept = Assert.Single(satellite.ValueConcepts);
            Assert.Equal((2d, 25, 9L, "pain", "c9"), (concept.Value, concept.Lib, concept.Id, concept.ConceptName, concept.PublicId));
            var unit = Assert.Single(satellite.ValueUnits);
            Assert.Equal((38.2, 43L), (unit.Value, unit.Unit));
            var ratio = Assert.Single(satellite.ValueRatioUnits);
            Assert.Equal((120d, 80d, 56L), (ratio.Value1, ratio.Value2, ratio.Unit));
            // A value kind missing from the JSON stays null rather than becoming an empty list.
            Assert.Null(satellite.ValueRangeUnits);

            // A creation pattern element binds each value shape's "units" through its constructor.
            const string pattern = """
                {"name":"pressure","parents":[],"type":0,"satelliteData":{"valueUnits":[{"valueType":2,"units":[{}]}],
                 "valueRangeUnits":[{"value1Type":2,"value2Type":2,"units":[{}]}],"valueRatioUnits":[{"value1Type":2,"value2Type":2,"units":[{}]}],
                 "valueRatio2Units":[{"value1Type":2,"value2Type":2,"units":[{},{}]}]}}
                """;
            // Each empty object in "units" becomes one unit entry, so the counts below equal the
            // number of objects: one for each of the first three shapes and two for the ratio2
            // shape.
            var shapes = JsonSerializer.Deserialize<CreationElement>(pattern, JsonSerializerOptions.Web).SatelliteData;
            Assert.Single(Assert.Single(shapes.ValueUnits).Units);
            Assert.Single(Assert.Single(shapes.ValueRangeUnits).Units);
            Assert.Single(Assert.Single(shapes.ValueRatioUnits).Units);
            Assert.Equal(2, Assert.Single(shapes.ValueRatio2Units).Units.Count);
        }
    }
}
