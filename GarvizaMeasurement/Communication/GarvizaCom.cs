using System;

namespace Garviza.Communication
{
    /// <summary>
    /// The bus protocol spoken over a Com (the function numbers and payloads are documented in
    /// stubs/BusSim/BusSim.cs). Frames (both ways):
    /// [address][function][length][payload (length bytes)][CRC16 low][CRC16 high], CRC-16/MODBUS
    /// over all bytes before it; numbers big-endian. Silence gives TimeoutException, a wrong CRC
    /// (or an answer from another address or function) crcException, an error answer
    /// (function | 0x80) InvalidOperationException.
    /// </summary>
    public class GarvizaCom
    {
        public GarvizaCom(Com com, byte address)
        {
            Com = com;
            Address = address;
        }

        public Com Com { get; }
        /// <summary>The address wakeUp() talks to (kept equal to the owning transmitter's).</summary>
        public byte Address { get; set; }

        public static ushort crc16(byte[] data, int count)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return (ushort)crc;
        }

        /// <summary>Sends one request and returns the answer's payload.</summary>
        private byte[] call(byte address, byte function, params byte[] payload)
        {
            byte[] request = new byte[payload.Length + 5];
            request[0] = address;
            request[1] = function;
            request[2] = (byte)payload.Length;
            payload.CopyTo(request, 3);
            ushort crc = crc16(request, request.Length - 2);
            request[request.Length - 2] = (byte)crc;
            request[request.Length - 1] = (byte)(crc >> 8);

            byte[] answer = Com.transact(request);
            int n = answer.Length;
            crc = crc16(answer, n - 2);
            if (answer[n - 2] != (byte)crc || answer[n - 1] != (byte)(crc >> 8))
            {
                throw new crcException("CRC-Fehler in der Antwort");
            }
            if (answer[0] != address || (answer[1] & 0x7F) != function)
            {
                throw new crcException("Antwort passt nicht zur Anfrage");
            }
            if ((answer[1] & 0x80) != 0)
            {
                throw new InvalidOperationException("Gerät meldet Fehler " + answer[3] + " bei Funktion " + function);
            }
            byte[] result = new byte[answer[2]];
            Array.Copy(answer, 3, result, 0, result.Length);
            return result;
        }

        private static float toFloat(byte[] b, int offset)
        {
            return BitConverter.ToSingle(new byte[] { b[offset + 3], b[offset + 2], b[offset + 1], b[offset] }, 0);
        }

        /// <summary>IDENT to Address; false on silence.</summary>
        public bool wakeUp()
        {
            return wakeUp_with_distinct_adress(Address);
        }

        /// <summary>IDENT to address; false on silence.</summary>
        public bool wakeUp_with_distinct_adress(byte address)
        {
            try
            {
                F48(address);
                return true;
            }
            catch (TimeoutException)
            {
                return false;
            }
        }

        /// <summary>Function 48: [type code][firmware major][firmware minor].</summary>
        public byte[] F48(byte address)
        {
            return call(address, 48);
        }

        /// <summary>Function 69: the serial number.</summary>
        public long F69(byte address)
        {
            byte[] a = call(address, 69);
            return ((long)a[0] << 24) | ((long)a[1] << 16) | ((long)a[2] << 8) | a[3];
        }

        /// <summary>Function 66: the device takes newAddress (it answers from the old one).</summary>
        public void F66(byte address, byte newAddress)
        {
            call(address, 66, newAddress);
        }

        /// <summary>Function 30: coefficient (float32) number index.</summary>
        public double F30(byte address, int index)
        {
            return toFloat(call(address, 30, (byte)index), 0);
        }

        /// <summary>Function 73: the reading of channel number channel.</summary>
        public double F73(byte address, int channel)
        {
            return toFloat(call(address, 73, (byte)channel), 0);
        }

        /// <summary>Function 32: configuration register (one byte).</summary>
        public byte F32(byte address, int register)
        {
            return call(address, 32, (byte)register)[0];
        }

        /// <summary>Function 33: writes a configuration register.</summary>
        public void F33(byte address, int register, byte value)
        {
            call(address, 33, (byte)register, value);
        }

        /// <summary>Function 100: reads a 5-byte block.</summary>
        public byte[] F100(byte address, int block)
        {
            return call(address, 100, (byte)block);
        }

        /// <summary>Function 101: writes a 5-byte block.</summary>
        public void F101(byte address, int block, byte[] data)
        {
            byte[] payload = new byte[6];
            payload[0] = (byte)block;
            Array.Copy(data, 0, payload, 1, 5);
            call(address, 101, payload);
        }

        /// <summary>Function 3: MODBUS registers.</summary>
        public ushort[] F3(byte address, int register, int count)
        {
            byte[] a = call(address, 3, (byte)(register >> 8), (byte)register, (byte)count);
            ushort[] values = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                values[i] = (ushort)((a[2 * i] << 8) | a[2 * i + 1]);
            }
            return values;
        }

        /// <summary>Function 16: writes MODBUS registers.</summary>
        public void F16(byte address, int register, ushort[] values)
        {
            byte[] payload = new byte[3 + 2 * values.Length];
            payload[0] = (byte)(register >> 8);
            payload[1] = (byte)register;
            payload[2] = (byte)values.Length;
            for (int i = 0; i < values.Length; i++)
            {
                payload[3 + 2 * i] = (byte)(values[i] >> 8);
                payload[4 + 2 * i] = (byte)values[i];
            }
            call(address, 16, payload);
        }
    }
}
