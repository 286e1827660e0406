/*
 * Probes one serial port for a PD device by sending a single diagnostic request and checking the
 * five-byte reply. StartSearch resets the shared flags and runs the whole probe on the caller's
 * thread, so HasEnded, FoundDevice and GetPortName report the result once it returns. OpenComPort
 * opens the port at 115200 baud, 8 data bits, no parity and one stop bit, then sends the request
 * and polls for an answer for roughly half a second. Every exit path leaves _hasEnded true and
 * _hasDevice set to the outcome; EndSearch also closes the port when it is open.
 */
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace DorsaZo
{
    /// <summary>
    /// This class allows for asynchronous searching for PD devices on a given COM port
    /// </summary>
    public class MySerialPortSearcher
    {
        SerialPort _serialPort;
        const int _baudRate = 115200;
        const int _dataBits = 8;
        const Parity _parity = Parity.None;
        const StopBits _stopBits = StopBits.One;
        /// <summary>
        /// Both the request and the reply frame are five bytes long.
        /// </summary>
        const int _msgLength = 5;
        //------------------------------------------------------------------------------------------------        
        private bool _hasEnded;
        /// <summary>
        /// Only meaningful once _hasEnded is true; it is cleared again by each StartSearch.
        /// </summary>
        private bool _hasDevice;
        string _portName;
        //------------------------------------------------------------------------------------------------        
        /// <summary>
        /// Detects if a PD device is connected on a desired COM port. 
        /// Asynchronous call, poll status with HasEnded() and retrieve result with FoundDevice()
        /// </summary>
        public void StartSearch(string PortName)
        {
            // The flags are reset before probing so a value left over from an earlier search is
            // never reported for this port.
            _portName = PortName;
            _hasEnded = false;
            _hasDevice = false;
            OpenComPort(PortName);
        }
        //------------------------------------------------------------------------------------------------
        public bool HasEnded()
        {
            return _hasEnded;
        }
        //
        public bool FoundDevice()
        {
            return _hasDevice;
        }
        //
        public string GetPortName()
        {
            return _portName;
        }
        //------------------------------------------------------------------------------------------------
        private void OpenComPort(string Port)
        {
            //https://msdn.microsoft.com/en-us/library/system.io.ports.serialport.parity.aspx#Anchor_0
            _serialPort = new SerialPort(Port, _baudRate, _parity, _dataBits, _stopBits)
            {
                Handshake = Handshake.None,
                DtrEnable = true,
                RtsEnable = true,
                ReadTimeout = 500,
                WriteTimeout = 500,
            };

            // If Open or the buffer discards throw, the search ends at once as not found, without
            // going through EndSearch.
            try
            {
                _serialPort.Open();
                _serialPort.DiscardOutBuffer();
                _serialPort.DiscardInBuffer();
            }
            catch
            {
                _hasEnded = true;
                _hasDevice = false;
                return;
            }

            //create dataToSend message
            if (_serialPort.IsOpen == true)
            {
                // The frame holds the command, three zero bytes and a last slot whose 0xFF is
                // replaced by the CRC8 of the first four bytes before sending.
                byte[] txData = new byte[] {
                    MireRia.MsgConstants.GET_PD_DIAG,
                    0x00, 
                    0x00,
                    0x00,
                    0xFF };
                //Attach Checksum
                txData[4] = MireRia.CheckSum.GetCheckSum(txData.Take(4).ToArray());

                //send dataToSend
                try
                {
                    _serialPort.Write(txData, 0, txData.Length);
                }
                catch
                {
                    EndSearch(false);
                    return;
                }

                //wait for identification response
                byte[] returnVals = new byte[_msgLength];
                // Fifty polls with a 10 ms sleep each give the device at least about 500 ms to
                // answer before the search is given up.
                for (int i = 0; i < 50; i++) //wait a little longer for port to become ready
                {
                    Thread.Sleep(10);
                    int bytesToRead;
                    try
                    {
                        bytesToRead = _serialPort.BytesToRead;
                    }
                    catch
                    {
                        EndSearch(false);
                        return;
                    }

                    // Nothing is read until a whole frame is waiting, so a partial reply is left
                    // in the buffer for the next poll.
                    if (bytesToRead >= returnVals.Length)
                    {
                        try
                        {
                            _serialPort.Read(returnVals, 0, returnVals.Length);
                        }
                        catch
                        {
                            EndSearch(false);
                            return;
                        }

                        // A reply is accepted only if byte 4 is the ACK code, byte 3 is the CRC8
                        // of bytes 0 to 2, and byte 2 has the device-alive status bit set.
                        bool msgThere = returnVals[4] == MireRia.MsgConstants.MSG_ACK;
                        bool csValid = 
                            returnVals[3] == MireRia.CheckSum.GetCheckSum(returnVals.Take(3).ToArray());
                        bool startedUp = (returnVals[2] & MireRia.MsgConstants.STATUSBIT_DEV_LIV) != 0;
                        // A frame that fails these checks has already been consumed, so the loop
                        // keeps waiting for another five bytes.
                        if  (msgThere && csValid && startedUp)
                        {
                            EndSearch(true);
                            return;
                        }
                    }
                }
                // Reached when no valid reply arrived within the polling window.
                EndSearch(false);
            }
        }
        //-------------------------------------------------------------------------------------------------
        private void EndSearch(bool Success)
        {
            // Buffers are discarded and the port is closed only when it is still open.
            if (_serialPort.IsOpen == true)
            {
                _serialPort.DiscardOutBuffer();
                _serialPort.DiscardInBuffer();
                _serialPort.Close();
            }
            _hasEnded = true;
            _hasDevice = Success;
        }
    }
}
