using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WinFrmTalk
{
    /// <summary>
    /// Process-wide message bus: a message sent under a token reaches every action registered under
    /// that token for the message's type, on the sender's thread. A recipient that is a disposed
    /// control gets nothing more and is dropped.
    /// </summary>
    public class Messenger
    {
        private class Registration
        {
            public WeakReference Recipient;
            public string Token;
            public Type MessageType;
            public Delegate Action;
        }

        public static Messenger Default { get; } = new Messenger();

        private readonly List<Registration> registrations = new List<Registration>();

        public void Register<T>(object recipient, string token, Action<T> action)
        {
            lock (registrations)
            {
                registrations.Add(new Registration { Recipient = new WeakReference(recipient), Token = token, MessageType = typeof(T), Action = action });
            }
        }

        /// <summary>
        /// The same as above: the action holds its recipient whatever keepTargetAlive says, and a
        /// recipient is dropped only once it is a disposed control.
        /// </summary>
        public void Register<T>(object recipient, string token, Action<T> action, bool keepTargetAlive)
        {
            Register(recipient, token, action);
        }

        public void Send<T>(T message, string token)
        {
            var receivers = new List<Action<T>>();
            lock (registrations)
            {
                registrations.RemoveAll(r => IsGone(r.Recipient.Target));
                foreach (var r in registrations)
                {
                    if (r.Token == token && r.MessageType == typeof(T))
                    {
                        receivers.Add((Action<T>)r.Action);
                    }
                }
            }
            foreach (var action in receivers)
            {
                action(message);
            }
        }

        private static bool IsGone(object recipient)
        {
            return recipient == null || (recipient is Control control && control.IsDisposed);
        }
    }
}
