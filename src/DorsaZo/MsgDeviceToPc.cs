/*
 * Holds one reply frame from the device: data in bytes 0 to 2, a checksum byte second to last and
 * an acknowledge byte last, with the total length taken from the MsgTypeDeviceToPc value. The
 * serial worker fills it through SetMsgBytes, then checks CheckAck and CheckCrc before queueing
 * it. Values are read back as a 24-bit number stored most significant byte first, and setters that
 * change data bytes recompute the checksum.
 */
namespace DorsaZo
{
  using System;
  using System.Linq;

  using MireRia;

  public class MsgDeviceToPc
  {
    private byte[] _messageBytes;
    private const int DataBytesLength = 3;

    #region construction / initialization

    private MsgDeviceToPc() { }

    public MsgDeviceToPc(MsgConstants.MsgTypeDeviceToPc msgType)
    {
      MsgLength = (int)msgType;
      _messageBytes = new byte[MsgLength];
    }
    #endregion construction / initialization

    #region properties

    public int MsgLength { get; private set; }

    #endregion properties

    #region access methods
    #region setter
    public void SetDataBytes(byte[] values)
    {
      if (values == null) return;
      // Null or wrong-length input is ignored silently, leaving the frame unchanged.
      if (values.Length != DataBytesLength) return;

      values.CopyTo(_messageBytes, 0);

      RecalculateCrc();
    }

    private void RecalculateCrc()
    {
      // The checksum covers every byte except the last two, so it excludes itself and the ack
      // byte; for a length of 5 that is bytes 0 to 2.
      var crc = CheckSum.GetCheckSum(_messageBytes.Take(MsgLength - 2).ToArray());
      _messageBytes[MsgLength - 2] = crc;
    }
    #endregion setter
    #region getter

    #region message content

    public byte[] GetDataBytes()
    {
      var values = new byte[DataBytesLength];

      // Array.Copy( SourceArray, SourceIndex, DestinationArray, DestinationIndex, Length );
      Array.Copy(_messageBytes, 0, values, 0, DataBytesLength);

      return values;
    }

    public byte Crc
    {
      get { return _messageBytes[MsgLength - 2]; }
    }

    public byte Ack
    {
      get { return _messageBytes[MsgLength - 1]; }
      set { _messageBytes[MsgLength - 1] = value; }
    }

    public bool CheckCrc()
    {
      return CheckSum.GetCheckSum(_messageBytes.Take(MsgLength - 2).ToArray()) == _messageBytes[MsgLength - 2];
    }

    public bool CheckAck()
    {
      return MsgConstants.MSG_ACK == _messageBytes[MsgLength - 1];
    }
    #endregion message content

    public void SetMsgBytes(byte[] values)
    {
      if (values == null) return;
      if (values.Length != MsgLength) return;

      // Stores a copy, so later changes to the caller's array do not alter the frame.
      _messageBytes = (byte[])values.Clone();
    }

    public byte[] GetMsgBytes()
    {
      // Returns the internal array itself; writing into it bypasses the checksum update.
      return _messageBytes;
    }

    public string MsgBytesAsString
    {
      get { return BitConverter.ToString(_messageBytes); }
    }
    #endregion getter
    #endregion access methods

    public void SetDataBytesFromValue(uint value)
    {
      // On a little-endian platform bytes[0] is the lowest byte, so 0x012345 is stored as 01 23
      // 45; the top byte of the uint is dropped.
      var bytes = BitConverter.GetBytes(value);

      _messageBytes[0] = bytes[2];
      _messageBytes[1] = bytes[1];
      _messageBytes[2] = bytes[0];

      RecalculateCrc();
    }

    public uint GetValueFromDataBytes()
    {
      // Reverses the packing above; the fourth byte stays zero, so the result is always below
      // 2^24.
      var bytes = new byte[] { 0, 0, 0, 0 };
      bytes[2] = _messageBytes[0];
      bytes[1] = _messageBytes[1];
      bytes[0] = _messageBytes[2];

      return BitConverter.ToUInt32(bytes, 0);
    }

    public void SetDataByte0(byte value)
    {
      _messageBytes[0] = value;
      RecalculateCrc();
    }

    public void SetDataByte1(byte value)
    {
      _messageBytes[1] = value;
      RecalculateCrc();
    }

    public void SetDataByte2(byte value)
    {
      _messageBytes[2] = value;
      RecalculateCrc();
    }

    public byte GetDataByte0()
    {
      return _messageBytes[0];
    }

    public byte GetDataByte1()
    {
      return _messageBytes[1];
    }

    public byte GetDataByte2()
    {
      return _messageBytes[2];
    }
  }
}
