// Stand-in for the Crestron SDK (host), written for this project; not Crestron's code.
// A blocking WebSocket client built on System.Net.WebSockets.ClientWebSocket.

using System;
using System.IO;
using System.Net.WebSockets;
using System.Threading;

namespace Crestron.SimplSharp.CrestronWebSocketClient
{
    public class WebSocketClient : IDisposable
    {
        /// <summary>0 = success, anything else = failure.</summary>
        public enum WEBSOCKET_RESULT_CODES
        {
            WEBSOCKET_CLIENT_SUCCESS = 0,
            WEBSOCKET_CLIENT_FAILED = 1,
            WEBSOCKET_CLIENT_NOT_CONNECTED = 2,
            WEBSOCKET_CLIENT_TIMEOUT = 3,
            WEBSOCKET_CLIENT_CLOSED = 4,
        }

        public enum WEBSOCKET_PACKET_TYPES
        {
            LWS_WS_OPCODE_07__TEXT_FRAME = 1,
            LWS_WS_OPCODE_07__BINARY_FRAME = 2,
            LWS_WS_OPCODE_07__CLOSE = 8,
        }

        private const int ConnectTimeoutMs = 5000;
        private const int SendTimeoutMs = 10000;

        private readonly object sendLock = new object();
        private readonly object receiveLock = new object();
        private volatile ClientWebSocket socket;

        public string Host { get; set; }
        public string URL { get; set; }
        public string Origin { get; set; }
        public int Port { get; set; }
        public bool SSL { get; set; }
        public bool VerifyServerCertificate { get; set; } = true;

        // The blocking calls below wait for ClientWebSocket's completions, which run on the thread pool, and the
        // callers block from CTimer callbacks on that pool too: keep enough workers that it never starves.
        static WebSocketClient()
        {
            ThreadPool.GetMinThreads(out int workers, out int io);
            ThreadPool.SetMinThreads(Math.Max(workers, 256), io);
        }

        public WebSocketClient() { }

        /// <summary>True only while the socket is open.</summary>
        public bool Connected
        {
            get
            {
                var ws = socket;
                try { return ws != null && ws.State == WebSocketState.Open; }
                catch (ObjectDisposedException) { return false; }
            }
        }

        private Uri BuildUri()
        {
            string url = string.IsNullOrEmpty(URL) ? Host : URL;
            if (url.IndexOf("://", StringComparison.Ordinal) < 0) url = (SSL ? "wss://" : "ws://") + url;
            var b = new UriBuilder(url);
            if (Port > 0) b.Port = Port;
            return b.Uri;
        }

        /// <summary>Connects, blocking for at most a few seconds; 0 on success, non-zero on failure.</summary>
        public WEBSOCKET_RESULT_CODES ConnectEx()
        {
            var ws = new ClientWebSocket();
            try
            {
                if (!string.IsNullOrEmpty(Origin)) ws.Options.SetRequestHeader("Origin", Origin);
                if (SSL && !VerifyServerCertificate)
                    ws.Options.RemoteCertificateValidationCallback = (sender, cert, chain, errors) => true;
                using (var cts = new CancellationTokenSource(ConnectTimeoutMs))
                    ws.ConnectAsync(BuildUri(), cts.Token).GetAwaiter().GetResult();
            }
            catch (OperationCanceledException)
            {
                ws.Dispose();
                return WEBSOCKET_RESULT_CODES.WEBSOCKET_CLIENT_TIMEOUT;
            }
            catch (Exception)
            {
                ws.Dispose();
                return WEBSOCKET_RESULT_CODES.WEBSOCKET_CLIENT_FAILED;
            }
            var old = socket;
            socket = ws;
            if (old != null) old.Dispose();
            return WEBSOCKET_RESULT_CODES.WEBSOCKET_CLIENT_SUCCESS;
        }

        /// <summary>Sends one message of the first len bytes of data (blocking).</summary>
        public WEBSOCKET_RESULT_CODES Send(byte[] data, uint len, WEBSOCKET_PACKET_TYPES type)
        {
            var ws = socket;
            if (ws == null || data == null) return WEBSOCKET_RESULT_CODES.WEBSOCKET_CLIENT_NOT_CONNECTED;
            int n = (int)Math.Min(len, (uint)data.Length);
            var kind = type == WEBSOCKET_PACKET_TYPES.LWS_WS_OPCODE_07__TEXT_FRAME ? WebSocketMessageType.Text : WebSocketMessageType.Binary;
            lock (sendLock)
            {
                try
                {
                    if (ws.State != WebSocketState.Open) return WEBSOCKET_RESULT_CODES.WEBSOCKET_CLIENT_NOT_CONNECTED;
                    using (var cts = new CancellationTokenSource(SendTimeoutMs))
                        ws.SendAsync(new ArraySegment<byte>(data, 0, n), kind, true, cts.Token).GetAwaiter().GetResult();
                    return WEBSOCKET_RESULT_CODES.WEBSOCKET_CLIENT_SUCCESS;
                }
                catch (Exception)
                {
                    return WEBSOCKET_RESULT_CODES.WEBSOCKET_CLIENT_FAILED;
                }
            }
        }

        /// <summary>Blocks until one whole message has arrived; data is allocated to its exact size.
        /// Returns non-zero when the socket closes or fails.</summary>
        public WEBSOCKET_RESULT_CODES Receive(ref byte[] data, out WEBSOCKET_PACKET_TYPES type)
        {
            type = WEBSOCKET_PACKET_TYPES.LWS_WS_OPCODE_07__BINARY_FRAME;
            var ws = socket;
            if (ws == null) return WEBSOCKET_RESULT_CODES.WEBSOCKET_CLIENT_NOT_CONNECTED;
            lock (receiveLock)
            {
                try
                {
                    var buffer = new byte[8192];
                    using (var message = new MemoryStream())
                    {
                        while (true)
                        {
                            var r = ws.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None).GetAwaiter().GetResult();
                            if (r.MessageType == WebSocketMessageType.Close)
                            {
                                type = WEBSOCKET_PACKET_TYPES.LWS_WS_OPCODE_07__CLOSE;
                                return WEBSOCKET_RESULT_CODES.WEBSOCKET_CLIENT_CLOSED;
                            }
                            message.Write(buffer, 0, r.Count);
                            if (r.EndOfMessage)
                            {
                                type = r.MessageType == WebSocketMessageType.Text
                                    ? WEBSOCKET_PACKET_TYPES.LWS_WS_OPCODE_07__TEXT_FRAME
                                    : WEBSOCKET_PACKET_TYPES.LWS_WS_OPCODE_07__BINARY_FRAME;
                                data = message.ToArray();
                                return WEBSOCKET_RESULT_CODES.WEBSOCKET_CLIENT_SUCCESS;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    return WEBSOCKET_RESULT_CODES.WEBSOCKET_CLIENT_FAILED;
                }
            }
        }

        /// <summary>Closes the connection at once (abort); a blocked Receive then returns non-zero.</summary>
        public WEBSOCKET_RESULT_CODES Disconnect()
        {
            var ws = socket;
            try { if (ws != null) ws.Abort(); }
            catch (Exception) { }
            return WEBSOCKET_RESULT_CODES.WEBSOCKET_CLIENT_SUCCESS;
        }

        public void Dispose()
        {
            var ws = socket;
            try { if (ws != null) ws.Dispose(); }
            catch (Exception) { }
        }
    }
}
