// Stand-in for the English-learning web sites named in WebData, which cannot be reached here: a
// small static web server on 127.0.0.1 that answers proxy-style requests (GET http://HOST/PATH)
// from a folder of made-up pages laid out as HOST/PATH; a path ending in '/' serves its
// index.html, anything else missing is a 404. Usage: SiteServer.exe FOLDER PORT
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

class SiteServer
{
    static void Main(string[] args)
    {
        string root = Path.GetFullPath(args[0]);
        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[1]));
        listener.Start();
        Console.WriteLine("serving " + root + " on 127.0.0.1:" + args[1]);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() =>
            {
                try
                {
                    Answer(client, root);
                }
                catch (IOException)
                {
                    // the client went away
                }
            }).Start();
        }
    }

    static void Answer(TcpClient client, string root)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            string[] request = (reader.ReadLine() ?? "").Split(' ');
            string host = "";
            string line;
            while (!string.IsNullOrEmpty(line = reader.ReadLine()))
            {
                if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
                {
                    host = line.Substring(5).Trim();
                }
            }
            Uri uri = new Uri(request.Length > 1 && request[1].StartsWith("/") ? "http://" + host + request[1] : request[1]);
            string file = Path.Combine(root, uri.Host + Uri.UnescapeDataString(uri.AbsolutePath));
            if (file.EndsWith("/"))
            {
                file += "index.html";
            }
            bool found = File.Exists(file);
            byte[] body = found ? File.ReadAllBytes(file) : Encoding.UTF8.GetBytes("<html><body>404 Not Found</body></html>");
            string head = (found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: "
                + body.Length + "\r\nConnection: close\r\n\r\n";
            Console.WriteLine(request[0] + " " + uri + " " + (found ? 200 : 404));
            byte[] headBytes = Encoding.ASCII.GetBytes(head);
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(body, 0, body.Length);
        }
    }
}
