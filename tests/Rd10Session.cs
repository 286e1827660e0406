/*
 * Builds each test's setup: the registry points at the port, the simulated RD10 serves it through
 * socat, and FormMain opens on top; Dispose tears it all down.
 */
extern alias Rd10;

namespace DorsaZo.Tests
{
  using System;
  using System.IO;
  using System.Linq;
  using System.Threading;
  using System.Windows.Forms;

  using Microsoft.Win32;
  using Rd10::Rd10Stub;
  using Xunit;

  // FormMain as the program opens it, with the RD10 stand-in on Port and the port name saved in the registry.
  public sealed class Rd10Session : IDisposable
  {
    public const string Port = "/dev/ttyUSB5";
    /// <summary>
    /// A new file per session, so a startup value saved by one test never reaches another.
    /// </summary>
    public readonly string StartupFile = Path.Combine(Path.GetTempPath(), "rd10-" + Guid.NewGuid() + ".txt");
    public readonly Rd10Device Device;
    public readonly FormMain Form;

    public Rd10Session(string savedPort = Port, Rd10Device device = null)
    {
      Logger.ClearLogData();
      using (var key = Registry.CurrentUser.CreateSubKey(Constants.RegistryKey))
        key.SetValue("ComPort", savedPort);
      Device = device ?? new Rd10Device(StartupFile);
      // The link must exist before FormMain is built, because the window opens the saved port as
      // it starts.
      Device.Start(Port);
      Form = new FormMain();
      Form.Show();
    }

    public T Find<T>(string name) where T : Control
    {
      return (T)Form.Controls.Find(name, true).Single();
    }

    public string Text(string name)
    {
      return Find<Control>(name).Text;
    }

    public string Lamp(string name)
    {
      var pixel = ((System.Drawing.Bitmap)Find<PictureBox>(name).Image).GetPixel(8, 8);
      // Equal red and green at pixel (8, 8) means grey; otherwise the stronger of the two names
      // the colour.
      return pixel.R == pixel.G ? "grey" : pixel.G > pixel.R ? "green" : "red";
    }

    // pumps the window's events until the condition holds (10 s at most)
    public void WaitFor(Func<bool> condition)
    {
      var end = DateTime.Now.AddSeconds(10);
      while (!condition())
      {
        Assert.True(DateTime.Now < end, "timed out");
        Application.DoEvents();
        Thread.Sleep(10);
      }
    }

    public void WaitForDevice()
    {
      WaitFor(() => Text("FirmwareVersion_TextBox") == Rd10Device.FirmwareVersion.ToString());
      WaitFor(() => Text("Mem5_TextBox") == Device.Memory[4].Value.ToString());
    }

    public void Dispose()
    {
      // Port and queues are static, so they are shut and emptied before the next session's form
      // could see them.
      MySerialPort.Exit();
      SerialQueue.ClearSendQueue();
      SerialQueue.ClearRecQueue();
      Form.Dispose();
      Device.Stop();
      File.Delete(StartupFile);
    }
  }
}
