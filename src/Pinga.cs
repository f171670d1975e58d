/*
 * Pings an IPv4-style address once, with a 120 ms timeout and a 32-byte payload, and reports
 * whether it answered. After more than 10 failures in a row it throttles, running a real ping only
 * once every tentativi calls. Any exception is logged through VarGlo.tracciaEccezioni and reported
 * as false.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Threading;

namespace Cfg_x850
{
    public class Pinga
    {
        /// <summary>
        /// Shared by every caller and every address, so a success on any IP resets throttling for
        /// all.
        /// </summary>
        static int tentativi = 0; // volutamente static
        private static int ritardoTentativo;
        public static bool ping(string ip)
        {   // Fa un ping sull'<ip>. Se cè risposta restituisce "true" altrimenti restituisce "false".
            // Nell'eventualità di un IP errato restituisce "false".
            string strIp = ip;
            bool tornaPing = false;
            // Only the count of dot-separated parts is checked, so "a.b.c.d" passes and fails
            // later inside Send.
            string[] verificaIP = strIp.Split('.');

            if (verificaIP.Length == 4) // ritorna false se l'IP inserito non è valido.
            {
                try
                {
                    if (strIp != "")
                    {
                        bool conPing = true;
                        // Example: with tentativi at 11, calls are skipped until ritardoTentativo
                        // reaches 11, giving one real ping per 11 calls.
                        if (tentativi > 10)
                        {
                            ritardoTentativo++;
                            if (ritardoTentativo < tentativi)
                            {
                                conPing = false;
                            }
                            else
                            {
                                ritardoTentativo = 0;
                            }
                        }
                        if (conPing)
                        {
                            Ping PingSender = new Ping();
                            PingOptions Options = new PingOptions();
                            Options.DontFragment = true;
                            string Data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                            byte[] DataBuffer = Encoding.ASCII.GetBytes(Data);
                            int Timeout = 120;
                            // Send blocks the caller until a reply arrives or the timeout expires.
                            PingReply Reply = PingSender.Send(strIp, Timeout, DataBuffer, Options);
                            if (Reply.Status == IPStatus.Success)
                            {
                                tornaPing = true;
                                tentativi = 0;
                            }
                            else
                            {
                                tentativi++;
                                // Caps the counter at 50, so throttling never skips more than
                                // about 50 calls.
                                if (tentativi > 50) tentativi = 48;
                            }
                        }
                    }
                }
                catch
                {
                    // Failures that throw do not increase tentativi.
                    VarGlo.tracciaEccezioni("ping ip = " + ip + "\r\n");
                }
            }
            return tornaPing;
        }
    }
}
