namespace DorsaZo
{
  using static MireRia.RSeries;

  internal static class MsgCreator
  {
    public static void Add_SetRValue(uint RValue)
    {
      SendMessageWithData(0x20, RValue);
    }

    public static void Add_SaveToMem(int storeIndex)
    {
      switch (storeIndex)
      {
        case 0: SendMessage(0x21); break;
        case 1: SendMessage(0x22); break;
        case 2: SendMessage(0x23); break;
        case 3: SendMessage(0x24); break;
        case 4: SendMessage(0x25); break;
        default: return;
      }
    }

    public static void Add_LoadFromMem(int storeIndex)
    {
      switch (storeIndex)
      {
        case 0: SendMessage(0x31); break;
        case 1: SendMessage(0x32); break;
        case 2: SendMessage(0x33); break;
        case 3: SendMessage(0x34); break;
        case 4: SendMessage(0x35); break;
        default: return;
      }
    }

    public static void Add_SetSeries(RStep Series)
    {
      SendMessageWithData(0x26, (uint)Series);
    }

    public static void Add_SaveStartup()
    {
      SendMessage(0x50);
    }

    public static void Add_GetDiagnosis()
    {
      SendMessage(0x70);
    }

    public static void Add_GetFirmware()
    {
      SendMessage(0x71);
    }

    public static void Add_GetSerial()
    {
      SendMessage(0x72);
    }

    public static void Add_GetModel()
    {
      SendMessage(0x73);
    }

    public static void Add_GetRValue()
    {
      SendMessage(0xA0);
    }

    public static void Add_GetSeries()
    {
      SendMessage(0xA6);
    }

    public static void Add_GetFromMem(int storeIndex)
    {
      switch (storeIndex)
      {
        case 0: SendMessage(0xA1); break;
        case 1: SendMessage(0xA2); break;
        case 2: SendMessage(0xA3); break;
        case 3: SendMessage(0xA4); break;
        case 4: SendMessage(0xA5); break;
        default: return;
      }
    }

    private static void SendMessage(byte id)
    {
      var msg = new MsgPair(MireRia.MsgConstants.MsgTypePcToDevice.Normal, MireRia.MsgConstants.MsgTypeDeviceToPc.Normal) { MsgSnd = { Id = id } };
      SerialQueue.AddSendMessage(msg);
    }

    private static void SendMessageWithData(byte id, uint data)
    {
      var msg = new MsgPair(MireRia.MsgConstants.MsgTypePcToDevice.Normal, MireRia.MsgConstants.MsgTypeDeviceToPc.Normal) { MsgSnd = { Id = id } };
      msg.MsgSnd.SetDataBytesFromValue(data);
      SerialQueue.AddSendMessage(msg);
    }
  }
}
