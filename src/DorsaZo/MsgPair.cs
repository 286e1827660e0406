/*
 * Couples an outgoing request with the buffer for its reply, so the send queue, the serial worker
 * and the receive queue all pass one object around.
 */
namespace DorsaZo
{
  using MireRia;

  public class MsgPair
  {

    #region construction / initialization

    private MsgPair() { }

    public MsgPair(MsgConstants.MsgTypePcToDevice msgTypeFromPC, MsgConstants.MsgTypeDeviceToPc msgTypeFromDev)
    {
      MsgSnd = new MsgPcToDevice(msgTypeFromPC);
      MsgRec = new MsgDeviceToPc(msgTypeFromDev);
    }

    #endregion construction / initialization

    public MsgPcToDevice MsgSnd { get; private set; }
    public MsgDeviceToPc MsgRec { get; private set; }

  }
}
