// Example host: `dotnet run --project example -- ADDRESS PASSWORD [--ssl]`, then type `Module.SIGNAL[i] [value]`.
using System;
using System.Threading.Tasks;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: dotnet run --project example -- ADDRESS PASSWORD [--ssl]");
                return;
            }
            var host = new Host(1);
            host.Changed += (name, value) => Console.WriteLine("{0} = {1}", name, Host.Escape(value));
            host.Start(args[0], args[1], Array.IndexOf(args, "--ssl") > 0, "\x00\x11\x22\x33\x44\x55");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0) continue;
                // As on a processor, an input whose handler keeps running (a SIMPL+ loop such as
                // Browsing.GET_DOWNLOADS) does not hold up the lines typed after it.
                string typed = line;
                var entered = Task.Run(() => host.Enter(typed));
                if (entered.Wait(1000) && entered.Result != null) Console.WriteLine(entered.Result);
            }
        }
    }
}
