/*
 * Tests the framed text protocol of Csgl.TCP.Connect against a TcpListener on a free loopback
 * port. Frame builds the wire form the client expects. The server side writes frames whole,
 * joined, split and cut off, and the test checks that each complete frame reaches ServerCmd as its
 * parts and that SendCmd writes one frame. The last part has the server drop mid-frame and checks
 * that the client reconnects and reads the new stream from its start.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Csgl.TCP;
using Xunit;

public class TcpTests
{
    class Client : Connect
    {
        public Client(int port) : base("127.0.0.1", port) { }
        public List<string[]> cmds = new List<string[]>();
        /// <summary>
        /// Records the parts of each received command; the test reads cmds under the same lock.
        /// </summary>
        public override void ServerCmd(string[] p) { lock (cmds) cmds.Add(p); }
    }

    static string Frame(params string[] parts)
    {
        // Parts are joined with DLM1, encoded as UTF-8 and then as base64, and prefixed by the
        // base64 length and '_'. For example, Frame("one") is "4_b25l".
        var b64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(Connect.DLM1, parts)));
        return b64.Length + "_" + b64;
    }

    static async Task Write(NetworkStream s, string text)
    {
        // Frames contain only digits, '_' and base64 characters, so ASCII encodes them exactly.
        // The 200 ms pause gives the client time to read each write before the next.
        var b = Encoding.ASCII.GetBytes(text);
        await s.WriteAsync(b, 0, b.Length);
        await s.FlushAsync();
        await Task.Delay(200);
    }

    [Fact]
    public async Task FramesSplitOrJoinedReachServerCmdAndSendCmdWritesAFrame()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint.
        var client = new Client(((IPEndPoint)listener.LocalEndpoint).Port);
        var run = client.Start();
        using (var peer = await listener.AcceptTcpClientAsync())
        {
            var s = peer.GetStream();
            // "you..." encodes to base64 starting with "e".
            await Write(s, Frame("you", "me") + Frame("one"));
            var third = Frame("слово", "word", "");
            // The third frame arrives split after its fifth character and must be put back
            // together before dispatch. Its empty last part must survive as "".
            await Write(s, third.Substring(0, 5));
            await Write(s, third.Substring(5));
            // Polls for up to 5 s until three commands have arrived.
            for (int i = 0; i < 50 && client.cmds.Count < 3; i++) await Task.Delay(100);
            lock (client.cmds)
            {
                Assert.Equal(new[] { "you", "me" }, client.cmds[0]);
                Assert.Equal(new[] { "one" }, client.cmds[1]);
                Assert.Equal(new[] { "слово", "word", "" }, client.cmds[2]);
                Assert.Equal(3, client.cmds.Count);
            }

            await client.SendCmd("a", "б");
            var buf = new byte[100];
            // One read of up to 100 bytes is expected to hold the whole short frame.
            var n = await s.ReadAsync(buf, 0, buf.Length);
            Assert.Equal(Frame("a", "б"), Encoding.ASCII.GetString(buf, 0, n));
            // the server goes away in the middle of a frame
            await Write(s, Frame("lost").Substring(0, 4));
        }
        // the client connects again and reads the new stream from its start
        var accept = listener.AcceptTcpClientAsync();
        // WhenAny returns the accept task only if the client reconnects within 5 s.
        Assert.Same(accept, await Task.WhenAny(accept, Task.Delay(5000)));
        using (var peer = accept.Result)
        {
            await Write(peer.GetStream(), Frame("again"));
            for (int i = 0; i < 50 && client.cmds.Count < 4; i++) await Task.Delay(100);
            // The next command is "again", so the cut-off start of the lost frame left nothing
            // behind.
            lock (client.cmds) Assert.Equal(new[] { "again" }, client.cmds[3]);
        }
        await client.Stop();
        listener.Stop();
        // Waits up to 3 s for the run task returned by Start to end.
        await Task.WhenAny(run, Task.Delay(3000));
    }
}
