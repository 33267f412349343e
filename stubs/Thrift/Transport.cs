// Stand-in for the Thrift runtime's transports (socket, framed, server socket): see README.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Thrift.Transport
{
	public class TTransportException : IOException
	{
		public TTransportException(string message) : base(message) { }
		public TTransportException(string message, Exception inner) : base(message, inner) { }
	}

	public abstract class TTransport : IDisposable
	{
		public abstract bool IsOpen { get; }
		public abstract void Open();
		public abstract void Close();
		public abstract int Read(byte[] buf, int off, int len);
		public abstract void Write(byte[] buf, int off, int len);
		public virtual void Flush() { }

		public void ReadAll(byte[] buf, int off, int len)
		{
			int got = 0;
			while (got < len)
			{
				int n = Read(buf, off + got, len - got);
				if (n <= 0)
					throw new TTransportException("Connection closed after " + got + " of " + len + " bytes");
				got += n;
			}
		}

		public void Dispose() { Close(); }
	}

	public class TSocket : TTransport
	{
		private readonly string host;
		private readonly int port;
		private TcpClient client;
		private NetworkStream stream;

		public TSocket(string host, int port)
		{
			this.host = host;
			this.port = port;
		}

		// An accepted server-side connection.
		public TSocket(TcpClient client)
		{
			this.client = client;
			stream = client.GetStream();
		}

		public override bool IsOpen { get { return client != null && client.Connected; } }

		public override void Open()
		{
			if (IsOpen)
				return;
			try
			{
				client = new TcpClient();
				client.Connect(host, port);
				stream = client.GetStream();
			}
			catch (SocketException e)
			{
				Close();
				throw new TTransportException("Cannot connect to " + host + ":" + port + ": " + e.Message, e);
			}
		}

		public override void Close()
		{
			if (client != null)
				client.Close();
			client = null;
			stream = null;
		}

		public override int Read(byte[] buf, int off, int len)
		{
			if (stream == null)
				throw new TTransportException("Socket not open");
			return stream.Read(buf, off, len);
		}

		public override void Write(byte[] buf, int off, int len)
		{
			if (stream == null)
				throw new TTransportException("Socket not open");
			stream.Write(buf, off, len);
		}

		public override void Flush()
		{
			if (stream != null)
				stream.Flush();
		}
	}

	// Each message travels as a 4-byte big-endian length followed by that many bytes.
	public class TFramedTransport : TTransport
	{
		private readonly TTransport inner;
		private readonly MemoryStream writeBuf = new MemoryStream();
		private byte[] frame = new byte[0];
		private int framePos;

		public TFramedTransport(TTransport transport)
		{
			inner = transport;
		}

		public override bool IsOpen { get { return inner.IsOpen; } }
		public override void Open() { inner.Open(); }
		public override void Close() { inner.Close(); }

		public override int Read(byte[] buf, int off, int len)
		{
			if (framePos == frame.Length)
			{
				byte[] head = new byte[4];
				inner.ReadAll(head, 0, 4);
				int size = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
				if (size < 0)
					throw new TTransportException("Bad frame size " + size);
				frame = new byte[size];
				framePos = 0;
				inner.ReadAll(frame, 0, size);
			}
			int n = Math.Min(len, frame.Length - framePos);
			Buffer.BlockCopy(frame, framePos, buf, off, n);
			framePos += n;
			return n;
		}

		public override void Write(byte[] buf, int off, int len)
		{
			writeBuf.Write(buf, off, len);
		}

		public override void Flush()
		{
			int size = (int)writeBuf.Length;
			byte[] head = { (byte)(size >> 24), (byte)(size >> 16), (byte)(size >> 8), (byte)size };
			byte[] data = new byte[4 + size];
			Buffer.BlockCopy(head, 0, data, 0, 4);
			Buffer.BlockCopy(writeBuf.GetBuffer(), 0, data, 4, size);
			writeBuf.SetLength(0);
			inner.Write(data, 0, data.Length);
			inner.Flush();
		}
	}

	// Listens on 127.0.0.1:port and hands out accepted connections as TSocket.
	public class TServerSocket
	{
		private readonly TcpListener listener;

		public TServerSocket(int port)
		{
			listener = new TcpListener(IPAddress.Loopback, port);
			// Lets a server restart on the same port while old connections linger in TIME_WAIT.
			listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
		}

		public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

		public void Listen()
		{
			listener.Start();
		}

		public TTransport Accept()
		{
			try
			{
				return new TSocket(listener.AcceptTcpClient());
			}
			catch (SocketException e)
			{
				throw new TTransportException("Accept failed: " + e.Message, e);
			}
			catch (ObjectDisposedException e)
			{
				throw new TTransportException("Server socket closed", e);
			}
		}

		public void Close()
		{
			listener.Stop();
		}
	}
}
