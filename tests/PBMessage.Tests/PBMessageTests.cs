/*
 * Checks how the protobuf-net contracts of PBMessage travel on the wire. RoundTrip writes a
 * message by its runtime type through Serializer.NonGeneric and reads the bytes back as T, which
 * may be a different contract. Bytes returns the raw encoding so that tests can compare lengths.
 * The tests cover a full ChatMessage sent with length-prefixed framing, fields left off because
 * they hold their defaults, and fields that one contract lacks being carried through it.
 */
using System.IO;
using PBMessage;
using ProtoBuf;
using Xunit;

namespace PBMessage.Tests
{
    public class PBMessageTests
    {
        private static T RoundTrip<T>(object message)
        {
            using (var stream = new MemoryStream())
            {
                // NonGeneric picks the contract from the message's runtime type, so an
                // OffChatMessage can be written here and read back as a ChatMessage.
                Serializer.NonGeneric.Serialize(stream, message);
                stream.Position = 0;
                return Serializer.Deserialize<T>(stream);
            }
        }

        private static byte[] Bytes(object message)
        {
            using (var stream = new MemoryStream())
            {
                Serializer.NonGeneric.Serialize(stream, message);
                return stream.ToArray();
            }
        }

        [Fact]
        public void ChatMessageWithHeadIsReadBackOverTheSocketFraming()
        {
            var sent = new ChatMessage
            {
                messageHead = new MessageHead { from = "10001", to = "20002", messageId = "m-1", chatType = 1, offline = true },
                fromUserId = "10001",
                fromUserName = "Agent",
                toUserId = "20002",
                toUserName = "Visitor",
                timeSend = 1600000000123,
                type = 1,
                content = "你好 hello",
                objectId = "o-1",
                fileName = "a.png",
                isReadDel = true,
                fileSize = 2048,
                fileTime = 7,
                location_x = 22.5,
                location_y = 113.25,
                signature = "sig",
                other = "x",
                subType = 2,
                seqNo = 42,
            };
            ChatMessage read;
            using (var stream = new MemoryStream())
            {
                // This writes the message as field 3, preceded by a Base128 varint length. The
                // reader's resolver must map the same number, 3, back to ChatMessage.
                Serializer.SerializeWithLengthPrefix(stream, sent, PrefixStyle.Base128, 3);
                stream.Position = 0;
                object obj;
                Assert.True(Serializer.NonGeneric.TryDeserializeWithLengthPrefix(stream, PrefixStyle.Base128,
                    field => field == 3 ? typeof(ChatMessage) : null, out obj));
                read = (ChatMessage)obj;
            }

            Assert.Equal("10001", read.messageHead.from);
            Assert.Equal("20002", read.messageHead.to);
            Assert.Equal("m-1", read.messageHead.messageId);
            Assert.Equal(1, read.messageHead.chatType);
            Assert.True(read.messageHead.offline);
            Assert.Equal("10001", read.fromUserId);
            Assert.Equal("Agent", read.fromUserName);
            Assert.Equal("20002", read.toUserId);
            Assert.Equal("Visitor", read.toUserName);
            Assert.Equal(1600000000123, read.timeSend);
            Assert.Equal(1, read.type);
            Assert.Equal("你好 hello", read.content);
            Assert.Equal("o-1", read.objectId);
            Assert.Equal("a.png", read.fileName);
            Assert.True(read.isReadDel);
            Assert.Equal(2048, read.fileSize);
            Assert.Equal(7, read.fileTime);
            Assert.Equal(22.5, read.location_x);
            Assert.Equal(113.25, read.location_y);
            Assert.Equal("sig", read.signature);
            Assert.Equal("x", read.other);
            Assert.Equal(2, read.subType);
            Assert.Equal(42, read.seqNo);
        }

        [Fact]
        public void ValuesEqualToTheirDefaultAreLeftOffTheWire()
        {
            // protobuf-net skips a field equal to its default, so messages holding only defaults
            // encode to zero bytes. For these contracts the string default is "", not null.
            Assert.Empty(Bytes(new MessageHead()));
            Assert.Empty(Bytes(new ChatMessage { content = "", type = 0, timeSend = 0, isReadDel = false }));
            Assert.Empty(Bytes(new AuthMessage { version = 0 }));

            var headless = RoundTrip<ChatMessage>(new ChatMessage { content = "hi" });
            // A member that was never written reads back as its default: null for the nested
            // messageHead, and "" for the fromUserId string.
            Assert.Null(headless.messageHead);
            Assert.Equal("", headless.fromUserId);

            // A negative chatType is a plain varint: ten bytes of value after the tag.
            Assert.Equal(11, Bytes(new MessageHead { chatType = -1 }).Length);
        }

        [Fact]
        public void UnknownFieldsSurviveAReadAndARewrite()
        {
            var off = new OffChatMessage { content = "kept", offend = true, seqNo = 9 };
            // Reading the bytes as ChatMessage must keep the fields that ChatMessage has no member
            // for, so that writing asChat again returns them.
            var asChat = RoundTrip<ChatMessage>(off);
            Assert.Equal("kept", asChat.content);

            var back = RoundTrip<OffChatMessage>(asChat);
            Assert.True(back.offend);
            Assert.Equal(9, back.seqNo);
            // Equal lengths show that nothing was lost or added between the OffChatMessage and its
            // ChatMessage rewrite.
            Assert.Equal(Bytes(off).Length, Bytes(asChat).Length);
        }
    }
}
