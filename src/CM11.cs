namespace X10Plugin
{
    using System;
    using System.IO.Ports;
    using System.Timers;
    /// <summary>
    /// Contains a .NET representation of the MisterHouse CM11 API for the X10 Plugin
    /// </summary>
    public class CM11: IDisposable
    {
        /// <summary>
        /// CM11 class constructor
        /// </summary>
        public CM11()
        {
            // The first index is the housecode (0-15), the second the unit minus one, so unit 16
            // of housecode 3 is LightTimers[3, 15].
            LightTimers = new Timer[16, 16];
            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < 16; j++)
                {
                    LightTimers[i,j] = new Timer();
                    // One-shot: each Start gives at most one automatic off, and the timer stays
                    // stopped afterwards.
                    LightTimers[i, j].AutoReset = false;
                    // Row i is wired to the handler for the i-th letter, and that handler searches
                    // only row XConst.HOUSE_<letter>. So HOUSE_A to HOUSE_P must be 0 to 15 in
                    // this order; otherwise the elapsed timer is not found in the row and no off
                    // is sent.
                    switch (i)
                    {
                        case 0:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_A_Elapsed); break;
                        case 1:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_B_Elapsed); break;
                        case 2:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_C_Elapsed); break;
                        case 3:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_D_Elapsed); break;
                        case 4:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_E_Elapsed); break;
                        case 5:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_F_Elapsed); break;
                        case 6:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_G_Elapsed); break;
                        case 7:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_H_Elapsed); break;
                        case 8:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_I_Elapsed); break;
                        case 9:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_J_Elapsed); break;
                        case 10:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_K_Elapsed); break;
                        case 11:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_L_Elapsed); break;
                        case 12:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_M_Elapsed); break;
                        case 13:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_N_Elapsed); break;
                        case 14:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_O_Elapsed); break;
                        case 15:
                            LightTimers[i, j].Elapsed += new ElapsedEventHandler(this.offTmrHC_P_Elapsed); break;
                    }
                }
            }
            // Until Config is assigned, every offdelays and candims row is null. The setter fills
            // all sixteen of each from a new CMConfig, and the getter relies on config not being
            // null.
            this.Config = new CMConfig();
        }
        /// <summary>
        /// Dispose resources required by the CM11 object
        /// </summary>
        public void Dispose()
        {
            // Call the private Dispose(bool) helper and indicate
            // that we are explicitly disposing
            this.Dispose(true);
            // Tell the garbage collector that the object doesn't require any
            // cleanup when collected since Dispose was called explicitly.
            System.GC.SuppressFinalize(this);
        }
        #region Object Properties
        /// <summary>
        /// Sets/Gets the CM11 object configuration.
        /// </summary>
        /// <value>A CM-11 configuration object</value>
        public CMConfig Config 
        { 
            // The getter writes the current values into the stored config object and returns that
            // same instance, not a copy, so anyone who read Config earlier sees the update too.
            get 
            {
                config.Port = Port;
                config.DefaultHC = DefaultHC;
                config.DefaultDIM = DefaultDIM;
                config.DefaultBRT = DefaultBRT;

                // Rows are arrays, so config and this object share them: changing an element
                // through either side changes the delays this object uses.
                config.HC_A_OffDelays = offdelays[XConst.HOUSE_A];
                config.HC_B_OffDelays = offdelays[XConst.HOUSE_B];
                config.HC_C_OffDelays = offdelays[XConst.HOUSE_C];
                config.HC_D_OffDelays = offdelays[XConst.HOUSE_D];
                config.HC_E_OffDelays = offdelays[XConst.HOUSE_E];
                config.HC_F_OffDelays = offdelays[XConst.HOUSE_F];
                config.HC_G_OffDelays = offdelays[XConst.HOUSE_G];
                config.HC_H_OffDelays = offdelays[XConst.HOUSE_H];
                config.HC_I_OffDelays = offdelays[XConst.HOUSE_I];
                config.HC_J_OffDelays = offdelays[XConst.HOUSE_J];
                config.HC_K_OffDelays = offdelays[XConst.HOUSE_K];
                config.HC_L_OffDelays = offdelays[XConst.HOUSE_L];
                config.HC_M_OffDelays = offdelays[XConst.HOUSE_M];
                config.HC_N_OffDelays = offdelays[XConst.HOUSE_N];
                config.HC_O_OffDelays = offdelays[XConst.HOUSE_O];
                config.HC_P_OffDelays = offdelays[XConst.HOUSE_P];

                config.HC_A_CanDims = candims[XConst.HOUSE_A];
                config.HC_B_CanDims = candims[XConst.HOUSE_B];
                config.HC_C_CanDims = candims[XConst.HOUSE_C];
                config.HC_D_CanDims = candims[XConst.HOUSE_D];
                config.HC_E_CanDims = candims[XConst.HOUSE_E];
                config.HC_F_CanDims = candims[XConst.HOUSE_F];
                config.HC_G_CanDims = candims[XConst.HOUSE_G];
                config.HC_H_CanDims = candims[XConst.HOUSE_H];
                config.HC_I_CanDims = candims[XConst.HOUSE_I];
                config.HC_J_CanDims = candims[XConst.HOUSE_J];
                config.HC_K_CanDims = candims[XConst.HOUSE_K];
                config.HC_L_CanDims = candims[XConst.HOUSE_L];
                config.HC_M_CanDims = candims[XConst.HOUSE_M];
                config.HC_N_CanDims = candims[XConst.HOUSE_N];
                config.HC_O_CanDims = candims[XConst.HOUSE_O];
                config.HC_P_CanDims = candims[XConst.HOUSE_P];

                return config;
            } 
            
            // The given object is kept, not copied, and later getter calls overwrite its fields. A
            // null value throws NullReferenceException on the first read.
            set 
            {
                //This function takes an instance of CMConfig and assigns its values to internal values in the CM11 object.
                config = value;

                //Set standard defaults and/or convenience configs
                Port =          config.Port;
                DefaultHC =     config.DefaultHC;
                DefaultDIM =    config.DefaultDIM;
                DefaultBRT =    config.DefaultBRT;

                //Set off delays...
                offdelays[XConst.HOUSE_A] = config.HC_A_OffDelays;
                // Each row is indexed by unit minus one, so it needs 16 entries. A shorter array
                // makes StartDeviceTimer throw IndexOutOfRangeException for the higher units, and
                // a null row throws NullReferenceException.
                offdelays[XConst.HOUSE_B] = config.HC_B_OffDelays;
                offdelays[XConst.HOUSE_C] = config.HC_C_OffDelays;
                offdelays[XConst.HOUSE_D] = config.HC_D_OffDelays;
                offdelays[XConst.HOUSE_E] = config.HC_E_OffDelays;
                offdelays[XConst.HOUSE_F] = config.HC_F_OffDelays;
                offdelays[XConst.HOUSE_G] = config.HC_G_OffDelays;
                offdelays[XConst.HOUSE_H] = config.HC_H_OffDelays;
                offdelays[XConst.HOUSE_I] = config.HC_I_OffDelays;
                offdelays[XConst.HOUSE_J] = config.HC_J_OffDelays;
                offdelays[XConst.HOUSE_K] = config.HC_K_OffDelays;
                offdelays[XConst.HOUSE_L] = config.HC_L_OffDelays;
                offdelays[XConst.HOUSE_M] = config.HC_M_OffDelays;
                offdelays[XConst.HOUSE_N] = config.HC_N_OffDelays;
                offdelays[XConst.HOUSE_O] = config.HC_O_OffDelays;
                offdelays[XConst.HOUSE_P] = config.HC_P_OffDelays;

                //Set dimmability...
                candims[XConst.HOUSE_A] = config.HC_A_CanDims;
                // The same rule holds for the dimmability rows: 16 entries per housecode, read by
                // DIMDeviceByPcnt and BRTDeviceByPcnt.
                candims[XConst.HOUSE_B] = config.HC_B_CanDims;
                candims[XConst.HOUSE_C] = config.HC_C_CanDims;
                candims[XConst.HOUSE_D] = config.HC_D_CanDims;
                candims[XConst.HOUSE_E] = config.HC_E_CanDims;
                candims[XConst.HOUSE_F] = config.HC_F_CanDims;
                candims[XConst.HOUSE_G] = config.HC_G_CanDims;
                candims[XConst.HOUSE_H] = config.HC_H_CanDims;
                candims[XConst.HOUSE_I] = config.HC_I_CanDims;
                candims[XConst.HOUSE_J] = config.HC_J_CanDims;
                candims[XConst.HOUSE_K] = config.HC_K_CanDims;
                candims[XConst.HOUSE_L] = config.HC_L_CanDims;
                candims[XConst.HOUSE_M] = config.HC_M_CanDims;
                candims[XConst.HOUSE_N] = config.HC_N_CanDims;
                candims[XConst.HOUSE_O] = config.HC_O_CanDims;
                candims[XConst.HOUSE_P] = config.HC_P_CanDims;
            }
        }
        /// <summary>
        /// Sets/Gets the serial port name for the CM11.
        /// </summary>
        /// <value>String name of serial port</value>
        public string Port
        {
            get { return port; }
            set { port = value; }
        }
        /// <summary>
        /// Sets/Gets the default house code (0-15).
        /// </summary>
        /// <value>Integer indicating default house code</value>
        public int DefaultHC
        {
            // The documented range 0-15 is not checked here.
            get { return defaultHC; }
            set { defaultHC = value; }
        }
        /// <summary>
        /// Sets/Gets the default dim levels.
        /// </summary>
        /// <value>Integer indicating default dim level</value>
        public int DefaultDIM
        {
            get { return defaultDIM; }
            set { defaultDIM = value; }
        }
        /// <summary>
        /// Sets/Gets the default bright levels.
        /// </summary>
        /// <value>Integer indicating default bright level</value>
        public int DefaultBRT
        {
            get { return defaultBRT; }
            set { defaultBRT = value; }
        }
        #region Off Delays Properties
        /// <summary>
        /// Gets the dim ability for all housecodes
        /// </summary>
        /// <value>An array of arrays by housecode (0-15) of dim ability bools (0-15)</value>
        public bool[][] CanDims
        {
            // Returns the internal array itself; changing a row or an element through it changes
            // which units the dim and bright methods act on.
            get { return candims; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode A.
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_A_OffDelays
        {
            // The row is returned and stored by reference, the same array that Config exposes for
            // housecode A.
            get { return offdelays[X10Plugin.XConst.HOUSE_A]; }
            set { offdelays[X10Plugin.XConst.HOUSE_A] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode A.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_A_CanDims
        {
            // This row is shared with Config by reference, as for the off delays.
            get { return candims[X10Plugin.XConst.HOUSE_A]; }
            set { candims[X10Plugin.XConst.HOUSE_A] = value; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode B.
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_B_OffDelays
        {
            get { return offdelays[X10Plugin.XConst.HOUSE_B]; }
            set { offdelays[X10Plugin.XConst.HOUSE_B] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode B.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_B_CanDims
        {
            get { return candims[X10Plugin.XConst.HOUSE_B]; }
            set { candims[X10Plugin.XConst.HOUSE_B] = value; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode C.
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_C_OffDelays
        {
            get { return offdelays[X10Plugin.XConst.HOUSE_C]; }
            set { offdelays[X10Plugin.XConst.HOUSE_C] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode C.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_C_CanDims
        {
            get { return candims[X10Plugin.XConst.HOUSE_C]; }
            set { candims[X10Plugin.XConst.HOUSE_C] = value; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode D.
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_D_OffDelays
        {
            get { return offdelays[X10Plugin.XConst.HOUSE_D]; }
            set { offdelays[X10Plugin.XConst.HOUSE_D] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode D.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_D_CanDims
        {
            get { return candims[X10Plugin.XConst.HOUSE_D]; }
            set { candims[X10Plugin.XConst.HOUSE_D] = value; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode E.
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_E_OffDelays
        {
            get { return offdelays[X10Plugin.XConst.HOUSE_E]; }
            set { offdelays[X10Plugin.XConst.HOUSE_E] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode E.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_E_CanDims
        {
            get { return candims[X10Plugin.XConst.HOUSE_E]; }
            set { candims[X10Plugin.XConst.HOUSE_E] = value; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode F.
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_F_OffDelays
        {
            get { return offdelays[X10Plugin.XConst.HOUSE_F]; }
            set { offdelays[X10Plugin.XConst.HOUSE_F] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode F.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_F_CanDims
        {
            get { return candims[X10Plugin.XConst.HOUSE_F]; }
            set { candims[X10Plugin.XConst.HOUSE_F] = value; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode G.
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_G_OffDelays
        {
            get { return offdelays[X10Plugin.XConst.HOUSE_G]; }
            set { offdelays[X10Plugin.XConst.HOUSE_G] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode G.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_G_CanDims
        {
            get { return candims[X10Plugin.XConst.HOUSE_G]; }
            set { candims[X10Plugin.XConst.HOUSE_G] = value; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode H.
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_H_OffDelays
        {
            get { return offdelays[X10Plugin.XConst.HOUSE_H]; }
            set { offdelays[X10Plugin.XConst.HOUSE_H] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode H.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_H_CanDims
        {
            get { return candims[X10Plugin.XConst.HOUSE_H]; }
            set { candims[X10Plugin.XConst.HOUSE_H] = value; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode I.
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_I_OffDelays
        {
            get { return offdelays[X10Plugin.XConst.HOUSE_I]; }
            set { offdelays[X10Plugin.XConst.HOUSE_I] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode I.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_I_CanDims
        {
            get { return candims[X10Plugin.XConst.HOUSE_I]; }
            set { candims[X10Plugin.XConst.HOUSE_I] = value; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode J.
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_J_OffDelays
        {
            get { return offdelays[X10Plugin.XConst.HOUSE_J]; }
            set { offdelays[X10Plugin.XConst.HOUSE_J] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode J.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_J_CanDims
        {
            get { return candims[X10Plugin.XConst.HOUSE_J]; }
            set { candims[X10Plugin.XConst.HOUSE_J] = value; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode K.
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_K_OffDelays
        {
            get { return offdelays[X10Plugin.XConst.HOUSE_K]; }
            set { offdelays[X10Plugin.XConst.HOUSE_K] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode K.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_K_CanDims
        {
            get { return candims[X10Plugin.XConst.HOUSE_K]; }
            set { candims[X10Plugin.XConst.HOUSE_K] = value; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode L.
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_L_OffDelays
        {
            get { return offdelays[X10Plugin.XConst.HOUSE_L]; }
            set { offdelays[X10Plugin.XConst.HOUSE_L] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode L.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_L_CanDims
        {
            get { return candims[X10Plugin.XConst.HOUSE_L]; }
            set { candims[X10Plugin.XConst.HOUSE_L] = value; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode M.
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_M_OffDelays
        {
            get { return offdelays[X10Plugin.XConst.HOUSE_M]; }
            set { offdelays[X10Plugin.XConst.HOUSE_M] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode M.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_M_CanDims
        {
            get { return candims[X10Plugin.XConst.HOUSE_M]; }
            set { candims[X10Plugin.XConst.HOUSE_M] = value; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode N.
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_N_OffDelays
        {
            get { return offdelays[X10Plugin.XConst.HOUSE_N]; }
            set { offdelays[X10Plugin.XConst.HOUSE_N] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode N.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_N_CanDims
        {
            get { return candims[X10Plugin.XConst.HOUSE_N]; }
            set { candims[X10Plugin.XConst.HOUSE_N] = value; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode O. 
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_O_OffDelays
        {
            get { return offdelays[X10Plugin.XConst.HOUSE_O]; }
            set { offdelays[X10Plugin.XConst.HOUSE_O] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode O.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_O_CanDims
        {
            get { return candims[X10Plugin.XConst.HOUSE_O]; }
            set { candims[X10Plugin.XConst.HOUSE_O] = value; }
        }
        /// <summary>
        /// Sets/Gets the off delays for housecode P.
        /// </summary>
        /// <value>An array of off delays (integers)</value>
        public int[] HC_P_OffDelays
        {
            get { return offdelays[X10Plugin.XConst.HOUSE_P]; }
            set { offdelays[X10Plugin.XConst.HOUSE_P] = value; }
        }
        /// <summary>
        /// Sets/Gets the dim ability for housecode P.
        /// </summary>
        /// <value>An array of dim ability for units (0-15)</value>
        public bool[] HC_P_CanDims
        {
            get { return candims[X10Plugin.XConst.HOUSE_P]; }
            set { candims[X10Plugin.XConst.HOUSE_P] = value; }
        }
        #endregion
        #endregion
        #region Object Functions
        /// <summary>
        /// Turns on a device (housecode + unit)
        /// </summary>
        /// <param name="hc">Integer representing housecode (0-15)</param>
        /// <param name="chan">Integer representing unit number (or channel) (1-16)</param>
        public void TurnDeviceON(int hc, int chan)
        {
            //This function turns ON a device on the specified housecode
            XSerial.EnqueueCmd(hc, chan, XConst.FUNCT_ON, 0, 1);
        }
        /// <summary>
        /// Turns off a device (housecode + unit)
        /// </summary>
        /// <param name="hc">Integer representing housecode (0-15)</param>
        /// <param name="chan">Integer representing unit number (or channel) (1-16)</param>
        public void TurnDeviceOFF(int hc, int chan)
        {
            //This function turns OFF a device on the specified housecode
            XSerial.EnqueueCmd(hc, chan, XConst.FUNCT_OFF, 0, 0);
            // Stopping after the off keeps a pending timer from sending a second off later. A chan
            // outside 1-16 throws here, after the off has already been passed to
            // XSerial.EnqueueCmd.
            LightTimers[hc, chan-1].Stop();
        }
        /// <summary>
        /// Dims the device by a percent value (housecode + unit)
        /// </summary>
        /// <param name="hc">Integer representing housecode (0-15)</param>
        /// <param name="chan">Integer representing unit number (or channel) (1-16)</param>
        /// <param name="dimpcnt">Integer representing dimming percentage where 0%=1, 100%=21</param>
        public void DIMDeviceByPcnt(int hc, int chan, int dimpcnt)
        {
            // Units not marked as dimmable are skipped, with no command and no error.
            if (candims[hc][chan-1])
            {
                // Scales 0-100 to 1-21 and truncates: 37 gives 7.4 + 1 = 8.4, so 8. Nothing clamps
                // the input, so 150 gives 31.
                int dimlevel = (int)((dimpcnt * 0.2) + 1);
                XSerial.EnqueueCmd(hc, chan, XConst.FUNCT_DIM, dimlevel, 1);
            }
        }
        /// <summary>
        /// Brightens the device by a percent value (housecode + unit)
        /// </summary>
        /// <param name="hc">Integer representing housecode (0-15)</param>
        /// <param name="chan">Integer representing unit number (or channel) (1-16)</param>
        /// <param name="brtpcnt">Integer representing brightening percentage where 0%=1, 100%=21</param>
        public void BRTDeviceByPcnt(int hc, int chan, int brtpcnt)
        {
            // The same dimmability rule as DIMDeviceByPcnt applies.
            if ( candims[hc][chan-1] )
            {
                // Same scaling as dimming: 50 gives 11 and 100 gives 21.
                int brtlevel = (int)((brtpcnt * 0.2) + 1);
                XSerial.EnqueueCmd(hc, chan, XConst.FUNCT_BRIGHT, brtlevel, 1);
            }
        }
        /// <summary>
        /// Turns off all lights and appliances on the specified housecode
        /// </summary>
        /// <param name="hc">Integer representing housecode (0-15)</param>
        public void AllUnitsOFF(int hc)
        {
            //Turn off all units on the housecode
            XSerial.EnqueueCmd(hc, 1, XConst.FUNCT_ALL_UNITS_OFF, 0, 0);
            // All 16 timers of the housecode are stopped so that no automatic off follows the
            // group off.
            for (int c = 0; c < 16; c++)
                LightTimers[hc, c].Stop();
        }
        /// <summary>
        /// Turn on all lights on the specified housecode
        /// </summary>
        /// <param name="hc">Integer representing housecode (0-15)</param>
        public void AllLightsOn(int hc)
        {
            //Turn ON all lights on the housecode
            XSerial.EnqueueCmd(hc, 1, XConst.FUNCT_ALL_LIGHTS_ON, 0, 1);
        }
        /// <summary>
        /// Short-hand function to start the internal Light Timer for a device.
        /// </summary>
        /// <param name="hc">Integer representing housecode (0-15)</param>
        /// <param name="chan">Integer representing unit number (or channel) (1-16)</param>
        public void StartDeviceTimer(int hc, int chan)
        {
            // A delay of zero or less leaves the timer alone, so a timer already running keeps its
            // old countdown.
            if ( offdelays[hc][chan-1] > 0 )
            {
                // Delays are in seconds: 90 gives 90000 ms. Setting Interval on a running timer
                // restarts its count, so a repeated start pushes the off back by the full delay.
                // The product is an int, so a delay above 2147483 seconds wraps negative and the
                // Interval setter throws.
                this.LightTimers[hc, chan-1].Interval = (1000 * offdelays[hc][chan-1]);
                this.LightTimers[hc, chan - 1].Start();
            }
        }
        /// <summary>
        /// Short-hand function to to stop the internal Light Timer for a device.
        /// </summary>
        /// <param name="hc">Integer representing housecode (0-15)</param>
        /// <param name="chan">Integer representing unit number (or channel) (1-16)</param>
        public void StopDeviceTimer(int hc, int chan)
        {
            // Cancels only the automatic off; no command is sent, and stopping a timer that is not
            // running does nothing.
            this.LightTimers[hc, chan-1].Stop();
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_A_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode A and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_A;
            // Stays 0 if the sender is not in this housecode's row.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                // Identity comparison: the unit is the sender's position in the row, plus one.
                if ( System.Object.ReferenceEquals(sender, LightTimers[thisHC, i-1]) )
                {
                    thisUC = i;
                    break;
                }
            }

            // No SynchronizingObject is set, so Elapsed is raised on a thread-pool thread and this
            // call can run alongside calls made from other threads.
            if ( thisUC > 0 )
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_B_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode B and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_B;
            // Searches row HOUSE_B; the constructor wires this handler to row 1.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                if (System.Object.ReferenceEquals(sender, LightTimers[thisHC, i - 1]))
                {
                    thisUC = i;
                    break;
                }
            }

            if (thisUC > 0)
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_C_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode C and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_C;
            // Searches row HOUSE_C; the constructor wires this handler to row 2.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                if (System.Object.ReferenceEquals(sender, LightTimers[thisHC, i - 1]))
                {
                    thisUC = i;
                    break;
                }
            }

            if (thisUC > 0)
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_D_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode D and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_D;
            // Searches row HOUSE_D; the constructor wires this handler to row 3.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                if (System.Object.ReferenceEquals(sender, LightTimers[thisHC, i - 1]))
                {
                    thisUC = i;
                    break;
                }
            }

            if (thisUC > 0)
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_E_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode E and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_E;
            // Searches row HOUSE_E; the constructor wires this handler to row 4.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                if (System.Object.ReferenceEquals(sender, LightTimers[thisHC, i - 1]))
                {
                    thisUC = i;
                    break;
                }
            }

            if (thisUC > 0)
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_F_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode F and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_F;
            // Searches row HOUSE_F; the constructor wires this handler to row 5.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                if (System.Object.ReferenceEquals(sender, LightTimers[thisHC, i - 1]))
                {
                    thisUC = i;
                    break;
                }
            }

            if (thisUC > 0)
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_G_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode G and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_G;
            // Searches row HOUSE_G; the constructor wires this handler to row 6.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                if (System.Object.ReferenceEquals(sender, LightTimers[thisHC, i - 1]))
                {
                    thisUC = i;
                    break;
                }
            }

            if (thisUC > 0)
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_H_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode H and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_H;
            // Searches row HOUSE_H; the constructor wires this handler to row 7.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                if (System.Object.ReferenceEquals(sender, LightTimers[thisHC, i - 1]))
                {
                    thisUC = i;
                    break;
                }
            }

            if (thisUC > 0)
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_I_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode I and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_I;
            // Searches row HOUSE_I; the constructor wires this handler to row 8.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                if (System.Object.ReferenceEquals(sender, LightTimers[thisHC, i - 1]))
                {
                    thisUC = i;
                    break;
                }
            }

            if (thisUC > 0)
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_J_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode J and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_J;
            // Searches row HOUSE_J; the constructor wires this handler to row 9.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                if (System.Object.ReferenceEquals(sender, LightTimers[thisHC, i - 1]))
                {
                    thisUC = i;
                    break;
                }
            }

            if (thisUC > 0)
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_K_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode K and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_K;
            // Searches row HOUSE_K; the constructor wires this handler to row 10.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                if (System.Object.ReferenceEquals(sender, LightTimers[thisHC, i - 1]))
                {
                    thisUC = i;
                    break;
                }
            }

            if (thisUC > 0)
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_L_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode L and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_L;
            // Searches row HOUSE_L; the constructor wires this handler to row 11.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                if (System.Object.ReferenceEquals(sender, LightTimers[thisHC, i - 1]))
                {
                    thisUC = i;
                    break;
                }
            }

            if (thisUC > 0)
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_M_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode M and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_M;
            // Searches row HOUSE_M; the constructor wires this handler to row 12.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                if (System.Object.ReferenceEquals(sender, LightTimers[thisHC, i - 1]))
                {
                    thisUC = i;
                    break;
                }
            }

            if (thisUC > 0)
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_N_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode N and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_N;
            // Searches row HOUSE_N; the constructor wires this handler to row 13.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                if (System.Object.ReferenceEquals(sender, LightTimers[thisHC, i - 1]))
                {
                    thisUC = i;
                    break;
                }
            }

            if (thisUC > 0)
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_O_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode O and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_O;
            // Searches row HOUSE_O; the constructor wires this handler to row 14.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                if (System.Object.ReferenceEquals(sender, LightTimers[thisHC, i - 1]))
                {
                    thisUC = i;
                    break;
                }
            }

            if (thisUC > 0)
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Handles the elapsing of an internal timer set for device timeouts (timed light controls)...
        /// </summary>
        /// <param name="sender">Timer object</param>
        /// <param name="e">Timer event arguments</param>
        private void offTmrHC_P_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Check and see if the timer was for housecode P and what unit
            //	will have a light turned off if so...
            //Device has timed-out...

            int thisHC = X10Plugin.XConst.HOUSE_P;
            // Searches row HOUSE_P; the constructor wires this handler to row 15.
            int thisUC = 0;

            for (int i = 1; i <= 16; i++)
            {
                if (System.Object.ReferenceEquals(sender, LightTimers[thisHC, i - 1]))
                {
                    thisUC = i;
                    break;
                }
            }

            if (thisUC > 0)
                XSerial.EnqueueCmd(thisHC, thisUC, XConst.FUNCT_OFF, 0, 0);
        }
        /// <summary>
        /// Support function for IDisposable interface
        /// </summary>
        /// <param name="disposing">Boolean where TRUE = called explicitly through Dispose()</param>
        private void Dispose(bool disposing)
        {
            // Makes repeated Dispose calls do nothing.
            if (!this.disposed)
            {
                // If true, disposing was called Explicitly
                if (disposing)
                {
                    //Release objects explicitly
                    foreach (Timer lightTimer in LightTimers)
                        lightTimer.Dispose();
                    // After disposal, any method that uses LightTimers or offdelays throws
                    // NullReferenceException; candims is kept.
                    offdelays = null;
                    LightTimers = null;
                }
            }
            this.disposed = true;
        }
        #endregion
        #region Private Members
        /// <summary>
        /// Holds the object last given to the Config setter; the getter writes into it.
        /// </summary>
        private CMConfig    config;
        private string      port;
        private int         defaultHC;
        private int         defaultDIM;
        private int         defaultBRT;
        /// <summary>
        /// Sixteen rows, one per housecode; each row stays null until the Config setter or an
        /// HC_*_OffDelays property assigns it.
        /// </summary>
        private int[][]     offdelays = new int[16][];
        /// <summary>
        /// Sixteen rows, one per housecode; each row stays null until the Config setter or an
        /// HC_*_CanDims property assigns it.
        /// </summary>
        private bool[][]    candims = new bool[16][];
        /// <summary>
        /// Sized and filled in the constructor; null after Dispose.
        /// </summary>
        private Timer[,]    LightTimers;

        /// <summary>
        /// Class disposal flag...
        /// </summary>
        private bool disposed = false;
        #endregion
    }
}
