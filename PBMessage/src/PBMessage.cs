/*
 * Defines the protocol buffer messages the program exchanges, one C# class per message, with
 * protobuf-net attributes mapping each property to a wire tag number. Every class except
 * MessageHead holds a MessageHead at tag 1. That puts sender, receiver, id, chat type and offline
 * flag in a nested message ahead of the type-specific fields. Each property is a plain get/set
 * over a private field whose initializer equals its DefaultValue, so anything absent from the wire
 * reads as "", 0, false or a null head. Each class also keeps an extension object, so protobuf-net
 * holds on to fields whose tags the class does not declare. Peers match fields by tag number and
 * wire type only, so tags and types must stay in step with the other side.
 */
using ProtoBuf;
using System;
namespace PBMessage
{
    /// <summary>
    /// Header nested at tag 1 of every other message in this namespace; all five fields are
    /// optional. A head whose values all equal their defaults writes no fields of its own, so
    /// inside a parent it takes just the tag-1 key byte 10 and a length byte of 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MessageHead")]
    public class MessageHead : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts as "" to match the DefaultValue attribute below; if the two ever differed, a
        /// value equal to the attribute would be skipped on write while a reader would see this
        /// initializer instead.
        /// </summary>
        private string _from = "";

        /// <summary>
        /// Tag 1, a length-delimited string: its key byte is (1 &lt;&lt; 3) | 2 = 10, followed by
        /// the UTF-8 byte length and the bytes; the empty string equals the default and is not
        /// written at all.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"from", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string from
        {
            get { return _from; }
            // The setter stores whatever it is given, with no trimming or checks, and the
            // serializer reads this field directly.
            set { _from = value; }
        }

        /// <summary>
        /// Same pattern as _from: the initializer and the DefaultValue attribute must agree.
        /// </summary>
        private string _to = "";

        /// <summary>
        /// Tag 2, key byte (2 &lt;&lt; 3) | 2 = 18; empty means not sent.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"to", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string to
        {
            get { return _to; }
            set { _to = value; }
        }

        /// <summary>
        /// Tag 3 of the head; MessageReceiptStatusProBuf has its own messageId at its own tag 3, so
        /// a receipt can carry two separate ids.
        /// </summary>
        private string _messageId = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"messageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string messageId
        {
            get { return _messageId; }
            set { _messageId = value; }
        }

        /// <summary>
        /// Zero here and in the attribute mean a chat type of 0 is never sent, and a reader cannot
        /// tell it apart from a head that never set one.
        /// </summary>
        private int _chatType = default(int);

        /// <summary>
        /// TwosComplement writes the int as a plain varint: chatType = 1 gives key (4 &lt;&lt; 3) |
        /// 0 = 32 then byte 0x01. A negative value is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"chatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chatType
        {
            get { return _chatType; }
            set { _chatType = value; }
        }

        private bool _offline = default(bool);

        /// <summary>
        /// Tag 5, varint bool: true writes key 40 then 1. False equals the default and is skipped,
        /// so false and absent read the same.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"offline", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool offline
        {
            get { return _offline; }
            set { _offline = value; }
        }

        /// <summary>
        /// Starts null. protobuf-net reaches it through GetExtensionObject to hold fields whose
        /// tags this class does not declare, so they can be written back out after a read.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// An explicit interface implementation keeps this off the class's public members. With
        /// createIfMissing false it returns the current holder, null if nothing was ever stored;
        /// with true it creates one and stores it into the field through ref.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Chat message body. Tags 1 to 22 match OffChatMessage in name, type and format, so bytes
    /// written from either class decode into the other; changing a tag or type here without the
    /// same change there breaks that.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatMessage")]
    public class ChatMessage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike the string fields, the head starts null and stays null after reading bytes with
        /// no tag 1. Code reading messageHead.from or similar must check it first.
        /// </summary>
        private PBMessage.MessageHead _messageHead = null;

        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"messageHead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBMessage.MessageHead messageHead
        {
            // Returns the stored reference itself, so changes made through it change this
            // message's head.
            get { return _messageHead; }
            set { _messageHead = value; }
        }

        /// <summary>
        /// Tag 2 string, key byte 18; the sender's id is kept apart from the head's own from field,
        /// and nothing here keeps the two equal.
        /// </summary>
        private string _fromUserId = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fromUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string fromUserId
        {
            get { return _fromUserId; }
            set { _fromUserId = value; }
        }

        private string _fromUserName = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"fromUserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string fromUserName
        {
            get { return _fromUserName; }
            set { _fromUserName = value; }
        }

        /// <summary>
        /// Tag 4 string, key byte 34; like fromUserId, it is not tied to the head's to field.
        /// </summary>
        private string _toUserId = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"toUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string toUserId
        {
            get { return _toUserId; }
            set { _toUserId = value; }
        }

        private string _toUserName = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"toUserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string toUserName
        {
            get { return _toUserName; }
            set { _toUserName = value; }
        }

        /// <summary>
        /// Long at tag 6 sent as a varint: key (6 &lt;&lt; 3) | 0 = 48. Zero is not written, and a
        /// negative value takes ten bytes.
        /// </summary>
        private long _timeSend = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"timeSend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long timeSend
        {
            get { return _timeSend; }
            set { _timeSend = value; }
        }

        /// <summary>
        /// Tag 7 int; 0 is the default, so a type deliberately set to 0 and one never set look the
        /// same to the receiver.
        /// </summary>
        private int _type = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Tag 8 string, key byte (8 &lt;&lt; 3) | 2 = 66. Its text goes out as given, with no
        /// encoding or checks applied here.
        /// </summary>
        private string _content = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// Tag 9 string; empty is not written.
        /// </summary>
        private string _objectId = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"objectId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string objectId
        {
            get { return _objectId; }
            set { _objectId = value; }
        }

        private string _fileName = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"fileName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string fileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// Tag 11 bool; the class does not tie it to encryptType at tag 18, so setting one leaves
        /// the other unchanged.
        /// </summary>
        private bool _isEncrypt = default(bool);

        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"isEncrypt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isEncrypt
        {
            get { return _isEncrypt; }
            set { _isEncrypt = value; }
        }

        /// <summary>
        /// Tag 12 long, varint; zero is skipped.
        /// </summary>
        private long _deleteTime = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"deleteTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long deleteTime
        {
            get { return _deleteTime; }
            set { _deleteTime = value; }
        }

        /// <summary>
        /// Tag 13 bool; false is skipped. Nothing in this class reacts to it or to deleteTime.
        /// </summary>
        private bool _isReadDel = default(bool);

        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"isReadDel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isReadDel
        {
            get { return _isReadDel; }
            set { _isReadDel = value; }
        }

        /// <summary>
        /// Tag 14 long; a size of 0 is not sent, so an empty file and an unset size read the same.
        /// </summary>
        private long _fileSize = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"fileSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long fileSize
        {
            get { return _fileSize; }
            set { _fileSize = value; }
        }

        /// <summary>
        /// Tag 15 is the highest tag whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120, below
        /// 128.
        /// </summary>
        private long _fileTime = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"fileTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long fileTime
        {
            get { return _fileTime; }
            set { _fileTime = value; }
        }

        /// <summary>
        /// From tag 16 on, the tag shifted left by 3 is at least 128, so every key below needs two
        /// bytes. A coordinate of exactly 0.0 equals the default and is not written.
        /// </summary>
        private double _location_x = default(double);

        [global::System.ComponentModel.DefaultValue(default(double))]
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"location_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double location_x
        {
            get { return _location_x; }
            set { _location_x = value; }
        }

        /// <summary>
        /// Tag 17 double; the same 0.0 rule as location_x applies, and the two coordinates are sent
        /// independently.
        /// </summary>
        private double _location_y = default(double);

        [global::System.ComponentModel.DefaultValue(default(double))]
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"location_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double location_y
        {
            get { return _location_y; }
            set { _location_y = value; }
        }

        /// <summary>
        /// Tag 18 int, varint; 0 is not sent.
        /// </summary>
        private int _encryptType = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"encryptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int encryptType
        {
            get { return _encryptType; }
            set { _encryptType = value; }
        }

        /// <summary>
        /// Tag 19 string; it is carried as an opaque string, and nothing here computes or checks
        /// it.
        /// </summary>
        private string _signature = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }

        /// <summary>
        /// Tag 20 string; empty is skipped.
        /// </summary>
        private string _other = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"other", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string other
        {
            get { return _other; }
            set { _other = value; }
        }

        /// <summary>
        /// Tag 21 int alongside type at tag 7; the class places no relation between them.
        /// </summary>
        private int _subType = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"subType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int subType
        {
            get { return _subType; }
            set { _subType = value; }
        }

        /// <summary>
        /// Tag 22 long, the last tag ChatMessage shares with OffChatMessage; zero is skipped.
        /// </summary>
        private long _seqNo = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"seqNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long seqNo
        {
            get { return _seqNo; }
            set { _seqNo = value; }
        }

        /// <summary>
        /// When OffChatMessage bytes are read into this class, an offend field at tag 23 has no
        /// matching property and goes here instead.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same 22 fields and tags as ChatMessage, plus offend at tag 23; keep the shared part
    /// identical to ChatMessage.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OffChatMessage")]
    public class OffChatMessage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null by default and after reading bytes with no tag 1, as in ChatMessage.
        /// </summary>
        private PBMessage.MessageHead _messageHead = null;

        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"messageHead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBMessage.MessageHead messageHead
        {
            get { return _messageHead; }
            set { _messageHead = value; }
        }

        /// <summary>
        /// Tag 2 string, key byte 18, matching ChatMessage.fromUserId.
        /// </summary>
        private string _fromUserId = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fromUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string fromUserId
        {
            get { return _fromUserId; }
            set { _fromUserId = value; }
        }

        private string _fromUserName = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"fromUserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string fromUserName
        {
            get { return _fromUserName; }
            set { _fromUserName = value; }
        }

        private string _toUserId = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"toUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string toUserId
        {
            get { return _toUserId; }
            set { _toUserId = value; }
        }

        private string _toUserName = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"toUserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string toUserName
        {
            get { return _toUserName; }
            set { _toUserName = value; }
        }

        /// <summary>
        /// Tag 6 long, matching ChatMessage.timeSend, so the two types agree on this field.
        /// </summary>
        private long _timeSend = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"timeSend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long timeSend
        {
            get { return _timeSend; }
            set { _timeSend = value; }
        }

        private int _type = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _content = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        private string _objectId = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"objectId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string objectId
        {
            get { return _objectId; }
            set { _objectId = value; }
        }

        private string _fileName = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"fileName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string fileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        private bool _isEncrypt = default(bool);

        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"isEncrypt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isEncrypt
        {
            get { return _isEncrypt; }
            set { _isEncrypt = value; }
        }

        private long _deleteTime = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"deleteTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long deleteTime
        {
            get { return _deleteTime; }
            set { _deleteTime = value; }
        }

        private bool _isReadDel = default(bool);

        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"isReadDel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isReadDel
        {
            get { return _isReadDel; }
            set { _isReadDel = value; }
        }

        private long _fileSize = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"fileSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long fileSize
        {
            get { return _fileSize; }
            set { _fileSize = value; }
        }

        private long _fileTime = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"fileTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long fileTime
        {
            get { return _fileTime; }
            set { _fileTime = value; }
        }

        /// <summary>
        /// Tag 16 double, matching ChatMessage.location_x; 0.0 is not sent.
        /// </summary>
        private double _location_x = default(double);

        [global::System.ComponentModel.DefaultValue(default(double))]
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"location_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double location_x
        {
            get { return _location_x; }
            set { _location_x = value; }
        }

        private double _location_y = default(double);

        [global::System.ComponentModel.DefaultValue(default(double))]
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"location_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double location_y
        {
            get { return _location_y; }
            set { _location_y = value; }
        }

        private int _encryptType = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"encryptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int encryptType
        {
            get { return _encryptType; }
            set { _encryptType = value; }
        }

        private string _signature = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }

        private string _other = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"other", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string other
        {
            get { return _other; }
            set { _other = value; }
        }

        private int _subType = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"subType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int subType
        {
            get { return _subType; }
            set { _subType = value; }
        }

        /// <summary>
        /// Tag 22 long, matching ChatMessage.seqNo.
        /// </summary>
        private long _seqNo = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"seqNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long seqNo
        {
            get { return _seqNo; }
            set { _seqNo = value; }
        }

        /// <summary>
        /// Tag 23 bool: key (23 &lt;&lt; 3) | 0 = 184, two bytes. False is skipped, so an
        /// OffChatMessage with offend false writes the same bytes as a ChatMessage with the same
        /// values.
        /// </summary>
        private bool _offend = default(bool);

        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"offend", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool offend
        {
            get { return _offend; }
            set { _offend = value; }
        }

        /// <summary>
        /// Holds any fields with tags this class does not declare, as in the other messages.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a head plus token, password, deviceId and version at tags 2 to 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AuthMessage")]
    public class AuthMessage : global::ProtoBuf.IExtensible
    {
        private PBMessage.MessageHead _messageHead = null;

        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"messageHead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBMessage.MessageHead messageHead
        {
            get { return _messageHead; }
            set { _messageHead = value; }
        }

        /// <summary>
        /// Tag 2 here, while AuthRespMessageProBuf carries its token at tag 4, so the two messages
        /// share the field name but not the tag.
        /// </summary>
        private string _token = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }

        /// <summary>
        /// Tag 3 string; the class applies no transformation to it, and the value goes out exactly
        /// as assigned.
        /// </summary>
        private string _password = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// Tag 4 string; empty is not sent.
        /// </summary>
        private string _deviceId = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"deviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deviceId
        {
            get { return _deviceId; }
            set { _deviceId = value; }
        }

        /// <summary>
        /// Tag 5 int; a version of 0 is not written and reads back as 0.
        /// </summary>
        private int _version = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// Same extension holder pattern as the other messages.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a head, status, arg, token and resources at tags 1 to 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AuthRespMessageProBuf")]
    public class AuthRespMessageProBuf : global::ProtoBuf.IExtensible
    {
        private PBMessage.MessageHead _messageHead = null;

        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"messageHead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBMessage.MessageHead messageHead
        {
            get { return _messageHead; }
            set { _messageHead = value; }
        }

        /// <summary>
        /// Tag 2 int; a status of 0 equals the default and is not sent, so it cannot be told apart
        /// from a missing status.
        /// </summary>
        private int _status = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Tag 3 string; empty is not written.
        /// </summary>
        private string _arg = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"arg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string arg
        {
            get { return _arg; }
            set { _arg = value; }
        }

        /// <summary>
        /// Tag 4 string; not interchangeable on the wire with AuthMessage.token at tag 2.
        /// </summary>
        private string _token = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }

        /// <summary>
        /// Tag 5 string; empty is skipped.
        /// </summary>
        private string _resources = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"resources", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string resources
        {
            get { return _resources; }
            set { _resources = value; }
        }

        /// <summary>
        /// Same extension holder pattern as the other messages.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a head, a status and a messageId at tags 1 to 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MessageReceiptStatusProBuf")]
    public class MessageReceiptStatusProBuf : global::ProtoBuf.IExtensible
    {
        private PBMessage.MessageHead _messageHead = null;

        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"messageHead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBMessage.MessageHead messageHead
        {
            get { return _messageHead; }
            set { _messageHead = value; }
        }

        /// <summary>
        /// Tag 2 int; 0 is the default and is never written.
        /// </summary>
        private int _status = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// This messageId is separate from messageHead.messageId; the class does not copy one into
        /// the other.
        /// </summary>
        private string _messageId = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"messageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string messageId
        {
            get { return _messageId; }
            set { _messageId = value; }
        }

        /// <summary>
        /// Same extension holder pattern as the other messages.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a head and a jid at tags 1 and 2, laid out like ExitGroupMessageProBuf and
    /// GroupMessageRespProBuf, plus seconds at tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"JoinGroupMessageProBuf")]
    public class JoinGroupMessageProBuf : global::ProtoBuf.IExtensible
    {
        private PBMessage.MessageHead _messageHead = null;

        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"messageHead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBMessage.MessageHead messageHead
        {
            get { return _messageHead; }
            set { _messageHead = value; }
        }

        /// <summary>
        /// Tag 2 string; empty is not sent.
        /// </summary>
        private string _jid = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"jid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string jid
        {
            get { return _jid; }
            set { _jid = value; }
        }

        /// <summary>
        /// Tag 3 long; GroupMessageRespProBuf uses tag 3 for an int status, so these layouts agree
        /// only through tag 2. A seconds value of 0 is not written.
        /// </summary>
        private long _seconds = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long seconds
        {
            get { return _seconds; }
            set { _seconds = value; }
        }

        /// <summary>
        /// Same extension holder pattern as the other messages.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only a head and a jid. If join bytes are read into this class, the seconds value at
    /// tag 3 goes into the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExitGroupMessageProBuf")]
    public class ExitGroupMessageProBuf : global::ProtoBuf.IExtensible
    {
        private PBMessage.MessageHead _messageHead = null;

        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"messageHead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBMessage.MessageHead messageHead
        {
            get { return _messageHead; }
            set { _messageHead = value; }
        }

        /// <summary>
        /// Tag 2 string, matching the jid tag of the other group messages.
        /// </summary>
        private string _jid = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"jid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string jid
        {
            get { return _jid; }
            set { _jid = value; }
        }

        /// <summary>
        /// Same extension holder pattern as the other messages.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a head, jid, status and isExit at tags 1 to 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GroupMessageRespProBuf")]
    public class GroupMessageRespProBuf : global::ProtoBuf.IExtensible
    {
        private PBMessage.MessageHead _messageHead = null;

        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"messageHead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBMessage.MessageHead messageHead
        {
            get { return _messageHead; }
            set { _messageHead = value; }
        }

        private string _jid = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"jid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string jid
        {
            get { return _jid; }
            set { _jid = value; }
        }

        /// <summary>
        /// Tag 3 int; 0 is not written, so a status of 0 reads back the same as a missing one.
        /// </summary>
        private int _status = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Tag 4 bool, key (4 &lt;&lt; 3) | 0 = 32; false is skipped.
        /// </summary>
        private bool _isExit = default(bool);

        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isExit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isExit
        {
            get { return _isExit; }
            set { _isExit = value; }
        }

        /// <summary>
        /// Same extension holder pattern as the other messages.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a head, jid, size, startTime and endTime at tags 1 to 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PullMessageHistoryRecordReqProBuf")]
    public class PullMessageHistoryRecordReqProBuf : global::ProtoBuf.IExtensible
    {
        private PBMessage.MessageHead _messageHead = null;

        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"messageHead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBMessage.MessageHead messageHead
        {
            get { return _messageHead; }
            set { _messageHead = value; }
        }

        private string _jid = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"jid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string jid
        {
            get { return _jid; }
            set { _jid = value; }
        }

        /// <summary>
        /// Tag 3 int; a size of 0 is not sent, and no range is enforced here, so negative values
        /// are written as ten-byte varints.
        /// </summary>
        private int _size = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int size
        {
            get { return _size; }
            set { _size = value; }
        }

        /// <summary>
        /// Tag 4 long; the class does not check it against endTime, so any order of the two goes
        /// out as set.
        /// </summary>
        private long _startTime = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        /// <summary>
        /// Tag 5 long; zero is not written.
        /// </summary>
        private long _endTime = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// Same extension holder pattern as the other messages.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
