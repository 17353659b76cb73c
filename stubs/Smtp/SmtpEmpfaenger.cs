// Stand-in for the mail provider's SMTP server (MailWeb._Provider), which cannot be reached here.
// Accepts SMTP on this machine and stores each received mail as a file <folder>/<time>.eml.
// Usage: mono SmtpEmpfaenger.exe [folder] [port]   (defaults: current folder, port 25)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

class SmtpEmpfaenger
{
    static void Main(string[] args)
    {
        string ordner = args.Length > 0 ? args[0] : ".";
        var listener = new TcpListener(IPAddress.Loopback, args.Length > 1 ? int.Parse(args[1]) : 25);
        Directory.CreateDirectory(ordner);
        listener.Start();
        while (true)
            using (var client = listener.AcceptTcpClient())
            {
                var leser = new StreamReader(client.GetStream(), Encoding.UTF8);
                var schreiber = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\r\n" };
                schreiber.WriteLine("220 localhost SMTP");
                string zeile;
                while ((zeile = leser.ReadLine()) != null)
                {
                    string befehl = zeile.ToUpperInvariant();
                    // Any AUTH line is answered with 235 at once, without asking for or checking
                    // credentials, and MAIL, RCPT and other commands simply get 250. A real SMTP
                    // server checks both.
                    if (befehl.StartsWith("EHLO"))
                        schreiber.WriteLine("250-localhost\r\n250 AUTH PLAIN");
                    else if (befehl.StartsWith("AUTH"))
                        schreiber.WriteLine("235 angemeldet");
                    else if (befehl.StartsWith("DATA"))
                    {
                        schreiber.WriteLine("354 Ende mit <CRLF>.<CRLF>");
                        var mail = new StringBuilder();
                        while ((zeile = leser.ReadLine()) != null && zeile != ".")
                            mail.AppendLine(zeile.StartsWith(".") ? zeile.Substring(1) : zeile);
                        File.WriteAllText(Path.Combine(ordner, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".eml"), mail.ToString());
                        schreiber.WriteLine("250 gespeichert");
                    }
                    else if (befehl.StartsWith("QUIT"))
                    {
                        schreiber.WriteLine("221 tschuess");
                        break;
                    }
                    else
                        schreiber.WriteLine("250 OK");
                }
            }
    }
}
