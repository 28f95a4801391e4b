// Stand-in for the chat and customer-service server: the chat socket (--tcp PORT). A frame is a
// protobuf-net message written with SerializeWithLengthPrefix(PrefixStyle.Base128, fieldNumber),
// the field number naming the contract (see Contracts). A connection signs in with its
// access_token, then its chat messages are stored, relayed to their user or to every member of
// their group who joined it, and acknowledged with a receipt; a user's messages that come while
// none of the user's connections is open are kept and sent at the next sign-in.
using PBMessage;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ImServer
{
    public partial class Store
    {
        /// <summary>
        /// Every chat message relayed, oldest first.
        /// </summary>
        public List<ChatMessage> Messages { get; set; } = new List<ChatMessage>();
        /// <summary>
        /// Messages to a user who had no connection open, by user id.
        /// </summary>
        public Dictionary<string, List<ChatMessage>> Offline { get; set; } = new Dictionary<string, List<ChatMessage>>();
    }

    public static class ChatSocket
    {
        /// <summary>
        /// MessageHead.chatType of a group's message.
        /// </summary>
        public const int GroupChat = 2;

        private static readonly Type[] Contracts =
        {
            null, typeof(AuthMessage), typeof(AuthRespMessageProBuf), typeof(ChatMessage), typeof(MessageReceiptStatusProBuf),
            typeof(JoinGroupMessageProBuf), typeof(ExitGroupMessageProBuf), typeof(GroupMessageRespProBuf),
            typeof(PullMessageHistoryRecordReqProBuf), typeof(OffChatMessage),
        };

        private static readonly List<Connection> connections = new List<Connection>();
        private static Store store;

        private class Connection
        {
            public Stream Stream;
            public User User;
            public HashSet<string> Groups = new HashSet<string>();

            public void Write(int fieldNumber, object message)
            {
                var buffer = new MemoryStream();
                Serializer.NonGeneric.SerializeWithLengthPrefix(buffer, message, PrefixStyle.Base128, fieldNumber);
                lock (this)
                {
                    Stream.Write(buffer.GetBuffer(), 0, (int)buffer.Length);
                }
            }
        }

        public static void Start(Store state, int port)
        {
            store = state;
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Stores message and writes it to its user's connections, or to the connections of every
        /// member of its group who joined the group.
        /// </summary>
        public static void Relay(Store store, ChatMessage message)
        {
            lock (store)
            {
                store.Messages.Add(message);
                if (message.messageHead?.chatType == GroupChat)
                {
                    var members = store.Groups.FirstOrDefault(g => g.Jid == message.toUserId)?.Members ?? new List<string>();
                    Open(c => members.Contains(c.User.UserId) && c.Groups.Contains(message.toUserId)).ForEach(c => Write(c, 3, message));
                }
                else if (!Send(message.toUserId, message))
                {
                    if (!store.Offline.ContainsKey(message.toUserId)) store.Offline[message.toUserId] = new List<ChatMessage>();
                    store.Offline[message.toUserId].Add(message);
                }
            }
        }

        /// <summary>
        /// Writes message to every connection of the user; false when the user has none open.
        /// </summary>
        public static bool Send(string userId, ChatMessage message)
        {
            var open = Open(c => c.User.UserId == userId);
            open.ForEach(c => Write(c, 3, message));
            return open.Count > 0;
        }

        /// <summary>
        /// Tells the user of a change over its connections (notice: from, type and content); not stored.
        /// </summary>
        public static void Notify(string userId, ChatMessage notice)
        {
            notice.messageHead = new MessageHead { from = notice.fromUserId, to = userId, messageId = Guid.NewGuid().ToString("N"), chatType = 1 };
            notice.toUserId = userId;
            notice.timeSend = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            Send(userId, notice);
        }

        private static List<Connection> Open(Func<Connection, bool> filter)
        {
            lock (connections)
            {
                return connections.Where(filter).ToList();
            }
        }

        private static void Write(Connection connection, int fieldNumber, object message)
        {
            try
            {
                connection.Write(fieldNumber, message);
            }
            catch (IOException)
            {
                // A connection that went away is dropped when its reader ends.
            }
        }

        private static object Read(Stream stream)
        {
            return Serializer.NonGeneric.TryDeserializeWithLengthPrefix(stream, PrefixStyle.Base128,
                field => field > 0 && field < Contracts.Length ? Contracts[field] : null, out var frame) ? frame : null;
        }

        private static void Serve(TcpClient client)
        {
            var connection = new Connection { Stream = client.GetStream() };
            try
            {
                var auth = Read(connection.Stream) as AuthMessage;
                lock (store)
                {
                    connection.User = auth == null ? null : store.UserByToken(auth.token);
                    connection.Write(2, new AuthRespMessageProBuf
                    {
                        status = connection.User == null ? 0 : 1,
                        arg = connection.User == null ? "access_token is invalid" : connection.User.UserId,
                    });
                    if (connection.User == null) return;
                    Console.WriteLine("socket: " + connection.User.UserId + " signed in");
                    lock (connections)
                    {
                        connections.Add(connection);
                    }
                    if (store.Offline.Remove(connection.User.UserId, out var kept))
                    {
                        kept.ForEach(m => connection.Write(9, m));
                    }
                }
                for (var frame = Read(connection.Stream); frame != null; frame = Read(connection.Stream))
                {
                    Answer(connection, frame);
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                lock (connections)
                {
                    connections.Remove(connection);
                }
                client.Close();
            }
        }

        private static void Answer(Connection connection, object frame)
        {
            lock (store)
            {
                switch (frame)
                {
                    case ChatMessage message:
                        Relay(store, message);
                        connection.Write(4, new MessageReceiptStatusProBuf { status = 1, messageId = message.messageHead?.messageId });
                        break;
                    case JoinGroupMessageProBuf join:
                        var member = store.Groups.Any(g => g.Jid == join.jid && g.Members.Contains(connection.User.UserId));
                        if (member) connection.Groups.Add(join.jid);
                        connection.Write(7, new GroupMessageRespProBuf { jid = join.jid, status = member ? 1 : 0 });
                        break;
                    case ExitGroupMessageProBuf exit:
                        connection.Groups.Remove(exit.jid);
                        connection.Write(7, new GroupMessageRespProBuf { jid = exit.jid, status = 1, isExit = true });
                        break;
                }
            }
        }
    }
}
