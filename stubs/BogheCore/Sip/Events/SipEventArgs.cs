// Stand-in for BogheCore's SIP events (registration, stack, call, messaging, subscription): see README.
using System;
using System.Collections.Generic;

namespace BogheCore.Sip.Events
{
    public enum RegistrationEventTypes
    {
        INPROGRESS,
        SUCCEEDED,
        FAILED,
        UN_INPROGRESS,
        UN_SUCCEEDED,
        UN_FAILED
    }

    public class RegistrationEventArgs : EventArgs
    {
        public RegistrationEventArgs(RegistrationEventTypes type, string phrase)
        {
            Type = type;
            Phrase = phrase;
        }

        public RegistrationEventTypes Type { get; private set; }
        public string Phrase { get; private set; }
    }

    public enum StackEventTypes
    {
        STOPPED,
        START_FAILED,
        NAME_RESOLUTION_ERROR,
        REQUIRE_REATTACHMENT
    }

    public class StackEventArgs : EventArgs
    {
        public StackEventArgs(StackEventTypes type, string phrase)
        {
            Type = type;
            Phrase = phrase;
        }

        public StackEventTypes Type { get; private set; }
        public string Phrase { get; private set; }
    }

    public enum InviteEventTypes
    {
        INCOMING,
        INPROGRESS,
        RINGING,
        EARLY_MEDIA,
        MEDIA_UPDATED,
        CONNECTED,
        TERMINATING,
        TERMINATED,
        LOCAL_HOLD_OK,
        LOCAL_HOLD_NOK,
        LOCAL_RESUME_OK,
        LOCAL_RESUME_NOK,
        REMOTE_HOLD,
        REMOTE_RESUME,
        LOCAL_TRANSFER_TRYING,
        LOCAL_TRANSFER_FAILED,
        LOCAL_TRANSFER_ACCEPTED,
        LOCAL_TRANSFER_COMPLETED
    }

    /// <summary>A call event; GetExtra("session") gives the session it is about.</summary>
    public class InviteEventArgs : EventArgs
    {
        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public InviteEventArgs(long sessionId, InviteEventTypes type, string phrase)
        {
            SessionId = sessionId;
            Type = type;
            Phrase = phrase;
        }

        public long SessionId { get; private set; }
        public InviteEventTypes Type { get; private set; }
        public string Phrase { get; private set; }

        public InviteEventArgs AddExtra(string key, object value)
        {
            extras[key] = value;
            return this;
        }

        public object GetExtra(string key)
        {
            object value;
            return extras.TryGetValue(key, out value) ? value : null;
        }
    }

    public enum MessagingEventTypes
    {
        FAILURE
    }

    public class MessagingEventArgs : EventArgs
    {
        public MessagingEventArgs(MessagingEventTypes type)
        {
            Type = type;
        }

        public MessagingEventTypes Type { get; private set; }
    }

    public enum SubscriptionEventTypes
    {
        INCOMING_NOTIFY
    }

    public class SubscriptionEventArgs : EventArgs
    {
        public SubscriptionEventArgs(SubscriptionEventTypes type, MySubscriptionSession.EVENT_PACKAGE_TYPE package, byte[] content)
        {
            Type = type;
            Package = package;
            Content = content;
        }

        public SubscriptionEventTypes Type { get; private set; }
        public MySubscriptionSession.EVENT_PACKAGE_TYPE Package { get; private set; }
        public byte[] Content { get; private set; }
    }
}
