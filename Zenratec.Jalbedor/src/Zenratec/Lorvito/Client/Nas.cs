using System;

namespace Zenratec.Lorvito.Client
{
    /// <summary>
    /// One NAS device behind the Lorvito server: its address and the account the server logs in
    /// with. Every call made for it carries these values as call headers with the names below.
    /// </summary>
    public class Nas
    {
        public const string IpHeader = "nas-ip";
        public const string PortHeader = "nas-port";
        public const string UsernameHeader = "nas-username";
        public const string PasswordHeader = "nas-password";
        public const string HttpsHeader = "nas-https";

        public string Ip { get; private set; }
        public uint Port { get; private set; }
        public string Username { get; private set; }
        public string Password { get; private set; }
        public bool Https { get; private set; }

        public Nas(string ip, uint port, string username, string password, bool https)
        {
            Ip = ip;
            Port = port;
            Username = username;
            Password = password;
            Https = https;
        }
    }
}
