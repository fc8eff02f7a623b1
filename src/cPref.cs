using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Microsoft.Win32;


namespace DalmeLix
{
    /// <summary>
    /// Settings store: values from the per-user pref file win over the shared options file, and
    /// only the per-user file is ever written back.
    /// </summary>
    public class cPref
    {
        public enum logType { OpESDStatus, ESDTestLog, AttendanceLog }; //  log types
        public enum pNames { autorefresh, excludeOperatorIDs,excludeTestIDs,language,historyDays }; //control Pref name enumerations


        private cG g;
        private cCipher c;                      //encode / decode Pref Values

        /// <summary>
        /// Not read again in this class; the pref file name below takes g.windowsID directly.
        /// </summary>
        private string winID ="";               //includes username for pref files because windows have separate main folders
        private string filePref = "";           //sets the filemane for the Pref file
        private string fileOptions = "";        //sets the filemane for the options file

        public List<string> filterStatus                //returns List<string> gathered from pref , else returns empty array if pref is 'all'
        {   
            get
            {   vals = get(pv.filterStatus);    
                if (vals == g.os(pv.all))       //pref 'all' will override the filterStatus pref
                {   return new List<string>();      //  send out an empty List<string>
                } else return g.stringToList(vals, ":") ;   
        } }

        public List<string> filterDept                      //returns List<string> gathered from pref , else returns empty array if pref is 'all'
        {
            get
            {   vals = get(pv.filterDept);
                if (vals == g.os(pv.all)) //pref 'all' will override the filterDept pref
                {   return new List<string>();      //  send out an empty List<string>
                } else return g.stringToList(vals, ":");
        } }

        public List<string> filterShift
        {   
            get
            {   vals = get(pv.filterShift); 
                if (vals == g.os(pv.all))     //pref 'all' will override the filterShift pref
                {   return new List<string>();      //  send out an empty List<string>
                } else return g.stringToList(vals, ":");
        } }

        public List<string> filterG1                        //returns List<string> gathered from pref , else returns empty array if pref is 'all'
        {
            get
            {   vals = get(pv.filterG1);
                if (vals == g.os(pv.all)) //pref 'all' will override the filterG1 pref
                {   return new List<string>();      //  send out an empty List<string>
                } else return g.stringToList(vals, ":");
        } }

        public List<string> filterG2                        //returns List<string> gathered from pref , else returns empty array if pref is 'all'
        {
            get
            {   vals = get(pv.filterG2);
                if (vals == g.os(pv.all)) //pref 'all' will override the filterG2 pref
                {   return new List<string>();      //  send out an empty List<string>
                } else return g.stringToList(vals, ":");
        } }

        public enum pv // Pref Key Value Pair names 
        {
            all,
                appSync,
                attendTestCount,
                autoRefreshStatus,
                colFreeze,
                colHide,
                colSortAlpha,
                colsVisible,
                filter,
                filterStatus,
                filterDept,
                filterShift,
                filterG1,
                filterG2,
                g1,
                g2,
                Hide,
                id2,
                lastTab,
                nevertested,
                opid,
                opid2,
                printerLast,
                saveas,
                search,
                Show,
                showPF,
                showLeadZeros,
                showNeverTested,
                ExcludeNeverTestedOperators,
                ExcludeUnkownIDs,
                showSeconds,
                showUnknown,
                sort,
                statusRefreshFreq,
                U
        }

        /// <summary>
        /// Public and overwritten by every get and set call, so after a lookup it holds the last
        /// line scanned, not only a match.
        /// </summary>
        public string[] prefVal = new string[0];  //  holds parsed Pref values
        private string vals = "";                       //holds the current Prefence value

        public string g1 = "";                           //Group 1 name used for text displayed in forms while filtering
        public string g2 = "";

        /// <summary>
        /// Guards get against recursing forever: a missing key looks up the group labels, and those
        /// lookups could miss again.
        /// </summary>
        private bool readingGroups = false;             //  true while the Group labels are being looked up

        public List<string> prefLines = new List<string>();  //the decrypted contents of the Pref file
        public List<string> optionLines = new List<string>();  //the decrypted contents of the Opt file
        public List<string> allLines = new List<string>();           //a combination of both Prefs list and Options list   used for refresh only

        public cPref(ref cG pG)
        {
            g = pG;
            c = new cCipher();
            winID = g.windowsID;

            // One pref file per Windows user next to the program, while the options file is shared
            // by every user.
            filePref = g.appPath + "DalmeLix."+g.windowsID+".pref";
            fileOptions = g.appPath + "DalmeLix.opt";

            // Both files are loaded once here; later edits on disk are only seen after readFiles
            // is called again.
            readFiles();
        }

        //  re-read all files into memory  
        public bool readFiles()
        {
            prefLines = g.FileReadAllLinesEncrypted(filePref, c);           //  read encrypted pref file
            optionLines = g.FileReadAllLinesEncrypted(fileOptions, c);      //  read encrypted opt file

            return true;
        }
        //   return the bool if the Pref is true or false 
        public bool getB(object pName, bool pDefault)
        {
            // Any key object works because the lookup uses its ToString, so pv and pNames values
            // share one path.
            return g.isTrue(get(pName.ToString()), pDefault);
        }
        //  return the bool 
        public bool getB(pNames pName, bool pDefault)
        {
            return g.isTrue(get(pName.ToString()), pDefault);
        }

        //  return string
        public string get(pNames pName, string pDefault)
        {
            return this.get(pName.ToString(), pDefault);
        }

        //  return string
        public string get(string pName, string pDefault)
        {
            // An empty stored value counts as missing and gets the default, the same as a missing
            // key.
            string v = this.get(pName);
            return v == "" ? pDefault : v;
        }

        public string get(object pName)
        {
            return this.get(pName.ToString());
        }

        public string get(object pName, string pDefault)
        {
            string v = this.get(pName.ToString());
            return v == "" ? pDefault : v;
        }
        /// <summary>
        /// Keys match without regard to case and the first match wins. Split('=') keeps only the
        /// text up to a second '=', so "k=a=b" reads back as "a".
        /// </summary>
        public string get(string pName)
        {
            foreach (string line in prefLines)
            {
                try
                {
                    prefVal = line.Split('=') ;
                    if (prefVal.Length > 1)
                    {
                        if (prefVal[0].ToLower() == pName.ToLower())
                        {   //  this Pref Key Value pair is found
                            return prefVal[1];
                        }
                    }
                }
                catch { }
            }
            //  so if not found check the options file
            foreach (string line in optionLines)
            {
                try
                {
                    prefVal = line.Split('=');
                    if (prefVal.Length > 1)
                    {
                        if (prefVal[0].ToLower() == pName.ToLower())
                        {   //  this Pref Key Value pair is found
                            return prefVal[1];
                        }
                    }
                }
                catch { }
            }
           
            //  query for Group labels
            if (!readingGroups)
            {
                readingGroups = true;
                g1 = get(pv.g1, "Group 1");
                g2 = get(pv.g2, "Group 2");
                readingGroups = false;
            }

            return "";
        }

        public int getI(object pName, int pDefault)
        { return getI(pName.ToString(), pDefault); }

        public int getI(string pName, int pDefault)
        {
            // -1 stands for "not set", so a stored value of -1 also comes back as the default.
            int v = getI(pName);
            return v == -1 ? pDefault : v;
        }

        public int getI(object pName)
        { return getI(pName.ToString()); }

        public int getI(string pName)
        {
            string v = get(pName);
            // Returns -1 only for an empty value; non-numeric text is left to g.toInt.
            return v == "" ? -1 : g.toInt(v);
        }

        ///********************************************************//
        //  sets the vlue for the supplied Key PropertyName
        //  will create a new prop if not found
        //  returns false if the property isn't found or has bad data
        ///********************************************************//
        public bool set(pNames pName, object pVal) { return this.set(pName.ToString(), pVal);  }

        ///********************************************************//
        //  sets the vlue for the supplied Key PropertyName
        //  will create a new prop if not found
        //  returns false if the property isn't found or has bad data
        ///********************************************************//
        public bool set(object pName, object pVal)
        {
            bool found = false;
            
            List<string> prefstemp = new List<string>();
            // Only an empty key name is refused; an unknown key is added as a new line.
            if (pName.ToString() == "")                         // needs a key name or fails
            {
                return false;
            }
            else
            {
                // Builds a new list from the pref file alone, so a key that only exists in the
                // options file gets its per-user override here.
                foreach (string line in prefLines)              //  load all [refs into temp as we modify
                {
                    try
                    {
                        prefVal = line.Split('=');
                        if (prefVal.Length > 1)
                        {
                            if (prefVal[0].ToLower() == pName.ToString().ToLower())  //  change new value
                            {
                                // Returns before writing when the value is unchanged, so the file
                                // is left alone.
                                if (prefVal[1] == pVal.ToString()) {return true; }
                                //  write new value 
                                prefstemp.Add(pName+"=" + pVal.ToString());
                                found = true;
                            }
                            else
                            {
                                // Lines without '=' are dropped, and text after a second '=' is
                                // lost when a line is rebuilt.
                                prefstemp.Add(prefVal[0] + "=" + prefVal[1]);           //  copyback old value
                            }
                        }
                    }
                    catch { }
                }  
                if (!found)
                { //  create a new value and add it because it wasn't found
                    prefstemp.Add (pName + "=" + pVal.ToString());
                }
                // Cannot fire: the add just above leaves at least one line in the list.
                if (prefstemp.Count < 1)                                   // new file add value
                { prefstemp.Add(pName + "=" + pVal); }
                prefLines = prefstemp;

                //  sort pref file to keep it from randomly jumping around
                prefLines.Sort();

                //  write Pref lines out Encrypted replacing , with |
               return g.FileWriteAllText(filePref,c._enc(g.listToString(prefLines).Replace(',', '|')));
                
            }
        
        }

        //  
        //  pDG             
        //  pCols           column names to show seconds, comma delimited
        //
        //  RERTURN    nothing
        //  show or hide seconds on the selected colums only.  
        //  do not do this on the MTL_ID because it might have items that are not dates
            #region showSeconds

        public void showSeconds(DataGridView pDG, string pCols)
        {

            // The format goes to every named column, e.g. "05-Mar-24 14:07" or "05-Mar-24
            // 14:07:33" with seconds.
            string format = getB(pv.showSeconds, false) ? "dd-MMM-yy HH:mm:ss" : "dd-MMM-yy HH:mm";

            // Column names must match the grid exactly, with no spaces after the commas.
            foreach (string colName in pCols.Split(','))
            {
                g.dgColFormat(pDG, colName, format);
            }

            pDG.AutoResizeColumns();
        }
        #endregion

        //  
        //  pDG             
        //  pCols           comma delimited column names
        //
        //  RERTURN     nothing  
        //  show or hide 8 digit EC onluy on the selected colums only, can be seleted by pref
        //
            #region showLeadZeros

        public void showLeadZeros(DataGridView pDG, string pCols)
        {
            try
            {
                bool showLeadZeros = getB(pv.showLeadZeros, false);

                foreach(string colName in pCols.Split(','))
                {   object v;
                //all these values should be numeric
                    foreach (DataGridViewRow row in pDG.Rows)       //Hide EC
                    {                                                                                   //MTL_ID, Operator_ID,  Owner_ID
                         v = row.Cells[colName].Value;
                        // Zero, or a value g.toInt reads as zero, is left as is so all-zero IDs do
                        // not show as "00000000".
                        if (g.toInt(v) == 0) { }         //keep MTL_ID all zeros blank
                        else 
                            row.Cells[colName].Value = showLeadZeros ? (v.ToString().PadLeft(8, '0') ?? "")    : (g.toInt(v.ToString())  .ToString() ?? "");
                    }
                }
            }
            catch { }
        }
        #endregion

    }
}
