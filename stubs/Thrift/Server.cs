// Stand-in for the Thrift runtime's processor contract, application exception and a threaded server: see README.
using System;
using System.Collections.Generic;
using System.Threading;
using Thrift.Protocol;
using Thrift.Transport;

namespace Thrift
{
	public interface TProcessor
	{
		bool Process(TProtocol iprot, TProtocol oprot);
	}

	// A protocol-level failure sent in place of a reply (unknown method, missing result...).
	public class TApplicationException : Exception
	{
		public enum ExceptionType
		{
			Unknown, UnknownMethod, InvalidMessageType, WrongMethodName, BadSequenceID, MissingResult, InternalError, ProtocolError
		}

		public ExceptionType Type { get; private set; }

		public TApplicationException(ExceptionType type, string message) : base(message)
		{
			Type = type;
		}

		// Wire form: a struct with 1:string message, 2:i32 type.
		public static TApplicationException Read(TProtocol iprot)
		{
			string message = null;
			ExceptionType type = ExceptionType.Unknown;
			iprot.ReadStructBegin();
			while (true)
			{
				TField field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
					break;
				if (field.ID == 1 && field.Type == TType.String)
					message = iprot.ReadString();
				else if (field.ID == 2 && field.Type == TType.I32)
					type = (ExceptionType)iprot.ReadI32();
				else
					TProtocolUtil.Skip(iprot, field.Type);
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			return new TApplicationException(type, message);
		}

		public void Write(TProtocol oprot)
		{
			oprot.WriteStructBegin(new TStruct("TApplicationException"));
			if (!string.IsNullOrEmpty(Message))
			{
				oprot.WriteFieldBegin(new TField("message", TType.String, 1));
				oprot.WriteString(Message);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldBegin(new TField("type", TType.I32, 2));
			oprot.WriteI32((int)Type);
			oprot.WriteFieldEnd();
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}

	namespace Server
	{
		// Serves framed binary-protocol calls on 127.0.0.1:port, one thread per connection, each
		// call handed to the processor. Start() returns once the port is listening; Stop() (or Dispose) closes
		// the listener and every open connection.
		public class TThreadedServer : IDisposable
		{
			private readonly TProcessor processor;
			private readonly TServerSocket serverSocket;
			private readonly List<TTransport> clients = new List<TTransport>();
			private Thread acceptThread;
			private volatile bool stopped;

			public TThreadedServer(TProcessor processor, int port)
			{
				this.processor = processor;
				serverSocket = new TServerSocket(port);
			}

			public int Port { get { return serverSocket.Port; } }

			public void Start()
			{
				serverSocket.Listen();
				acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "Thrift server " + Port };
				acceptThread.Start();
			}

			public void Stop()
			{
				stopped = true;
				serverSocket.Close();
				lock (clients)
				{
					foreach (TTransport client in clients)
						client.Close();
					clients.Clear();
				}
				if (acceptThread != null)
					acceptThread.Join(2000);
			}

			public void Dispose() { Stop(); }

			private void AcceptLoop()
			{
				while (!stopped)
				{
					TTransport client;
					try
					{
						client = serverSocket.Accept();
					}
					catch (TTransportException)
					{
						return;
					}
					lock (clients)
						clients.Add(client);
					new Thread(() => Serve(client)) { IsBackground = true }.Start();
				}
			}

			private void Serve(TTransport client)
			{
				// Framed transport and binary protocol are fixed here, unlike the Thrift runtime's
				// servers, which build them from transport and protocol factories given to their
				// constructor.
				TProtocol prot = new TBinaryProtocol(new TFramedTransport(client));
				try
				{
					while (!stopped && processor.Process(prot, prot))
					{
					}
				}
				catch (Exception e)
				{
					if (!stopped)
						Console.Error.WriteLine("Thrift server: " + e.Message);
				}
				finally
				{
					client.Close();
					lock (clients)
						clients.Remove(client);
				}
			}
		}
	}
}
