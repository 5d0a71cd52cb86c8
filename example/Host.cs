// The host's part of a SIMPL program, done here by hand: it creates every module with one group ID,
// fills their parameters, starts them in the SIMPL runtime's order, wires the main client's
// VALID_LOGIN to each feature module's SUBSCRIBE (and to its Freeze object's Subscribe), and gives typed access to
// signals by their S+ names.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Crestron.Logos.SplusObjects;

namespace Example
{
    /// <summary>
    /// Builds a set of S+ user modules that share one group ID, starts them, and exposes their
    /// signals as "Module.NAME" strings. The constructor creates the modules and hooks the static
    /// OutputChanged event; Start must then be called once to initialize each module, index its
    /// fields into the name and signal tables, fill parameters, initialize Freeze and run
    /// FunctionMain. Outputs pass through OnOutput into values and the Changed event, which Get and
    /// WaitFor read; Enter writes inputs or calls Freeze methods from a text line. A change of
    /// Main.VALID_LOGIN starts a background task that sets every SUBSCRIBE input to that value and,
    /// on 1, calls Freeze.Subscribe.
    /// </summary>
    public class Host
    {
        public readonly Dictionary<string, SplusObject> Modules = new Dictionary<string, SplusObject>();
        public readonly CynapBase.Freeze Freeze = new CynapBase.Freeze();
        /// <summary>
        /// Raised from Print with the signal name and its new value, for module outputs and Freeze
        /// status updates alike.
        /// </summary>
        public event Action<string, string> Changed;
        // The wiring that VALID_LOGIN last started (SUBSCRIBE on each module), done when it has run.
        public Task Wiring = Task.CompletedTask;

        /// <summary>
        /// Maps a signal object back to its name by reference, so two distinct signal objects that
        /// compare equal still keep separate names; OnOutput uses it to name what changed.
        /// </summary>
        readonly Dictionary<object, string> names = new Dictionary<object, string>(ReferenceEqualityComparer.Instance);
        /// <summary>
        /// Filled only by Index during Start; before that, Enter answers "no such signal" for every
        /// name.
        /// </summary>
        readonly Dictionary<string, object> signals = new Dictionary<string, object>();
        /// <summary>
        /// Latest value seen per name; a concurrent map so Get and WaitFor can poll while outputs
        /// are being recorded.
        /// </summary>
        readonly ConcurrentDictionary<string, string> values = new ConcurrentDictionary<string, string>();
        readonly short id;
        /// <summary>
        /// Serializes wiring tasks so two VALID_LOGIN changes in quick succession do not interleave
        /// their SUBSCRIBE writes.
        /// </summary>
        readonly object wiringLock = new object();

        public Host(short groupId)
        {
            // Cast to ushort in Start, so a negative ID wraps, e.g. -1 becomes 65535.
            id = groupId;
            Add("Mirroring", new UserModule_CYNAP_MIRRORING_CLIENT.UserModuleClass_CYNAP_MIRRORING_CLIENT("Mirroring", "1", CrestronStringEncoding.eEncodingASCII));
            Add("Presentation", new UserModule_CYNAP_PRESENTATION_CLIENT.UserModuleClass_CYNAP_PRESENTATION_CLIENT("Presentation", "2", CrestronStringEncoding.eEncodingASCII));
            Add("Windows", new UserModule_CYNAP_WINDOWS_CLIENT.UserModuleClass_CYNAP_WINDOWS_CLIENT("Windows", "3", CrestronStringEncoding.eEncodingASCII));
            Add("CloudServices", new UserModule_CYNAP_CLOUDSERVICES_CLIENT.UserModuleClass_CYNAP_CLOUDSERVICES_CLIENT("CloudServices", "4", CrestronStringEncoding.eEncodingASCII));
            Add("Browsing", new UserModule_CYNAP_BROWSING_CLIENT.UserModuleClass_CYNAP_BROWSING_CLIENT("Browsing", "5", CrestronStringEncoding.eEncodingASCII));
            Add("vMeeting", new UserModule_CYNAP_VMEETING_CLIENT.UserModuleClass_CYNAP_VMEETING_CLIENT("vMeeting", "6", CrestronStringEncoding.eEncodingASCII));
            Add("Audio", new UserModule_CYNAP_AUDIO_CLIENT.UserModuleClass_CYNAP_AUDIO_CLIENT("Audio", "7", CrestronStringEncoding.eEncodingASCII));
            Add("Recording", new UserModule_CYNAP_RECORDING_CLIENT.UserModuleClass_CYNAP_RECORDING_CLIENT("Recording", "8", CrestronStringEncoding.eEncodingASCII));
            Add("Sources", new UserModule_CYNAP_SOURCES_CLIENT.UserModuleClass_CYNAP_SOURCES_CLIENT("Sources", "9", CrestronStringEncoding.eEncodingASCII));
            Add("Streaming", new UserModule_CYNAP_STREAMING_CLIENT.UserModuleClass_CYNAP_STREAMING_CLIENT("Streaming", "12", CrestronStringEncoding.eEncodingASCII));
            Add("RemoteControl", new UserModule_CYNAP_REMOTECONTROL.UserModuleClass_CYNAP_REMOTECONTROL("RemoteControl", "13", CrestronStringEncoding.eEncodingASCII));
            // Main is added last; Start relies on the enumeration of Modules reaching it after the
            // feature modules.
            Add("Main", new UserModule_CYNAP_MAIN_CLIENT.UserModuleClass_CYNAP_MAIN_CLIENT("Main", "11", CrestronStringEncoding.eEncodingASCII));
            // Static event: outputs of every SplusObject arrive here, and OnOutput drops those it
            // has not indexed.
            SplusObject.OutputChanged += OnOutput;
        }

        void Add(string name, SplusObject module)
        {
            // Throws on a duplicate module name.
            Modules.Add(name, module);
        }

        // Starts every module as the SIMPL runtime does: signals, then SIMPL# objects, then FunctionMain,
        // feature modules before the main client (whose FunctionMain waits 1 s before ProgramMain.Init).
        public void Start(string address, string password, bool ssl, string mac)
        {
            foreach (var m in Modules)
            {
                // Index runs after LogosSplusInitialize because it skips fields that are still
                // null.
                m.Value.LogosSplusInitialize();
                Index(m.Key, m.Value);
                // A module lacking ID or GROUP_ID simply gets neither set.
                foreach (var p in new[] { "ID", "GROUP_ID" })
                    if (signals.TryGetValue(m.Key + "." + p, out var s)) ((UShortParameter)s).Value = (ushort)id;
            }
            ((StringParameter)signals["Main.SERVER_IP"]).Value = address;
            ((StringParameter)signals["Main.CYNAP_RMS_PASSWORD"]).Value = password;
            ((StringParameter)signals["Main.MAC_ADDRESS"]).Value = mac;
            // Only set when ssl is true; otherwise CONNECTION keeps its default.
            if (ssl) ((AnalogInput)signals["Main.CONNECTION"]).Set(1);
            foreach (var m in Modules.Values) m.LogosSimplSharpInitialize();
            // Routes Freeze status through Print under a pseudo signal name, so Get and WaitFor
            // work on it too.
            Freeze.EventFreezeStatusUpdate += (s, e) => Print("Freeze.gnFreezeStatus", Freeze.gnFreezeStatus.ToString());
            Freeze.Init(id);
            // FunctionMain runs only after every module's SIMPL# init and Freeze.Init.
            foreach (var m in Modules.Values) m.FunctionMain(null);
        }

        // Finds each signal by its field name, which is its S+ name; array elements as NAME[i].
        void Index(string module, SplusObject m)
        {
            // Non-public fields are included, as signal fields need not be public.
            foreach (var f in m.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                object v = f.GetValue(m);
                if (v == null) continue;
                string name = module + "." + f.Name;
                Type t = v.GetType();
                // Arrays are read through their Count and int indexer and named from 1, e.g. Count
                // 3 gives NAME[1], NAME[2], NAME[3]; other fields are kept only if they are one of
                // the listed signal types.
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(InOutArray<>))
                {
                    int n = (int)t.GetProperty("Count").GetValue(v);
                    var item = t.GetProperty("Item", new[] { typeof(int) });
                    for (int i = 1; i <= n; i++)
                        Register(name + "[" + i + "]", item.GetValue(v, new object[] { i }));
                }
                else if (v is DigitalInput || v is DigitalOutput || v is AnalogInput || v is AnalogOutput || v is StringInput || v is StringOutput || v is UShortParameter || v is StringParameter)
                    Register(name, v);
            }
        }

        void Register(string name, object signal)
        {
            // Null array elements are skipped; a repeated name overwrites the earlier entry.
            if (signal == null) return;
            names[signal] = name;
            signals[name] = signal;
        }

        void OnOutput(SplusObject module, object signal, string value)
        {
            if (!names.TryGetValue(signal, out string name)) return;
            // Each change replaces Wiring with a new task; "1" sets all SUBSCRIBE inputs to 1 and
            // then calls Freeze.Subscribe, while "0" only clears them.
            if (name == "Main.VALID_LOGIN")
                Wiring = Task.Run(() => { lock (wiringLock) { foreach (var s in signals) if (s.Key.EndsWith(".SUBSCRIBE")) ((DigitalInput)s.Value).Set(ushort.Parse(value)); if (value == "1") Freeze.Subscribe(); } });
            // Recorded without waiting for the wiring, so VALID_LOGIN can read 1 before Wiring has
            // finished.
            Print(name, value);
        }

        void Print(string name, string value)
        {
            values[name] = value;
            Changed?.Invoke(name, value);
        }

        // A typed line: `Module.SIGNAL[i] [value]`; a digital input with no value is pulsed;
        // `Freeze.method` calls that public method of the Freeze object. \xHH in a value is that byte.
        public string Enter(string line)
        {
            line = line.Trim();
            // Only the first space splits, so "Main.TEXT a b" gives the value "a b".
            int sp = line.IndexOf(' ');
            string name = sp < 0 ? line : line.Substring(0, sp);
            string value = sp < 0 ? null : Unescape(line.Substring(sp + 1));
            if (name.StartsWith("Freeze."))
            {
                // Skips the seven characters of "Freeze." and finds only a public parameterless
                // method; exceptions from Invoke propagate to the caller.
                MethodInfo mi = typeof(CynapBase.Freeze).GetMethod(name.Substring(7), Type.EmptyTypes);
                if (mi == null) return "no such method: " + name;
                mi.Invoke(Freeze, null);
                return null;
            }
            if (!signals.TryGetValue(name, out object sig)) return "no such signal: " + name;
            // String inputs take the value unparsed, and an empty string when none is given.
            if (sig is StringInput s) { s.Set(value ?? ""); return null; }
            ushort n = 0;
            // Numeric values must fit 0 to 65535.
            if (value != null && !ushort.TryParse(value, out n)) return "not a number: " + value;
            if (sig is DigitalInput d)
            {
                // A bare digital input is pulsed high then low.
                if (value == null) { d.Set(1); d.Set(0); }
                else d.Set(n);
            }
            else if (sig is AnalogInput a) a.Set(n);
            else return "not an input: " + name;
            return null;
        }

        public string Get(string name)
        {
            // Null for a name that has never reported a value.
            return values.TryGetValue(name, out string v) ? v : null;
        }

        // Waits until an output holds the value (bounded by the timeout).
        public bool WaitFor(string name, string value, int timeoutMs = 15000)
        {
            // Polls every 20 ms with ordinary string equality; the value is checked at least once
            // even with a timeout of 0.
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (Get(name) != value)
            {
                if (DateTime.UtcNow > end) return false;
                Thread.Sleep(20);
            }
            return true;
        }

        static string Unescape(string s)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                // Needs the full four characters, e.g. "a\x0D" gives 'a' and character 13; a bad
                // hex pair such as "\x4G" is kept literally.
                if (s[i] == '\\' && i + 3 < s.Length && s[i + 1] == 'x' && int.TryParse(s.Substring(i + 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out int h))
                {
                    sb.Append((char)h);
                    // With the loop's own increment this skips all four characters of the escape.
                    i += 3;
                }
                else sb.Append(s[i]);
            }
            return sb.ToString();
        }

        public static string Escape(string s)
        {
            var sb = new StringBuilder();
            // Printable ASCII 0x20 to 0x7E passes unchanged; a carriage return becomes \x0D.
            foreach (char c in s) sb.Append(c < 0x20 || c > 0x7E ? "\\x" + ((int)c).ToString("X2") : c.ToString());
            return sb.ToString();
        }
    }
}
