// RD10 stand-in: a simulated DORVILIN RD10 resistance decade for machines without the device. It is not the
// device's firmware: it answers the client's frames on a pseudo-terminal made by socat, from its own state, as
// the protocol in src/MireRia/MyConstants.cs describes. Each line on its standard input is a change made at the
// device itself, in the protocol's words: "20 4700" sets the value, "26 2" the series, "21" stores memory 1,
// "31" recalls it; "vdd 8" sets VDD_MIN, "vdd 4" VDD_MAX, "vdd 0" clears both.
namespace Rd10Stub
{
  using System;
  using System.Diagnostics;
  using System.IO;
  using System.Linq;
  using System.Threading;

  using MireRia;

  public class Rd10Device
  {
    public const uint FirmwareVersion = 103;
    public const uint SerialNumber = 100042;
    public const uint ModelNumber = 10;

    public readonly RValue RVal = new RValue();
    public readonly RValue[] Memory = Enumerable.Range(0, 5).Select(i => new RValue()).ToArray();
    public byte SupplyBits;

    private byte _changedBy; // id of the last change made at the device itself since the last diagnosis, 0: none
    private readonly string _startupFile;
    private Process _socat;

    public Rd10Device(string startupFile)
    {
      _startupFile = startupFile;
      RVal.Value = 1000;
      if (!File.Exists(startupFile)) return;
      var saved = File.ReadAllText(startupFile).Split(' ').Select(uint.Parse).ToArray();
      RVal.SeriesType = (RSeries.RStep)saved[1];
      RVal.Value = saved[0];
    }

    public static void Main(string[] args)
    {
      var port = args.Length > 0 ? args[0] : "/dev/ttyUSB0";
      var device = new Rd10Device(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rd10-startup.txt"));
      device.Start(port);
      Console.WriteLine("RD10 stand-in on " + port + ". Changes at the device: \"20 4700\", \"26 2\", \"21\", \"31\", \"vdd 8\"; end with Ctrl-D.");
      string line;
      while ((line = Console.ReadLine()) != null)
      {
        try { device.DeviceInput(line); }
        catch (Exception e) { Console.WriteLine(e.Message); }
      }
      device.Stop();
    }

    #region serial link

    public void Start(string portLink)
    {
      _socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + portLink + " STDIO")
      {
        UseShellExecute = false,
        RedirectStandardInput = true,
        RedirectStandardOutput = true,
      });
      new Thread(Serve) { IsBackground = true }.Start();
      for (var i = 0; i < 500 && !File.Exists(portLink); i++) Thread.Sleep(10);
    }

    // ends socat by closing its input: it then removes its link
    public void Stop()
    {
      _socat.StandardInput.Close();
      _socat.WaitForExit();
    }

    private void Serve()
    {
      var fromPc = _socat.StandardOutput.BaseStream;
      var toPc = _socat.StandardInput.BaseStream;
      var frame = new byte[5];
      try
      {
        while (true)
        {
          for (int got = 0, read; got < frame.Length; got += read)
          {
            read = fromPc.Read(frame, got, frame.Length - got);
            if (read == 0) return;
          }
          var answer = Answer(frame);
          toPc.Write(answer, 0, answer.Length);
          toPc.Flush();
        }
      }
      catch (IOException) { }
      catch (ObjectDisposedException) { }
    }

    #endregion serial link

    #region protocol

    // [id, d0, d1, d2, crc] in, [d0, d1, d2, crc, ack] out
    public virtual byte[] Answer(byte[] frame)
    {
      uint data = 0;
      var valid = frame[4] == CheckSum.GetCheckSum(frame.Take(4).ToArray())
                  && Handle(frame[0], (uint)(frame[1] << 16 | frame[2] << 8 | frame[3]), out data);
      var answer = new[] { (byte)(data >> 16), (byte)(data >> 8), (byte)data, (byte)0, valid ? MsgConstants.MSG_ACK : MsgConstants.MSG_ERR };
      answer[3] = CheckSum.GetCheckSum(answer.Take(3).ToArray());
      return answer;
    }

    public void DeviceInput(string line)
    {
      var words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
      if (words.Length == 0) return;
      lock (this)
      {
        if (words[0] == "vdd")
        {
          SupplyBits = (byte)(byte.Parse(words[1]) & (MsgConstants.STATUSBIT_VDD_MIN | MsgConstants.STATUSBIT_VDD_MAX));
          return;
        }
        var id = Convert.ToByte(words[0], 16);
        uint data;
        if (!Handle(id, words.Length > 1 ? uint.Parse(words[1]) : 0, out data))
          throw new ArgumentException("unknown id " + words[0]);
        _changedBy = id;
      }
    }

    // carries out one command on the state; false for an id that the RD10 does not know
    private bool Handle(byte id, uint value, out uint data)
    {
      lock (this)
      {
        data = 0;
        if (id == MsgConstants.SET_PD_RVALUE)
          RVal.Value = value;
        else if (id == MsgConstants.SET_PD_SERIES && value <= (uint)RSeries.RStep.E96)
          RVal.SeriesType = (RSeries.RStep)value;
        else if (id >= MsgConstants.CMD_PD_STORE1 && id <= MsgConstants.CMD_PD_STORE5)
          Copy(RVal, Memory[id - MsgConstants.CMD_PD_STORE1]);
        else if (id >= MsgConstants.CMD_PD_RECALL1 && id <= MsgConstants.CMD_PD_RECALL5)
          Copy(Memory[id - MsgConstants.CMD_PD_RECALL1], RVal);
        else if (id == MsgConstants.CMD_PD_SAVE)
          File.WriteAllText(_startupFile, RVal.Value + " " + (uint)RVal.SeriesType);
        else if (id == MsgConstants.GET_PD_RVALUE)
          data = RVal.Value;
        else if (id >= MsgConstants.GET_PD_STORE1 && id <= MsgConstants.GET_PD_STORE5)
          data = Memory[id - MsgConstants.GET_PD_STORE1].Value;
        else if (id == MsgConstants.GET_PD_SERIES)
          data = (uint)RVal.SeriesType;
        else if (id == MsgConstants.GET_PD_DIAG)
        {
          data = (uint)(_changedBy << 8 | SupplyBits | MsgConstants.STATUSBIT_DEV_LIV
                        | (_changedBy != 0 ? MsgConstants.STATUSBIT_PAR_CHA : 0));
          _changedBy = 0;
        }
        else if (id == MsgConstants.GET_PD_FWVER)
          data = FirmwareVersion;
        else if (id == MsgConstants.GET_PD_SERIAL)
          data = SerialNumber;
        else if (id == MsgConstants.GET_PD_MODEL)
          data = ModelNumber;
        else
          return false;
        return true;
      }
    }

    private static void Copy(RValue from, RValue to)
    {
      to.SeriesType = from.SeriesType;
      to.Value = from.Value;
    }

    #endregion protocol
  }
}
