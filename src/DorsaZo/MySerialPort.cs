/*
 * Owns the single serial port and a background worker thread that carries out request and reply
 * exchanges with the device. Init ends any earlier session, opens the port at 115200 baud, 8 data
 * bits, no parity, one stop bit, and starts the worker only if opening succeeded; Exit stops the
 * worker before closing the port. The worker polls every 10 ms, takes one MsgPair from
 * SerialQueue, writes its request, waits for the full reply and, if ack and checksum pass, puts
 * the pair on the receive queue. _isConnected is true after a complete read and false after any
 * port error or timeout.
 */
namespace DorsaZo
{
  using System.IO.Ports;
  using System.Threading;

  using MireRia;

  internal static class MySerialPort
  {
    #region attributes

    private static SerialPort _serialPort;
    private const int _baudRate = 115200;
    private const int _dataBits = 8;
    private const Parity _parity = Parity.None;
    private const StopBits _stopBits = StopBits.One;

    private static bool _isConnected;

    private static Thread _workerThread;
    private static readonly ManualResetEvent _workerThreadDoEnd = new ManualResetEvent(false);

    #endregion attributes

    public static void Init(string Port)
    {
      // Stopping the worker first keeps it from touching a port that is being replaced.
      Exit();

      if (OpenComPort(Port))
        StartWorkerThread();
    }

    public static void Exit()
    {
      StopWorkerThread();
      CloseComPort();
    }

    public static bool IsPortOpen()
    {
      if (_serialPort == null) return false;
      return _serialPort.IsOpen;
    }

    public static bool IsConnected()
    {
      return _isConnected;
    }

    #region private methods

    private static bool OpenComPort(string Port)
    {
      // Closing here also resets _isConnected, so a fresh port counts as not connected until a
      // reply arrives.
      CloseComPort();

      _serialPort = new SerialPort(Port, _baudRate, _parity, _dataBits, _stopBits)
      {
        Handshake = Handshake.None,
        DtrEnable = true,
        RtsEnable = true,
        ReadTimeout = 1000,
        WriteTimeout = 1000,
      };

      try
      {
        _serialPort.Open();
        _serialPort.DiscardOutBuffer();
        _serialPort.DiscardInBuffer();
      }
      catch
      {
        // A failed open leaves _serialPort set to the unopened instance, so IsPortOpen returns
        // false and Init does not start the worker.
        Logger.AddLogLine("ERROR: Could not open serial port.");
        return false;
      }

      Logger.AddLogLine("INFO: Serial port opened. " + Port);

      return true;
    }

    private static void CloseComPort()
    {
      if (IsPortOpen())
        _serialPort.Close();

      _serialPort = null;
      _isConnected = false;
    }

    private static void StartWorkerThread()
    {
      // Prevents a second worker from running at the same time.
      if (_workerThread != null) return;

      _workerThread = new Thread(WorkerThreadFunction);
      _workerThread.Start();
    }

    private static void StopWorkerThread()
    {
      if (_workerThread == null) return;

      // Signals the loop and waits for it to finish; the loop resets the event itself so a later
      // worker can run.
      _workerThreadDoEnd.Set();
      _workerThread.Join();
      _workerThread = null;
    }

    private static void WorkerThreadFunction()
    {
      // WaitOne(10) serves both as the 10 ms poll delay and as the stop check.
      while (!_workerThreadDoEnd.WaitOne(10))
      {
        // While the port is closed, pending requests and replies are discarded rather than kept
        // for later.
        if (!(_serialPort.IsOpen))
        {
          SerialQueue.ClearSendQueue();
          SerialQueue.ClearRecQueue();
        }
        else
        {
          SendAndReceiveMessage();
        }
      }

      _workerThreadDoEnd.Reset();
    }

    #endregion private methods

    #region send and receive

    private static void SendAndReceiveMessage()
    {
      if (SerialQueue.GetSendQueueSize() == 0) return;
      try
      {
        // Clearing both buffers drops stray bytes so the next read lines up with this request's
        // reply.
        _serialPort.DiscardOutBuffer();
        _serialPort.DiscardInBuffer();
      }
      catch
      {
        _isConnected = false;
        return;
      }

      // SEND message
      var SendMessage = SerialQueue.GetSendMessage();
      var msgBytesSend = SendMessage.MsgSnd.GetMsgBytes();

      try
      {
        _serialPort.Write(msgBytesSend, 0, msgBytesSend.Length);
      }
      catch
      {
        _isConnected = false;
        return;
      }

      Logger.AddLogLine("SEN: " + SendMessage.MsgSnd.MsgBytesAsString + " / " + MsgConstants.MsgDesc[SendMessage.MsgSnd.GetIdByte()]);

      // RECEIVE message
      var msgBytesReceive = new byte[SendMessage.MsgRec.MsgLength];

      var i = 0;
      // Polls up to 100 times at 10 ms, roughly one second, until the whole reply length is
      // buffered.
      for (; i < 100; i++)
      {
        Thread.Sleep(10);
        int bytesToRead;
        try
        {
          bytesToRead = _serialPort.BytesToRead;
        }
        catch
        {
          _isConnected = false;
          return;
        }
        if (bytesToRead >= msgBytesReceive.Length) break;
      }

      // i reaches 100 only when no break happened; all pending requests are then dropped as well.
      if (i == 100)
      {
        Logger.AddLogLine("ERROR: Serial port read timeout.");
        SerialQueue.ClearSendQueue();
        _isConnected = false;
        return;
      }

      try
      {
        _serialPort.Read(msgBytesReceive, 0, msgBytesReceive.Length);
      }
      catch
      {
        _isConnected = false;
        return;
      }

      SendMessage.MsgRec.SetMsgBytes(msgBytesReceive);
      // Set before the ack and checksum checks, so a rejected reply still counts as connected.
      _isConnected = true;

      Logger.AddLogLine("REC: " + SendMessage.MsgRec.MsgBytesAsString);

      // Rejected replies are only logged and dropped, so they never reach the receive queue.
      if (!(SendMessage.MsgRec.CheckAck()))
      {
        Logger.AddLogLine("ERROR: ACK of message is not OK. Discarded.");
        return;
      }

      if (!SendMessage.MsgRec.CheckCrc())
      {
        Logger.AddLogLine("ERROR: CRC of message is not OK. Discarded.");
        return;
      }

      SerialQueue.AddReceiceMessage(SendMessage);
    }

    #endregion send and receive
  }
}
