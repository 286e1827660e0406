/*
 * Two FIFO queues of MsgPair link the request side and the serial worker: requests wait in the
 * send queue, and pairs whose reply passed ack and checksum checks land in the receive queue. Each
 * queue has its own lock, so sending and receiving sides do not block each other.
 */
namespace DorsaZo
{
  using System.Collections.Generic;

  internal static class SerialQueue
  {
    #region queue lists
    private static readonly Queue<MsgPair> Msg_SEND_Queue = new Queue<MsgPair>();
    private static readonly Queue<MsgPair> Msg_REC_Queue = new Queue<MsgPair>();
    #endregion queue lists

    #region queue lock objects
    private static readonly object SendQueueLock = new object();
    private static readonly object RecQueueLock = new object();
    #endregion queue lock objects

    #region access methods
    public static int GetSendQueueSize()
    {
      lock (SendQueueLock)
      {
        return Msg_SEND_Queue.Count;
      }
    }

    public static int GetRecQueueSize()
    {
      lock (RecQueueLock)
      {
        return Msg_REC_Queue.Count;
      }
    }

    public static void AddSendMessage(MsgPair msg)
    {
      lock (SendQueueLock)
      {
        Msg_SEND_Queue.Enqueue(msg);
      }
    }

    public static MsgPair GetSendMessage()
    {
      lock (SendQueueLock)
      {
        // Dequeue throws InvalidOperationException on an empty queue; the worker checks
        // GetSendQueueSize before calling.
        return Msg_SEND_Queue.Dequeue();
      }
    }

    public static void AddReceiceMessage(MsgPair msg)
    {
      lock (RecQueueLock)
      {
        Msg_REC_Queue.Enqueue(msg);
      }
    }

    public static MsgPair GetReceiveMessage()
    {
      lock (RecQueueLock)
      {
        // Also throws on an empty queue, so callers check GetRecQueueSize first.
        return Msg_REC_Queue.Dequeue();
      }
    }

    public static void ClearSendQueue()
    {
      lock (SendQueueLock)
      {
        Msg_SEND_Queue.Clear();
      }
    }
    public static void ClearRecQueue()
    {
      lock (RecQueueLock)
      {
        Msg_REC_Queue.Clear();
      }
    }
    #endregion access methods
  }
}
