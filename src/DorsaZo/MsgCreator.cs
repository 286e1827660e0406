/*
 * Builds request messages for the device and queues them on SerialQueue for the serial worker to
 * send. Each public method picks a command id from MsgConstants; SendMessage sends the id alone,
 * while SendMessageWithData also packs a value into the three data bytes. Every request is created
 * as a pair with a Normal-length buffer for the device's reply.
 */
namespace DorsaZo
{
  using static MireRia.MsgConstants;
  using static MireRia.RSeries;

  internal static class MsgCreator
  {
    public static void Add_SetRValue(uint RValue)
    {
      // The value goes into three data bytes, so only its low 24 bits reach the device.
      SendMessageWithData(SET_PD_RVALUE, RValue);
    }

    public static void Add_SaveToMem(int storeIndex)
    {
      // Indexes 0 to 4 map to the five store commands; any other index returns without queueing
      // anything.
      switch (storeIndex)
      {
        case 0: SendMessage(CMD_PD_STORE1); break;
        case 1: SendMessage(CMD_PD_STORE2); break;
        case 2: SendMessage(CMD_PD_STORE3); break;
        case 3: SendMessage(CMD_PD_STORE4); break;
        case 4: SendMessage(CMD_PD_STORE5); break;
        default: return;
      }
    }

    public static void Add_LoadFromMem(int storeIndex)
    {
      switch (storeIndex)
      {
        case 0: SendMessage(CMD_PD_RECALL1); break;
        case 1: SendMessage(CMD_PD_RECALL2); break;
        case 2: SendMessage(CMD_PD_RECALL3); break;
        case 3: SendMessage(CMD_PD_RECALL4); break;
        case 4: SendMessage(CMD_PD_RECALL5); break;
        default: return;
      }
    }

    public static void Add_SetSeries(RStep Series)
    {
      // The enum's numeric value is sent, so reordering RStep members changes what the device
      // receives.
      SendMessageWithData(SET_PD_SERIES, (uint)Series);
    }

    public static void Add_SaveStartup()
    {
      SendMessage(CMD_PD_SAVE);
    }

    public static void Add_GetDiagnosis()
    {
      SendMessage(GET_PD_DIAG);
    }

    public static void Add_GetFirmware()
    {
      SendMessage(GET_PD_FWVER);
    }

    public static void Add_GetSerial()
    {
      SendMessage(GET_PD_SERIAL);
    }

    public static void Add_GetModel()
    {
      SendMessage(GET_PD_MODEL);
    }

    public static void Add_GetRValue()
    {
      SendMessage(GET_PD_RVALUE);
    }

    public static void Add_GetSeries()
    {
      SendMessage(GET_PD_SERIES);
    }

    public static void Add_GetFromMem(int storeIndex)
    {
      switch (storeIndex)
      {
        case 0: SendMessage(GET_PD_STORE1); break;
        case 1: SendMessage(GET_PD_STORE2); break;
        case 2: SendMessage(GET_PD_STORE3); break;
        case 3: SendMessage(GET_PD_STORE4); break;
        case 4: SendMessage(GET_PD_STORE5); break;
        default: return;
      }
    }

    private static void SendMessage(byte id)
    {
      // The object initializer sets Id through its property setter, which also recomputes the
      // checksum byte.
      var msg = new MsgPair(MsgTypePcToDevice.Normal, MsgTypeDeviceToPc.Normal) { MsgSnd = { Id = id } };
      SerialQueue.AddSendMessage(msg);
    }

    private static void SendMessageWithData(byte id, uint data)
    {
      var msg = new MsgPair(MsgTypePcToDevice.Normal, MsgTypeDeviceToPc.Normal) { MsgSnd = { Id = id } };
      // Setting the data bytes recomputes the checksum again, now covering both id and data.
      msg.MsgSnd.SetDataBytesFromValue(data);
      SerialQueue.AddSendMessage(msg);
    }
  }
}
