// STAND-IN, not part of the program: it plays the transmitters on the bus, for tests and for
// trying the program without devices. It opens a pseudo-terminal, links its slave at the path
// given first on the command line, prints "ready <path>" and answers until killed:
//     mono BusSim.exe <link path> TYPE:ADDRESS:SN [TYPE:ADDRESS:SN ...]
// TYPE: TS30, THB, TS30_X2, TS30_X2P_523, TS30_X2P_524, TK114, TK114BT (type codes 1..7).
// The program's side needs stubs/libptyshim.so in LD_PRELOAD (Mono cannot open a pty without it).
//
// The bus protocol (Garviza.Communication.GarvizaCom speaks it; this is its documentation):
// Frame, both directions: [address][function][length][payload: length bytes][CRC lo][CRC hi],
// CRC-16/MODBUS (init 0xFFFF, reflected polynomial 0xA001) over all bytes before it. The answer
// repeats the request's address and function. Error answer: function | 0x80, payload [code]
// (1 = unknown function, 2 = bad register/block). Numbers big-endian; float = IEEE754 single.
//   fn  name         request payload                      answer payload
//   48  IDENT        -                                    [type code][fw major][fw minor]
//   69  SN           -                                    u32 serial number
//   66  NEW ADDRESS  [new address]                        [new address] (then the device moves)
//   30  coefficient  [index 0..63]                        float
//   73  reading      [channel number]                     float, [status 0]
//   32  config read  [register]                           [value]
//   33  config write [register][value]                    [register][value]
//  100  block read   [block 0..15]                        5 bytes
//  101  block write  [block][5 bytes]                     [block]
//    3  MODBUS read  [reg hi][reg lo][count]              count x u16
//   16  MODBUS write [reg hi][reg lo][count][count x u16] [reg hi][reg lo][count]
// Every device answers at its own address and at 250; several answers at once collide into one
// frame whose bytes are the OR of all answers (its CRC fails). Address 0 is not used.
// The com byte (F32 register 10 of TS30/TS30_X2P_524, F100 block 0 byte 1 of THB/TS30_X2/
// TS30_X2P_523; bit 0: 0 = 9600, 1 = 115200 baud) takes effect 300 ms after the last write to
// it, so several settings can be written one after the other: from then on the device ignores
// requests sent at another baud rate.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

static class BusSim
{
    [DllImport("libc")] static extern int posix_openpt(int flags);
    [DllImport("libc")] static extern int grantpt(int fd);
    [DllImport("libc")] static extern int unlockpt(int fd);
    [DllImport("libc")] static extern IntPtr ptsname(int fd);
    [DllImport("libc")] static extern int open(string path, int flags);
    [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
    [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
    [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
    [DllImport("libc")] static extern int tcsetattr(int fd, int action, byte[] termios);
    [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
    [DllImport("libc")] static extern uint cfgetospeed(byte[] termios);
    [DllImport("libc")] static extern int symlink(string target, string link);
    [DllImport("libc")] static extern int unlink(string path);
    const int O_RDWR = 2, O_NOCTTY = 0x100;
    const uint B9600 = 13, B115200 = 4098;

    static void Main(string[] args)
    {
        int master = posix_openpt(O_RDWR | O_NOCTTY);
        grantpt(master);
        unlockpt(master);
        string slave = Marshal.PtrToStringAnsi(ptsname(master));
        // Holding the slave open keeps the master readable while the program has the port closed.
        int slaveFd = open(slave, O_RDWR | O_NOCTTY);
        byte[] termios = new byte[256];
        tcgetattr(slaveFd, termios);
        cfmakeraw(termios);
        tcsetattr(slaveFd, 0, termios);
        unlink(args[0]);
        symlink(slave, args[0]);
        List<Device> devices = new List<Device>();
        for (int i = 1; i < args.Length; i++) devices.Add(new Device(args[i]));
        Console.WriteLine("ready " + args[0]);
        Console.Out.Flush();

        List<byte> pending = new List<byte>();
        byte[] buf = new byte[512];
        while (true)
        {
            int n = (int)read(master, buf, (IntPtr)buf.Length);
            if (n <= 0) { System.Threading.Thread.Sleep(10); continue; }
            for (int i = 0; i < n; i++) pending.Add(buf[i]);
            while (pending.Count >= 3 && pending.Count >= pending[2] + 5)
            {
                byte[] frame = pending.GetRange(0, pending[2] + 5).ToArray();
                pending.RemoveRange(0, frame.Length);
                if (Crc(frame, frame.Length - 2) != (frame[frame.Length - 2] | frame[frame.Length - 1] << 8))
                {
                    pending.Clear();
                    continue;
                }
                tcgetattr(master, termios);
                uint speed = cfgetospeed(termios);
                int lineBaud = speed == B115200 ? 115200 : speed == B9600 ? 9600 : 0;
                byte[] answer = null;
                foreach (Device d in devices)
                {
                    if ((frame[0] != d.Address && frame[0] != 250) || (lineBaud != 0 && lineBaud != d.CurrentBaud())) continue;
                    byte[] a = d.Answer(frame);
                    if (answer == null) answer = a;
                    else
                    {
                        byte[] both = new byte[Math.Max(a.Length, answer.Length)];
                        for (int k = 0; k < both.Length; k++)
                            both[k] = (byte)((k < a.Length ? a[k] : 0) | (k < answer.Length ? answer[k] : 0));
                        // Identical answers would OR into a valid frame; a real collision never does.
                        if (Crc(both, both.Length - 2) == (both[both.Length - 2] | both[both.Length - 1] << 8)) both[both.Length - 1] ^= 0xFF;
                        answer = both;
                    }
                }
                if (answer != null) write(master, answer, (IntPtr)answer.Length);
            }
        }
    }

    public static int Crc(byte[] data, int count)
    {
        int crc = 0xFFFF;
        for (int i = 0; i < count; i++)
        {
            crc ^= data[i];
            for (int bit = 0; bit < 8; bit++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
        }
        return crc;
    }
}

class Device
{
    static readonly string[] Types = { "TS30", "THB", "TS30_X2", "TS30_X2P_523", "TS30_X2P_524", "TK114", "TK114BT" };
    static readonly double[] Levels = { 0.1, 1.0, 0.95, 21, 22, 23, 0, 12, 5.0, 12.0, 294.15, 1.5 };
    static readonly Random Noise = new Random();
    static readonly DateTime Start = DateTime.Now;

    public byte Address;
    int baud = 9600, pendingBaud = 9600;
    DateTime switchAt = DateTime.MaxValue;
    readonly string type;
    readonly uint sn;
    readonly float[] coefficients = new float[64];
    readonly byte[] registers = new byte[256];
    readonly byte[] blocks = new byte[16 * 5];
    readonly ushort[] modbus = new ushort[65536];

    public Device(string spec)
    {
        string[] p = spec.Split(':');
        type = p[0];
        Address = byte.Parse(p[1]);
        sn = uint.Parse(p[2]);
        float[] c = { 0, 10, -10, 80, 0, 0, 0, 0, 0, 0, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0, 0, 0, 0,
                      1, 0.0225f, 1, 1, 1, 1, 0, 1, 1, 0, 0, 10 };
        c.CopyTo(coefficients, 0);
        modbus[533] = modbus[534] = 35;
        byte[] sps = Float(10);
        for (int n = 0; n < 6; n++)
        {
            modbus[1008 + 2 * n] = (ushort)(sps[0] << 8 | sps[1]);
            modbus[1009 + 2 * n] = (ushort)(sps[2] << 8 | sps[3]);
        }
        Ascii(1100, sn.ToString());
        Ascii(1108, type);
        Ascii(1116, "Simulierter Transmitter");
    }

    void Ascii(int register, string text)
    {
        byte[] b = new byte[16];
        Encoding.ASCII.GetBytes(text, 0, Math.Min(16, text.Length), b, 0);
        for (int i = 0; i < 8; i++) modbus[register + i] = (ushort)(b[2 * i] << 8 | b[2 * i + 1]);
    }

    static byte[] Float(double value)
    {
        byte[] b = BitConverter.GetBytes((float)value);
        Array.Reverse(b);
        return b;
    }

    double Reading(int channel)
    {
        double t = (DateTime.Now - Start).TotalSeconds;
        if (channel == 6) return (int)(t / 10) % 2;
        if (channel >= Levels.Length) return 0;
        return Levels[channel] * (1 + 0.01 * Math.Sin(t / 10) + 0.001 * (Noise.NextDouble() - 0.5));
    }

    /// <summary>The answer frame to a request at this device (or at 250).</summary>
    public byte[] Answer(byte[] f)
    {
        byte fn = f[1];
        byte[] p = new byte[f[2]];
        Array.Copy(f, 3, p, 0, p.Length);
        byte[] a;
        int reg = p.Length >= 2 ? p[0] << 8 | p[1] : 0;
        int newBaud = -1;
        switch (fn)
        {
            case 48: a = new byte[] { (byte)(Array.IndexOf(Types, type) + 1), 5, 20 }; break;
            case 69: a = new byte[] { (byte)(sn >> 24), (byte)(sn >> 16), (byte)(sn >> 8), (byte)sn }; break;
            case 66: a = new byte[] { p[0] }; break;
            case 30: a = p[0] < 64 ? Float(coefficients[p[0]]) : null; break;
            case 73: a = new byte[5]; Float(Reading(p[0])).CopyTo(a, 0); break;
            case 32: a = new byte[] { registers[p[0]] }; break;
            case 33:
                registers[p[0]] = p[1];
                a = new byte[] { p[0], p[1] };
                if (p[0] == 10 && (type == "TS30" || type == "TS30_X2P_524")) newBaud = (p[1] & 1) != 0 ? 115200 : 9600;
                break;
            case 100: a = p[0] < 16 ? new byte[5] : null; if (a != null) Array.Copy(blocks, p[0] * 5, a, 0, 5); break;
            case 101:
                a = p[0] < 16 ? new byte[] { p[0] } : null;
                if (a != null) Array.Copy(p, 1, blocks, p[0] * 5, 5);
                if (p[0] == 0 && (type == "THB" || type == "TS30_X2" || type == "TS30_X2P_523")) newBaud = (p[2] & 1) != 0 ? 115200 : 9600;
                break;
            case 3:
                a = reg + p[2] <= 65536 ? new byte[2 * p[2]] : null;
                for (int i = 0; a != null && i < p[2]; i++) { a[2 * i] = (byte)(modbus[reg + i] >> 8); a[2 * i + 1] = (byte)modbus[reg + i]; }
                break;
            case 16:
                a = reg + p[2] <= 65536 ? new byte[] { p[0], p[1], p[2] } : null;
                for (int i = 0; a != null && i < p[2]; i++) modbus[reg + i] = (ushort)(p[3 + 2 * i] << 8 | p[4 + 2 * i]);
                break;
            default: fn |= 0x80; a = new byte[] { 1 }; break;
        }
        if (a == null) { fn |= 0x80; a = new byte[] { 2 }; }
        byte[] frame = new byte[a.Length + 5];
        frame[0] = f[0];
        frame[1] = fn;
        frame[2] = (byte)a.Length;
        a.CopyTo(frame, 3);
        int crc = BusSim.Crc(frame, frame.Length - 2);
        frame[frame.Length - 2] = (byte)crc;
        frame[frame.Length - 1] = (byte)(crc >> 8);
        if (fn == 66) Address = p[0];
        if (newBaud > 0)
        {
            pendingBaud = newBaud;
            switchAt = DateTime.Now.AddMilliseconds(300);
        }
        return frame;
    }

    public int CurrentBaud()
    {
        if (DateTime.Now >= switchAt)
        {
            baud = pendingBaud;
            switchAt = DateTime.MaxValue;
        }
        return baud;
    }
}
