/*
 * Builds MTConnect 1.2 XML replies for a single device by joining strings: GetDevices returns the
 * fixed device description and GetStreams returns the current event values. The caller sets name,
 * uuid, id and the other description properties first. Before each GetStreams call it updates
 * emergencyStop, controller_mode, execution, counter and, when needed, dataOraOggi. GetStreams
 * keeps state between calls: it compares each of the three events with the value it last wrote. On
 * a change it stamps the event with the current timestamp and counter and remembers them;
 * otherwise it writes the remembered timestamp, sequence and value again. Both documents use
 * dataOraOggi as the header creationTime.
 */
using System;
using System.IO;
using System.Security;

namespace ObneTra
{
    public class MtConnectAdapter_1_2
    {
        //dati di controllo
        public string id { get; set; }
        public string name { get; set; }
        public string uuid { get; set; }
        public string manufacturer { get; set; }
        public string model { get; set; }
        public string descrizione { get; set; }
        /// <summary>
        /// Written as lastSequence: one below counter, never below zero. With counter 5 it gives 4;
        /// with counter 0 or any negative counter it gives 0.
        /// </summary>
        private long lastcounter
        {
            get
            {
                if (counter > 0)
                    return counter - 1;
                else
                    return 0;
            }
        }
        /// <summary>
        /// Written as nextSequence: counter plus one, or 1 when counter is negative. With counter 5
        /// it gives 6; with counter -3 it gives 1.
        /// </summary>
        private long nextcounter
        {
            get
            {
                if (counter >= 0)
                    return counter + 1;
                else
                    return 1;
            }
        }

        //dati variabili
        private string startxml = "<?xml version='1.0' encoding='UTF-8'?>";
        /// <summary>
        /// Used as creationTime in both headers and as the timestamp of each event that changed in
        /// GetStreams. Only the constructor and this setter change it, so GetStreams never
        /// refreshes it on its own.
        /// </summary>
        public string dataOraOggi { get; set; } = "";
        public string controller_mode { get; set; } = "";
        public string execution { get; set; } = "";
        public string emergencyStop { get; set; } = "";
        /// <summary>
        /// Sequence number written on an event only when its value differs from the value last
        /// emitted.
        /// </summary>
        public long counter { get; set; } = 0;
        /// <summary>
        /// Each dataOraOggi_*, counter_* and *_old trio holds the timestamp, sequence and value
        /// last written for one event. They start empty and zero, so an event still equal to its
        /// empty initial value is written with an empty timestamp and sequence 0.
        /// </summary>
        private string dataOraOggi_controller_mode = "";
        /// <summary>
        /// This is public, so outside code can reset it; GetStreams then re-emits the mode with the
        /// current timestamp and counter on its next call.
        /// </summary>
        public string controller_mode_old { get; set; } = "";
        private long counter_controller_mode = 0;
        private string dataOraOggi_execution = "";
        public string execution_old { get; set; } = "";
        private long counter_execution = 0;
        private string dataOraOggi_emergencyStop = "";
        private string emergencyStop_old = "";
        private long counter_emergencyStop = 0;

        public MtConnectAdapter_1_2()
        {
            DateTime oggi = DateTime.UtcNow;
            // The custom format gives ISO 8601 UTC text with milliseconds and a trailing Z.
            // Quoting the separators stops the culture's date and time separators from replacing
            // them.
            dataOraOggi = oggi.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'");
        }

        public string GetDevices()
        {
            string testo = "";

            testo = testo + startxml;
            testo = testo + "<MTConnectDevices xmlns:m='urn:mtconnect.org:MTConnectDevices:1.2'  xmlns='urn:mtconnect.org:MTConnectDevices:1.2'  xmlns:xsi ='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='urn:mtconnect.org:MTConnectDevices:1.2 /schemas/MTConnectDevices_1.2.xsd'>";
            testo = testo + Environment.NewLine;
            testo = testo + "<Header creationTime='" + dataOraOggi + "'";
            testo = testo + " sender='localhost' instanceId='0' version='1.2'";
            testo = testo + " assetBufferSize='1024' assetCount='0' bufferSize='131072'/>";
            testo = testo + Environment.NewLine;
            testo = testo + "<Devices>";
            testo = testo + Environment.NewLine;
            // The device values pass through SecurityElement.Escape, so quotes, ampersands and
            // angle brackets in them can't break the single-quoted XML attributes.
            testo = testo + "<Device name='" + SecurityElement.Escape(name) + "' uuid='" + SecurityElement.Escape(uuid) + "' id='" + SecurityElement.Escape(id) + "'>";
            testo = testo + Environment.NewLine;
            testo = testo + "<Description manufacturer='" + SecurityElement.Escape(manufacturer) + "'";
            testo = testo + " model ='" + SecurityElement.Escape(model) + "'>" + SecurityElement.Escape(descrizione) + "</Description>";
            testo = testo + Environment.NewLine;
            testo = testo + "<Components>" + Environment.NewLine;
            // The Controller holds the estop item and nests a Path component with the exec and
            // mode items. These ids and cont/path1 must match the dataItemId and componentId
            // values that GetStreams writes.
            testo = testo + "<Controller id='cont' name='controller'>" + Environment.NewLine;
            testo = testo + "<DataItems>" + Environment.NewLine;
            testo = testo + "<DataItem category='EVENT' id='estop' name='estop' type='EMERGENCY_STOP'/>" + Environment.NewLine;
            testo = testo + "</DataItems>" + Environment.NewLine;
            testo = testo + "<Components>" + Environment.NewLine;
            testo = testo + "<Path id='path1' name='path'>" + Environment.NewLine;
            testo = testo + "<DataItems>" + Environment.NewLine;
            testo = testo + "<DataItem category='EVENT' id='exec' name='execution' type='EXECUTION'/>" + Environment.NewLine;
            testo = testo + "<DataItem category='EVENT' id='mode' name='mode' type='CONTROLLER_MODE'/>" + Environment.NewLine;
            testo = testo + "</DataItems>" + Environment.NewLine;
            testo = testo + "</Path>" + Environment.NewLine;
            testo = testo + "</Components>" + Environment.NewLine;
            testo = testo + "</Controller>" + Environment.NewLine;
            testo = testo + "</Components>";
            testo = testo + Environment.NewLine;
            testo = testo + "</Device>";
            testo = testo + Environment.NewLine;
            testo = testo + "</Devices>";
            testo = testo + Environment.NewLine;
            testo = testo + "</MTConnectDevices>";

            //ritorno la stringa generata
            return testo;
        }

        public string GetStreams()
        {
            string testo = "";

            testo = testo + startxml;
            testo = testo + "<MTConnectStreams xmlns:m='urn:mtconnect.org:MTConnectStreams:1.2'  xmlns='urn:mtconnect.org:MTConnectStreams:1.2'  xmlns:xsi ='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='urn:mtconnect.org:MTConnectStreams:1.2 /schemas/MTConnectStreams_1.2.xsd'>";
            testo = testo + Environment.NewLine;
            testo = testo + "<Header creationTime='" + dataOraOggi + "'";
            testo = testo + " sender='localhost' instanceId='0' version='1.2'";
            // nextSequence and lastSequence come from nextcounter and lastcounter; firstSequence
            // is always written as 0.
            testo = testo + " nextSequence='" + nextcounter.ToString() + "'";
            testo = testo + " firstSequence='0' lastSequence='" + lastcounter.ToString() + "'";
            testo = testo + " bufferSize='4096'/>";
            testo = testo + Environment.NewLine;
            testo = testo + "<Streams>";
            testo = testo + Environment.NewLine;
            testo = testo + "<DeviceStream name='" + SecurityElement.Escape(name) + "' uuid='" + SecurityElement.Escape(uuid) + "'>";
            testo = testo + Environment.NewLine;
            testo = testo + "<ComponentStream component='Controller' name='controller' componentId='cont'>";
            testo = testo + "<Events>" + Environment.NewLine;
            // Emit-and-remember step: a changed value gets the current timestamp and counter and
            // becomes the stored state during this call, so the output depends on earlier
            // GetStreams calls. Example: emergencyStop changes from A to B with counter 7, giving
            // sequence 7; a later call with counter 9 and no change still writes B with sequence
            // 7.
            if (emergencyStop != emergencyStop_old)
            {
                testo = testo + "<EmergencyStop dataItemId='estop' timestamp='" + dataOraOggi + "' name='estop' sequence='" + counter.ToString() + "'>" + emergencyStop + "</EmergencyStop>";
                dataOraOggi_emergencyStop = dataOraOggi;
                counter_emergencyStop = counter;
                emergencyStop_old = emergencyStop;
            }
            else
            {
                testo = testo + "<EmergencyStop dataItemId='estop' timestamp='" + dataOraOggi_emergencyStop + "' name='estop' sequence='" + counter_emergencyStop.ToString() + "'>" + emergencyStop_old + "</EmergencyStop>";
            }
            testo = testo + "</Events>" + Environment.NewLine;
            testo = testo + "</ComponentStream>";
            testo = testo + "<ComponentStream component='Path' name='path' componentId='path1'>";
            testo = testo + "<Events>" + Environment.NewLine;
            // Mode and execution sit in the same Events block of the Path stream but are tracked
            // separately. One can be written from stored state while the other carries the new
            // counter.
            if (controller_mode != controller_mode_old)
            {
                testo = testo + "<ControllerMode dataItemId='mode' timestamp='" + dataOraOggi + "' name='mode' sequence='" + counter.ToString() + "'>" + controller_mode + "</ControllerMode>";
                dataOraOggi_controller_mode = dataOraOggi;
                counter_controller_mode = counter;
                controller_mode_old = controller_mode;
            }
            else
            {
                testo = testo + "<ControllerMode dataItemId='mode' timestamp='" + dataOraOggi_controller_mode + "' name='mode' sequence='" + counter_controller_mode.ToString() + "'>" + controller_mode_old + "</ControllerMode>";
            }
            if (execution != execution_old)
            {
                testo = testo + "<Execution dataItemId='exec' timestamp='" + dataOraOggi + "' name='execution' sequence='" + counter.ToString() + "'>" + execution + "</Execution>";
                dataOraOggi_execution = dataOraOggi;
                counter_execution = counter;
                execution_old = execution;
            }
            else
            {
                testo = testo + "<Execution dataItemId='exec' timestamp='" + dataOraOggi_execution + "' name='execution' sequence='" + counter_execution.ToString() + "'>" + execution_old + "</Execution>";
            }
            testo = testo + "</Events>" + Environment.NewLine;
            testo = testo + "</ComponentStream>";
            testo = testo + "</DeviceStream>";
            testo = testo + Environment.NewLine;
            testo = testo + "</Streams>";
            testo = testo + Environment.NewLine;
            testo = testo + "</MTConnectStreams>";

            //ritorno la stringa generata
            return testo;
        }
    }    
}
