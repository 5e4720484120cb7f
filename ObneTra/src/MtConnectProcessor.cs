/*
 * Decodes MTConnect device (probe) and stream XML text with XmlSerializer into the generated
 * classes for versions 1.2 to 1.5. DecodificaDevice and DecodificaStream clear their result
 * properties and error first. They then try each version in ascending order, or only the requested
 * one, and stop at the first that deserializes. The successful helper stores the object in its
 * property and sets versione. Callers check the returned status text, then read versione and the
 * matching property. error collects the message of every failed attempt and, for streams, a marker
 * line before each attempt.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using ObneTra.MtConnect_1_2;
using ObneTra.MtConnect_1_3;
using ObneTra.MtConnect_1_4;
using ObneTra.MtConnect_1_5;

namespace ObneTra
{
    public class MtConnectProcessor
    {
        /// <summary>
        /// Device results: after DecodificaDevice, at most one of the *_N device properties is
        /// non-null, the one for the version left in versione. The *Type variants are cleared there
        /// but filled only by the helpers that target those classes.
        /// </summary>
        public ObneTra.MtConnect_1_2.MTConnectDevicesType device_1_2 { get; set; }
        public ObneTra.MtConnect_1_3.MTConnectDevicesType device_1_3 { get; set; }
        public ObneTra.MtConnect_1_4.MTConnectDevicesType device_1_4 { get; set; }
        /// <summary>
        /// Stream results: DecodificaStream fills stream_1_2_N, stream_1_3, stream_1_4_N or
        /// stream_1_5_N; it only clears stream_1_2 and stream_1_4.
        /// </summary>
        public ObneTra.MtConnect_1_2.MTConnectStreamsType stream_1_2 { get; set; }
        public ObneTra.MtConnect_1_3.MTConnectStreams stream_1_3 { get; set; }
        public ObneTra.MtConnect_1_2.MTConnectStreams stream_1_2_N { get; set; }
        public ObneTra.MtConnect_1_4.MTConnectStreams stream_1_4_N { get; set; }
        public ObneTra.MtConnect_1_5.MTConnectStreams stream_1_5_N { get; set; }
        public ObneTra.MtConnect_1_4.MTConnectStreamsType stream_1_4 { get; set; }

        public ObneTra.MtConnect_1_3.MTConnectDevices device_1_3_N { get; set; }
        public ObneTra.MtConnect_1_2.MTConnectDevices device_1_2_N { get; set; }
        public ObneTra.MtConnect_1_4.MTConnectDevices device_1_4_N { get; set; }
        public ObneTra.MtConnect_1_5.MTConnectDevices device_1_5_N { get; set; }
        /// <summary>
        /// Version of the last successful decode, set inside the helper that succeeded and not by
        /// the public methods' parameter of the same name.
        /// </summary>
        public string versione { get; set; }
        /// <summary>
        /// Newline-separated log of exception messages, plus attempt markers for streams; each
        /// public decode call clears it at the start.
        /// </summary>
        public string error { get; set; }

        /// <summary>
        /// Returns only a fixed status text; afterwards the caller reads the version and the
        /// decoded object from the properties.
        /// </summary>
        public string DecodificaDevice(string testo, string versione = "")
        {
            device_1_2 = null;
            device_1_3 = null;
            device_1_4= null;
            device_1_2_N = null;
            device_1_3_N = null;
            device_1_4_N = null;
            device_1_5_N = null;
            // Only DecodificaDevice clears versione up front, so it stays empty here when every
            // attempt fails.
            this.versione = "";
            error = "";
            // trovato stays true while no version has matched; setting it false skips the
            // remaining tries. Example: empty versione and a 1.4 document. The 1.2 and 1.3
            // attempts fail and add two messages to error, 1.4 succeeds, 1.5 is skipped, and the
            // result is ok with versione 1.4.
            bool trovato = true;
            bool tutto_ok = false;

            // An empty versione enables every branch; a given one enables only its own branch. A
            // value matching none, such as 2.0, tries nothing and returns the error text with
            // error still empty.
            if ((versione == "1.2" || string.IsNullOrEmpty(versione)) && trovato)
            {
                tutto_ok = DecodificaDevice_1_2_N(testo);
                if (tutto_ok)
                {
                    trovato = false;
                    // This assigns the parameter, which hides the property; the helper has already
                    // set the property itself.
                    versione = "1.2";
                }
            }
            if ((versione == "1.3" || string.IsNullOrEmpty(versione)) && trovato)
            {
                tutto_ok = DecodificaDevice_1_3_N(testo);
                if (tutto_ok)
                {
                    trovato = false;
                    versione = "1.3";
                }
            }
            if ((versione == "1.4" || string.IsNullOrEmpty(versione)) && trovato)
            {
                tutto_ok = DecodificaDevice_1_4_N(testo);
                if (tutto_ok)
                {
                    trovato = false;
                    versione = "1.4";
                }
            }
            if ((versione == "1.5" || string.IsNullOrEmpty(versione)) && trovato)
            {
                tutto_ok = DecodificaDevice_1_5_N(testo);
                if (tutto_ok)
                {
                    trovato = false;
                    versione = "1.5";
                }
            }
            // tutto_ok holds the outcome of the last attempt made. When any attempt succeeded,
            // that is the successful one, because the tries stop there.
            if (tutto_ok)
            {
                return "mtconnect decode ok";
            }
            else
                return "mtconnect decode error";
        }

        /// <summary>
        /// Deserializes into the 1.2 MTConnectDevicesType class and stores the result in
        /// device_1_2; DecodificaDevice calls the _N variant, which targets the MTConnectDevices
        /// root class.
        /// </summary>
        private bool DecodificaDevice_1_2(string testo)
        {
            /* versione mtconnect = 1.2 ---------------------------------------------
             */
            StringReader str = new StringReader(testo);
            XmlSerializer des = null;
            try
            {
                des = new XmlSerializer(typeof(ObneTra.MtConnect_1_2.MTConnectDevicesType));
                device_1_2 = (ObneTra.MtConnect_1_2.MTConnectDevicesType)des.Deserialize(str);
                if (device_1_2 != null)
                {
                    versione = "1.2";
                    return true;
                }
                else
                   return false;
            }
            catch (System.Exception ex)
            {
                // Messages are appended, not replaced, so failures from earlier attempts in the
                // same public call stay in error.
                error = error + ex.Message + Environment.NewLine;
                return false;
            }
        }
        /// <summary>
        /// First attempt made by DecodificaDevice; success here ends the probing.
        /// </summary>
        private bool DecodificaDevice_1_2_N(string testo)
        {
            /* versione mtconnect = 1.2 ---------------------------------------------
             */
            StringReader str = new StringReader(testo);
            XmlSerializer des = null;
            try
            {
                des = new XmlSerializer(typeof(ObneTra.MtConnect_1_2.MTConnectDevices));
                // A root element or namespace that doesn't match the target class makes
                // Deserialize throw InvalidOperationException. The catch turns that into false,
                // which is how the probing rejects the other versions. When it throws, the
                // assignment never runs and the property stays null.
                device_1_2_N = (ObneTra.MtConnect_1_2.MTConnectDevices)des.Deserialize(str);
                if (device_1_2_N != null)
                {
                    versione = "1.2";
                    return true;
                }
                else
                    return false;
            }
            catch (System.Exception ex)
            {
                error = error + ex.Message + Environment.NewLine;
                return false;
            }
        }

        /// <summary>
        /// Same pattern against the 1.3 classes; it fills device_1_3_N and sets versione to 1.3 on
        /// success.
        /// </summary>
        private bool DecodificaDevice_1_3_N(string testo)
            {
                /* versione mtconnect = 1.3 ---------------------------------
                 */
                StringReader str = new StringReader(testo);
                XmlSerializer des = null;
                try
                {
                    des = new XmlSerializer(typeof(ObneTra.MtConnect_1_3.MTConnectDevices));
                    device_1_3_N = (ObneTra.MtConnect_1_3.MTConnectDevices)des.Deserialize(str);
                    if (device_1_3_N != null)
                    {
                        versione = "1.3";
                        return true;
                    }
                    else
                        return false;
                }
                catch (System.Exception ex)
                {
                    error = error + ex.Message + Environment.NewLine;
                    return false;
                }
            }


        /// <summary>
        /// Targets the 1.3 MTConnectDevicesType class and fills device_1_3; DecodificaDevice uses
        /// DecodificaDevice_1_3_N instead.
        /// </summary>
        private bool DecodificaDevice_1_3(string testo)
        {
            /* versione mtconnect = 1.3 ---------------------------------
             */
            StringReader str = new StringReader(testo);
            XmlSerializer des = null;
            try
            {
                des = new XmlSerializer(typeof(ObneTra.MtConnect_1_3.MTConnectDevicesType));
                device_1_3 = (ObneTra.MtConnect_1_3.MTConnectDevicesType)des.Deserialize(str);
                if (device_1_3 != null)
                {
                    versione = "1.3";
                    return true;
                }
                else
                    return false;
            }
            catch (System.Exception ex)
            {
                error = error + ex.Message + Environment.NewLine;
                return false;
            }
        }
        /// <summary>
        /// Targets the 1.4 MTConnectDevicesType class and fills device_1_4; DecodificaDevice uses
        /// DecodificaDevice_1_4_N instead.
        /// </summary>
        private bool DecodificaDevice_1_4(string testo)
        {
            /* versione mtconnect = 1.4 ---------------------------------
             */
            StringReader str = new StringReader(testo);
            XmlSerializer des = null;
            try
            {
                des = new XmlSerializer(typeof(ObneTra.MtConnect_1_4.MTConnectDevicesType));
                device_1_4 = (ObneTra.MtConnect_1_4.MTConnectDevicesType)des.Deserialize(str);
                if (device_1_4 != null)
                {
                    versione = "1.4";
                    return true;
                }
                else
                    return false;
            }
            catch (System.Exception ex)
            {
                error = error + ex.Message + Environment.NewLine;
                return false;
            }
        }
        /// <summary>
        /// Third attempt in DecodificaDevice; fills device_1_4_N.
        /// </summary>
        private bool DecodificaDevice_1_4_N(string testo)
        {
            /* versione mtconnect = 1.4 ---------------------------------
             */
            StringReader str = new StringReader(testo);
            XmlSerializer des = null;
            try
            {
                des = new XmlSerializer(typeof(ObneTra.MtConnect_1_4.MTConnectDevices));
                device_1_4_N = (ObneTra.MtConnect_1_4.MTConnectDevices)des.Deserialize(str);
                if (device_1_4_N != null)
                {
                    versione = "1.4";
                    return true;
                }
                else
                    return false;
            }
            catch (System.Exception ex)
            {
                error = error + ex.Message + Environment.NewLine;
                return false;
            }
        }
        /// <summary>
        /// Last attempt in DecodificaDevice; if it fails as well, the public method returns the
        /// error text.
        /// </summary>
        private bool DecodificaDevice_1_5_N(string testo)
        {
            /* versione mtconnect = 1.5 ---------------------------------
             */
            StringReader str = new StringReader(testo);
            XmlSerializer des = null;
            try
            {
                des = new XmlSerializer(typeof(ObneTra.MtConnect_1_5.MTConnectDevices));
                device_1_5_N = (ObneTra.MtConnect_1_5.MTConnectDevices)des.Deserialize(str);
                if (device_1_5_N != null)
                {
                    versione = "1.5";
                    return true;
                }
                else
                    return false;
            }
            catch (System.Exception ex)
            {
                error = error + ex.Message + Environment.NewLine;
                return false;
            }
        }

        /// <summary>
        /// Same probing as DecodificaDevice over the stream classes. A marker line goes into error
        /// before each attempt, so the log shows which versions were tried and what each one threw.
        /// </summary>
        public string DecodificaStream(string testo, string versione = "")
        {
            // versione is not cleared here, so after a failed decode it still holds the value from
            // an earlier successful call.
            stream_1_2 = null;
            stream_1_3 = null;
            stream_1_4 = null;
            stream_1_2_N = null;
            stream_1_4_N = null;
            stream_1_5_N = null;
            error = "";
            bool trovato = true;
            bool tutto_ok = false;

            if ((versione == "1.2" || string.IsNullOrEmpty(versione)) && trovato)
            {
                error = error + "DECODIDICO 1.2" + Environment.NewLine;
                tutto_ok = DecodificaStream_1_2(testo);
                if (tutto_ok)
                {
                    trovato = false;
                    versione = "1.2";
                }
            }
            if ((versione == "1.3" || string.IsNullOrEmpty(versione)) && trovato)
            {
                error = error + "DECODIDICO 1.3" + Environment.NewLine;
                tutto_ok = DecodificaStream_1_3(testo);
                if (tutto_ok)
                {
                    trovato = false;
                    versione = "1.3";
                }
            }
            if ((versione == "1.4" || string.IsNullOrEmpty(versione)) && trovato)
            {
                error = error + "DECODIDICO 1.4" + Environment.NewLine;
                tutto_ok = DecodificaStream_1_4(testo);
                if (tutto_ok)
                {
                    trovato = false;
                    versione = "1.4";
                }
            }
            if ((versione == "1.5" || string.IsNullOrEmpty(versione)) && trovato)
            {
                error = error + "DECODIDICO 1.5" + Environment.NewLine;
                tutto_ok = DecodificaStream_1_5(testo);
                if (tutto_ok)
                {
                    trovato = false;
                    versione = "1.5";
                }
            }
            if (tutto_ok)
            {
                return "mtconnect decode ok";
            }
            else
                return "mtconnect decode error";
        }

        #region stream
        /// <summary>
        /// Fills stream_1_2_N. Both catch blocks do the same thing, so any exception, including the
        /// InvalidOperationException for a root that doesn't match, is logged and reported as
        /// false.
        /// </summary>
        private bool DecodificaStream_1_2(string testo)
        {
            /* versione mtconnect = 1.2 ---------------------------------------------
             */
            StringReader str = new StringReader(testo);
            XmlSerializer des = null;
            try
            {
                des = new XmlSerializer(typeof(ObneTra.MtConnect_1_2.MTConnectStreams));
                stream_1_2_N = (ObneTra.MtConnect_1_2.MTConnectStreams)des.Deserialize(str);
                if (stream_1_2_N != null)
                {
                    versione = "1.2";
                    return true;
                }
                else
                    return false;
            }
            catch (InvalidOperationException ex)
            {
                error = error + ex.Message + Environment.NewLine;
                return false;
            }
            catch (Exception ex)
            {
                error = error + ex.Message + Environment.NewLine;
                return false;
            }
        }
        /// <summary>
        /// The 1.3 result goes to stream_1_3, whose root class accepts only an MTConnectStreams
        /// element in the 1.3 streams namespace.
        /// </summary>
        private bool DecodificaStream_1_3(string testo)
        {
            /* versione mtconnect = 1.3 ---------------------------------
             */
            StringReader str = new StringReader(testo);
            XmlSerializer des = null;
            try
            {
                des = new XmlSerializer(typeof(ObneTra.MtConnect_1_3.MTConnectStreams));
                stream_1_3 = (ObneTra.MtConnect_1_3.MTConnectStreams)des.Deserialize(str);
                if (stream_1_3 != null)
                {
                    versione = "1.3";
                    return true;
                }
                else
                    return false;
            }
            catch (InvalidOperationException ex)
            {
                error = error + ex.Message + Environment.NewLine;
                return false;
            }
            catch (Exception ex)
            {
                error = error + ex.Message + Environment.NewLine;
                return false;
            }
        }
        /// <summary>
        /// Fills stream_1_4_N and sets versione to 1.4 on success.
        /// </summary>
        private bool DecodificaStream_1_4(string testo)
        {
            /* versione mtconnect = 1.4 ---------------------------------
             */
            StringReader str = new StringReader(testo);
            XmlSerializer des = null;
            try
            {
                des = new XmlSerializer(typeof(ObneTra.MtConnect_1_4.MTConnectStreams));
                stream_1_4_N = (ObneTra.MtConnect_1_4.MTConnectStreams)des.Deserialize(str);
                if (stream_1_4_N != null)
                {
                    versione = "1.4";
                    return true;
                }
                else
                    return false;
            }
            catch (InvalidOperationException ex)
            {
                error = error + ex.Message + Environment.NewLine;
                return false;
            }
            catch (Exception ex)
            {
                error = error + ex.Message + Environment.NewLine;
                return false;
            }
        }
        /// <summary>
        /// Last stream attempt; fills stream_1_5_N.
        /// </summary>
        private bool DecodificaStream_1_5(string testo)
        {
            /* versione mtconnect = 1.5 ---------------------------------
             */
            StringReader str = new StringReader(testo);
            XmlSerializer des = null;
            try
            {
                des = new XmlSerializer(typeof(ObneTra.MtConnect_1_5.MTConnectStreams));
                stream_1_5_N = (ObneTra.MtConnect_1_5.MTConnectStreams)des.Deserialize(str);
                if (stream_1_5_N != null)
                {
                    versione = "1.5";
                    return true;
                }
                else
                    return false;
            }
            catch (InvalidOperationException ex)
            {
                error = error + ex.Message + Environment.NewLine;
                return false;
            }
            catch (Exception ex)
            {
                error = error + ex.Message + Environment.NewLine;
                return false;
            }
        }
        #endregion

    }
}
