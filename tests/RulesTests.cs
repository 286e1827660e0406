/*
 * Checks the value series and the frame format directly, without a window, and runs one session
 * for each corrupted answer byte to see bad answers kept from the window.
 */
extern alias Rd10;

namespace DorsaZo.Tests
{
  using System.Linq;
  using System.Text;

  using MireRia;
  using Rd10::Rd10Stub;
  using Xunit;

  public class RulesTests
  {
    [Fact]
    public void SeriesRunFromTheirFirstStepToOneMegaohm()
    {
      // In RStep order Ohm, E12, E24, E48, E96: E12 and E24 start at 10 Ω, E48 and E96 at 100 Ω,
      // and all end at 1 MΩ; E12 has 12 steps in each of five decades, hence index 60.
      var firstSteps = new uint[] { 1, 10, 10, 100, 100 };
      var lastButOne = new uint[] { 999999, 820000, 910000, 953000, 976000 };
      var maxIndices = new uint[] { 999999, 60, 120, 192, 384 };
      for (var series = RSeries.RStep.Ohm; series <= RSeries.RStep.E96; series++)
      {
        var max = RSeries.GetMaxIndex(series);
        Assert.Equal(maxIndices[(int)series], max);
        Assert.Equal(firstSteps[(int)series], RSeries.GetSeriesValue(series, 0));
        Assert.Equal(lastButOne[(int)series], RSeries.GetSeriesValue(series, max - 1));
        Assert.Equal(1000000U, RSeries.GetSeriesValue(series, max));
        // Indices past the end and values beyond the range are held at the top, and 0 snaps to
        // index 0.
        Assert.Equal(1000000U, RSeries.GetSeriesValue(series, max + 5));
        Assert.Equal(0U, RSeries.GetBestIndexForValue(series, 0));
        Assert.Equal(max, RSeries.GetBestIndexForValue(series, 2000000));
      }
    }

    [Fact]
    public void ValuesSnapToTheNearestStepOfTheirSeries()
    {
      var value = new RValue { Value = 4711 };
      Assert.Equal(4711U, value.Value);
      value.SeriesType = RSeries.RStep.E12;
      Assert.Equal(4700U, value.Value);
      // Snapping takes the nearer step: 5200 is 400 from 5600 and 500 from 4700, so it becomes
      // 5600, while 5100 becomes 4700; E96 has no 5100, so it takes 5110.
      value.Value = 5200;
      Assert.Equal(5600U, value.Value);
      value.Value = 5100;
      Assert.Equal(4700U, value.Value);
      value.SeriesType = RSeries.RStep.E24;
      Assert.Equal(4700U, value.Value);
      value.Value = 5100;
      Assert.Equal(5100U, value.Value);
      value.SeriesType = RSeries.RStep.E96;
      Assert.Equal(5110U, value.Value);
      value.SeriesType = RSeries.RStep.E48;
      Assert.Equal(5110U, value.Value);
      // 5250 lies 140 above 5110 and 110 below 5360, so E48 takes 5360, and currentStep follows.
      value.Value = 5250;
      Assert.Equal(5360U, value.Value);
      Assert.Equal(RSeries.GetBestIndexForValue(RSeries.RStep.E48, 5360), value.currentStep);
    }

    [Fact]
    public void StepsAreHeldAtBothEndsOfTheSeries()
    {
      var value = new RValue { SeriesType = RSeries.RStep.E12, Value = 15 };
      // The E12 big step of two takes 15 down to 10, and a further step stays at index 0.
      value.SubtractStep(Constants.GuiSeriesSteps[RSeries.RStep.E12]);
      Assert.Equal(10U, value.Value);
      value.SubtractStep(1);
      Assert.Equal(0U, value.currentStep);
      value.Value = 680000;
      value.AddStep(Constants.GuiSeriesSteps[RSeries.RStep.E12]);
      Assert.Equal(1000000U, value.Value);
      value.AddStep(1);
      Assert.Equal(RSeries.GetMaxIndex(RSeries.RStep.E12), value.currentStep);
      // A currentStep past the end gives 1 MΩ, and in Ohm the big step from 1 MΩ stays there.
      value.currentStep = 1000;
      Assert.Equal(1000000U, value.Value);
      value.SeriesType = RSeries.RStep.Ohm;
      value.AddStep(Constants.GuiSeriesSteps[RSeries.RStep.Ohm]);
      Assert.Equal(1000000U, value.Value);
    }

    [Fact]
    public void FramesCarryTheValueMostSignificantByteFirstAndACrc8()
    {
      // The fixed check value for "123456789" pins which CRC-8 variant GetCheckSum computes.
      Assert.Equal(0xBC, CheckSum.GetCheckSum(Encoding.ASCII.GetBytes("123456789")));
      var sent = new MsgPcToDevice(MsgConstants.MsgTypePcToDevice.Normal) { Id = MsgConstants.SET_PD_RVALUE };
      sent.SetDataBytesFromValue(0x0F4240);
      var bytes = sent.GetMsgBytes();
      // 0x0F4240 is 1000000, sent most significant byte first after the id.
      Assert.Equal(new byte[] { 0x20, 0x0F, 0x42, 0x40 }, bytes.Take(4));
      Assert.Equal(CheckSum.GetCheckSum(bytes.Take(4).ToArray()), bytes[4]);
      Assert.True(sent.CheckCrc());

      var received = new MsgDeviceToPc(MsgConstants.MsgTypeDeviceToPc.Normal) { Ack = MsgConstants.MSG_ACK };
      received.SetDataBytesFromValue(0x0F4240);
      Assert.Equal(new byte[] { 0x0F, 0x42, 0x40 }, received.GetDataBytes());
      Assert.Equal(1000000U, received.GetValueFromDataBytes());
      Assert.True(received.CheckCrc() && received.CheckAck());
      // Setting a data byte must keep the CRC matching, while one flipped bit must break it.
      received.SetDataByte2(0x11);
      Assert.True(received.CheckCrc());
      received.GetMsgBytes()[1] ^= 1;
      Assert.False(received.CheckCrc());
      received.Ack = MsgConstants.MSG_ERR;
      Assert.False(received.CheckAck());
    }

    [Fact]
    public void AnswersWithABadAckOrCrcAreNotHandedToTheWindow()
    {
      foreach (var corrupt in new[] { 3, 4 })
      {
        using (var s = new Rd10Session(device: new CorruptingDevice(corrupt)))
        {
          s.WaitFor(() => s.Lamp("Connection_PictureBox") == "green");
          var log = s.Find<System.Windows.Forms.TextBox>("StatusMsg_TextBox");
          s.WaitFor(() => log.Text.Contains(corrupt == 3 ? "ERROR: CRC of message is not OK. Discarded." : "ERROR: ACK of message is not OK. Discarded."));
          // GET_PD_STORE5 in the log shows the startup requests went out, so the empty box and
          // grey lamp are not merely early.
          s.WaitFor(() => log.Text.Contains("GET_PD_STORE5"));
          Assert.Equal("0", s.Text("FirmwareVersion_TextBox"));
          Assert.Equal("grey", s.Lamp("StatusBit_DEV_LIV_PictureBox"));
        }
      }
    }

    [Fact]
    public void LoggerKeepsTheLast50LinesWithATimeStamp()
    {
      // Logger is static, so it is cleared first; of 60 lines the first ten are dropped, and
      // reading empties the log.
      Logger.ClearLogData();
      for (var i = 0; i < 60; i++) Logger.AddLogLine("line " + i);
      var lines = Logger.GetLogLines();
      Assert.Equal(50, lines.Length);
      Assert.EndsWith(": line 10", lines[0]);
      Assert.EndsWith(": line 59", lines[49]);
      Assert.StartsWith("[ms] ", lines[0]);
      Assert.Empty(Logger.GetLogLines());
    }

    // an RD10 whose answers come with a wrong crc (byte 3) or ack (byte 4)
    private class CorruptingDevice : Rd10Device
    {
      private readonly int _byte;

      public CorruptingDevice(int corruptByte) : base(System.IO.Path.GetTempPath() + "rd10-corrupt.txt")
      {
        _byte = corruptByte;
      }

      public override byte[] Answer(byte[] frame)
      {
        var answer = base.Answer(frame);
        // XOR with 0x0F changes the byte whatever it held, so the check on that byte fails.
        answer[_byte] ^= 0x0F;
        return answer;
      }
    }
  }
}
