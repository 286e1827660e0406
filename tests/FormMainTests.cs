/*
 * Drives FormMain end to end against the simulated RD10, with one fresh Rd10Session per test. Each
 * test changes the device through DeviceInput, as a user at the device would, or clicks and types
 * in the window. It then pumps window events with WaitFor until lamps, boxes or device state show
 * the effect. Controls are found by name and lamps are read by colour. The tests share the
 * registry key, the logger and the static serial port, so they must run one after another.
 */
extern alias Rd10;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DorsaZo.Tests
{
  using System;
  using System.IO;
  using System.Linq;
  using System.Reflection;
  using System.Windows.Forms;

  using MireRia;

  using Rd10::Rd10Stub;
  using Xunit;

  public class FormMainTests
  {
    /// <summary>
    /// Controls that change the value or the memories; the tests expect all of them disabled while
    /// no device answers and enabled once one does.
    /// </summary>
    private static readonly string[] ValueControls =
    {
      "Series_radioButton1", "Series_radioButton5", "Minus1StepButton", "PlusXStepsButton", "RVal_trackBar",
      "RValue_TextBox", "SaveMem1_button", "LoadMem5_button", "SaveStartup_Button"
    };

    [Fact]
    public void StartSelectsSavedPortWithGreyLampsAndDisabledControls()
    {
      using (var s = new Rd10Session())
      {
        var ports = s.Find<ComboBox>("ComPort_ComboBox");
        // The list opens with a NONE entry, which the window also selects when the saved port is
        // not present, as the second session shows.
        Assert.Equal("NONE", ports.Items[0]);
        Assert.Equal(Rd10Session.Port, ports.SelectedItem);
        Assert.All(new[] { "StatusBit_VDD_MIN_PictureBox", "StatusBit_VDD_MAX_PictureBox", "StatusBit_DEV_LIV_PictureBox",
                           "StatusBit_PAR_CHA_PictureBox", "PortOpen_PictureBox", "Connection_PictureBox" },
                   lamp => Assert.Equal("grey", s.Lamp(lamp)));
        Assert.All(ValueControls, name => Assert.False(s.Find<Control>(name).Enabled));
        Assert.False(s.Find<Control>("Debug_GroupBox").Visible);
      }
      using (var s = new Rd10Session("/dev/ttyUSB99"))
      {
        Assert.Equal("NONE", s.Find<ComboBox>("ComPort_ComboBox").SelectedItem);
      }
    }

    [Fact]
    public void ChosenPortConnectsShowsTheDeviceAndFallsBackWhenItStops()
    {
      // Starting on NONE keeps the port shut until the selection below, so the device can be
      // prepared first: "26 1" selects E12, "20 3300" sets the value and "23" stores it in memory
      // 3.
      using (var s = new Rd10Session("NONE"))
      {
        s.Device.DeviceInput("26 1");
        s.Device.DeviceInput("20 3300");
        s.Device.DeviceInput("23");
        // Picking the port in the list is enough to open it and read the device; the new choice is
        // also written back to the registry.
        s.Find<ComboBox>("ComPort_ComboBox").SelectedItem = Rd10Session.Port;
        s.WaitForDevice();
        s.WaitFor(() => s.Lamp("Connection_PictureBox") == "green");
        Assert.Equal("green", s.Lamp("PortOpen_PictureBox"));
        Assert.Equal(Rd10Session.Port, Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Constants.RegistryKey).GetValue("ComPort"));
        Assert.Equal(Rd10Device.SerialNumber.ToString(), s.Text("SerialNumber_TextBox"));
        Assert.Equal(Rd10Device.ModelNumber.ToString(), s.Text("ModelNumber_TextBox"));
        // Radio buttons 1 to 5 stand for Ohm, E12, E24, E48 and E96, so series 1 (E12) shows as
        // button 2.
        Assert.True(s.Find<RadioButton>("Series_radioButton2").Checked);
        Assert.Equal("3300", s.Text("RValue_TextBox"));
        // Only memory 3 holds 3300; the other memories read back as 1, the value a fresh memory
        // holds.
        Assert.Equal(new[] { "1", "1", "3300", "1", "1" }, new[] { 1, 2, 3, 4, 5 }.Select(i => s.Text("Mem" + i + "_TextBox")));
        Assert.All(ValueControls, name => Assert.True(s.Find<Control>(name).Enabled));

        // Stopping socat removes the pseudo-terminal under the open port, and the window must
        // notice by itself and reset firmware, memories, lamps and controls.
        s.Device.Stop();
        s.WaitFor(() => s.Lamp("Connection_PictureBox") == "red");
        s.WaitFor(() => s.Text("FirmwareVersion_TextBox") == "0");
        Assert.Equal("0", s.Text("Mem3_TextBox"));
        Assert.Equal("grey", s.Lamp("StatusBit_DEV_LIV_PictureBox"));
        Assert.All(ValueControls, name => Assert.False(s.Find<Control>(name).Enabled));
      }
    }

    [Fact]
    public void AutoDetectSelectsTheDevicePortAndPassesOverPortsWithoutDevice()
    {
      // A SilentPort reads every frame but writes no reply; one is started before the session
      // opens and one after.
      var silent = new[] { new SilentPort(), new SilentPort() };
      var later = new Rd10Device(Path.GetTempPath() + "rd10-later.txt");
      silent[0].Start("/dev/ttyACM5");
      try
      {
        using (var s = new Rd10Session("NONE"))
        {
          silent[1].Start("/dev/ttyACM6"); // one of the two stands before the device in the list
          // The asserts that follow have no WaitFor, so the whole search finishes before
          // PerformClick returns.
          s.Find<Button>("AutoDetect_Button").PerformClick();
          Assert.Equal(Rd10Session.Port, s.Find<ComboBox>("ComPort_ComboBox").SelectedItem);
          // At least one silent port was asked and passed over before the device port was chosen.
          Assert.Contains(silent, port => port.Asked);
          Assert.True(s.Find<Button>("AutoDetect_Button").Enabled);
          Assert.Contains(Logger.GetLogLines(), line => line.EndsWith("AutoDetect: Found " + Rd10Session.Port));
          s.WaitForDevice();

          s.Device.Stop();
          later.Start("/dev/ttyACM7"); // plugged in after the window opened: not yet in the list
          s.Find<Button>("AutoDetect_Button").PerformClick();
          // The port list is read anew on each detection, since this link did not exist when the
          // window opened.
          Assert.Equal("/dev/ttyACM7", s.Find<ComboBox>("ComPort_ComboBox").SelectedItem);
          s.WaitFor(() => s.Text("FirmwareVersion_TextBox") == Rd10Device.FirmwareVersion.ToString());
        }
      }
      finally
      {
        foreach (var port in silent) port.Stop();
        later.Stop();
      }
    }

    [Fact]
    public void StatusLampsFollowTheStatusByte()
    {
      using (var s = new Rd10Session())
      {
        s.WaitForDevice();
        // VDD lamps are green while their bit is clear; DEV_LIV, which the device sets in every
        // diagnosis answer, shows red.
        Assert.Equal("green", s.Lamp("StatusBit_VDD_MIN_PictureBox"));
        Assert.Equal("red", s.Lamp("StatusBit_DEV_LIV_PictureBox"));
        // Each vdd line replaces both supply bits: 8 sets VDD_MIN and 4 sets VDD_MAX, so setting
        // one clears the other, and 0 clears both.
        s.Device.DeviceInput("vdd 8");
        s.WaitFor(() => s.Lamp("StatusBit_VDD_MIN_PictureBox") == "red");
        Assert.Equal("green", s.Lamp("StatusBit_VDD_MAX_PictureBox"));
        s.Device.DeviceInput("vdd 4");
        s.WaitFor(() => s.Lamp("StatusBit_VDD_MAX_PictureBox") == "red");
        Assert.Equal("green", s.Lamp("StatusBit_VDD_MIN_PictureBox"));
        s.Device.DeviceInput("vdd 0");
        s.WaitFor(() => s.Lamp("StatusBit_VDD_MAX_PictureBox") == "green");
        // The device reports PAR_CHA only in the next diagnosis answer and then clears it, so the
        // lamp turns red and goes back to green on the following poll.
        s.Device.DeviceInput("20 4700");
        s.WaitFor(() => s.Lamp("StatusBit_PAR_CHA_PictureBox") == "red");
        s.WaitFor(() => s.Lamp("StatusBit_PAR_CHA_PictureBox") == "green");
      }
    }

    [Fact]
    public void ChangesAtTheDeviceShowUpWithoutAClick()
    {
      using (var s = new Rd10Session())
      {
        s.WaitForDevice();
        // "26 2" selects E24, the third button; the window rereads changes made at the device
        // without any click.
        s.Device.DeviceInput("26 2");
        s.WaitFor(() => s.Find<RadioButton>("Series_radioButton3").Checked);
        s.Device.DeviceInput("20 4700");
        s.WaitFor(() => s.Text("RValue_TextBox") == "4700");
        // "25" stores the current 4700 in memory 5, while memory 1 keeps its 1.
        s.Device.DeviceInput("25");
        s.WaitFor(() => s.Text("Mem5_TextBox") == "4700");
        Assert.Equal("1", s.Text("Mem1_TextBox"));
      }
    }

    [Fact]
    public void TypedValueIsSnappedShownAndSentAndAnEmptyBoxSendsNothing()
    {
      using (var s = new Rd10Session())
      {
        s.Device.DeviceInput("26 1");
        s.WaitForDevice();
        var box = s.Find<TextBox>("RValue_TextBox");
        // Handled true means the box refused the character, so letters are blocked and digits
        // pass.
        Assert.True(Raise(box, "OnKeyPress", new KeyPressEventArgs('x')).Handled);
        Assert.False(Raise(box, "OnKeyPress", new KeyPressEventArgs('5')).Handled);
        // In E12, 5000 snaps to 4700, which is 300 away against 600 to 5600, and the box, the
        // slider and the device all take it.
        box.Text = "5000";
        Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
        Assert.Equal("4700", box.Text);
        Assert.Equal(RSeries.GetBestIndexForValue(RSeries.RStep.E12, 4700), (uint)s.Find<TrackBar>("RVal_trackBar").Value);
        s.WaitFor(() => s.Device.RVal.Value == 4700);

        // Waiting for the send to be logged keeps it from landing in the log after the clear
        // below.
        s.WaitFor(() => s.Text("StatusMsg_TextBox").Contains("SET_PD_RVALUE"));
        // Return on an empty box restores the last value; the next logged GET_PD_DIAG shows that
        // polling went on without any SET_PD_RVALUE being sent.
        box.Text = "";
        Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
        Assert.Equal("4700", box.Text);
        var log = s.Find<TextBox>("StatusMsg_TextBox");
        log.Clear();
        s.WaitFor(() => log.Text.Contains("GET_PD_DIAG"));
        Assert.DoesNotContain("SET_PD_RVALUE", log.Text);
      }
    }

    [Fact]
    public void SliderShowsTheStepAndSendsItOnMouseUp()
    {
      using (var s = new Rd10Session())
      {
        s.Device.DeviceInput("26 3");
        s.WaitForDevice();
        var slider = s.Find<TrackBar>("RVal_trackBar");
        Assert.Equal((int)RSeries.GetMaxIndex(RSeries.RStep.E48), slider.Maximum);
        // In E48, index 48 is 1000, so index 50 is 1100 (via 1050); the slider move only updates
        // the box, and the device keeps 1000 until the mouse is released.
        slider.Value = 50;
        Assert.Equal("1100", s.Text("RValue_TextBox"));
        Assert.Equal(1000U, s.Device.RVal.Value);
        Raise(slider, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        s.WaitFor(() => s.Device.RVal.Value == 1100);
      }
    }

    [Fact]
    public void StepButtonsMoveOneAndTheBigStepAndSendEach()
    {
      using (var s = new Rd10Session())
      {
        s.Device.DeviceInput("26 1");
        s.WaitForDevice();
        // In E12 the big step is two steps: from 1000, +1 gives 1200, +2 gives 1800 via 1500, −1
        // gives 1500 and −2 gives 1000.
        foreach (var step in new[] { Tuple.Create("Plus1StepButton", 1200U), Tuple.Create("PlusXStepsButton", 1800U),
                                     Tuple.Create("Minus1StepButton", 1500U), Tuple.Create("MinusXStepsButton", 1000U) })
        {
          s.Find<Button>(step.Item1).PerformClick();
          Assert.Equal(step.Item2.ToString(), s.Text("RValue_TextBox"));
          s.WaitFor(() => s.Device.RVal.Value == step.Item2);
        }
        // In the Ohm series each index is one ohm and the big step is 100, so 1000 becomes 1100;
        // the slider range changing shows the switch was handled.
        s.Find<RadioButton>("Series_radioButton1").PerformClick();
        s.WaitFor(() => s.Find<TrackBar>("RVal_trackBar").Maximum == (int)RSeries.GetMaxIndex(RSeries.RStep.Ohm));
        s.Find<Button>("PlusXStepsButton").PerformClick();
        s.WaitFor(() => s.Device.RVal.Value == 1100);
      }
    }

    [Fact]
    public void SeriesIsSentAndReadBackWithTheSnappedValue()
    {
      using (var s = new Rd10Session())
      {
        s.Device.DeviceInput("20 5000");
        s.WaitForDevice();
        // Choosing E12 while 5000 is set sends the series; the device snaps its value to 4700, and
        // the window reads that back.
        s.Find<RadioButton>("Series_radioButton2").PerformClick();
        s.WaitFor(() => s.Text("RValue_TextBox") == "4700");
        Assert.Equal(1, (int)s.Device.RVal.SeriesType);
        Assert.True(s.Find<RadioButton>("Series_radioButton2").Checked);
        Assert.Equal((int)RSeries.GetMaxIndex(RSeries.RStep.E12), s.Find<TrackBar>("RVal_trackBar").Maximum);
        Assert.Equal(RSeries.GetBestIndexForValue(RSeries.RStep.E12, 4700), (uint)s.Find<TrackBar>("RVal_trackBar").Value);
      }
    }

    [Fact]
    public void SaveStoresAtTheDeviceAndShowsTheMemory()
    {
      using (var s = new Rd10Session())
      {
        s.Device.DeviceInput("20 2200");
        s.WaitForDevice();
        // SaveMem2 stores the current value in Memory[1]; Memory[0] stays 1.
        s.Find<Button>("SaveMem2_button").PerformClick();
        s.WaitFor(() => s.Text("Mem2_TextBox") == "2200");
        Assert.Equal(2200U, s.Device.Memory[1].Value);
        Assert.Equal(1U, s.Device.Memory[0].Value);
      }
    }

    [Fact]
    public void LoadRecallsValueAndSeriesFromTheDevice()
    {
      using (var s = new Rd10Session())
      {
        // Memory 3 gets 6800 in E24, then the current setting moves to Ohm 17, so the recall must
        // bring back both value and series.
        s.Device.DeviceInput("26 2");
        s.Device.DeviceInput("20 6800");
        s.Device.DeviceInput("23");
        s.Device.DeviceInput("26 0");
        s.Device.DeviceInput("20 17");
        s.WaitForDevice();
        s.Find<Button>("LoadMem3_button").PerformClick();
        s.WaitFor(() => s.Text("RValue_TextBox") == "6800");
        Assert.True(s.Find<RadioButton>("Series_radioButton3").Checked);
        Assert.Equal(6800U, s.Device.RVal.Value);
      }
    }

    [Fact]
    public void StartupValueIsKeptForTheDevicesNextStart()
    {
      using (var s = new Rd10Session())
      {
        // "26 4" selects E96, where 3320 is a step, so the saved value is not snapped.
        s.Device.DeviceInput("26 4");
        s.Device.DeviceInput("20 3320");
        s.WaitForDevice();
        s.Find<Button>("SaveStartup_Button").PerformClick();
        s.WaitFor(() => File.Exists(s.StartupFile));
        var next = new Rd10Device(s.StartupFile);
        Assert.Equal(3320U, next.RVal.Value);
        Assert.Equal(4, (int)next.RVal.SeriesType);
      }
    }

    [Fact]
    public void AboutBoxOpensFromItsMenuAndItsButtonClosesIt()
    {
      using (var s = new Rd10Session("NONE"))
      {
        string shown = null;
        // The handler is set up before the click, since the click returns only after the dialog
        // has closed.
        OnDialog<FormAboutBox>(about =>
        {
          shown = about.Controls.Find("InfoLabel", false).Single().Text;
          about.Controls.Find("Button_OK", false).OfType<Button>().Single().PerformClick();
        });
        MenuItem(s, "Hilfe", "&Über...").PerformClick();
        Assert.Contains(Constants.AppName, shown);
        Assert.Contains("Version " + typeof(FormAboutBox).Assembly.GetName().Version, shown);
        Assert.Empty(Application.OpenForms.OfType<FormAboutBox>());
      }
    }

    [Fact]
    public void QuitAsksNeinKeepsTheWindowJaClosesIt()
    {
      using (var s = new Rd10Session())
      {
        s.WaitForDevice();
        string asked = null;
        OnDialog<FormYesNoBox>(box =>
        {
          asked = box.Controls.Find("InfoLabel", false).Single().Text;
          box.Controls.Find("Button_NEIN", false).OfType<Button>().Single().PerformClick();
        });
        MenuItem(s, "Datei", "&Beenden").PerformClick();
        Assert.Equal("Anwendung beenden?", asked);
        Assert.True(s.Form.Visible);
        Assert.True(MySerialPort.IsPortOpen());

        // JA disposes the form and closes the serial port.
        OnDialog<FormYesNoBox>(box => box.Controls.Find("Button_JA", false).OfType<Button>().Single().PerformClick());
        MenuItem(s, "Datei", "&Beenden").PerformClick();
        Assert.True(s.Form.IsDisposed);
        Assert.False(MySerialPort.IsPortOpen());
      }
    }

    [Fact]
    public void SentAndReceivedFramesReachTheDebugBox()
    {
      using (var s = new Rd10Session())
      {
        s.WaitForDevice();
        var log = s.Find<TextBox>("StatusMsg_TextBox");
        s.WaitFor(() => log.Text.Contains("REC: "));
        Assert.Contains("INFO: Serial port opened. " + Rd10Session.Port, log.Text);
        // Sent frames are logged as SEN: followed by dash-separated hex bytes, and each line
        // starts with a ten-digit millisecond stamp.
        Assert.Contains("SEN: 71-00-00-00-", log.Text);
        Assert.Matches(@"^\[ms\] \d{10}: ", log.Lines[0]);
        Assert.False(log.Visible);
      }
      // With NONE saved, opening fails, the error is logged and the PortOpen lamp turns red.
      using (var s = new Rd10Session("NONE"))
      {
        s.WaitFor(() => s.Text("StatusMsg_TextBox").Contains("ERROR: Could not open serial port."));
        Assert.Equal("red", s.Lamp("PortOpen_PictureBox"));
      }
    }

    // a port with nothing behind it
    private class SilentPort : Rd10Device
    {
      public bool Asked;

      public SilentPort() : base(Path.GetTempPath() + "rd10-silent.txt") { }

      public override byte[] Answer(byte[] frame)
      {
        // Returning no bytes makes Serve write nothing back, so the window gets no reply.
        Asked = true;
        return new byte[0];
      }
    }

    private static TArgs Raise<TArgs>(Control control, string method, TArgs args)
    {
      // Invokes Control's non-public handler, such as OnKeyDown or OnMouseUp, so events fire as
      // for real input, and hands the arguments back so Handled can be read.
      typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
      return args;
    }

    private static ToolStripMenuItem MenuItem(Rd10Session s, string menu, string item)
    {
      // Matches the exact text, & mnemonic included; Single throws if the menu or item is missing
      // or doubled.
      var menuItem = s.Form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == menu);
      return menuItem.DropDownItems.OfType<ToolStripMenuItem>().Single(m => m.Text == item);
    }

    // acts on the dialog of that type once it is open (from the dialog's own message loop)
    private static void OnDialog<TForm>(Action<TForm> act) where TForm : Form
    {
      // A Windows Forms timer ticks on the UI thread, so it keeps firing inside ShowDialog's modal
      // loop.
      var timer = new Timer { Interval = 50 };
      timer.Tick += (sender, e) =>
      {
        var dialog = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible);
        if (dialog == null) return;
        // Disposing before acting stops further ticks, so the action runs once.
        timer.Dispose();
        act(dialog);
      };
      timer.Start();
    }
  }
}
