using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;

namespace X10Plugin
{
    static class XSerial
    {
        // serial interface
        private static SerialPort comPort = new SerialPort();
        private static Mutex comMutex = new Mutex();    // only one operation can proceed at a time
        private static Mutex queMutex = new Mutex();    // queue access mutex
        private static bool comIsBusy = false;
        private static bool comStopping = false;
        private static byte checksum = 0;

        // work queue
        private static Queue<int[]> workQueue = new Queue<int[]>();

        // signal events
        private static AutoResetEvent comRcvdReady = new AutoResetEvent(false);
        private static AutoResetEvent comRcvdCksum = new AutoResetEvent(false);
        private static AutoResetEvent comWaitCksum = new AutoResetEvent(false);

        // initialize port
        public static bool Config()
        {
            try
            {
                // Closing first lets Start assign PortName, which SerialPort rejects while the
                // port is open.
                XSerial.Stop();
                comPort.BaudRate = 4800;
                comPort.DataBits = 8;
                comPort.Parity = Parity.None;
                comPort.StopBits = StopBits.One;
                comPort.ReceivedBytesThreshold = 1;
                // ReadByte throws TimeoutException after 500 ms; dataReceived catches it and ends
                // the pass.
                comPort.ReadTimeout = 500;
            }
            catch (Exception ex)
            {
                string lf = Environment.NewLine;
                // show reason why
                MessageBox.Show(Properties.Resources.ComOpenFailMsg
                                + lf + lf + "{" + ex.Message + "}",
                                Properties.Resources.ComOpenFailTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            return true;
        }

        public static bool IsOpen { get { return comPort.IsOpen; } }

        // open port and start receiver
        public static void Start(string port)
        {
            comPort.PortName = port;
            // opening the port
            try
            {
                comPort.Open();
            }
            catch (Exception ex)
            {
                string lf = Environment.NewLine;
                // show reason why
                MessageBox.Show(Properties.Resources.ComOpenFailMsg
                               + lf + lf + "{" + ex.Message + "}", 
                               Properties.Resources.ComOpenFailTitle,
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; // no point in even trying
            }

            // reset signal events
            comRcvdReady.Reset();
            comRcvdCksum.Reset();
            comWaitCksum.Reset();

            // turn on DataReceived event and start some actions
            comStopping = false;
            XMain._CM11status.ResetAllStatus(); // no chance device status is right
            // Running the handler once before subscribing handles bytes already buffered when the
            // port opened.
            dataReceived(null, null);           // yet, so reset all our status
            comPort.DataReceived += new SerialDataReceivedEventHandler(dataReceived);
        }

        // stop receiver and close port
        public static void Stop()
        {
            // Setting all three events releases a dequeue thread blocked in a wait, and
            // comStopping makes its next write check give up with status 2.
            if (comPort.IsOpen)
            {
                // turn off DataReceived event; wait for any dequeue to finish
                comStopping = true;     // notify dequeue
                comRcvdReady.Set();     // and kick out any mutex waits
                comRcvdCksum.Set();
                comWaitCksum.Set();
                // A new delegate for the same static method compares equal, so this removes the
                // handler added in Start.
                comPort.DataReceived -= new SerialDataReceivedEventHandler(dataReceived);
                Thread.Sleep(100);      // give dataReceived handler some time to finish

                // Closing waits until a running handler has cleared comIsBusy.
                while (comIsBusy == true)    // wait until more immediate tasks done
                    Thread.Sleep(50);

                comPort.Close();
                XMain._CM11status.ResetAllStatus();
            }
        }

        // add a new command to the work queue
        public static bool EnqueueCmd(int hc, int chan, int cmd, int dims, int tmrflag)
        {
            bool retVal = false;

            int[] newCmd = {hc, chan, cmd, dims, tmrflag};
            // limit high to avoid, if possible, pending requests filling up memory
            // they'll get addressed, but may take a long time depending on the wait factor

            queMutex.WaitOne();     // client threads must be orderly
            if (workQueue.Count < 20)
            {
                workQueue.Enqueue(newCmd);
                // One thread per accepted command; at most 20 can be waiting, and a full queue
                // returns false without queuing.
                Thread thread = new Thread(new ThreadStart(dequeueCmd));
                thread.Start();
                retVal = true;
            }
            queMutex.ReleaseMutex();

            return retVal;
        }

        // dequeue a device command
        private static void dequeueCmd()
        {
            byte[] header,
                   command = new byte[2];

            // may have to wait in the queue
            comMutex.WaitOne();
            queMutex.WaitOne();     // don't want new cmds appear while getting
            int[] ourCmd = workQueue.Dequeue(); // from queue
            queMutex.ReleaseMutex();

            // The house code indexes CODEMAP from zero while the channel is one-based, so channel
            // 0 would read index -1.
            byte ourHC = (byte)(XConst.CODEMAP[ourCmd[0]] << 4);
            byte ourCMD = (byte)(XConst.CODEMAP[ourCmd[1]-1]);

            header = new byte[1];   header[0] = 0x00;
            int comstatus = 0;      // 0 = ok, 1 = failed, 2 = killed
            switch (ourCmd[2])
            {
                // these functions apply to the whole house code, no address needed
                case XConst.FUNCT_ALL_UNITS_OFF:
                case XConst.FUNCT_ALL_LIGHTS_ON:
                case XConst.FUNCT_ALL_LIGHTS_OFF:
                    break;

                default:
                    while (comIsBusy == true)    // wait until more immediate tasks done
                        Thread.Sleep(50);

                    command[0] = 0x04;                          // 1st byte, xmit + dev flag
                    command[1] = (byte)(ourHC + ourCMD);        // 2nd byte, shifted HC + CMD
                    // checksum is shared with the receive handler, which compares incoming bytes
                    // against it while comWaitCksum is set.
                    checksum = (byte)((command[0] + command[1]) & 0xFF);
                    comWaitCksum.Set();
                    if (comPort.IsOpen && !comStopping)
                        comPort.Write(command, 0, 2);
                    else
                    {
                        comstatus = 2;      // killed
                        break;
                    }

                    if (comRcvdCksum.WaitOne(1000, false) == true)
                    {
                        while (comIsBusy == true)    // wait until more immediate tasks done
                            Thread.Sleep(50);

                        if (comPort.IsOpen && !comStopping)
                            comPort.Write(header, 0, 1);
                        else
                        {
                            comstatus = 2;      // killed
                            break;
                        }
                    }
                    else
                    {
                        comstatus = 1;      // failed
                        break;
                    }

                    if (comRcvdReady.WaitOne(1000, false) == true)
                    {
                        // log address command
                        string log = " Addr: ";
                        log += XConst.HCODES[XDefs.GET_HI(command[1])] + "-";
                        log += XConst.DCODES[XDefs.GET_LO(command[1])];
                        XMain._sentLog.AddTextAndTime = log;

                        // address command sent and acknowledged, update switch status
                        if (XMain._CM11status.LastOpFlag(XDefs.GET_HI(command[1])))
                            XMain._CM11status.SetAddrMask(XDefs.GET_HI(command[1]),
                                                          XDefs.GET_LO(command[1]));
                        else
                            XMain._CM11status.UpdateAddrMask(XDefs.GET_HI(command[1]),
                                                             XDefs.GET_LO(command[1]));
                    }
                    else
                    {
                        comstatus = 1;      // failed
                        break;
                    }

                    break;
            }   // end of switch statement

            // ok, address command ack'ed or not needed, proceed to function command
            if (comstatus == 0)
            {
                while (comIsBusy == true)    // wait until more immediate tasks done
                    Thread.Sleep(50);

                // dims occupies bits 3 and up, and the byte cast wraps values above 31. With dims
                // 11 the sent log below reports (11 - 1) / 0.2 = 50%.
                command[0] = (byte)((ourCmd[3]<<3) + 0x06); // dims + status bits
                command[1] = (byte)(ourHC + ourCmd[2]);     // 2nd byte, shifted HC + function
                checksum = (byte)((command[0] + command[1]) & 0xFF);
                comWaitCksum.Set();
                if (comPort.IsOpen && !comStopping)
                    comPort.Write(command, 0, 2);
                else
                    comstatus = 2;      // killed

                if (comstatus == 0)
                {
                    if (comRcvdCksum.WaitOne(1000, false) == true)
                    {
                        while (comIsBusy == true)    // wait until more immediate tasks done
                            Thread.Sleep(50);

                        if (comPort.IsOpen && !comStopping)
                            comPort.Write(header, 0, 1);
                        else
                            comstatus = 2;      // killed
                    }
                    else
                        comstatus = 1;      // failed
                }

                if (comstatus == 0)
                {
                    // log function command
                    string log = " Funct: ";
                    log += XConst.HCODES[XDefs.GET_HI(command[1])] + "-";
                    log += XConst.FUNCTS_L[XDefs.GET_LO(command[1])];
                    if (XDefs.GET_LO(command[1]) == XConst.FUNCT_DIM ||
                        XDefs.GET_LO(command[1]) == XConst.FUNCT_BRIGHT)
                            log += " " + ((int)(((command[0] >> 3) - 1) / 0.2)) + "%";
                    XMain._sentLog.AddTextAndTime = log;

                    // function command sent, update status
                    XMain._CM11status.
                        UpdateStatus(XDefs.GET_HI(command[1]), XDefs.GET_LO(command[1]));

                    // dimming takes longer, allow for it
                    if (comRcvdReady.WaitOne(1000 + 250 * ourCmd[3], false) == false)
                        comstatus = 1;      // failed
                }
            }

            // Clearing the events stops stale signals from this attempt from satisfying the next
            // command's waits.
            if (comstatus > 0 && !comStopping)
            {
                // signal to receiver to start over
                comRcvdReady.Reset();
                comRcvdCksum.Reset();
                comWaitCksum.Reset();

                if (comstatus == 1)
                {
                    string log = " *** COLLISION ***";
                    XMain._sentLog.AddTextAndTime = log;
                    // The pause runs while comMutex is still held, so the next queued command
                    // starts at least 1.5 s later.
                    Thread.Sleep(1500); // pause for no particular reason
                    // wait should not lock the pot here, because thread is queued
                    // and failed, wait for another command to try again on a new thread
                }
            }
            else if (ourCmd[4] > 0 && !comStopping)
            {
                // start timer only if command was successful, whether
                // it was sent by the user application or by the lamp
                if (ourCmd[2] == XConst.FUNCT_ALL_LIGHTS_ON)
                {
                    // start timers for all devices that can be dimmed
                    for (int i = 0; i < 16; i++)
                    {
                        if (XMain._CM11.CanDims[ourCmd[0]][i] == true)
                            XMain._CM11.StartDeviceTimer(ourCmd[0], i + 1);
                    }
                }
                else
                    XMain._CM11.StartDeviceTimer(ourCmd[0], ourCmd[1]);
            }
            comMutex.ReleaseMutex();    // unlock the pot
        }

        // working handler for dataReceived event
        private static void dataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            byte[] poll = new byte[1]; poll[0] = 0xC3;
            int rcvd = 0;
            string log = "";

            // let other potential movers and shakers settle down
            comIsBusy = true;
            Thread.Sleep(100);  // must be at least 50ms - see Page 8

            // This return is outside the try, so it clears comIsBusy itself; later returns rely on
            // the finally block.
            if (comPort.BytesToRead == 0)
            {
                comIsBusy = false;
                return;
            }

            try
            {
                rcvd = comPort.ReadByte();
                // see if it's an ack of checksum
                if (comWaitCksum.WaitOne(0, false) && rcvd == checksum)
                {
                    comRcvdCksum.Set();
                    return;
                }
                // see if it's an xmit ready
                if (rcvd == 0x55)   // acknowledged
                {
                    comRcvdReady.Set();
                    return;
                }

                //-- inner loop ---------------------------
                while (true)    // pretend we have gotos
                {
                    // see if it's a clock request
                    if (rcvd == 0xA5)
                    {
                        comPort.Write(clockSet(), 0, 7);
                        Thread.Sleep(250); // must be at least 200ms - Page 8
                        comPort.DiscardInBuffer();
                    }

                    // handle polled data
                    if (rcvd == 0x5A)
                    {
                        // Repeated 0x5A bytes are skipped; a different byte ends the loop and is
                        // then handled by the tests below on this same pass.
                        while (comPort.BytesToRead > 0)
                        {
                            rcvd = comPort.ReadByte();
                            if (rcvd != 0x5A)
                            {
                                // rcvd now not equal same test as below
                                break;  // allow regular handling to proceed
                            }
                        }
                        comPort.Write(poll, 0, 1);     // bring on the data
                    }

                    // handle IR receiver data with X10 extension
                    if (rcvd == 0x5B)
                    {
                        // Three more bytes are read only when at least three are waiting; rcvd
                        // keeps the last one, which the later tests then see.
                        if (comPort.BytesToRead > 2)    // ignore x5B and two bytes
                        {
                            for (int i = 0; i < 3; i++)
                                rcvd = comPort.ReadByte();
                        }
                        else
                            comPort.DiscardInBuffer();  // else just clear anything else

                        XMain._rcvdLog.AddTextAndTime = "A Macro Ran";
                    }

                    // handle data about to come, only if a proper byte
                    if (rcvd <= 0x09)
                    {
                        bool flag = false;
                        // handle proper data
                        if (comPort.BytesToRead >= rcvd)
                        {
                            int bit = 0;
                            int hdr = comPort.ReadByte();
                            for (int i = rcvd - 1; i > 0; i--)
                            {
                                rcvd = comPort.ReadByte();
                                if (XDefs.TEST_BIT(hdr, bit))   // X10 data
                                {
                                    log = " Funct: ";
                                    log += XConst.HCODES[XDefs.GET_HI(rcvd)] + "-";
                                    log += XConst.FUNCTS_L[XDefs.GET_LO(rcvd)];
                                    // if function is bright/dim, next byte is dims
                                    flag = (XDefs.GET_LO(rcvd) == XConst.FUNCT_DIM ||
                                            XDefs.GET_LO(rcvd) == XConst.FUNCT_BRIGHT);

                                    // update device status
                                    XMain._CM11status.
                                        UpdateStatus(XDefs.GET_HI(rcvd), XDefs.GET_LO(rcvd));
                                }
                                else    // device address
                                {
                                    if (flag == true)
                                    {
                                        log += " " + ((int)(rcvd / 2.1)) + "%";
                                        flag = false;
                                    }
                                    else
                                    {
                                        log = " Addr: ";
                                        log += XConst.HCODES[XDefs.GET_HI(rcvd)] + "-";
                                        log += XConst.DCODES[XDefs.GET_LO(rcvd)];

                                        // device address, prepare to update status
                                        if (XMain._CM11status.LastOpFlag(XDefs.GET_HI(rcvd)) == true)
                                            XMain._CM11status.SetAddrMask(XDefs.GET_HI(rcvd),
                                                                          XDefs.GET_LO(rcvd));
                                        else
                                            XMain._CM11status.UpdateAddrMask(XDefs.GET_HI(rcvd),
                                                                             XDefs.GET_LO(rcvd));
                                    }
                                }

                                // log if needed then go around again
                                if (flag == false)
                                    XMain._rcvdLog.AddTextAndTime = log;

                                bit++;  // next bit
                            }
                        }
                        else    // got less than expected
                            comPort.DiscardInBuffer();
                    }

                    // go around again
                    if (comPort.BytesToRead <= 0)
                        break;

                    rcvd = comPort.ReadByte();
                }
            }
            catch (TimeoutException)
            {
                // no need to do anything here
            }
            finally
            {
                comIsBusy = false;
            }
        }

        // build a clock set message (7 bytes)
        private static byte[] clockSet()
        {
            DateTime now = DateTime.Now;
            byte[] date = new byte[7];

            // The clock is sent as standard time, one hour back during daylight saving.
            if (now.IsDaylightSavingTime())
                now = now.AddHours(-1);

            date[0] = 0x9B;             // header
            date[1] = (byte)(now.Second); // SSSSSS (max = 59)
            date[2] = (byte)(now.Minute); // MMMMMMM (max = 59)
            // Odd hours add 60 to the minutes byte and the hour is halved: 13:45 sends 105 and 6.
            date[2] += (byte)((now.Hour % 2 > 0) ? 60 : 0);   // | HHHHH(1) ...
            date[3] = (byte)(now.Hour / 2);                   // ... HHHH(2) (max = 23)
            date[4] = (byte)(now.DayOfYear - 1); // YYYYYYYY (max = 365) smells like Y2K
            // One bit per weekday: Wednesday (3) gives 8.
            date[5] = (byte)Math.Pow(2, (int)now.DayOfWeek);      // DDDDDDD(1) ...
            // Day indexes above 255 set 0x80 here while date[4] keeps the low eight bits: day of
            // year 300 gives index 299, sent as 43 plus this flag.
            date[5] += (byte)(((now.DayOfYear - 1) > 0xFF) ? 0x80 : 0); // YYYY(1) PMMMMMMM
            date[6] = 0;                // (unused)

            return date;
        }
    }
}
