// Stand-in for BogheCore's SIP service (registration, codecs, the events of the stack): see README.
using System;
using BogheCore.Model;
using BogheCore.Sip;
using BogheCore.Sip.Events;

namespace BogheCore.Services.Impl
{
    public class SipService : ISipService
    {
        readonly IConfigurationService configurationService;
        int? codecs;
        string codecsPriority;

        public event EventHandler<RegistrationEventArgs> onRegistrationEvent;
        public event EventHandler<StackEventArgs> onStackEvent;
        public event EventHandler<InviteEventArgs> onInviteEvent;
        public event EventHandler<MessagingEventArgs> onMessagingEvent;
        public event EventHandler<SubscriptionEventArgs> onSubscriptionEvent;
        /// <summary>Never raised: the stand-in has no presence timer.</summary>
        public event EventHandler onHyperAvailabilityTimedout { add { } remove { } }

        public SipService(IConfigurationService configurationService)
        {
            this.configurationService = configurationService;
            SipStack = new MySipStack(this, configurationService);
        }

        public MySipStack SipStack { get; private set; }

        /// <summary>As last set; until then, as the configuration keeps it (every codec by default).</summary>
        public int Codecs
        {
            get { return codecs ?? configurationService.Get(Configuration.ConfFolder.CONFIGURATION_ENTRY_MEDIA, Configuration.ConfEntry.MEDIA_CODECS, org.doubango.tinyWRAP.SipStack.AllCodecs); }
            set { codecs = value; }
        }

        public string CodecsPriority
        {
            get { return codecsPriority ?? configurationService.Get(Configuration.ConfFolder.CONFIGURATION_ENTRY_MEDIA, Configuration.ConfEntry.MEDIA_CODECS_PRIORITY, Configuration.DEFAULT_MEDIA_CODECS_PRIORITY); }
            set { codecsPriority = value; }
        }

        public bool IsRegistered
        {
            get { return SipStack.IsRegistered; }
        }

        public bool Register()
        {
            return SipStack.Register();
        }

        public bool UnRegister()
        {
            return SipStack.UnRegister();
        }

        internal void Raise(EventArgs e)
        {
            if (e is InviteEventArgs) Raise(onInviteEvent, (InviteEventArgs)e);
            else if (e is RegistrationEventArgs) Raise(onRegistrationEvent, (RegistrationEventArgs)e);
            else if (e is SubscriptionEventArgs) Raise(onSubscriptionEvent, (SubscriptionEventArgs)e);
            else if (e is StackEventArgs) Raise(onStackEvent, (StackEventArgs)e);
            else if (e is MessagingEventArgs) Raise(onMessagingEvent, (MessagingEventArgs)e);
        }

        void Raise<T>(EventHandler<T> handler, T e)
        {
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
