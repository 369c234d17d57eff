/*
 * A loopback SMTP receiver for tests. The constructor starts a TcpListener on a port the system
 * picks and runs an accept loop in the background, and each accepted connection gets its own
 * session task. A session answers EHLO and HELO with 250, DATA with 354, QUIT with 221, and any
 * other command with a plain 250. Whatever DATA carried up to the lone "." line is added to
 * Messages, a BlockingCollection a test can take from while sessions still run. Dispose stops the
 * listener, which makes the pending accept fail and ends the loop.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Talmerex.VisualGuard.WebConsole.Tests;

/// <summary>
/// Stand-in for an SMTP server on 127.0.0.1 (a port of its own): it speaks enough SMTP for a client to
/// hand over one message per session (EHLO/HELO, MAIL, RCPT, DATA, QUIT) and keeps what each DATA carried.
/// </summary>
internal sealed class LoopbackSmtp : IDisposable
{
    /// <summary>
    /// Port 0 asks the system for any free loopback port; Port reads the chosen one back from
    /// LocalEndpoint after Start.
    /// </summary>
    private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

    public LoopbackSmtp()
    {
        listener.Start();
        _ = Task.Run(AcceptAsync);
    }

    public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

    public System.Collections.Concurrent.BlockingCollection<string> Messages { get; } = new();

    private async Task AcceptAsync()
    {
        while (true)
        {
            TcpClient client;
            // Any failing accept, such as the one Stop causes in Dispose, ends the loop quietly
            // instead of faulting the background task.
            try { client = await listener.AcceptTcpClientAsync(); }
            catch (Exception) { return; }
            _ = Task.Run(() => Session(client));
        }
    }

    private void Session(TcpClient client)
    {
        using (client)
        using (var stream = client.GetStream())
        using (var reader = new StreamReader(stream, Encoding.ASCII))
        using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
        {
            writer.WriteLine("220 localhost SMTP stand-in");
            string? line;
            while ((line = reader.ReadLine()) != null)
            {
                // Only the first space-separated word is compared, upper-cased, so "mail FROM:<a>"
                // and "MAIL FROM:<a>" both fall to the plain 250 branch.
                string verb = line.Split(' ')[0].ToUpperInvariant();
                if (verb == "EHLO" || verb == "HELO") writer.WriteLine("250 localhost");
                else if (verb == "DATA")
                {
                    writer.WriteLine("354 end with <CRLF>.<CRLF>");
                    var data = new StringBuilder();
                    while ((line = reader.ReadLine()) != null && line != ".") data.AppendLine(line);
                    Messages.Add(data.ToString());
                    writer.WriteLine("250 queued");
                }
                else if (verb == "QUIT") { writer.WriteLine("221 bye"); return; }
                else writer.WriteLine("250 ok");
            }
        }
    }

    public void Dispose() => listener.Stop();
}
