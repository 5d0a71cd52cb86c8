// Stand-in for the Crestron SDK (host), written for this project; not Crestron's code.
// Crestron.Logos.SplusLibrary.Functions: the SIMPL+ library functions the modules call.

using System;
using System.Threading;
using System.Threading.Tasks;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(int value) { return value != 0; }

        public static bool TestForTrue(uint value) { return value != 0; }

        public static int BoolToInt(bool value) { return value ? 1 : 0; }

        public static int Not(int value) { return value == 0 ? 1 : 0; }

        public static int Not(uint value) { return value == 0 ? 1 : 0; }

        /// <summary>1-based position of the input that fired within its InOutArray (0 for a plain input).</summary>
        public static int GetLastModifiedArrayIndex(SignalEventArgs args)
        {
            return args == null ? 0 : args.ArrayPosition;
        }

        public static int Length(CrestronString s) { return ReferenceEquals(s, null) ? 0 : s.ToString().Length; }

        public static int Length(string s) { return s == null ? 0 : s.Length; }

        /// <summary>A one-character string holding the byte value (0-255).</summary>
        public static CrestronString Chr(int code) { return ((char)(code & 0xFF)).ToString(); }

        public static string ToString(CrestronString s) { return ReferenceEquals(s, null) ? string.Empty : s.ToString(); }

        public static CrestronString ItoA(int value) { return value.ToString(); }

        /// <summary>The first count characters of s.</summary>
        public static CrestronString Left(CrestronString s, int count)
        {
            string t = ToString(s);
            if (count <= 0) return string.Empty;
            return count >= t.Length ? t : t.Substring(0, count);
        }

        /// <summary>SIMPL+ REMOVE: returns src up to and including the first match and removes that part
        /// from src; returns an empty string and leaves src as is when match is not found.</summary>
        public static CrestronString Remove(string match, CrestronString src)
        {
            string t = ToString(src);
            int i = string.IsNullOrEmpty(match) ? -1 : t.IndexOf(match, StringComparison.Ordinal);
            if (i < 0) return string.Empty;
            int end = i + match.Length;
            src.UpdateValue(t.Substring(end));
            return t.Substring(0, end);
        }

        /// <summary>Sets the output to 1, then to 0 after hundredths * 10 ms, without blocking.</summary>
        public static void Pulse(int hundredths, DigitalOutput output)
        {
            output.Value = 1;
            Task.Run(async () =>
            {
                await Task.Delay(Math.Max(0, hundredths) * 10);
                output.Value = 0;
            });
        }

        public static void Delay(int hundredths) { Thread.Sleep(Math.Max(0, hundredths) * 10); }

        public static void ProcessLogic() { Thread.Yield(); }

        /// <summary>Remembers the target; 0 = ok, negative on error.</summary>
        public static int SocketUDP_Enable(SplusUdpSocket socket, string address, ushort port)
        {
            return socket.Enable(address, port);
        }

        public static int SocketUDP_Disable(SplusUdpSocket socket)
        {
            return socket.Disable();
        }

        /// <summary>Sends the string's characters as bytes; returns the byte count, negative on error.</summary>
        public static int SocketSend(SplusUdpSocket socket, CrestronString data)
        {
            return socket.Send(ToString(data));
        }
    }
}
