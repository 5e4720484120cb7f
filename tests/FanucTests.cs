/*
 * xUnit tests for MtConnectServerFanuc, its MTConnect 1.2 adapter and the adapter's data items.
 * Macchina opens a loopback listener on a free port that serves one status line per accepted
 * connection, then points a configured server at it; a test that polls twice passes two lines. The
 * tests check how the numbers in a line map to execution, mode and emergency values, and that
 * Status is false when nothing listens. They also check that the adapter's device and stream XML
 * decode as version 1.2 and that its times are UTC.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace ObneTra.Tests
{
    public class FanucTests
    {
        // Stands in for the CNC: on this machine, accepts one connection for each status line and writes it.
        private static MtConnectServerFanuc Macchina(params string[] righe)
        {
            // Port 0 lets the system pick a free port, read back from LocalEndpoint below.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Serves in the background so the test thread can build and poll the server meanwhile.
            Task.Run(() =>
            {
                foreach (string riga in righe)
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (StreamWriter writer = new StreamWriter(client.GetStream()))
                    {
                        writer.WriteLine(riga);
                        writer.Flush();
                        // Blocks until the client sends a byte or closes its side, so the
                        // connection stays open until the line has been read.
                        client.GetStream().Read(new byte[1], 0, 1);
                    }
                // After the last line nothing listens any more, so a further poll finds no
                // machine.
                listener.Stop();
            });
            MtConnectServerFanuc server = new MtConnectServerFanuc();
            server.name = "Lathe1";
            server.host = IPAddress.Loopback.ToString();
            server.port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            server.inizializzaMacchina();
            return server;
        }

        // "aut run motion mstb emergency max_axis"
        [Theory]
        [InlineData("1 3 0 0 0 2", "ACTIVE", "AUTOMATIC", "ARMED")]
        [InlineData("2 4 0 0 0 2", "ACTIVE", "AUTOMATIC", "ARMED")]
        [InlineData("5 2 0 0 1 2", "INTERRUPTED", "MANUAL", "TRIGGERED")]
        [InlineData("0 1 2 0 0 2", "INTERRUPTED", "MANUAL_DATA_INPUT", "ARMED")]
        [InlineData("1 1 0 1 0 2", "INTERRUPTED", "AUTOMATIC", "ARMED")]
        [InlineData("3 0 0 0 0 2", "STOPPED", "MANUAL_DATA_INPUT", "ARMED")]
        [InlineData("6 1 0 0 0 2", "READY", "MANUAL", "ARMED")]
        public void Status_reads_the_machine_and_maps_its_state(string riga, string execution, string mode, string emergency)
        {
            // For "5 2 0 0 1 2", aut 5 and run 2 give INTERRUPTED and MANUAL, and emergency 1
            // gives TRIGGERED.
            MtConnectServerFanuc server = Macchina(riga);
            Assert.Equal(server.host + ":" + server.port, server.webaddress);
            Assert.True(server.Status());
            Assert.Equal(execution, server.adapter.execution);
            Assert.Equal(mode, server.adapter.controller_mode);
            Assert.Equal(emergency, server.adapter.emergencyStop);
        }

        [Fact]
        public void Status_is_false_when_nothing_listens()
        {
            // Binds a free port and releases it at once, so nothing listens there and Status must
            // return false.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            listener.Stop();
            MtConnectServerFanuc server = new MtConnectServerFanuc();
            server.name = "Lathe1";
            server.host = IPAddress.Loopback.ToString();
            server.port = port;
            server.inizializzaMacchina();
            Assert.False(server.Status());
        }

        [Fact]
        public void Adapter_xml_of_a_polled_machine_decodes_as_1_2_and_keeps_unchanged_sequences()
        {
            // Two lines for two Status calls; the second differs only in emergency, 0 then 1.
            MtConnectServerFanuc server = Macchina("1 3 0 0 0 2", "1 3 0 0 1 2");
            MtConnectProcessor processor = new MtConnectProcessor();
            Assert.True(server.Status());

            // Device XML decodes as 1.2, with the server name as device name and that name plus
            // "_Proc1" as uuid.
            Assert.Equal("mtconnect decode ok", processor.DecodificaDevice(server.adapter.GetDevices()));
            Assert.Equal("1.2", processor.versione);
            Assert.Equal("Lathe1", processor.device_1_2_N.Devices[0].name);
            Assert.Equal("Lathe1_Proc1", processor.device_1_2_N.Devices[0].uuid);
            Assert.Equal("Fanuc", processor.device_1_2_N.Devices[0].Description.manufacturer);

            Assert.Equal("mtconnect decode ok", processor.DecodificaStream(server.adapter.GetStreams()));
            Assert.Equal("1.2", processor.versione);
            var primo = processor.stream_1_2_N.Streams[0];
            // Events.Items[1] of component stream 1 holds execution, with sequence 0 after the
            // first poll.
            var execution = (MtConnect_1_2.MTConnectStreamsDeviceStreamComponentStreamEventsBase)primo.ComponentStream[1].Events.Items[1];
            Assert.Equal("ACTIVE", execution.Value);
            Assert.Equal(0UL, execution.sequence);

            // Counter and current time are set before the second poll, so only data items that
            // change take sequence 7 and the 2030 timestamp.
            server.adapter.counter = 7;
            server.adapter.dataOraOggi = "2030-01-02T03:04:05.000Z";
            Assert.True(server.Status());
            Assert.Equal("mtconnect decode ok", processor.DecodificaStream(server.adapter.GetStreams()));
            var secondo = processor.stream_1_2_N.Streams[0];
            var executionDopo = (MtConnect_1_2.MTConnectStreamsDeviceStreamComponentStreamEventsBase)secondo.ComponentStream[1].Events.Items[1];
            // Execution stayed ACTIVE, so it keeps sequence 0 and its first timestamp; emergency
            // changed to TRIGGERED and takes the new counter and time.
            Assert.Equal("ACTIVE", executionDopo.Value);
            Assert.Equal(0UL, executionDopo.sequence);
            Assert.Equal(execution.timestamp, executionDopo.timestamp);
            var emergency = (MtConnect_1_2.MTConnectStreamsDeviceStreamComponentStreamEventsBase)secondo.ComponentStream[0].Events.Items[0];
            Assert.Equal("TRIGGERED", emergency.Value);
            Assert.Equal(7UL, emergency.sequence);
            Assert.Equal(2030, emergency.timestamp.ToUniversalTime().Year);
        }

        [Fact]
        public void Adapter_times_are_UTC_where_the_machine_is_in_another_time_zone()
        {
            string tz = Environment.GetEnvironmentVariable("TZ");
            // Asia/Kolkata is UTC+5:30; ClearCachedData drops the cached local zone so that
            // TimeZoneInfo.Local picks up the new TZ.
            Environment.SetEnvironmentVariable("TZ", "Asia/Kolkata");
            TimeZoneInfo.ClearCachedData();
            try
            {
                // AdjustToUniversal turns the parsed string into UTC; a time written in local zone
                // would land hours away from UtcNow and fail the 0 to 1 minute range.
                DateTime creato = DateTime.Parse(new MtConnectAdapter_1_2().dataOraOggi, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
                Assert.InRange(DateTime.UtcNow - creato, TimeSpan.Zero, TimeSpan.FromMinutes(1));
            }
            finally
            {
                // Restores TZ and the cache even when the assertion fails, so other tests see the
                // original zone.
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void Data_items_track_their_value()
        {
            // A new event starts as UNAVAILABLE, and ToString joins the name and value with '|'.
            ElravioConnectAdapterEvent evento = new ElravioConnectAdapterEvent("exec");
            Assert.Equal("exec|UNAVAILABLE", evento.ToString());
            evento.Value = "ACTIVE";
            Assert.True(evento.Changed);
            Assert.Equal("exec|ACTIVE", evento.ToString());
            evento.Unavailable();
            Assert.Equal("UNAVAILABLE", evento.Value);
            // Setting null and then READY still yields READY, so a null value doesn't stop later
            // ones.
            evento.Value = null;
            evento.Value = "READY";
            Assert.Equal("exec|READY", evento.ToString());

            ElravioConnectAdapterSample sample = new ElravioConnectAdapterSample("load");
            // Samples take numbers and print them as given, so 12 gives "load|12".
            sample.Value = 12;
            Assert.Equal("load|12", sample.ToString());
        }
    }
}
