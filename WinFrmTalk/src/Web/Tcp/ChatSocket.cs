using PBMessage;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace WinFrmTalk.Web.Tcp
{
    /// <summary>
    /// One signed-in connection to the chat server. Frames are protobuf-net messages written with
    /// a Base128 length prefix whose field number names the contract (see Contracts).
    /// </summary>
    public class ChatSocket
    {
        /// <summary>
        /// The contract of each field number: 1 AuthMessage, 2 AuthRespMessageProBuf, 3 ChatMessage,
        /// 4 MessageReceiptStatusProBuf, 5 JoinGroupMessageProBuf, 6 ExitGroupMessageProBuf,
        /// 7 GroupMessageRespProBuf, 8 PullMessageHistoryRecordReqProBuf, 9 OffChatMessage
        /// (read as a ChatMessage: its fields are the same).
        /// </summary>
        private static readonly Type[] Contracts =
        {
            null, typeof(AuthMessage), typeof(AuthRespMessageProBuf), typeof(ChatMessage), typeof(MessageReceiptStatusProBuf),
            typeof(JoinGroupMessageProBuf), typeof(ExitGroupMessageProBuf), typeof(GroupMessageRespProBuf),
            typeof(PullMessageHistoryRecordReqProBuf), typeof(ChatMessage),
        };

        private readonly string token;
        private readonly List<string> groups = new List<string>();
        private TcpClient client;
        private Stream stream;

        public ChatSocket(string userId, string token)
        {
            UserId = userId;
            this.token = token;
        }

        public string UserId { get; }

        /// <summary>
        /// True from an accepted sign-in until the connection ends.
        /// </summary>
        public bool IsConnected { get; private set; }

        /// <summary>
        /// A chat message (live or kept while offline), on the reading thread.
        /// </summary>
        public event Action<ChatMessage> MessageReceived;

        /// <summary>
        /// The server's receipt of a message this connection wrote (status 1: relayed and stored).
        /// </summary>
        public event Action<MessageReceiptStatusProBuf> ReceiptReceived;

        /// <summary>
        /// Connects and signs in with the token; true when the server accepts it (status 1). Frames are
        /// then read on a background thread until the connection ends.
        /// </summary>
        public bool Connect(string host, int port)
        {
            client = new TcpClient(host, port) { ReceiveTimeout = 10000 };
            stream = client.GetStream();
            Write(1, new AuthMessage { messageHead = Head(""), token = token });
            var answer = Read() as AuthRespMessageProBuf;
            if (answer == null || answer.status != 1)
            {
                LogUtils.Error("chat socket: sign-in of " + UserId + " refused: " + answer?.arg);
                client.Close();
                return false;
            }
            client.ReceiveTimeout = 0;
            IsConnected = true;
            new Thread(ReadFrames) { IsBackground = true, Name = "ChatSocket " + UserId }.Start();
            return true;
        }

        /// <summary>
        /// False when the connection is gone.
        /// </summary>
        public bool Send(ChatMessage message)
        {
            return Write(3, message);
        }

        /// <summary>
        /// Asks for the group's messages; Close leaves the group again.
        /// </summary>
        public void JoinGroup(string jid)
        {
            Write(5, new JoinGroupMessageProBuf { messageHead = Head(jid), jid = jid });
            lock (groups)
            {
                groups.Add(jid);
            }
        }

        /// <summary>
        /// Leaves the joined groups and ends the connection.
        /// </summary>
        public void Close()
        {
            if (IsConnected)
            {
                lock (groups)
                {
                    groups.ForEach(jid => Write(6, new ExitGroupMessageProBuf { messageHead = Head(jid), jid = jid }));
                }
            }
            IsConnected = false;
            client?.Close();
        }

        private MessageHead Head(string to)
        {
            return new MessageHead { from = UserId, to = to, messageId = Guid.NewGuid().ToString("N") };
        }

        /// <summary>
        /// Writes the whole frame at once, so frames from several threads never interleave; false
        /// when the connection is gone.
        /// </summary>
        private bool Write(int fieldNumber, object message)
        {
            var buffer = new MemoryStream();
            Serializer.NonGeneric.SerializeWithLengthPrefix(buffer, message, PrefixStyle.Base128, fieldNumber);
            try
            {
                lock (this)
                {
                    stream.Write(buffer.GetBuffer(), 0, (int)buffer.Length);
                }
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
            {
                LogUtils.Error("chat socket: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The next frame, or null at the end of the connection.
        /// </summary>
        private object Read()
        {
            object frame;
            return Serializer.NonGeneric.TryDeserializeWithLengthPrefix(stream, PrefixStyle.Base128,
                field => field > 0 && field < Contracts.Length ? Contracts[field] : null, out frame) ? frame : null;
        }

        private void ReadFrames()
        {
            try
            {
                for (var frame = Read(); frame != null; frame = Read())
                {
                    if (frame is ChatMessage message)
                    {
                        MessageReceived?.Invoke(message);
                    }
                    else if (frame is MessageReceiptStatusProBuf receipt)
                    {
                        ReceiptReceived?.Invoke(receipt);
                    }
                    else if (frame is GroupMessageRespProBuf group)
                    {
                        LogUtils.Log("chat socket: group " + group.jid + (group.isExit ? " left: " : " joined: ") + group.status);
                    }
                }
            }
            catch (Exception ex)
            {
                if (IsConnected)
                {
                    LogUtils.Error("chat socket: " + ex.Message);
                }
            }
            IsConnected = false;
            LogUtils.Log("chat socket of " + UserId + " closed");
        }
    }
}
