using System;
using System.IO;
using System.Text;
using System.Threading;
using Microsoft.Win32;
namespace X10Plugin
{
    /// <summary>
    /// Contains static methods for parsing the X10 command handler URLs and CM11A status URL
    /// </summary> 
    internal class XParsers
    {
        /// <summary>
        /// The method <c>ParseAndPerform</c> implements the command handler given the URL parameters.
        /// </summary>
        /// <param name="parameters">The array of URL parameters in the format "name=value" after splitting.</param> 
        /// <param name="resultMsg">The string describing the result of executing the URL request.</param> 
        /// <returns>Boolean: true if error, false if success</returns>
        public static bool ParseAndPerform(
            string[] parameters,
            out string resultMsg)
        {
            // Returns true on error. Only parameters 1 to 4 are read, element 0 is skipped, and a
            // repeated key keeps its last value.
            string[] kvpair;
            int hcode = -1;
            int chan = -1;
            int ucode = -1;
            int pcnt = -1;
            bool result = false;
            CM11 CM11 = XMain._CM11;
            resultMsg = "";
            try
            {
                for (int i=1; i<parameters.Length; i++)
                {
                    // Unescaping and then upper-casing makes keys and values case-insensitive, so
                    // "hc=a" selects house A.
                    parameters[i] = Uri.UnescapeDataString(parameters[i]);
                    parameters[i] = parameters[i].ToUpperInvariant();
                    kvpair = parameters[i].Split(new char[] { '=' }, 2);
                    kvpair[0] = kvpair[0].Trim();
                    // A parameter without '=' leaves kvpair with one element; the resulting
                    // exception is reported as a syntax error.
                    kvpair[1] = kvpair[1].Trim();
                    // Unknown keys are ignored. A house code or OP name that is not in its table
                    // gives -1, which the checks below reject.
                    switch (kvpair[0])
                    {
                        case "HC":
                            hcode = Array.IndexOf(XConst.HCODES_I, kvpair[1]);
                            break;
                        case "OP":
                            ucode = Array.IndexOf(XConst.FUNCTS_S, kvpair[1]);
                            break;
                        case "CH":
                            // A value that is not a number throws and ends parsing as a syntax
                            // error.
                            chan = Convert.ToInt32(kvpair[1]);
                            break;
                        case "PCT":
                            pcnt = Convert.ToInt32(kvpair[1]);
                            break;
                    }
                    // Parameters after the fourth are never looked at.
                    if (i >= 4) break;
                }
            }
            catch
            {
                result = true;
                resultMsg = "Syntax error in parameters.";
            }
            // Runs at most once. Each break leaves result true with resultMsg explaining the
            // error, and only the end of the body sets false.
            while (!result)
            {
                result = true;
                if (hcode < 0 || hcode > 15)
                {
                    resultMsg = "House Code missing or out of range (A - P).";
                    break;
                }
                if (ucode == XConst.FUNCT_ALL_LIGHTS_ON)
                {
                    CM11.AllLightsOn(hcode);
                    resultMsg = "House Code " + XConst.HCODES_I[hcode] + " - " + XConst.FUNCTS_L[ucode] + " - OK";
                }
                else if (ucode == XConst.FUNCT_ALL_UNITS_OFF)
                {
                    CM11.AllUnitsOFF(hcode);
                    resultMsg = "House Code " + XConst.HCODES_I[hcode] + " - " + XConst.FUNCTS_L[ucode] + " - OK";
                }
                else if (ucode == XConst.FUNCT_OFF)
                {
                    if (chan < 1 || chan > 16)
                    {
                        resultMsg = "Channel Number missing or out of range (1 - 16).";
                        break;
                    }
                    CM11.TurnDeviceOFF(hcode, chan);
                    resultMsg = "House Code " + XConst.HCODES_I[hcode] + " - Channel " + chan + " - " + XConst.FUNCTS_L[ucode] + " - OK";
                }
                else if (ucode == XConst.FUNCT_ON)
                {
                    if (chan < 1 || chan > 16)
                    {
                        resultMsg = "Channel Number missing or out of range (1 - 16).";
                        break;
                    }
                    CM11.TurnDeviceON(hcode, chan);
                    resultMsg = "House Code " + XConst.HCODES_I[hcode] + " - Channel " + chan + " - " + XConst.FUNCTS_L[ucode] + " - OK";
                }
                else if (ucode == XConst.FUNCT_DIM)
                {
                    if (chan < 1 || chan > 16)
                    {
                        resultMsg = "Channel Number missing or out of range (1 - 16).";
                        break;
                    }
                    // chan is 1-based and CanDims is 0-based. The channel range check must come
                    // first to keep this index valid.
                    if (!CM11.CanDims[hcode][chan-1])
                    {
                        resultMsg = "House Code " + XConst.HCODES_I[hcode] + " - Channel " + chan + " is not configured for bright/dimming";
                        break;
                    }
                    // Example: PCT=3 or PCT=120 is rejected, while PCT=5 through PCT=100 is
                    // accepted.
                    if (pcnt < 5 || pcnt > 100)
                    {
                        resultMsg = "Dim-By Percentage missing or out of range (5 - 100).";
                        break;
                    }
                    CM11.DIMDeviceByPcnt(hcode, chan, pcnt);
                    resultMsg = "House Code " + XConst.HCODES_I[hcode] + " - Channel " + chan + " - " + XConst.FUNCTS_L[ucode] + " By " + pcnt + "% - OK";
                }
                else if (ucode == XConst.FUNCT_BRIGHT)
                {
                    if (chan < 1 || chan > 16)
                    {
                        resultMsg = "Channel Number missing or out of range (1 - 16).";
                        break;
                    }
                    if (!CM11.CanDims[hcode][chan-1])
                    {
                        resultMsg = "House Code " + XConst.HCODES_I[hcode] + " - Channel " + chan + " is not configured for bright/dimming";
                        break;
                    }
                    if (pcnt < 5 || pcnt > 100)
                    {
                        resultMsg = "Brighten-By Percentage missing or out of range (5 - 100).";
                        break;
                    }
                    CM11.BRTDeviceByPcnt(hcode, chan, pcnt);
                    resultMsg = "House Code " + XConst.HCODES_I[hcode] + " - Channel " + chan + " - " + XConst.FUNCTS_L[ucode] + " By " + pcnt + "% - OK";
                }
                else
                {
                    resultMsg = "Function missing or invalid.";
                    break;
                }
                result = false;
                break;
            }
            return result;
        }

        /// <summary>
        /// The method <c>ServePageSSI</c> serves simple status display pages (files found in the
        /// X10Plugin folder). 
        /// Each tag of the form "&lt;!--#" + house code + channel + " --&gt;" is replaced with "On" or "Off"
        /// according to the current status. House code must be entered in uppercase.
        /// </summary>
        /// <param name="pagename">Name of the page to be served.</param> 
        /// <returns>A string containing the page immediately servable to the HTTP client</returns>
        public static string ServePageSSI(string pagename)
        {
            string tag = "<!--#";
            string tagc = " -->";
            string ltag;
            string tmp;
            string basepath;
            string datapath;
            try
            {
                // GetFullPath throws on malformed names, which are answered with the 404 page.
                basepath = Path.GetFullPath(XMain._dllpath + "\\X10Plugin\\");
                datapath = Path.GetFullPath(basepath + pagename);
            }
            catch
            {
                return XPages.Page404();
            }
            // Only files whose resolved path lies under the X10Plugin folder are served. A name
            // using "..\" to leave it gets the 404 page.
            if (!datapath.StartsWith(basepath, StringComparison.OrdinalIgnoreCase) || !File.Exists(datapath))
            {
                return XPages.Page404();
            }
            StreamReader reader = new StreamReader(datapath);
            string pagedata = reader.ReadToEnd();
            reader.Close();
            reader.Dispose();
            // Pages without any tag are returned unchanged.
            if (pagedata.IndexOf(tag) < 0)
                return pagedata;
            CM11Stat status = XMain._CM11status;
            StringBuilder sb = new StringBuilder(pagedata);
            for (int h = 0; h < 16; h++)
            {
                ltag = tag + XConst.HCODES_I[h];
                // House letters that appear in no tag are skipped along with all 16 of their
                // channels.
                if (pagedata.IndexOf(ltag) < 0)
                    continue;
                for (int c = 1; c <= 16; c++)
                {
                    // The closing " -->" is part of the match, so "<!--#A1 -->" never matches
                    // inside "<!--#A11 -->". Example: "<!--#B3 -->" becomes "On" when bit 2 of
                    // Status[1] is set.
                    tmp = ltag + c.ToString() + tagc;
                    if (XDefs.TEST_BIT(status.Status[h], c-1))
                    {
                        sb.Replace(tmp, "On");
                    }
                    else
                    {
                        sb.Replace(tmp, "Off");
                    }
                }
            }
            return sb.ToString();
        }
    }
    internal static class XConst
    {
        public const int FUNCT_ALL_UNITS_OFF = 0;
        public const int FUNCT_ALL_LIGHTS_ON = 1;
        public const int FUNCT_ON = 2;
        public const int FUNCT_OFF = 3;
        public const int FUNCT_DIM = 4;
        public const int FUNCT_BRIGHT = 5;
        public const int FUNCT_ALL_LIGHTS_OFF = 6;
        /// <summary>
        /// CODEMAP[i] is the protocol code of house HCODES_I[i] and of unit i + 1. Example:
        /// CODEMAP[0] = 6 and HCODES[6] = "A". Array.IndexOf(CODEMAP, code) turns a protocol code
        /// back into that 0-based index.
        /// </summary>
        public static int[] CODEMAP = { 6, 14, 2, 10, 1, 9, 5, 13, 7, 15, 3, 11, 0, 8, 4, 12 };    
        /// <summary>House codes in the order of their protocol coding</summary>
        public static string[] HCODES = { "M", "E", "C", "K", "O", "G", "A", "I", "N", "F", "D", "L", "P", "H", "B", "J" };
        /// <summary>House codes in plain indicial alphabetical order</summary>
        public static string[] HCODES_I = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P" };
        /// <summary>Dim-bright levels in the coding of the protocol </summary>
        public static string[] DCODES = { "13", "5", "3", "11", "15", "7", "1", "9", "14", "6", "4", "12", "16", "8", "2", "10" };
        /// <summary>Full function names of the X10 commands</summary>
        public static string[] FUNCTS_L = { "All Units Off", "All Lights On", "On", "Off", "Dim", "Bright", "All Lights Off", "Ext Code 1", "Hail Request", "Hail Ack", "Ext Code 3", "Unused", "Ext Code 2", "Status On", "Status Off", "Status Request" };    
        /// <summary>Simplified function names as found in the URLs</summary>
        public static string[] FUNCTS_S = { "ALL_OFF", "LTS_ON", "ON", "OFF", "DIM", "BRT" };
        /// indicial values for the house codes
        public static int HOUSE_A = 0;
        public static int HOUSE_B = 1;
        public static int HOUSE_C = 2;
        public static int HOUSE_D = 3;
        public static int HOUSE_E = 4;
        public static int HOUSE_F = 5;
        public static int HOUSE_G = 6;
        public static int HOUSE_H = 7;
        public static int HOUSE_I = 8;
        public static int HOUSE_J = 9;
        public static int HOUSE_K = 10;
        public static int HOUSE_L = 11;
        public static int HOUSE_M = 12;
        public static int HOUSE_N = 13;
        public static int HOUSE_O = 14;
        public static int HOUSE_P = 15;
    }
    /// <summary>
    /// X10 definitions and bit manipulation methods (bits indexing 0 ~ 15; nibbles indexing 0 ~ 3)
    /// </summary> 
    static class XDefs
    {
        public static int GET_LO(int word)
        {
            return word & 0x0f;
        }
        public static int GET_HI(int word)
        {
            // The shift is not masked. Example: 0x6A gives 6, but 0x16A gives 0x16.
            return (word >> 4);
        }
        public static bool TEST_BIT(int word, int bit)
        {
            // Math.Pow(2, bit) serves as 1 << bit, for bits 0 to 15.
            return !((word & (int)Math.Pow(2, bit)) == 0);
        }
        public static void SET_BIT(ref int word, int bit)
        {
            word |= (int)Math.Pow(2, bit);
        }
        public static void CLR_BIT(ref int word, int bit)
        {
            // Subtracting from 0xffff also clears every bit above 15. Example: bit 3 gives the
            // mask 0xfff7.
            word &= 0xffff - (int)Math.Pow(2, bit);
        }
    }
    /// <summary>
    /// Keeps the local status of the appliances controlled by the CM11A, per house code
    /// </summary> 
    public class CM11Stat
    {
        private Mutex mutStatus = new Mutex();
        /// <summary>
        /// Indexed by alphabetical house index, with bit c - 1 standing for channel c.
        /// </summary>
        private int[] status = new int[16];
        private int[] addrmask = new int[16];
        /// <summary>
        /// True after a function command and false after an address for that house code.
        /// </summary>
        private bool[] lastOpFlag = new bool[16];
        /// <summary>
        /// Accesses the local, socket-served, status of the appliances controlled by the CM11A
        /// </summary>
        public int[] Status
        {
            // Returns the live array, not a copy, and the read does not take mutStatus.
            get { return status; }
        }
        /// <summary>
        /// Used to check whether the last operation controlling the status was an address or a function. This
        /// is needed since function commands after address sequencies must be preceded by selection commands.
        /// </summary>
        /// <param name="hc">House code</param>
        /// <returns>bool indicating the result of the query</returns>
        public bool LastOpFlag(int hc)
        {
            int h = Array.IndexOf(XConst.CODEMAP, hc);
            // An unknown protocol code counts as false.
            return ((h >= 0) && (lastOpFlag[h]));
        }
        /// <summary>
        /// This method resets all the status indications as these can become meaningless after a total power outage (RESET button).
        /// </summary>
        public void ResetAllStatus()
        {
            mutStatus.WaitOne();
            Array.Clear(status, 0, 16);
            Array.Clear(addrmask, 0, 16);
            Array.Clear(lastOpFlag, 0, 16);
            mutStatus.ReleaseMutex();
        }
        /// <summary>
        /// This method updates all the status indications given a function command and the flags which are
        /// set by selection commands. For ALL LIGHTS ON and OFF this method is of little help because the
        /// real extent of the power change function is unknown (unless each appliance has its own house code).
        /// </summary>
        /// <param name="hc">House code</param>
        /// <param name="cmd">One of the valid X10 function numbers</param>
        public void UpdateStatus(int hc, int cmd)
        {
            // hc is a protocol code. Example: 6 maps to h = 0, which is house A.
            int h = Array.IndexOf(XConst.CODEMAP, hc);
            if (h >= 0)
            {
                int DIM_BIT_MASK = 0x0000;
                for (int b = 0; b < 16; b++)
                {
                    // Bits of the channels configured as dimmable. This is built before mutStatus
                    // is taken.
                    if (XMain._CM11.CanDims[h][b]) DIM_BIT_MASK += (int)Math.Pow(2, b);
                }
                mutStatus.WaitOne();
                switch (cmd)
                {
                    case XConst.FUNCT_OFF:
                        // addrmask is not cleared here, so the selection stays in place until
                        // SetAddrMask or ALL_UNITS_OFF replaces it.
                        status[h] &= (~addrmask[h]);
                        break;
                    case XConst.FUNCT_ON:
                        status[h] |= addrmask[h]; break;
                    case XConst.FUNCT_DIM:
                        // Dimming or brightening marks the addressed dimmable channels as on,
                        // whatever level they end at.
                        status[h] |= (addrmask[h] & DIM_BIT_MASK);
                        break;
                    case XConst.FUNCT_BRIGHT:
                        status[h] |= (addrmask[h] & DIM_BIT_MASK);
                        break;
                    case XConst.FUNCT_ALL_UNITS_OFF:
                        status[h] = 0;
                        addrmask[h] = 0;
                        break;
                    case XConst.FUNCT_ALL_LIGHTS_ON:
                        // Only channels configured as dimmable are marked on.
                        status[h] |= DIM_BIT_MASK; break;
                    default:
                        // Function numbers not listed leave both status and lastOpFlag unchanged.
                        // The mutex is released here because of the early return.
                        mutStatus.ReleaseMutex();
                        return;
                }
                lastOpFlag[h] = true;
                mutStatus.ReleaseMutex();
            }
        }
        /// <summary>
        /// This method sets a house code / channel under the address mask. This is used for selection:
        /// address sequences of more than one channel are used when several
        /// appliances are updated at a time.
        /// </summary>
        /// <param name="hc">House code</param>
        /// <param name="chan">Channel code</param>
        public void UpdateAddrMask(int hc, int chan)
        {
            int h = Array.IndexOf(XConst.CODEMAP, hc);
            // chan is also a protocol code and maps through CODEMAP to a 0-based channel bit.
            int c = Array.IndexOf(XConst.CODEMAP, chan);
            if ((h >= 0) && (c >= 0))
            {
                mutStatus.WaitOne();
                // Adds to the bits already selected, so a sequence of addresses builds up a
                // multi-channel selection.
                XDefs.SET_BIT(ref this.addrmask[h], c);
                this.lastOpFlag[h] = false;
                mutStatus.ReleaseMutex();
            }
        }
        /// <summary>
        /// This method sets a single house code / channel under the address mask. This is used for selection:
        /// unlike the above method, this leaves other channels unselected
        /// </summary>
        /// <param name="hc">House code</param>
        /// <param name="chan">Channel code</param>
        public void SetAddrMask(int hc, int chan)
        {
            int h = Array.IndexOf(XConst.CODEMAP, hc);
            int c = Array.IndexOf(XConst.CODEMAP, chan);
            if ((h >= 0) && (c >= 0))
            {
                mutStatus.WaitOne();
                // Drops any earlier selection, so exactly one channel is left selected.
                this.addrmask[h] = 0;
                XDefs.SET_BIT(ref this.addrmask[h], c);
                this.lastOpFlag[h] = false;
                mutStatus.ReleaseMutex();
            }
        }
    }
}
