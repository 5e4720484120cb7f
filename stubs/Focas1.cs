// Stand-in for the CNC maker's FOCAS library (Focas1): the CNC is a device that is not on this machine.
// cnc_allclibhndl3 opens a TCP connection to ip:port; whatever accepts it stands in for the machine and
// writes one line of numbers, "aut run motion mstb emergency max_axis", which cnc_statinfo and
// cnc_sysinfo hand on. cnc_freelibhndl closes the connection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;

public class Focas1
{
    public const short EW_OK = 0;
    public const short EW_HANDLE = -8;
    public const short EW_SOCKET = -16;

    public class ODBST
    {
        public short aut, run, motion, mstb, emergency;
    }

    public class ODBSYS
    {
        public short max_axis;
    }

    public class ODBSPEED
    {
    }

    private static readonly Dictionary<ushort, TcpClient> connessioni = new Dictionary<ushort, TcpClient>();
    private static readonly Dictionary<ushort, short[]> stati = new Dictionary<ushort, short[]>();
    private static ushort ultimoHandle = 0;

    public static short cnc_allclibhndl3(string ip, ushort port, int timeout, out ushort FlibHndl)
    {
        FlibHndl = 0;
        TcpClient client = new TcpClient();
        try
        {
            if (!client.ConnectAsync(ip, port).Wait(timeout * 1000))
                throw new SocketException((int)SocketError.TimedOut);
            client.ReceiveTimeout = timeout * 1000;
            string riga = new StreamReader(client.GetStream()).ReadLine();
            short[] valori = Array.ConvertAll(riga.Split((char[])null, StringSplitOptions.RemoveEmptyEntries), short.Parse);
            lock (connessioni)
            {
                FlibHndl = ++ultimoHandle;
                connessioni[FlibHndl] = client;
                stati[FlibHndl] = valori;
            }
            return EW_OK;
        }
        catch (Exception)
        {
            client.Close();
            return EW_SOCKET;
        }
    }

    public static short cnc_statinfo(ushort FlibHndl, ODBST a)
    {
        short[] valori;
        lock (connessioni)
            if (!stati.TryGetValue(FlibHndl, out valori))
                return EW_HANDLE;
        a.aut = valori[0];
        a.run = valori[1];
        a.motion = valori[2];
        a.mstb = valori[3];
        a.emergency = valori[4];
        return EW_OK;
    }

    public static short cnc_sysinfo(ushort FlibHndl, ODBSYS a)
    {
        short[] valori;
        lock (connessioni)
            if (!stati.TryGetValue(FlibHndl, out valori))
                return EW_HANDLE;
        a.max_axis = valori[5];
        return EW_OK;
    }

    public static short cnc_freelibhndl(ushort FlibHndl)
    {
        TcpClient client;
        lock (connessioni)
        {
            if (!connessioni.TryGetValue(FlibHndl, out client))
                return EW_HANDLE;
            connessioni.Remove(FlibHndl);
            stati.Remove(FlibHndl);
        }
        client.Close();
        return EW_OK;
    }
}
