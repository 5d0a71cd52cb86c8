// One device stand-in and one example host per test, each on its own loopback address and group ID
// (ProgramMain's dictionaries are static, so group IDs must not repeat within the test run;
// the second byte keeps test runs that go on at the same time apart).
using System;
using System.Linq;
using System.Threading;
using CynapDevice;
using Example;
using Xunit;

namespace Cynap.Tests
{
    public sealed class Rig
    {
        /// <summary>
        /// Shared by all rigs in the run. Interlocked keeps parallel tests from getting the same
        /// group ID, and the first ID handed out is 2.
        /// </summary>
        static int next = 1;
        public readonly Device Device;
        public readonly Host Host;

        public Rig(Action<Device> state = null, string password = "secret", bool ssl = false, string address = null, bool login = true)
        {
            short id = (short)Interlocked.Increment(ref next);
            // The second octet is the process ID mod 200 + 10, so it lies between 10 and 209.
            Device = new Device(address ?? "127." + (Environment.ProcessId % 200 + 10) + ".0." + id, "secret", null);
            // State is set before Start, so the first reads already see it.
            state?.Invoke(Device);
            Device.Start();
            Host = new Host(id);
            Host.Start(Device.Address, password, ssl, "\x00\x11\x22\x33\x44\x55");
            // With login false the rig returns unchecked, for tests that expect no login.
            if (!login) return;
            Assert.True(Host.WaitFor("Main.VALID_LOGIN", "1", 20000), "no login");
            Host.Wiring.Wait();
        }

        public void Is(string name, string value, int timeoutMs = 20000)
        {
            Assert.True(Host.WaitFor(name, value, timeoutMs), name + " is " + (Host.Get(name) ?? "unset") + ", not " + value);
        }

        // Types a line and waits for a frame starting with the hex prefix to reach the device.
        public void Sends(string line, string hexPrefix, int timeoutMs = 20000)
        {
            // The log is cleared first, so only frames caused by this line can match.
            Device.ClearLog();
            Assert.Null(Host.Enter(line));
            Received(hexPrefix, timeoutMs);
        }

        public void Received(string hexPrefix, int timeoutMs = 20000)
        {
            Assert.True(Device.WaitForReceived(f => Device.HasPrefix(f, hexPrefix), TimeSpan.FromMilliseconds(timeoutMs)), "device never got " + hexPrefix);
        }
    }
}
