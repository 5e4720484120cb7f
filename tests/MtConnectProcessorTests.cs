/*
 * Tests the processor that turns device and stream XML documents into the object model of one of
 * four schema versions. Two helpers build a minimal document for a given version string, and the
 * tests pass these documents, or plain text, to DecodificaDevice and DecodificaStream. The tests
 * then read the processor's public fields: versione, error and one result field for each version
 * and kind of document. A failed decode sets error and leaves the result fields null, even those
 * filled by an earlier call. Each test creates its own processor.
 */
using System;
using Xunit;

namespace ObneTra.Tests
{
    public class MtConnectProcessorTests
    {
        public static string Device(string versione)
        {
            // The version string appears in the namespace, in the header and in the uuid, so a
            // test can check that all three parts were read from the same document.
            return "<?xml version='1.0' encoding='UTF-8'?><MTConnectDevices xmlns='urn:mtconnect.org:MTConnectDevices:" + versione + "'>" +
                "<Header creationTime='2026-03-04T05:06:07Z' sender='agent' instanceId='1' version='" + versione + "' bufferSize='131072' assetBufferSize='1024' assetCount='0'/>" +
                "<Devices><Device id='d1' name='Mill' uuid='mill-" + versione + "'><Description manufacturer='Fanuc' model='0i-MF'>Vertical mill</Description>" +
                "<DataItems><DataItem category='EVENT' id='avail' type='AVAILABILITY'/></DataItems></Device></Devices></MTConnectDevices>";
        }

        public static string Stream(string versione)
        {
            // One sample, one event and one condition carry sequences 40 to 42, and the header's
            // lastSequence is 42.
            return "<?xml version='1.0' encoding='UTF-8'?><MTConnectStreams xmlns='urn:mtconnect.org:MTConnectStreams:" + versione + "'>" +
                "<Header creationTime='2026-03-04T05:06:07Z' sender='agent' instanceId='1' version='" + versione + "' bufferSize='4096' nextSequence='43' firstSequence='1' lastSequence='42'/>" +
                "<Streams><DeviceStream name='Mill' uuid='mill-" + versione + "'><ComponentStream component='Path' name='path' componentId='p1'>" +
                "<Samples><PathFeedrate dataItemId='pf' timestamp='2026-03-04T05:06:05Z' sequence='40'>120.5</PathFeedrate></Samples>" +
                "<Events><Execution dataItemId='exec' timestamp='2026-03-04T05:06:06Z' sequence='41'>ACTIVE</Execution></Events>" +
                "<Condition><Normal dataItemId='sys' timestamp='2026-03-04T05:06:07Z' sequence='42' type='SYSTEM'/></Condition>" +
                "</ComponentStream></DeviceStream></Streams></MTConnectStreams>";
        }

        [Theory]
        [InlineData("1.2")]
        [InlineData("1.3")]
        [InlineData("1.4")]
        [InlineData("1.5")]
        public void Documents_of_each_version_are_decoded_with_their_values(string versione)
        {
            MtConnectProcessor processor = new MtConnectProcessor();

            Assert.Equal("mtconnect decode ok", processor.DecodificaDevice(Device(versione)));
            Assert.Equal(versione, processor.versione);
            // The result types of the versions are unrelated generated classes, so the branches
            // are cast to object to give the conditional one type, and dynamic then reads members
            // that have the same names in every version.
            dynamic device = versione == "1.2" ? processor.device_1_2_N : versione == "1.3" ? (object)processor.device_1_3_N
                : versione == "1.4" ? (object)processor.device_1_4_N : processor.device_1_5_N;
            Assert.Equal("Mill", device.Devices[0].name);
            Assert.Equal("mill-" + versione, device.Devices[0].uuid);
            Assert.Equal("Fanuc", device.Devices[0].Description.manufacturer);
            Assert.Equal(versione, device.Header.version);

            Assert.Equal("mtconnect decode ok", processor.DecodificaStream(Stream(versione)));
            Assert.Equal(versione, processor.versione);
            // For version 1.3 the stream field is named stream_1_3, without the _N suffix the
            // other fields have.
            dynamic stream = versione == "1.2" ? processor.stream_1_2_N : versione == "1.3" ? (object)processor.stream_1_3
                : versione == "1.4" ? (object)processor.stream_1_4_N : processor.stream_1_5_N;
            // lastSequence and sequence are ulong, so the expected values need the UL suffix to
            // compare equal through dynamic.
            Assert.Equal(42UL, stream.Header.lastSequence);
            dynamic component = stream.Streams[0].ComponentStream[0];
            object execution = component.Events.Items[0];
            // Each version's classes live in their own namespace, ObneTra.MtConnect_ followed by
            // the version with dots replaced by underscores.
            Assert.Equal("ObneTra.MtConnect_" + versione.Replace('.', '_'), execution.GetType().Namespace);
            Assert.EndsWith("EventsExecution", execution.GetType().Name);
            Assert.Equal("ACTIVE", component.Events.Items[0].Value);
            Assert.Equal(41UL, component.Events.Items[0].sequence);
            Assert.Equal("120.5", component.Samples.Items[0].Value);
            Assert.Equal("SYSTEM", component.Condition.Items[0].type);
            Assert.EndsWith("ConditionNormal", ((object)component.Condition.Items[0]).GetType().Name);
        }

        [Fact]
        public void Another_version_or_text_that_is_not_xml_gives_a_decode_error()
        {
            MtConnectProcessor processor = new MtConnectProcessor();
            // Device and stream documents are also fed to the other decoder, so a document of the
            // wrong kind must fail just like an unsupported version.
            foreach (string testo in new[] { Device("1.6"), Stream("1.6"), "not xml" })
            {
                Assert.Equal("mtconnect decode error", processor.DecodificaDevice(testo));
                // This text comes from the XmlSerializer exception message, which the processor
                // copies into error.
                Assert.Contains("error in XML document", processor.error);
                Assert.Null(processor.device_1_5_N);
                Assert.Equal("mtconnect decode error", processor.DecodificaStream(testo));
                Assert.Contains("error in XML document", processor.error);
                Assert.Null(processor.stream_1_5_N);
            }
        }

        [Fact]
        public void Asking_for_one_version_skips_the_others()
        {
            MtConnectProcessor processor = new MtConnectProcessor();
            Assert.Equal("mtconnect decode ok", processor.DecodificaDevice(Device("1.2")));

            // The second argument limits decoding to one version; a mismatch fails and resets
            // versione to empty and clears the device_1_2_N that the previous call had filled.
            Assert.Equal("mtconnect decode error", processor.DecodificaDevice(Device("1.2"), "1.4"));
            Assert.Equal("", processor.versione);
            Assert.Null(processor.device_1_2_N);

            Assert.Equal("mtconnect decode ok", processor.DecodificaDevice(Device("1.4"), "1.4"));
            // A successful decode clears error to an empty string.
            Assert.Equal("", processor.error);
            Assert.Equal("1.4", processor.versione);

            Assert.Equal("mtconnect decode error", processor.DecodificaStream(Stream("1.3"), "1.5"));
            // The error text names only the version that was tried, using the tag DECODIDICO
            // followed by the version number.
            Assert.DoesNotContain("DECODIDICO 1.2", processor.error);
            Assert.Contains("DECODIDICO 1.5", processor.error);
            Assert.Equal("mtconnect decode ok", processor.DecodificaStream(Stream("1.3"), "1.3"));
            // Only version 1.3 was tried, so stream_1_2_N stays null even though the 1.2 decoder
            // would otherwise run first.
            Assert.Null(processor.stream_1_2_N);
        }
    }
}
