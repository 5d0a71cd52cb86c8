// Stand-in for the WolfVision Cynap device, written for this project: the console entry point.
// Usage: dotnet run --project stubs/CynapDevice -- ADDRESS PASSWORD [STATEFILE]   (runs until Ctrl+C or killed)
// ADDRESS defaults to 127.0.0.1, STATEFILE to the shipped state.json beside the program.
using System;
using System.Threading;

namespace CynapDevice
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "127.0.0.1";
            string password = args.Length > 1 ? args[1] : "";
            string stateFile = args.Length > 2 ? args[2] : null;

            Device device;
            try
            {
                device = new Device(address, password, stateFile);
                device.Line += Console.WriteLine;
                device.Start();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("CynapDevice: cannot start: " + e.Message);
                return 1;
            }

            using (var stop = new ManualResetEventSlim(false))
            {
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.Wait();
            }
            device.Dispose();
            return 0;
        }
    }
}
