/*
 * Holds the address of a Fanuc CNC and a snapshot of its state read through the FOCAS library.
 * Connect opens a handle, fills the status and system buffers, copies their fields into the public
 * properties and frees the handle, so the properties change only after a successful Connect.
 */
using System;

namespace ObneTra
{
    public class FanucMachine
    {
        public string host { get; set; }
        public string porta { get; set; }
        /// <summary>
        /// Falls back to 8193 when porta is null, empty or not a valid ushort, e.g. "abc" or
        /// "70000" make the conversion throw and the catch returns the default.
        /// </summary>
        public ushort porta_i
        {
            get
            {
                try
                {
                    if (!string.IsNullOrEmpty(porta))
                    {
                        return Convert.ToUInt16(porta);
                    }
                    else
                    {
                        return 8193;
                    }
                }
                catch
                {
                    return 8193;
                }
            }

        }
        public string nickName { get; set; } = string.Empty;
        public short max_axis { get; set; }
        public short? aut { get; set; }
        public short? run { get; set; }
        public short? motion { get; set; }
        public short? mstb { get; set; }
        public short? emergency { get; set; }

        /// <summary>
        /// Buffers reused by every Connect call; each read overwrites them.
        /// </summary>
        Focas1.ODBST buf = new Focas1.ODBST();
        Focas1.ODBSYS bufsystem = new Focas1.ODBSYS();
        Focas1.ODBSPEED bufspeed = new Focas1.ODBSPEED();

        public FanucMachine(string ip, string port)
        {
            host = ip;
            porta = port;
        }

        public bool Connect() {
            ushort Handle;
            // 10 is the timeout argument; Handle is an out argument, so it is assigned even when
            // ret signals failure.
            short ret = Focas1.cnc_allclibhndl3(host, porta_i, 10 , out Handle);

            if (ret == Focas1.EW_OK)
            {
                Focas1.cnc_statinfo(Handle, buf);
                try
                {
                    aut = buf.aut;
                }
                catch { }
                try
                {
                    run = buf.run;
                }
                catch { }
                try
                {
                    motion = buf.motion;
                }
                catch { }
                try
                {
                    mstb = buf.mstb;
                }
                catch { }
                try
                {
                    emergency = buf.emergency;
                }
                catch { }
                Focas1.cnc_sysinfo(Handle, bufsystem);
                max_axis = bufsystem.max_axis;
                Focas1.cnc_freelibhndl(Handle);

                return true;
            }
            else
            {
                // The handle is freed on failure too, and the properties keep whatever values they
                // held before.
                Focas1.cnc_freelibhndl(Handle);
                return false;
            }
        }
    }
}
