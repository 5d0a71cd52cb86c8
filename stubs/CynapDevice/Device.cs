// Stand-in for the WolfVision Cynap device, written for this project (the real device cannot be had here).
// A plain store, no emulation of the device's inner logic: it serves ws://ADDRESS/xxx (port 80) and
// wss://ADDRESS/xxx (port 443, self-signed certificate made at start), answers each binary message with
// exactly one binary message and sends nothing unasked:
//   login 09 CB 42 (n+2) 01 n <password>  -> 09 CB 42 00 if the password matches, else 08 CB 42 01 00;
//   SET 09 id len p / 0D id len2 p / 0B 01 id len4 p -> stores p under the id, answers 09 id 00;
//   GET 08 id len [req] / 0C id len2 [req]         -> answers the payload stored under "ID:REQ" (when the
//                                                     request carries data) or "ID", in the form that id's
//                                                     parser reads (ReplyForms below); nothing stored -> empty;
//   anything else                                   -> first byte, id, 00.
// It also listens on UDP ADDRESS:50913 and logs each packet there (Wake-on-LAN).
// Its state starts from a JSON file: id -> payload, a string value is hex, an object or array is its JSON text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace CynapDevice
{
    public sealed class Device : IDisposable
    {
        // How a GET for an id is answered: Form 0x08 = 08 id len(1) payload (the default for ids not listed;
        // 0x0C when the payload is longer than 255 bytes), 0x0C = 0C id len(2) payload, 0x0A = 0A 01 id len(4) payload.
        // ReplyId, when set, is the id put in the reply instead of the requested one.
        private sealed record ReplyForm(byte Form, byte[] ReplyId = null);

        private static readonly byte[] UserDataReplyId = { 0xCB, 0xEB };

        // The id -> reply form table (from the parsers in CynapBase).
        private static readonly Dictionary<string, ReplyForm> ReplyForms = new Dictionary<string, ReplyForm>(StringComparer.Ordinal)
        {
            { "CBBA", new ReplyForm(0x0C) },                   // window status (Windows.ProcessWindowsCommand)
            { "CC55", new ReplyForm(0x0C) },                   // Skype accounts (ProgramMain.ProcessSkypeAccountsCommand)
            { "CB7B", new ReplyForm(0x0C) },                   // downloads (Browsing)
            { "CBC1", new ReplyForm(0x0C) },                   // uploads (Browsing)
            { "CB3D", new ReplyForm(0x0C) },                   // mounts (Browsing)
            { "CB90", new ReplyForm(0x0C) },                   // Sources (ProgramMain routes 0C CB 90)
            { "F96E", new ReplyForm(0x0C, UserDataReplyId) },  // user data on USB, answered as 0C CB EB
            { "CC6F", new ReplyForm(0x0C, UserDataReplyId) },  // user data internal, answered as 0C CB EB
            { "CC66", new ReplyForm(0x0A) },                   // bookmarks (Windows.ProcessBookmarks)
            { "CC72", new ReplyForm(0x0A) },                   // screensaver settings (Presentation)
            { "CCC9", new ReplyForm(0x0A) },                   // vMeeting sessions
            { "CB3E", new ReplyForm(0x0A) },                   // files (Browsing, read at offset 8)
            { "CCA6", new ReplyForm(0x0A) },                   // Sources (ProgramMain routes 0A 01 CC A6)
            { "CC19", new ReplyForm(0x0A) },                   // Sources (ProgramMain routes 0A 01 CC 19)
        };

        private sealed class Connection
        {
            public readonly TcpClient Tcp;
            public readonly string Name;
            public WebSocket Socket;

            public Connection(TcpClient tcp, bool tls)
            {
                Tcp = tcp;
                Name = (tls ? "wss " : "ws ") + SafeRemote(tcp);
            }

            public void Abort()
            {
                try { Tcp.Client.LingerState = new LingerOption(true, 0); } catch (Exception) { }
                try { Socket?.Abort(); } catch (Exception) { }
                try { Tcp.Close(); } catch (Exception) { }
            }

            private static string SafeRemote(TcpClient tcp)
            {
                try { return tcp.Client.RemoteEndPoint?.ToString() ?? "?"; } catch (Exception) { return "?"; }
            }
        }

        private readonly object storeLock = new object();
        private readonly Dictionary<string, byte[]> store;
        private readonly byte[] passwordBytes;

        private readonly object logLock = new object();
        private readonly List<byte[]> received = new List<byte[]>();
        private readonly List<byte[]> wol = new List<byte[]>();

        private readonly object runLock = new object();
        private readonly object connectionsLock = new object();
        private readonly HashSet<Connection> connections = new HashSet<Connection>();
        private CancellationTokenSource cancel;
        private TcpListener wsListener;
        private TcpListener wssListener;
        private UdpClient udp;
        private X509Certificate2 certificate;
        private bool running;

        /// <summary>address: the IP (or host name) to listen on; password: the RMS password the login must carry;
        /// stateFile: the JSON state to start from (null or "" = the shipped state.json beside the program).</summary>
        public Device(string address, string password, string stateFile)
        {
            Address = string.IsNullOrEmpty(address) ? "127.0.0.1" : address;
            passwordBytes = Encoding.Latin1.GetBytes(password ?? "");

            if (string.IsNullOrEmpty(stateFile))
            {
                // the shipped state.json, beside the program (or the tests) that uses this class
                stateFile = Path.Combine(AppContext.BaseDirectory, "state.json");
                store = File.Exists(stateFile) ? LoadState(stateFile) : new Dictionary<string, byte[]>(StringComparer.Ordinal);
            }
            else store = LoadState(stateFile);
        }

        public string Address { get; }

        private const int WsPort = 80;
        private const int WssPort = 443;
        private const int WolPort = 50913;

        /// <summary>One line per event: "&lt;- HEX" frame received, "-&gt; HEX" frame sent, "WOL &lt;- HEX" UDP packet,
        /// "# ..." for listening, connections opened and closed.</summary>
        public event Action<string> Line;

        #region Start / Stop

        public void Start()
        {
            lock (runLock)
            {
                if (running) return;
                IPAddress ip = ResolveAddress(Address);
                if (certificate == null) certificate = MakeCertificate(Address);
                cancel = new CancellationTokenSource();
                try
                {
                    wsListener = new TcpListener(ip, WsPort);
                    wsListener.Start();
                    wssListener = new TcpListener(ip, WssPort);
                    wssListener.Start();
                    udp = new UdpClient(new IPEndPoint(ip, WolPort));
                }
                catch (Exception)
                {
                    CloseListeners();
                    cancel.Dispose();
                    cancel = null;
                    throw;
                }
                running = true;
                CancellationToken token = cancel.Token;
                TcpListener ws = wsListener, wss = wssListener;
                UdpClient u = udp;
                Task.Run(() => AcceptLoop(ws, false, token));
                Task.Run(() => AcceptLoop(wss, true, token));
                Task.Run(() => UdpLoop(u, token));
            }
            Emit(string.Format("# Cynap stand-in listening on ws://{0}/xxx (port {1}), wss://{0}/xxx (port {2}), udp {0}:{3}",
                Address, WsPort, WssPort, WolPort));
        }

        /// <summary>Closes the listeners and aborts every open connection (the clients see the link drop).
        /// Start may be called again afterwards.</summary>
        public void Stop()
        {
            Connection[] open;
            lock (runLock)
            {
                if (!running) return;
                running = false;
                cancel.Cancel();
                CloseListeners();
                lock (connectionsLock)
                {
                    open = connections.ToArray();
                    connections.Clear();
                }
                cancel.Dispose();
                cancel = null;
            }
            foreach (Connection c in open) c.Abort();
            Emit("# stopped");
        }

        public void Dispose()
        {
            Stop();
            lock (runLock)
            {
                certificate?.Dispose();
                certificate = null;
            }
        }

        private void CloseListeners()
        {
            try { wsListener?.Stop(); } catch (Exception) { }
            try { wssListener?.Stop(); } catch (Exception) { }
            try { udp?.Dispose(); } catch (Exception) { }
            wsListener = null;
            wssListener = null;
            udp = null;
        }

        #endregion

        #region Store

        /// <summary>The payload stored under a key ("CB0C", "CB79:00", ...), or null.</summary>
        public byte[] Get(string key)
        {
            lock (storeLock)
            {
                return store.TryGetValue(NormalizeKey(key), out byte[] value) ? (byte[])value.Clone() : null;
            }
        }

        public void Set(string key, byte[] payload)
        {
            if (payload == null) throw new ArgumentNullException(nameof(payload));
            lock (storeLock) { store[NormalizeKey(key)] = (byte[])payload.Clone(); }
        }

        /// <summary>Stores hex ("01", "00 00 48 44 4D 49 20 31").</summary>
        public void SetHex(string key, string hex) => Set(key, FromHex(hex));

        /// <summary>Stores UTF-8 text, e.g. a JSON list.</summary>
        public void SetText(string key, string text) => Set(key, Encoding.UTF8.GetBytes(text ?? ""));

        public bool Remove(string key)
        {
            lock (storeLock) { return store.Remove(NormalizeKey(key)); }
        }

        #endregion

        #region Log

        /// <summary>Binary messages received, in order (copies).</summary>
        public IReadOnlyList<byte[]> ReceivedFrames => Snapshot(received);

        public void ClearLog()
        {
            lock (logLock)
            {
                received.Clear();
                wol.Clear();
            }
        }

        /// <summary>True as soon as a received frame (already logged or arriving before the timeout) matches.</summary>
        public bool WaitForReceived(Func<byte[], bool> match, TimeSpan timeout) => WaitFor(received, match, timeout);

        /// <summary>True as soon as a received UDP packet (already logged or arriving before the timeout) matches (null = any).</summary>
        public bool WaitForWol(Func<byte[], bool> match, TimeSpan timeout) => WaitFor(wol, match, timeout);

        private IReadOnlyList<byte[]> Snapshot(List<byte[]> list)
        {
            lock (logLock) { return list.Select(f => (byte[])f.Clone()).ToArray(); }
        }

        private void Record(List<byte[]> list, byte[] data)
        {
            lock (logLock)
            {
                list.Add((byte[])data.Clone());
                Monitor.PulseAll(logLock);
            }
        }

        private bool WaitFor(List<byte[]> list, Func<byte[], bool> match, TimeSpan timeout)
        {
            DateTime deadline = DateTime.UtcNow + timeout;
            lock (logLock)
            {
                int next = 0;
                while (true)
                {
                    if (next > list.Count) next = 0;
                    for (; next < list.Count; next++)
                    {
                        if (match == null || match(list[next])) return true;
                    }
                    TimeSpan left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero) return false;
                    Monitor.Wait(logLock, left);
                }
            }
        }

        private void Emit(string line)
        {
            try { Line?.Invoke(line); } catch (Exception) { }
        }

        #endregion

        #region Answering

        /// <summary>The one reply to one binary message (stores SET payloads).</summary>
        private byte[] Answer(byte[] frame)
        {
            if (frame == null || frame.Length == 0) return new byte[] { 0x00 };
            int n = frame.Length;

            if (n >= 3 && frame[0] == 0x09 && frame[1] == 0xCB && frame[2] == 0x42) return Login(frame);

            switch (frame[0])
            {
                case 0x09:
                    if (n >= 4) return StoreSet(frame, 1, Slice(frame, 4, frame[3]));
                    break;
                case 0x0D:
                    if (n >= 5) return StoreSet(frame, 1, Slice(frame, 5, (frame[3] << 8) | frame[4]));
                    break;
                case 0x0B:
                    if (n >= 8 && frame[1] == 0x01) return StoreSet(frame, 2, Slice(frame, 8, ReadUInt32(frame, 4)));
                    break;
                case 0x08:
                    if (n >= 4) return AnswerGet(frame, Slice(frame, 4, frame[3]));
                    break;
                case 0x0C:
                    if (n >= 5) return AnswerGet(frame, Slice(frame, 5, (frame[3] << 8) | frame[4]));
                    break;
            }
            return Ack(frame);
        }

        private byte[] Login(byte[] frame)
        {
            byte[] payload = frame.Length >= 4 ? Slice(frame, 4, frame[3]) : new byte[0];
            var expected = new byte[passwordBytes.Length + 2];
            expected[0] = 0x01;
            expected[1] = (byte)passwordBytes.Length;
            Array.Copy(passwordBytes, 0, expected, 2, passwordBytes.Length);
            return payload.AsSpan().SequenceEqual(expected)
                ? new byte[] { 0x09, 0xCB, 0x42, 0x00 }
                : new byte[] { 0x08, 0xCB, 0x42, 0x01, 0x00 };
        }

        private byte[] StoreSet(byte[] frame, int idAt, byte[] payload)
        {
            byte id0 = frame[idAt], id1 = frame[idAt + 1];
            lock (storeLock) { store[IdKey(id0, id1)] = payload; }
            return new byte[] { 0x09, id0, id1, 0x00 };
        }

        private byte[] AnswerGet(byte[] frame, byte[] request)
        {
            byte id0 = frame[1], id1 = frame[2];
            string key = IdKey(id0, id1);
            byte[] payload = null;
            lock (storeLock)
            {
                if (request.Length > 0) store.TryGetValue(key + ":" + Convert.ToHexString(request), out payload);
                if (payload == null) store.TryGetValue(key, out payload);
            }
            payload = payload ?? new byte[0];

            ReplyForm form;
            if (!ReplyForms.TryGetValue(key, out form)) form = new ReplyForm(0x08);
            byte r0 = form.ReplyId != null ? form.ReplyId[0] : id0;
            byte r1 = form.ReplyId != null ? form.ReplyId[1] : id1;
            byte kind = form.Form;
            if (kind == 0x08 && payload.Length > 0xFF) kind = 0x0C;
            if (kind == 0x0C && payload.Length > 0xFFFF) kind = 0x0A;

            byte[] head;
            switch (kind)
            {
                case 0x0A:
                    int length = payload.Length;
                    head = new byte[] { 0x0A, 0x01, r0, r1, (byte)(length >> 24), (byte)(length >> 16), (byte)(length >> 8), (byte)length };
                    break;
                case 0x0C:
                    head = new byte[] { 0x0C, r0, r1, (byte)(payload.Length >> 8), (byte)payload.Length };
                    break;
                default:
                    head = new byte[] { 0x08, r0, r1, (byte)payload.Length };
                    break;
            }
            var reply = new byte[head.Length + payload.Length];
            head.CopyTo(reply, 0);
            payload.CopyTo(reply, head.Length);
            return reply;
        }

        private static byte[] Ack(byte[] frame)
        {
            // first byte, id, 00; for the 0A/0B/0E layouts (01 before the id) the 01 is kept.
            int keep = (frame.Length >= 4 && frame[1] == 0x01 && (frame[0] == 0x0A || frame[0] == 0x0B || frame[0] == 0x0E))
                ? 4 : Math.Min(3, frame.Length);
            var ack = new byte[keep + 1];
            Array.Copy(frame, ack, keep);
            return ack;
        }

        private static byte[] Slice(byte[] frame, int start, long declared)
        {
            long count = Math.Max(0, Math.Min(declared, frame.Length - start));
            var part = new byte[count];
            Array.Copy(frame, start, part, 0, count);
            return part;
        }

        private static long ReadUInt32(byte[] b, int at)
        {
            return ((long)b[at] << 24) | ((long)b[at + 1] << 16) | ((long)b[at + 2] << 8) | b[at + 3];
        }

        private static string IdKey(byte id0, byte id1) => id0.ToString("X2") + id1.ToString("X2");

        #endregion

        #region Network

        private async Task AcceptLoop(TcpListener listener, bool tls, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                TcpClient tcp;
                try { tcp = await listener.AcceptTcpClientAsync(token).ConfigureAwait(false); }
                catch (Exception) { if (token.IsCancellationRequested) return; continue; }
                _ = Task.Run(() => Serve(tcp, tls, token));
            }
        }

        private async Task Serve(TcpClient tcp, bool tls, CancellationToken token)
        {
            var c = new Connection(tcp, tls);
            lock (connectionsLock)
            {
                if (token.IsCancellationRequested) { c.Abort(); return; }
                connections.Add(c);
            }
            bool opened = false;
            try
            {
                tcp.NoDelay = true;
                Stream stream = tcp.GetStream();
                if (tls)
                {
                    var ssl = new SslStream(stream, false);
                    stream = ssl;
                    await ssl.AuthenticateAsServerAsync(new SslServerAuthenticationOptions
                    {
                        ServerCertificate = certificate,
                        ClientCertificateRequired = false,
                    }, token).ConfigureAwait(false);
                }
                if (!await Handshake(stream, token).ConfigureAwait(false)) return;

                WebSocket ws = WebSocket.CreateFromStream(stream, new WebSocketCreationOptions
                {
                    IsServer = true,
                    KeepAliveInterval = TimeSpan.Zero,
                });
                c.Socket = ws;
                opened = true;
                Emit("# open " + c.Name);
                await MessageLoop(ws, token).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // the link dropped, was aborted by Stop, or the handshake failed
            }
            finally
            {
                lock (connectionsLock) { connections.Remove(c); }
                c.Abort();
                if (opened) Emit("# closed " + c.Name);
            }
        }

        private async Task MessageLoop(WebSocket ws, CancellationToken token)
        {
            var buffer = new byte[16384];
            while (true)
            {
                using (var message = new MemoryStream())
                {
                    ValueWebSocketReceiveResult result;
                    do
                    {
                        result = await ws.ReceiveAsync(buffer.AsMemory(), token).ConfigureAwait(false);
                        if (result.MessageType == WebSocketMessageType.Close)
                        {
                            try { await ws.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None).ConfigureAwait(false); }
                            catch (Exception) { }
                            return;
                        }
                        message.Write(buffer, 0, result.Count);
                    } while (!result.EndOfMessage);

                    byte[] frame = message.ToArray();
                    if (result.MessageType != WebSocketMessageType.Binary)
                    {
                        Emit("<- TEXT " + Encoding.UTF8.GetString(frame) + " (not answered)");
                        continue;
                    }

                    Record(received, frame);
                    Emit("<- " + ToHex(frame));
                    byte[] reply = Answer(frame);
                    await ws.SendAsync(reply, WebSocketMessageType.Binary, true, token).ConfigureAwait(false);
                    Emit("-> " + ToHex(reply));
                }
            }
        }

        /// <summary>Reads the HTTP upgrade request and answers 101 with Sec-WebSocket-Accept.</summary>
        private static async Task<bool> Handshake(Stream stream, CancellationToken token)
        {
            var head = new List<byte>(512);
            var one = new byte[1];
            while (true)
            {
                int r = await stream.ReadAsync(one.AsMemory(), token).ConfigureAwait(false);
                if (r == 0) return false;
                head.Add(one[0]);
                int c = head.Count;
                if (c >= 4 && head[c - 4] == '\r' && head[c - 3] == '\n' && head[c - 2] == '\r' && head[c - 1] == '\n') break;
                if (c > 16384) return false;
            }

            string[] lines = Encoding.Latin1.GetString(head.ToArray()).Split("\r\n");
            string key = null;
            foreach (string line in lines.Skip(1))
            {
                int colon = line.IndexOf(':');
                if (colon > 0 && line.Substring(0, colon).Trim().Equals("Sec-WebSocket-Key", StringComparison.OrdinalIgnoreCase))
                {
                    key = line.Substring(colon + 1).Trim();
                }
            }

            string response;
            bool ok = lines[0].StartsWith("GET ", StringComparison.Ordinal) && !string.IsNullOrEmpty(key);
            if (ok)
            {
                string accept = Convert.ToBase64String(SHA1.HashData(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
                response = "HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n";
            }
            else
            {
                response = "HTTP/1.1 400 Bad Request\r\nConnection: close\r\nContent-Length: 0\r\n\r\n";
            }
            byte[] bytes = Encoding.ASCII.GetBytes(response);
            await stream.WriteAsync(bytes.AsMemory(), token).ConfigureAwait(false);
            await stream.FlushAsync(token).ConfigureAwait(false);
            return ok;
        }

        private async Task UdpLoop(UdpClient client, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                UdpReceiveResult result;
                try { result = await client.ReceiveAsync(token).ConfigureAwait(false); }
                catch (Exception e)
                {
                    if (token.IsCancellationRequested || e is ObjectDisposedException) return;
                    continue;
                }
                Record(wol, result.Buffer);
                Emit("WOL <- " + ToHex(result.Buffer));
            }
        }

        private static IPAddress ResolveAddress(string address)
        {
            if (IPAddress.TryParse(address, out IPAddress ip)) return ip;
            IPAddress[] all = Dns.GetHostAddresses(address);
            return all.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? all.First();
        }

        /// <summary>A self-signed server certificate, re-imported from PFX so that SslStream can use its key on Linux.</summary>
        private static X509Certificate2 MakeCertificate(string name)
        {
            using (RSA rsa = RSA.Create(2048))
            {
                var request = new CertificateRequest("CN=" + name, rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                var san = new SubjectAlternativeNameBuilder();
                if (IPAddress.TryParse(name, out IPAddress ip)) san.AddIpAddress(ip); else san.AddDnsName(name);
                request.CertificateExtensions.Add(san.Build());
                request.CertificateExtensions.Add(new X509KeyUsageExtension(
                    X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, false));
                request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(
                    new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
                using (X509Certificate2 made = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(5)))
                {
                    return X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pfx), (string)null);
                }
            }
        }

        #endregion

        #region State file and hex

        /// <summary>Reads a state file: a JSON object id -> payload ("//" comments allowed). A string value is hex
        /// (spaces allowed); any other value (object, array, ...) is stored as its compact UTF-8 JSON text.</summary>
        private static Dictionary<string, byte[]> LoadState(string path)
        {
            var options = new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
            var result = new Dictionary<string, byte[]>(StringComparer.Ordinal);
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(path), options))
            {
                if (doc.RootElement.ValueKind != JsonValueKind.Object)
                    throw new InvalidDataException(path + ": the state must be a JSON object of id -> payload");
                foreach (JsonProperty p in doc.RootElement.EnumerateObject())
                {
                    byte[] value;
                    if (p.Value.ValueKind == JsonValueKind.String)
                    {
                        try { value = FromHex(p.Value.GetString()); }
                        catch (FormatException e) { throw new InvalidDataException(path + ": " + p.Name + ": " + e.Message); }
                    }
                    else
                    {
                        value = JsonText(p.Value);
                    }
                    result[NormalizeKey(p.Name)] = value;
                }
            }
            return result;
        }

        private static byte[] JsonText(JsonElement element)
        {
            using (var ms = new MemoryStream())
            {
                using (var writer = new Utf8JsonWriter(ms, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
                {
                    element.WriteTo(writer);
                }
                return ms.ToArray();
            }
        }

        /// <summary>"cb79 : 00" -> "CB79:00".</summary>
        private static string NormalizeKey(string key)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            return new string(key.Where(ch => !char.IsWhiteSpace(ch)).ToArray()).ToUpperInvariant();
        }

        /// <summary>"09 CB 0C 01 01".</summary>
        public static string ToHex(byte[] data)
        {
            if (data == null || data.Length == 0) return "";
            var sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
            {
                if (sb.Length > 0) sb.Append(' ');
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>"09 cb 0c" / "09CB0C" -> bytes (white space ignored).</summary>
        public static byte[] FromHex(string hex)
        {
            string digits = new string((hex ?? "").Where(ch => !char.IsWhiteSpace(ch)).ToArray());
            if (digits.Length % 2 != 0) throw new FormatException("odd number of hex digits");
            return Convert.FromHexString(digits);
        }

        /// <summary>True when the frame starts with the bytes of the hex prefix, e.g. HasPrefix(f, "09 CB 0C").</summary>
        public static bool HasPrefix(byte[] frame, string hexPrefix)
        {
            byte[] prefix = FromHex(hexPrefix);
            return frame != null && frame.Length >= prefix.Length && frame.AsSpan(0, prefix.Length).SequenceEqual(prefix);
        }

        #endregion
    }
}
