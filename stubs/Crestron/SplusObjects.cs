// Stand-in for the Crestron SDK (host), written for this project; not Crestron's code.
// Crestron.Logos.SplusObjects: the module base class, signals, strings and structures the
// SIMPL+ modules compiled to C# use, plus a small host API (marked "Host API") so a host
// program can drive inputs and see output changes.

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Crestron.SimplSharp;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding
    {
        eEncodingASCII,
        eEncodingANSI,
        eEncodingUTF8,
    }

    /// <summary>Passed to input handlers: the signal that changed and its 1-based array position (0 if not in an array).</summary>
    public class SignalEventArgs : EventArgs
    {
        internal readonly object Signal;
        internal readonly int ArrayPosition;

        internal SignalEventArgs(object signal, int arrayPosition)
        {
            Signal = signal;
            ArrayPosition = arrayPosition;
        }
    }

    /// <summary>Wraps a module's input handler (object H(object)).</summary>
    public class InputChangeHandlerWrapper
    {
        private readonly Func<object, object> handler;

        public InputChangeHandlerWrapper(Func<object, object> handler, bool unused)
        {
            this.handler = handler;
        }

        internal void Invoke(SignalEventArgs args)
        {
            try { handler(args); }
            catch (Exception e) { ErrorLog.Error("Input handler: {0}", e); }
        }

        internal static void Fire(List<InputChangeHandlerWrapper> list, SignalEventArgs args)
        {
            InputChangeHandlerWrapper[] copy;
            lock (list) copy = list.ToArray();
            foreach (var h in copy) h.Invoke(args);
        }
    }

    /// <summary>A registry of a module's signals by index; Add replaces an existing entry.</summary>
    public class SignalList<T> : Dictionary<uint, T>
    {
        public new void Add(uint index, T signal) { this[index] = signal; }
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class Wait
    {
        internal readonly string Name;

        internal Wait(string name) { Name = name; }

        /// <summary>The wait has run; nothing is left to remove.</summary>
        public void RemoveFromList() { }
    }

    // ---------------------------------------------------------------- module base

    public abstract class SplusObject
    {
        public delegate void WaitFunction(object state);

        /// <summary>Host API: raised by DigitalOutput, AnalogOutput and StringOutput when their value
        /// changes, with (owning module, the output object, the new value as text).</summary>
        public static event Action<SplusObject, object, string> OutputChanged;

        internal static void RaiseOutputChanged(SplusObject owner, object signal, string value)
        {
            var h = OutputChanged;
            if (h == null) return;
            try { h(owner, signal, value); }
            catch (Exception e) { ErrorLog.Error("OutputChanged handler: {0}", e); }
        }

        protected SignalList<DigitalInput> m_DigitalInputList = new SignalList<DigitalInput>();
        protected SignalList<DigitalOutput> m_DigitalOutputList = new SignalList<DigitalOutput>();
        protected SignalList<AnalogInput> m_AnalogInputList = new SignalList<AnalogInput>();
        protected SignalList<AnalogOutput> m_AnalogOutputList = new SignalList<AnalogOutput>();
        protected SignalList<StringInput> m_StringInputList = new SignalList<StringInput>();
        protected SignalList<StringOutput> m_StringOutputList = new SignalList<StringOutput>();
        protected SignalList<object> m_ParameterList = new SignalList<object>();

        protected SplusStructureBase NVRAM { get; set; }

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding)
        {
        }

        public virtual void LogosSplusInitialize() { }

        public virtual void LogosSimplSharpInitialize() { }

        public virtual object FunctionMain(object obj) { return obj; }

        protected SplusExecutionContext SplusThreadStartCode(object eventInfo) { return new SplusExecutionContext(); }

        protected SplusExecutionContext SplusFunctionMainStartCode() { return new SplusExecutionContext(); }

        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode() { return new SplusExecutionContext(); }

        protected void ObjectCatchHandler(Exception e)
        {
            ErrorLog.Error("{0}: {1}", GetType().Name, e);
        }

        protected void ObjectFinallyHandler() { }

        protected void ObjectFinallyHandler(object eventInfo) { }

        /// <summary>Returns at once: the host calls FunctionMain only after every module is initialised.</summary>
        protected void WaitForInitializationComplete() { }

        /// <summary>Runs callback once, on another thread, after hundredths * 10 ms, with a Wait as state.</summary>
        protected void CreateWait(string name, uint hundredths, WaitFunction callback)
        {
            var wait = new Wait(name);
            Task.Run(async () =>
            {
                await Task.Delay(TimeSpan.FromMilliseconds(hundredths * 10.0));
                try { callback(wait); }
                catch (Exception e) { ObjectCatchHandler(e); }
            });
        }

        protected void Trace(string fmt, params object[] args)
        {
            Console.Out.WriteLine(FormatArgs(fmt, args).TrimEnd('\r', '\n'));
        }

        /// <summary>.NET-style formatting into dest (a StringOutput then updates its output).</summary>
        protected void MakeString(CrestronString dest, string fmt, params object[] args)
        {
            dest.UpdateValue(FormatArgs(fmt, args));
        }

        /// <summary>Character code at 1-based position pos, 0 when out of range.</summary>
        protected int Byte(CrestronString s, int pos)
        {
            string t = s == null ? string.Empty : s.ToString();
            if (pos < 1 || pos > t.Length) return 0;
            return t[pos - 1] & 0xFF;
        }

        /// <summary>Bit bitIdx (0-7) of the byte at 1-based position byteIdx.</summary>
        protected int Bit(CrestronString s, int byteIdx, int bitIdx)
        {
            if (bitIdx < 0 || bitIdx > 7) return 0;
            return (Byte(s, byteIdx) >> bitIdx) & 1;
        }

        internal static string FormatArgs(string fmt, object[] args)
        {
            if (fmt == null) return string.Empty;
            if (args == null || args.Length == 0) return fmt;
            var a = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                object x = args[i];
                a[i] = (x is CrestronString || x is StringParameter) ? x.ToString() : x;
            }
            return string.Format(fmt, a);
        }
    }

    // ---------------------------------------------------------------- arrays and structures

    /// <summary>A 1-based array of signals.</summary>
    public class InOutArray<T>
    {
        private readonly T[] items;

        public InOutArray(int n, SplusObject owner)
        {
            items = new T[Math.Max(0, n)];
        }

        /// <summary>Host API: number of elements.</summary>
        public int Count { get { return items.Length; } }

        public T this[int index]
        {
            get { return items[index - 1]; }
            set { items[index - 1] = value; }
        }

        public T this[uint index]
        {
            get { return this[(int)index]; }
            set { this[(int)index] = value; }
        }

        public T this[ushort index]
        {
            get { return this[(int)index]; }
            set { this[(int)index] = value; }
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int index, bool isStructure, bool isArray) { }
    }

    public class SplusStructureBase
    {
        protected SplusObject Owner;

        public SplusStructureBase(SplusObject owner) : this(owner, false) { }

        public SplusStructureBase(SplusObject owner, bool isVolatile)
        {
            Owner = owner;
        }

        public void PopulateCustomAttributeList(bool isNvram) { }
    }

    // ---------------------------------------------------------------- strings

    /// <summary>A string of at most maxLen characters, each a byte 0-255.</summary>
    public class CrestronString
    {
        private volatile string text = string.Empty;
        private readonly int maxLen;
        internal readonly SplusObject Owner;

        public CrestronString(CrestronStringEncoding encoding, int maxLen, SplusObject owner)
        {
            this.maxLen = maxLen;
            Owner = owner;
        }

        public CrestronString(int maxLen, SplusObject owner) : this(CrestronStringEncoding.eEncodingASCII, maxLen, owner) { }

        internal CrestronString(string value) : this(int.MaxValue, null)
        {
            text = value ?? string.Empty;
        }

        internal string Cut(string value)
        {
            value = value ?? string.Empty;
            return (maxLen >= 0 && value.Length > maxLen) ? value.Substring(0, maxLen) : value;
        }

        /// <summary>Sets the text without side effects; returns whether it changed.</summary>
        internal bool Store(string value)
        {
            string v = Cut(value);
            bool changed = !string.Equals(text, v, StringComparison.Ordinal);
            text = v;
            return changed;
        }

        public virtual void UpdateValue(string value) { Store(value); }

        public void UpdateValue(CrestronString value) { UpdateValue(value == null ? string.Empty : value.ToString()); }

        public override string ToString() { return text; }

        public override bool Equals(object obj)
        {
            if (obj is CrestronString c) return string.Equals(text, c.text, StringComparison.Ordinal);
            if (obj is string s) return string.Equals(text, s, StringComparison.Ordinal);
            return false;
        }

        public override int GetHashCode() { return text.GetHashCode(); }

        public static implicit operator CrestronString(string value) { return new CrestronString(value); }

        public static CrestronString operator +(CrestronString a, CrestronString b)
        {
            return new CrestronString((a == null ? string.Empty : a.ToString()) + (b == null ? string.Empty : b.ToString()));
        }

        private static string Text(CrestronString s) { return ReferenceEquals(s, null) ? null : s.ToString(); }

        public static bool operator ==(CrestronString a, CrestronString b) { return string.Equals(Text(a), Text(b), StringComparison.Ordinal); }

        public static bool operator !=(CrestronString a, CrestronString b) { return !(a == b); }

        public static bool operator ==(CrestronString a, string b) { return string.Equals(Text(a), b, StringComparison.Ordinal); }

        public static bool operator !=(CrestronString a, string b) { return !(a == b); }
    }

    /// <summary>A serial input. The module's own UpdateValue does not fire handlers; the host's Set does.</summary>
    public class StringInput : CrestronString
    {
        public readonly List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();

        public StringInput(uint signal, int maxLen, SplusObject owner) : base(maxLen, owner) { }

        /// <summary>Host API: stores the value (cut to maxLen) and fires OnSerialChange.</summary>
        public void Set(string value)
        {
            Store(value);
            InputChangeHandlerWrapper.Fire(OnSerialChange, new SignalEventArgs(this, 0));
        }
    }

    /// <summary>A serial output: UpdateValue (and MakeString into it) pushes the text to the output.</summary>
    public class StringOutput : CrestronString
    {
        public StringOutput(uint signal, SplusObject owner) : base(int.MaxValue, owner) { }

        public override void UpdateValue(string value)
        {
            if (Store(value)) SplusObject.RaiseOutputChanged(Owner, this, ToString());
        }
    }

    // ---------------------------------------------------------------- digital and analog signals

    public class DigitalInput
    {
        private readonly object gate = new object();
        private readonly int position;
        private ushort value;

        public readonly List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        public readonly List<InputChangeHandlerWrapper> OnDigitalRelease = new List<InputChangeHandlerWrapper>();

        public DigitalInput(uint signal, SplusObject owner) { position = 0; }

        public DigitalInput(uint signal, uint arrayBase, SplusObject owner) { position = (int)(signal - arrayBase + 1); }

        /// <summary>Host API: current value, 0 or 1.</summary>
        public ushort Value { get { return value; } }

        /// <summary>Host API: sets the input; fires push on 0->1 and release on 1->0, nothing when unchanged.</summary>
        public void Set(ushort newValue)
        {
            ushort v = (ushort)(newValue != 0 ? 1 : 0);
            lock (gate)
            {
                if (v == value) return;
                value = v;
            }
            InputChangeHandlerWrapper.Fire(v == 1 ? OnDigitalPush : OnDigitalRelease, new SignalEventArgs(this, position));
        }
    }

    public class AnalogInput
    {
        private readonly int position;
        private volatile ushort value;

        public readonly List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();

        public AnalogInput(uint signal, SplusObject owner) { position = 0; }

        public AnalogInput(uint signal, uint arrayBase, SplusObject owner) { position = (int)(signal - arrayBase + 1); }

        public ushort UshortValue { get { return value; } }

        public int IntValue { get { return value; } }

        /// <summary>Host API: stores the value and fires OnAnalogChange every time.</summary>
        public void Set(ushort newValue)
        {
            value = newValue;
            InputChangeHandlerWrapper.Fire(OnAnalogChange, new SignalEventArgs(this, position));
        }
    }

    public class DigitalOutput
    {
        private readonly object gate = new object();
        private readonly SplusObject owner;
        private uint value;

        public DigitalOutput(uint signal, SplusObject owner) { this.owner = owner; }

        /// <summary>0 or 1; any non-zero value sets it to 1.</summary>
        public uint Value
        {
            get { return value; }
            set
            {
                uint v = value != 0 ? 1u : 0u;
                lock (gate)
                {
                    if (this.value == v) return;
                    this.value = v;
                }
                SplusObject.RaiseOutputChanged(owner, this, v.ToString());
            }
        }
    }

    public class AnalogOutput
    {
        private readonly object gate = new object();
        private readonly SplusObject owner;
        private uint value;

        public AnalogOutput(uint signal, SplusObject owner) { this.owner = owner; }

        /// <summary>A 16-bit value (higher bits are dropped).</summary>
        public uint Value
        {
            get { return value; }
            set
            {
                uint v = value & 0xFFFF;
                lock (gate)
                {
                    if (this.value == v) return;
                    this.value = v;
                }
                SplusObject.RaiseOutputChanged(owner, this, v.ToString());
            }
        }
    }

    // ---------------------------------------------------------------- parameters

    public class UShortParameter
    {
        public UShortParameter(uint index, SplusObject owner) { }

        /// <summary>Set by the host before the module starts.</summary>
        public ushort Value { get; set; }
    }

    public class StringParameter
    {
        public StringParameter(uint index, SplusObject owner) { }

        public StringParameter(uint index, int? maxLen, SplusObject owner) { }

        /// <summary>Set by the host before the module starts.</summary>
        public string Value { get; set; } = string.Empty;

        public override string ToString() { return Value ?? string.Empty; }
    }
}
