/*
 * Pings an IPv4-looking address once and returns true only on a successful echo reply. After
 * repeated failures it backs off by skipping real sends. The two static counters are shared by
 * every call and every host: each failure raises tentativi, any success resets it, and once it
 * passes 10 most calls return false without sending. Exceptions from the send are logged through
 * VarGlo.tracciaEccezioni and also yield false.
 */
using System;
using System.Text;

namespace Cfg_x850
{
    public class Pinga
    {
        static int tentativi = 0;

        static int ritardoTentativo;


        public static bool ping(string ip)
        {
            string host = ip;
            bool result = false;

            String[] ipSplit = host.Split('.');
            if (ipSplit.Length == 4)
            {
                try
                {
                    if (host != "")
                    {
                        bool tenta = true;

                        // Backoff example: with tentativi at 11, ritardoTentativo climbs from 1 to
                        // 10 over ten skipped calls, reaches 11 on the next call, resets to 0, and
                        // that call sends.
                        if (tentativi > 10)
                        {
                            ritardoTentativo++;
                            if (ritardoTentativo < tentativi)
                            {
                                tenta = false;
                            }
                            else ritardoTentativo = 0;
                        }

                        if (tenta == true)
                        {
                            System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();
                            System.Net.NetworkInformation.PingOptions options = new System.Net.NetworkInformation.PingOptions();

                            options.DontFragment = true;

                            string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);
                            // Timeout is in milliseconds; the 32-byte ASCII payload is sent with
                            // DontFragment set.
                            int timeout = 120;
                            System.Net.NetworkInformation.PingReply reply = p.Send(host, timeout, buffer, options);

                            if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                            {
                                result = true;
                                tentativi = 0;
                            }
                            else
                            {
                                tentativi++;
                                // Keeps the failure count at 50 or below, so the backoff never
                                // skips more than 49 calls in a row.
                                if (tentativi > 50) tentativi = 48;
                            }
                        }
                    }
                }
                catch
                {
                    VarGlo.tracciaEccezioni("ping ip = " + ip + "\r\n");
                }
            }
            return result;
        }
    }
}
