namespace WinFrmTalk.Model
{
    /// <summary>
    /// Message types; the numbers are the "type" values on the chat socket.
    /// </summary>
    public enum kWCMessageType
    {
        Text = 1,
        Image = 2,
        Voice = 3,
        Location = 4,
        Gif = 5,
        Video = 6,
        Audio = 7,
        Card = 8,
        File = 9,
        /// <summary>
        /// A bundle of forwarded chat records.
        /// </summary>
        History = 10,
        Reply = 11,
        ImageTextSingle = 12,
        ImageTextMany = 13,
        RedPacket = 14,
        TRANSFER = 15,
        Type_Dice = 16,
        Type_Rps = 17,
        RoomVerityConfirm = 18,
        LiveShare = 19,
        MeetingGroupShare = 20,
        AudioChatCancel = 21,
        // Push-to-talk in a group.
        TYPE_TALK_JOIN = 22,
        TYPE_TALK_REQUEST = 23,
        TYPE_TALK_RELEASE = 24,
        TYPE_TALK_LEFT = 25,
        TYPE_TALK_ONLINE = 26,
        // Customer-service notices about a leave word: objectId its id, content its state.
        TYPE_LEAVE_ADD = 27,
        TYPE_LEAVE_UPDATE = 28,
        // Customer service: a visitor handed to another agent (content the ServiceListChatItem as
        // JSON; not kept), and the agent's request that the visitor rate the service.
        TYPE_SERVICE_TRANSFER = 29,
        TYPE_SERVICE_ASSESS = 30,
    }
}
