/*
 * Stand-in for the maker's communication manager COMMGR and the TK module with its TUs behind it.
 * COMMGR takes the program's frames (COMMGRLib) on 127.0.0.1 and passes the Modbus RTU ADU inside to
 * the modules on its serial line; here one register map plays the modules:
 *   TK at base 0, the TU in rack slot n (1..8) at n * 0x1000. TK only: 0x0F00 TU count, 0x0F01..0x0F08
 *   slot types, 0x0F09..0x0F0C RS-485 settings (0x0F0C station). Per module: +0 model, +1 firmware,
 *   +4/+5 SV, +6/+7 run state, +8/+9 auto-tune, CH1 pages from +0x0B, CH2 pages from +0xEB,
 *   +0x24D command, +0x24E/+0x24F PV (x0.1, signed).
 * COMMGR.exe [--port 8895] [--tk L|N|R] [--tu n=L|N|R]... [--autotune-ms 3000 (0 = never ends)]
 * COMMGR.exe --setup   registers this folder as an installer would, writes DriverInfo.dri and exits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GarsaTia.TK;
using Microsoft.Win32;
using Obledex.Communication.Protocol;

namespace COMMGR
{
    public class CommgrServer
    {
        const int AmbientPV = 250;
        readonly ushort[] map = new ushort[0x10000];
        readonly int[] models = new int[9];     // [0] TK, [n] TU in slot n, 0 = empty
        public int AutoTuneMs;                  // how long a started auto-tune runs (0 = never ends)
        readonly Dictionary<int, DateTime> tuning = new Dictionary<int, DateTime>();
        readonly List<TcpClient> clients = new List<TcpClient>();
        TcpListener listener;
        volatile bool running;
        int port, station = 1;

        /// <summary>port 0 takes a free port (see Port after Start). tuModels[n-1] = model of slot n, 0 = empty.</summary>
        public CommgrServer(int port, int tkModel = 0x54F, int[] tuModels = null, int autoTuneMs = 3000)
        {
            this.port = port;
            AutoTuneMs = autoTuneMs;
            models[0] = tkModel;
            for (int n = 1; n <= 8; n++)
            {
                models[n] = tuModels != null && n <= tuModels.Length ? tuModels[n - 1] : 0;
                map[0x0F00 + n] = (ushort)models[n];
                if (models[n] != 0)
                    map[0x0F00]++;
            }
            map[0x0F09] = 0x10;
            map[0x0F0C] = (ushort)station;
            for (int n = 0; n <= 8; n++)
            {
                if (models[n] == 0)
                    continue;
                int b = n * 0x1000;
                map[b] = (ushort)models[n];
                map[b + 1] = 0x0410;
                map[b + 0x24E] = map[b + 0x24F] = AmbientPV;
                LoadDefaults(b);
            }
        }

        public int Port { get { return port; } }

        public int Read(int address)
        {
            lock (map)
                return map[address];
        }

        public void Write(int address, int value)
        {
            lock (map)
                map[address] = (ushort)value;
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            running = true;
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            new Thread(Tick) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            running = false;
            listener.Stop();
            lock (clients)
            {
                foreach (TcpClient c in clients)
                    c.Close();
                clients.Clear();
            }
        }

        void AcceptLoop()
        {
            while (running)
            {
                TcpClient c;
                try { c = listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                lock (clients)
                    clients.Add(c);
                new Thread(() => Serve(c)) { IsBackground = true }.Start();
            }
        }

        void Serve(TcpClient c)
        {
            try
            {
                NetworkStream s = c.GetStream();
                byte[] head = new byte[COMMGRLib.HeaderSize];
                while (running && ReadFull(s, head, 0, head.Length))
                {
                    int total = COMMGRLib.FrameLength(head);
                    if (total < 0)
                        break;  // not a frame: the next one can't be found
                    byte[] frame = new byte[total];
                    head.CopyTo(frame, 0);
                    if (!ReadFull(s, frame, head.Length, total - head.Length))
                        break;
                    byte[] reply = Answer(frame);
                    s.Write(reply, 0, reply.Length);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                lock (clients)
                    clients.Remove(c);
                c.Close();
            }
        }

        static bool ReadFull(Stream s, byte[] b, int off, int len)
        {
            while (len > 0)
            {
                int n = s.Read(b, off, len);
                if (n <= 0)
                    return false;
                off += n;
                len -= n;
            }
            return true;
        }

        byte[] Answer(byte[] frame)
        {
            int seq;
            byte st, status;
            byte[] adu;
            string error;
            if (!COMMGRLib.ParseFrame(frame, frame.Length, COMMGRLib.KindRequest, out seq, out st, out status, out adu, out error))
                return COMMGRLib.BuildFrame(COMMGRLib.KindReply, frame[6] << 8 | frame[7], frame[8], COMMGRLib.StatusBadFrame, null, 0);
            byte[] reply = null;
            int n = adu.Length - 2;
            // a module ignores a frame with a bad CRC or for another station: COMMGR reports no answer
            if (n >= 2 && ModbusRTU.Crc16(adu, 0, n) == (adu[n] | adu[n + 1] << 8))
                lock (map)
                    if (adu[0] == station)
                        reply = Modbus(adu);
            if (reply == null)
                return COMMGRLib.BuildFrame(COMMGRLib.KindReply, seq, st, COMMGRLib.StatusNoAnswer, null, 0);
            return COMMGRLib.BuildFrame(COMMGRLib.KindReply, seq, st, COMMGRLib.StatusOk, reply, reply.Length);
        }

        byte[] Modbus(byte[] q)
        {
            if (q[1] != 0x03 && q[1] != 0x10)
                return Error(q, 1);
            if (q.Length < 8)
                return Error(q, 3);
            int addr = q[2] << 8 | q[3], cnt = q[4] << 8 | q[5];
            byte[] r;
            if (q[1] == 0x03)
            {
                if (cnt < 1 || cnt > 125)
                    return Error(q, 3);
                if (!Valid(addr, cnt))
                    return Error(q, 2);
                r = new byte[5 + 2 * cnt];
                r[2] = (byte)(2 * cnt);
                for (int i = 0; i < cnt; i++)
                {
                    r[3 + 2 * i] = (byte)(map[addr + i] >> 8);
                    r[4 + 2 * i] = (byte)map[addr + i];
                }
            }
            else
            {
                if (cnt < 1 || cnt > 123 || q.Length != 9 + 2 * cnt || q[6] != 2 * cnt)
                    return Error(q, 3);
                if (!Valid(addr, cnt))
                    return Error(q, 2);
                for (int i = 0; i < cnt; i++)
                    map[addr + i] = (ushort)(q[7 + 2 * i] << 8 | q[8 + 2 * i]);
                for (int i = 0; i < cnt; i++)
                    Command(addr + i);
                r = new byte[8];
                Array.Copy(q, 2, r, 2, 4);
            }
            r[0] = q[0];
            r[1] = q[1];
            return WithCrc(r);
        }

        static byte[] Error(byte[] q, byte code)
        {
            return WithCrc(new byte[] { q[0], (byte)(q[1] | 0x80), code, 0, 0 });
        }

        static byte[] WithCrc(byte[] r)
        {
            int crc = ModbusRTU.Crc16(r, 0, r.Length - 2);
            r[r.Length - 2] = (byte)crc;
            r[r.Length - 1] = (byte)(crc >> 8);
            return r;
        }

        bool Valid(int addr, int cnt)
        {
            for (int a = addr; a < addr + cnt; a++)
            {
                int slot = a >> 12, off = a & 0xFFF;
                if (a > 0xFFFF || slot > 8 || models[slot] == 0)
                    return false;
                if (off > 0x24F && !(slot == 0 && off >= 0xF00 && off <= 0xF0C))
                    return false;
            }
            return true;
        }

        // +0x24D: 0x0504 (TK) applies the RS-485 settings, 0x0501 restores the module's defaults;
        // 0x0502 save, 0x51CC manual, 0x51DD PID auto are only stored.
        void Command(int a)
        {
            int b = a & 0xF000;
            if ((a & 0xFFF) != 0x24D)
                return;
            if (map[a] == 0x0504 && b == 0)
                station = map[0x0F0C];
            else if (map[a] == 0x0501)
                LoadDefaults(b);
        }

        void LoadDefaults(int b)
        {
            Array.Clear(map, b + 2, 0x24B);     // +2 .. +0x24C; the command word stays
            map[b + 4] = map[b + 5] = 500;       // SV 50.0
            foreach (int p in new[] { b + 0x0B, b + 0xEB })
            {
                map[p + 4] = 8;                  // filter
                map[p + 8] = 1000;               // output 1 upper limit
                map[p + 12] = map[p + 13] = 20;  // output 1/2 cycle
                map[p + 21] = 1000;              // retransmission max
                SetPid(p + 0x20, 10, 10, 5, 2, 0x3F80, 0x3F80, 0x3F00, 0x3E80);   // 1.0, 1.0, 0.5, 0.25
                map[p + 0x20 + 25] = 1000;       // MV max
            }
        }

        // page 1: Kc, Ti, Td, Tf at +3..+6; the same as floats (low word, high word) at +16..+23
        void SetPid(int q, int kc, int ti, int td, int tf, int kcHi, int tiHi, int tdHi, int tfHi)
        {
            map[q + 3] = (ushort)kc; map[q + 4] = (ushort)ti; map[q + 5] = (ushort)td; map[q + 6] = (ushort)tf;
            map[q + 16] = 0; map[q + 17] = (ushort)kcHi; map[q + 18] = 0; map[q + 19] = (ushort)tiHi;
            map[q + 20] = 0; map[q + 21] = (ushort)tdHi; map[q + 22] = 0; map[q + 23] = (ushort)tfHi;
        }

        void Tick()
        {
            while (running)
            {
                Thread.Sleep(100);
                lock (map)
                    for (int n = 0; n <= 8; n++)
                        if (models[n] != 0)
                            for (int ch = 0; ch < 2; ch++)
                                Step(n * 0x1000, ch);
            }
        }

        // PV moves toward SV while the channel runs, else toward ambient; a running auto-tune ends
        // after AutoTuneMs with tuned PID values in the channel's page 1.
        void Step(int b, int ch)
        {
            int target = map[b + 6 + ch] == 1 ? (short)map[b + 4 + ch] : AmbientPV;
            int pv = (short)map[b + 0x24E + ch];
            map[b + 0x24E + ch] = (ushort)(pv + Math.Max(-5, Math.Min(5, target - pv)));
            int at = b + 8 + ch;
            DateTime t0;
            if (map[at] == 0 || AutoTuneMs <= 0)
                tuning.Remove(at);
            else if (!tuning.TryGetValue(at, out t0))
                tuning[at] = DateTime.Now;
            else if ((DateTime.Now - t0).TotalMilliseconds >= AutoTuneMs)
            {
                tuning.Remove(at);
                map[at] = 0;
                SetPid(b + (ch == 0 ? 0x2B : 0x10B), 25, 200, 50, 10, 0x4020, 0x41A0, 0x40A0, 0x3F80);   // 2.5, 20.0, 5.0, 1.0
            }
        }

        public static void Setup()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            if (!dir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                dir += Path.DirectorySeparatorChar;
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\COMMGR.exe"))
                k.SetValue("Path", dir);
            File.WriteAllText(dir + "DriverInfo.dri",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<DriverInfo>\n" +
                "  <Driver DriverID=\"1\" DriverName=\"Driver1 (COM1)\" CommInterface=\"1\" />\n" +
                "  <Driver DriverID=\"2\" DriverName=\"Driver2 (Ethernet)\" CommInterface=\"3\">\n" +
                "    <NetInfo><Remote RemoteIPAddr=\"127.0.0.1\" /></NetInfo>\n  </Driver>\n</DriverInfo>\n");
            Console.WriteLine("App Paths\\COMMGR.exe Path = " + dir + ", DriverInfo.dri written");
        }

        static int Model(string s, int typeL)
        {
            int i = "LNR".IndexOf(s.ToUpperInvariant());
            if (s.Length != 1 || i < 0)
                throw new ArgumentException("model must be L, N or R: " + s);
            return typeL + 0x100 * i;
        }

        static int Usage()
        {
            Console.Error.WriteLine("COMMGR.exe [--port 8895] [--tk L|N|R] [--tu n=L|N|R]... [--autotune-ms 3000] | --setup");
            return 2;
        }

        public static int Main(string[] args)
        {
            int port = 8895, tk = 0x54F, ms = 3000;
            int[] tus = new int[8];
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--setup")
                {
                    Setup();
                    return 0;
                }
                if (i + 1 >= args.Length)
                    return Usage();
                if (args[i] == "--port")
                    port = int.Parse(args[++i]);
                else if (args[i] == "--tk")
                    tk = Model(args[++i], 0x44F);
                else if (args[i] == "--autotune-ms")
                    ms = int.Parse(args[++i]);
                else if (args[i] == "--tu")
                {
                    string[] kv = args[++i].Split('=');
                    tus[int.Parse(kv[0]) - 1] = Model(kv[1], 0x14F);
                }
                else
                    return Usage();
            }
            CommgrServer server = new CommgrServer(port, tk, tus, ms);
            server.Start();
            Console.WriteLine("COMMGR stand-in on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
