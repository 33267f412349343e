// Stand-in for BogheCore's service contracts and service manager: see README.
using System;
using System.Threading;
using BogheCore.Events;
using BogheCore.Model;
using BogheCore.Services.Impl;
using BogheCore.Sip;
using BogheCore.Sip.Events;

namespace BogheCore.Services
{
    public interface IConfigurationService
    {
        /// <summary>Raised on the caller's thread when Set changes a value.</summary>
        event EventHandler<ConfigurationEventArgs> onConfigurationEvent;

        string Get(Configuration.ConfFolder folder, Configuration.ConfEntry entry, string defaultValue);
        int Get(Configuration.ConfFolder folder, Configuration.ConfEntry entry, int defaultValue);
        bool Get(Configuration.ConfFolder folder, Configuration.ConfEntry entry, bool defaultValue);
        bool Set(Configuration.ConfFolder folder, Configuration.ConfEntry entry, string value);
        bool Set(Configuration.ConfFolder folder, Configuration.ConfEntry entry, int value);
        bool Set(Configuration.ConfFolder folder, Configuration.ConfEntry entry, bool value);
    }

    /// <summary>The SIP service. Its events come from the stack's own thread, never the UI thread.</summary>
    public interface ISipService
    {
        event EventHandler<RegistrationEventArgs> onRegistrationEvent;
        event EventHandler<StackEventArgs> onStackEvent;
        event EventHandler<InviteEventArgs> onInviteEvent;
        event EventHandler<MessagingEventArgs> onMessagingEvent;
        event EventHandler<SubscriptionEventArgs> onSubscriptionEvent;
        event EventHandler onHyperAvailabilityTimedout;

        MySipStack SipStack { get; }
        bool IsRegistered { get; }
        /// <summary>Mask of enabled codecs (org.doubango.tinyWRAP.tdav_codec_id_t bits).</summary>
        int Codecs { get; set; }
        /// <summary>Codec ids in order of preference, comma separated.</summary>
        string CodecsPriority { get; set; }

        bool Register();
        bool UnRegister();
    }

    public interface ISoundService
    {
        bool PlayRingTone();
        bool StopRingTone();
        bool PlayRingBackTone();
        bool StopRingBackTone();
        bool PlayHangup();
        bool PlayConnectionChanged(bool connected);
        bool PlayDTMF(int tone);
    }

    public interface IXcapService
    {
    }

    /// <summary>Runs a delegate on the thread that created the service manager (the UI thread).</summary>
    public class SyncDispatcher
    {
        readonly SynchronizationContext context;

        internal SyncDispatcher(SynchronizationContext context)
        {
            this.context = context;
        }

        public object Invoke(Delegate method, params object[] args)
        {
            if (context == null || SynchronizationContext.Current == context)
            {
                return method.DynamicInvoke(args);
            }
            object result = null;
            context.Send(delegate { result = method.DynamicInvoke(args); }, null);
            return result;
        }
    }

    public class ServiceManager
    {
        protected ServiceManager()
        {
            Dispatcher = new SyncDispatcher(SynchronizationContext.Current);
            ConfigurationService = new ConfigurationService();
            SoundService = new SoundService();
            XcapService = new XcapService();
            SipService = new SipService(ConfigurationService);
        }

        public IConfigurationService ConfigurationService { get; private set; }
        public ISipService SipService { get; private set; }
        public ISoundService SoundService { get; private set; }
        public IXcapService XcapService { get; private set; }
        public SyncDispatcher Dispatcher { get; private set; }

        /// <summary>Starts the SIP stack (Register also starts it).</summary>
        public bool Start()
        {
            return SipService.SipStack.Start();
        }

        /// <summary>Stops the SIP stack: calls end, registration is dropped, STOPPED is reported.</summary>
        public bool Stop()
        {
            return SipService.SipStack.Stop();
        }
    }

    public class Win32ServiceManager : ServiceManager
    {
        static Win32ServiceManager sharedManager;
        static readonly object sync = new object();

        Win32ServiceManager()
        {
        }

        /// <summary>The one service manager of the process, made on first use (do that on the UI thread).</summary>
        public static Win32ServiceManager SharedManager
        {
            get
            {
                lock (sync)
                {
                    if (sharedManager == null)
                    {
                        sharedManager = new Win32ServiceManager();
                    }
                    return sharedManager;
                }
            }
        }
    }
}
