using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// Asks one whois server about one domain over TCP port 43.
    /// </summary>
    public class AppWhoIsRunQueryOperations : AppGeneralOperations
    {
        public static int WHOIS_PORT = 43;

        /// <summary>
        /// Sends the domain and CRLF, and returns the whole answer; null, with error set, when the
        /// server cannot be reached or does not answer.
        /// </summary>
        public string WhoisDomain(string domainName, string whoIsServer)
        {
            try
            {
                using (TcpClient client = new TcpClient(whoIsServer, WHOIS_PORT))
                {
                    client.ReceiveTimeout = 20000;
                    NetworkStream stream = client.GetStream();
                    byte[] query = Encoding.ASCII.GetBytes(domainName + "\r\n");
                    stream.Write(query, 0, query.Length);
                    using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch (Exception e)
            {
                error = new AppError(AppDefs.ERROR_WHOIS_DOMAIN_COULD_NOT_GET_RESPONSE_FROM_WHOIS_SERVER,
                    AppDefs.ERROR_WHOIS_DOMAIN_COULD_NOT_GET_RESPONSE_FROM_WHOIS_SERVER_DETAILS,
                    e.StackTrace + " " + e.Message,
                    AppDefs.ERROR_WHOIS_DOMAIN_COULD_NOT_GET_RESPONSE_FROM_WHOIS_SERVER_TEXT);
                return null;
            }
        }
    }
}
