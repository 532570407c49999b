// Stand-in for System.IO.Ports.SerialPort with an X10 CM11A interface attached on COM1.
// Mono's own SerialPort cannot run the plugin (ReceivedBytesThreshold throws, DataReceived
// is never raised) and no CM11A is here, so off Windows the build compiles this class in
// its place. It holds only the members the plugin calls; the device answers as the CM11A
// protocol that XSerial follows, and a few static members act for the power line in tests.
using System.Collections.Generic;
using System.Threading;

namespace System.IO.Ports
{
    /// <summary>
    /// Serial port stand-in; COM1 has a CM11A on it, no other port exists
    /// </summary>
    public class SerialPort
    {
        private const string devicePort = "COM1";
        private static object line = new object();          // guards the device's state
        private static SerialPort attached;                 // the open port on COM1
        private static List<byte> written = new List<byte>();
        private static byte[] upload = new byte[0];         // CM11A's pending upload

        private Queue<byte> input = new Queue<byte>();
        private AutoResetEvent arrived;                     // set when the device sends
        private bool isOpen = false;
        private string portName = devicePort;
        private int readTimeout = -1;

        /// <summary>Gets or sets the baud rate (not used by the stand-in)</summary>
        public int BaudRate { get; set; }
        /// <summary>Gets or sets the data bits (not used by the stand-in)</summary>
        public int DataBits { get; set; }
        /// <summary>Gets or sets the parity (not used by the stand-in)</summary>
        public Parity Parity { get; set; }
        /// <summary>Gets or sets the stop bits (not used by the stand-in)</summary>
        public StopBits StopBits { get; set; }
        /// <summary>Gets or sets the bytes that raise DataReceived (the stand-in raises it on any)</summary>
        public int ReceivedBytesThreshold { get; set; }

        /// <summary>Milliseconds ReadByte waits for a byte; -1 waits for ever</summary>
        public int ReadTimeout
        {
            get { return readTimeout; }
            set { readTimeout = value; }
        }

        /// <summary>Gets or sets the port name</summary>
        public string PortName
        {
            get { return portName; }
            set { portName = value; }
        }

        /// <summary>Gets whether the port is open</summary>
        public bool IsOpen
        {
            get { return isOpen; }
        }

        /// <summary>Raised on a background thread, one call at a time, when the device sends</summary>
        public event SerialDataReceivedEventHandler DataReceived;

        /// <summary>Gets the number of received bytes not yet read</summary>
        public int BytesToRead
        {
            get { lock (input) { return input.Count; } }
        }

        /// <summary>Lists the ports of this machine</summary>
        public static string[] GetPortNames()
        {
            return new string[] { devicePort };
        }

        /// <summary>Opens the port; throws IOException for a port that is not there</summary>
        public void Open()
        {
            if (portName != devicePort)
                throw new IOException("The port '" + portName + "' does not exist.");
            lock (input) { input.Clear(); }
            arrived = new AutoResetEvent(false);
            isOpen = true;
            lock (line) { attached = this; }
            Thread events = new Thread(new ParameterizedThreadStart(raiseEvents));
            events.IsBackground = true;
            events.Start(arrived);
        }

        /// <summary>Closes the port</summary>
        public void Close()
        {
            lock (line)
            {
                if (attached == this)
                    attached = null;
            }
            isOpen = false;
            if (arrived != null)
                arrived.Set();
        }

        /// <summary>Reads one received byte, waiting ReadTimeout for it</summary>
        public int ReadByte()
        {
            lock (input)
            {
                DateTime until = DateTime.Now.AddMilliseconds(readTimeout);
                while (input.Count == 0)
                {
                    int wait = readTimeout < 0 ? Timeout.Infinite
                                               : (int)(until - DateTime.Now).TotalMilliseconds;
                    if ((readTimeout >= 0 && wait <= 0) || !Monitor.Wait(input, wait))
                        throw new TimeoutException("The operation has timed out.");
                }
                return input.Dequeue();
            }
        }

        /// <summary>Drops the received bytes not yet read</summary>
        public void DiscardInBuffer()
        {
            lock (input) { input.Clear(); }
        }

        /// <summary>Sends bytes to the device, which answers as a CM11A does</summary>
        public void Write(byte[] buffer, int offset, int count)
        {
            byte[] frame = new byte[count];
            Array.Copy(buffer, offset, frame, 0, count);
            byte[] reply;
            lock (line)
            {
                written.AddRange(frame);
                reply = answer(frame);
            }
            receive(reply);
        }

        /// <summary>
        /// Power line: the CM11A holds these bytes (function/address mask, then codes)
        /// for upload and polls the PC (0x5A)
        /// </summary>
        public static void DevicePoll(params byte[] buffer)
        {
            lock (line) { upload = buffer; }
            DeviceSend(0x5A);
        }

        /// <summary>Power line: the CM11A sends these bytes to the PC (0xA5 clock request, 0x5B macro)</summary>
        public static void DeviceSend(params byte[] bytes)
        {
            SerialPort port;
            lock (line) { port = attached; }
            if (port != null)
                port.receive(bytes);
        }

        /// <summary>Power line: returns what the plugin wrote to the CM11A since the last call</summary>
        public static byte[] TakeWritten()
        {
            lock (line)
            {
                byte[] taken = written.ToArray();
                written.Clear();
                return taken;
            }
        }

        // the CM11A's answer to one write of the PC
        private static byte[] answer(byte[] frame)
        {
            if (frame.Length == 2)          // header and code: their checksum
                return new byte[] { (byte)((frame[0] + frame[1]) & 0xFF) };
            if (frame.Length == 1 && frame[0] == 0x00)  // checksum ok: transmitted, ready
                return new byte[] { 0x55 };
            if (frame.Length == 1 && frame[0] == 0xC3 && upload.Length > 0)  // poll answered: upload
            {
                byte[] data = new byte[upload.Length + 1];
                data[0] = (byte)upload.Length;
                upload.CopyTo(data, 1);
                upload = new byte[0];
                return data;
            }
            if (frame.Length == 7 && frame[0] == 0x9B)  // clock set: checksum of the time
            {
                int sum = 0;
                for (int i = 1; i < 7; i++)
                    sum += frame[i];
                return new byte[] { (byte)(sum & 0xFF) };
            }
            return new byte[0];
        }

        // bytes arrive from the device
        private void receive(byte[] bytes)
        {
            if (bytes.Length == 0 || !isOpen)
                return;
            lock (input)
            {
                foreach (byte b in bytes)
                    input.Enqueue(b);
                Monitor.PulseAll(input);
            }
            arrived.Set();
        }

        // raises DataReceived, one call at a time, until this opening of the port is closed
        private void raiseEvents(object signal)
        {
            AutoResetEvent mine = (AutoResetEvent)signal;
            while (true)
            {
                mine.WaitOne();
                if (!isOpen || mine != arrived)
                    return;
                SerialDataReceivedEventHandler handler = DataReceived;
                if (handler != null)
                    handler(this, null);
            }
        }
    }
}
