/*
 * Holds the text fields of one network interface and renders them, either as a colon-separated MAC
 * or as a labelled multi-line summary.
 */
using System;
using System.Net.NetworkInformation;

namespace DalmeLix
{
    public class cNIC
    {
        public string macFormatted
        {
            get
            {
                string rv = "";
                // Takes at most six whole pairs, so "001A2B3C4D5E" gives "00:1A:2B:3C:4D:5E"; a
                // trailing odd character is dropped and an empty mac yields "".
                for (int i = 0; i < 12 && i + 2 <= mac.Length; i += 2)
                {
                        rv += mac.Substring(i, 2) + ":"; 
                }
                return rv.TrimEnd(':');
            }
        }

        public string nic = "";
        public string name = "";
        public string type = "";
        public string status = "";
        public string mac = "";
        public string ip = "";

        private string crlf = "\r\n";

        public string getNicSummary()
        {
            string r = "";

            // Long descriptions go on a second, indented line that starts at character 35.
            if (nic.Length > 35)
            {
                r += "  NIC: " + nic.Substring(0, 35) + crlf;
                r += "         " + nic.Substring(35) + crlf;
            }
            else
            {
                r += "  NIC: " + nic + crlf;
            }

            r += "   Name: " + name + crlf;
            r += "   Type: " + type + crlf;
            r += " Status: " + status + crlf;
            r += "    MAC: " + mac + crlf;
            // Unlike the other lines, the address line ends without CRLF.
            r += "Address: " + ip;

            return r;
        }

    }
}
