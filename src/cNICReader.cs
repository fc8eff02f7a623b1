/*
 * Collects the network interfaces whose operational status is up into cNIC objects. The ref
 * overload does the work, growing the array by one slot for each match, and the list overload
 * copies its result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace DalmeLix
{
    public class cNICReader
    {
        public List<cNIC> getNics()     //  returns a list of system NIC cards 
        {
            List<cNIC> nicCards = new List<cNIC>();

            cNIC[] nics = new cNIC[0];

            // When no interface is up the count is 0 and an empty list is returned, not null.
            if (getNics( ref nics) >0)
            {
                foreach (cNIC n in nics)
                {
                    nicCards.Add(n);
                }
            }
            return nicCards;
        }

        public int getNics(ref cNIC[] nics)     //  returns a cNIC[] of system NIC cards 
        {
            //  returns the number of Nics detected all at once
            int item = -1;
            // The caller's array is replaced even if no interface qualifies.
            nics = new cNIC[0];

            IPGlobalProperties ipProperties = IPGlobalProperties.GetIPGlobalProperties();

            NetworkInterface[] nicArr = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface netInterface in nicArr)
            {
                IPInterfaceProperties ipProps = netInterface.GetIPProperties();

                // Compares the lowercased enum name, so only OperationalStatus.Up passes.
                if (netInterface.OperationalStatus.ToString().ToLower() == "up")
                {
                    // item starts at -1, so the first match lands at index 0 after the resize to
                    // length 1.
                    ++item;
                    Array.Resize(ref nics, item + 1);
                    nics[item] = new cNIC();
                    
                    nics[item].nic = netInterface.Description;      //  make these more readable
                    nics[item].name = netInterface.Name;
                    nics[item].type = netInterface.NetworkInterfaceType.ToString();

                    nics[item].mac = netInterface.GetPhysicalAddress().ToString();
                    nics[item].status = netInterface.OperationalStatus.ToString();

                    foreach (IPAddressInformation ipx in ipProps.UnicastAddresses)
                    {
                        // Any address whose text contains a dot counts as IPv4. If several do, the
                        // last one wins, and ip stays empty when none do.
                        if (ipx.Address.ToString().Contains("."))                   //  find ip4 address
                        {   
                            nics[item].ip = ipx.Address.ToString();
                        }
                    }
                }
            }
            return nics.Length;
        }
    }
}
