/*
 * Holds values read from the device: three identifying numbers, an RValue and five stored uint
 * values.
 */
namespace DorsaZo
{
  using MireRia;

  public class DeviceData
  {
    #region data from device

    public uint _fw_Version;
    public uint _serialNumber;
    public uint _modelNumber;

    public RValue _rVal = new RValue();
    public uint[] _storedVal = new uint[5];

    #endregion data from device
  }
}
