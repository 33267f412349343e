#pragma warning disable 1591

using System;

namespace Ydin.NetConnector {

  /// <summary>
  /// Сервис пакетной работы с справочником лицензий.
  /// </summary>
  public class applicenseService {

    public class Client : baseService.Client, applicenseService.Iface {
      public Client(Thrift.Protocol.TProtocol prot) : this(prot, prot)
      {
      }

      public Client(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) : base (iprot, oprot)
      {
      }

      public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TApplicense>> read(string token, ORMFilter filter)
      {
        send_read(token, filter);
        return recv_read();
      }

      public void send_read(string token, ORMFilter filter)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("read", Thrift.Protocol.TMessageType.Call, seqid_));
        read_args args = new read_args();
        args.Token = token;
        args.Filter = filter;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TApplicense>> recv_read()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        read_result result = new read_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.serr) {
          throw result.Serr;
        }
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "read failed: unknown result");
      }

      public System.Collections.Generic.List<TApplicense> save(string token, System.Collections.Generic.List<TApplicense> applicenses)
      {
        send_save(token, applicenses);
        return recv_save();
      }

      public void send_save(string token, System.Collections.Generic.List<TApplicense> applicenses)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("save", Thrift.Protocol.TMessageType.Call, seqid_));
        save_args args = new save_args();
        args.Token = token;
        args.Applicenses = applicenses;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public System.Collections.Generic.List<TApplicense> recv_save()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        save_result result = new save_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.serr) {
          throw result.Serr;
        }
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "save failed: unknown result");
      }

      public void destroy(string token, System.Collections.Generic.List<TApplicense> applicenses)
      {
        send_destroy(token, applicenses);
        recv_destroy();
      }

      public void send_destroy(string token, System.Collections.Generic.List<TApplicense> applicenses)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("destroy", Thrift.Protocol.TMessageType.Call, seqid_));
        destroy_args args = new destroy_args();
        args.Token = token;
        args.Applicenses = applicenses;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public void recv_destroy()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        destroy_result result = new destroy_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.serr) {
          throw result.Serr;
        }
        return;
      }

    }
    public class Processor : baseService.Processor, Thrift.TProcessor {
      public Processor(Iface iface)
        : base(iface)
      {
        iface_ = iface;
        processMap_["read"] = read_Process;
        processMap_["save"] = save_Process;
        processMap_["destroy"] = destroy_Process;
      }

      new private Iface iface_;

      new public bool Process(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        try
        {
          Thrift.Protocol.TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          processMap_.TryGetValue(msg.Name, out fn);
          if (fn == null) {
            Thrift.Protocol.TProtocolUtil.Skip(iprot, Thrift.Protocol.TType.Struct);
            iprot.ReadMessageEnd();
            Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
            oprot.WriteMessageBegin(new Thrift.Protocol.TMessage(msg.Name, Thrift.Protocol.TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            return true;
          }
          fn(msg.SeqID, iprot, oprot);
        }
        catch (System.IO.IOException)
        {
          return false;
        }
        return true;
      }

      public void read_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        read_args args = new read_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        read_result result = new read_result();
        try {
          result.Success = iface_.read(args.Token, args.Filter);
        } catch (ServerError serr) {
          result.Serr = serr;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("read", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void save_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        save_args args = new save_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        save_result result = new save_result();
        try {
          result.Success = iface_.save(args.Token, args.Applicenses);
        } catch (ServerError serr) {
          result.Serr = serr;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("save", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void destroy_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        destroy_args args = new destroy_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        destroy_result result = new destroy_result();
        try {
          iface_.destroy(args.Token, args.Applicenses);
        } catch (ServerError serr) {
          result.Serr = serr;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("destroy", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

    }


    #if !SILVERLIGHT
    [Serializable]
    #endif
    public class read_args : Thrift.Protocol.TBase
    {
      private string _token;
      private ORMFilter _filter;

      public string Token
      {
        get {
          return _token;
        }
        set {
          __isset.token = true;
          this._token = value;
        }
      }

      public ORMFilter Filter
      {
        get {
          return _filter;
        }
        set {
          __isset.filter = true;
          this._filter = value;
        }
      }


      public Isset __isset;
      #if !SILVERLIGHT
      [Serializable]
      #endif
      public struct Isset {
        public bool token;
        public bool filter;
      }

      public read_args() {
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.String) {
                Token = iprot.ReadString();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                Filter = new ORMFilter();
                Filter.Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }

      public void Write(Thrift.Protocol.TProtocol oprot) {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("read_args");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (Token != null && __isset.token) {
          field.Name = "token";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Token);
          oprot.WriteFieldEnd();
        }
        if (Filter != null && __isset.filter) {
          field.Name = "filter";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          Filter.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("read_args(");
        __sb.Append("Token: ");
        __sb.Append(Token);
        __sb.Append(",Filter: ");
        __sb.Append(Filter== null ? "<null>" : Filter.ToString());
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    #if !SILVERLIGHT
    [Serializable]
    #endif
    public class read_result : Thrift.Protocol.TBase
    {
      private System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TApplicense>> _success;
      private ServerError _serr;

      public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TApplicense>> Success
      {
        get {
          return _success;
        }
        set {
          __isset.success = true;
          this._success = value;
        }
      }

      public ServerError Serr
      {
        get {
          return _serr;
        }
        set {
          __isset.serr = true;
          this._serr = value;
        }
      }


      public Isset __isset;
      #if !SILVERLIGHT
      [Serializable]
      #endif
      public struct Isset {
        public bool success;
        public bool serr;
      }

      public read_result() {
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 0:
              if (field.Type == Thrift.Protocol.TType.Map) {
                {
                  Success = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TApplicense>>();
                  Thrift.Protocol.TMap _map70 = iprot.ReadMapBegin();
                  for( int _i71 = 0; _i71 < _map70.Count; ++_i71)
                  {
                    int _key72;
                    System.Collections.Generic.List<TApplicense> _val73;
                    _key72 = iprot.ReadI32();
                    {
                      _val73 = new System.Collections.Generic.List<TApplicense>();
                      Thrift.Protocol.TList _list74 = iprot.ReadListBegin();
                      for( int _i75 = 0; _i75 < _list74.Count; ++_i75)
                      {
                        TApplicense _elem76;
                        _elem76 = new TApplicense();
                        _elem76 = new TApplicense();
                        _elem76.Read(iprot);
                        _val73.Add(_elem76);
                      }
                      iprot.ReadListEnd();
                    }
                    Success[_key72] = _val73;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                Serr = new ServerError();
                Serr.Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }

      public void Write(Thrift.Protocol.TProtocol oprot) {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("read_result");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();

        if (this.__isset.success) {
          if (Success != null) {
            field.Name = "Success";
            field.Type = Thrift.Protocol.TType.Map;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            {
              oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.List, Success.Count));
              foreach (int _iter77 in Success.Keys)
              {
                oprot.WriteI32(_iter77);
                {
                  oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Success[_iter77].Count));
                  foreach (TApplicense _iter78 in Success[_iter77])
                  {
                    _iter78.Write(oprot);
                  }
                  oprot.WriteListEnd();
                }
              }
              oprot.WriteMapEnd();
            }
            oprot.WriteFieldEnd();
          }
        } else if (this.__isset.serr) {
          if (Serr != null) {
            field.Name = "Serr";
            field.Type = Thrift.Protocol.TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            Serr.Write(oprot);
            oprot.WriteFieldEnd();
          }
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("read_result(");
        __sb.Append("Success: ");
        __sb.Append(Success);
        __sb.Append(",Serr: ");
        __sb.Append(Serr== null ? "<null>" : Serr.ToString());
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    #if !SILVERLIGHT
    [Serializable]
    #endif
    public class save_args : Thrift.Protocol.TBase
    {
      private string _token;
      private System.Collections.Generic.List<TApplicense> _applicenses;

      public string Token
      {
        get {
          return _token;
        }
        set {
          __isset.token = true;
          this._token = value;
        }
      }

      public System.Collections.Generic.List<TApplicense> Applicenses
      {
        get {
          return _applicenses;
        }
        set {
          __isset.applicenses = true;
          this._applicenses = value;
        }
      }


      public Isset __isset;
      #if !SILVERLIGHT
      [Serializable]
      #endif
      public struct Isset {
        public bool token;
        public bool applicenses;
      }

      public save_args() {
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.String) {
                Token = iprot.ReadString();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.List) {
                {
                  Applicenses = new System.Collections.Generic.List<TApplicense>();
                  Thrift.Protocol.TList _list79 = iprot.ReadListBegin();
                  for( int _i80 = 0; _i80 < _list79.Count; ++_i80)
                  {
                    TApplicense _elem81;
                    _elem81 = new TApplicense();
                    _elem81 = new TApplicense();
                    _elem81.Read(iprot);
                    Applicenses.Add(_elem81);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }

      public void Write(Thrift.Protocol.TProtocol oprot) {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("save_args");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (Token != null && __isset.token) {
          field.Name = "token";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Token);
          oprot.WriteFieldEnd();
        }
        if (Applicenses != null && __isset.applicenses) {
          field.Name = "applicenses";
          field.Type = Thrift.Protocol.TType.List;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          {
            oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Applicenses.Count));
            foreach (TApplicense _iter82 in Applicenses)
            {
              _iter82.Write(oprot);
            }
            oprot.WriteListEnd();
          }
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("save_args(");
        __sb.Append("Token: ");
        __sb.Append(Token);
        __sb.Append(",Applicenses: ");
        __sb.Append(Applicenses);
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    #if !SILVERLIGHT
    [Serializable]
    #endif
    public class save_result : Thrift.Protocol.TBase
    {
      private System.Collections.Generic.List<TApplicense> _success;
      private ServerError _serr;

      public System.Collections.Generic.List<TApplicense> Success
      {
        get {
          return _success;
        }
        set {
          __isset.success = true;
          this._success = value;
        }
      }

      public ServerError Serr
      {
        get {
          return _serr;
        }
        set {
          __isset.serr = true;
          this._serr = value;
        }
      }


      public Isset __isset;
      #if !SILVERLIGHT
      [Serializable]
      #endif
      public struct Isset {
        public bool success;
        public bool serr;
      }

      public save_result() {
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 0:
              if (field.Type == Thrift.Protocol.TType.List) {
                {
                  Success = new System.Collections.Generic.List<TApplicense>();
                  Thrift.Protocol.TList _list83 = iprot.ReadListBegin();
                  for( int _i84 = 0; _i84 < _list83.Count; ++_i84)
                  {
                    TApplicense _elem85;
                    _elem85 = new TApplicense();
                    _elem85 = new TApplicense();
                    _elem85.Read(iprot);
                    Success.Add(_elem85);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                Serr = new ServerError();
                Serr.Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }

      public void Write(Thrift.Protocol.TProtocol oprot) {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("save_result");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();

        if (this.__isset.success) {
          if (Success != null) {
            field.Name = "Success";
            field.Type = Thrift.Protocol.TType.List;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            {
              oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Success.Count));
              foreach (TApplicense _iter86 in Success)
              {
                _iter86.Write(oprot);
              }
              oprot.WriteListEnd();
            }
            oprot.WriteFieldEnd();
          }
        } else if (this.__isset.serr) {
          if (Serr != null) {
            field.Name = "Serr";
            field.Type = Thrift.Protocol.TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            Serr.Write(oprot);
            oprot.WriteFieldEnd();
          }
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("save_result(");
        __sb.Append("Success: ");
        __sb.Append(Success);
        __sb.Append(",Serr: ");
        __sb.Append(Serr== null ? "<null>" : Serr.ToString());
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    #if !SILVERLIGHT
    [Serializable]
    #endif
    public class destroy_args : Thrift.Protocol.TBase
    {
      private string _token;
      private System.Collections.Generic.List<TApplicense> _applicenses;

      public string Token
      {
        get {
          return _token;
        }
        set {
          __isset.token = true;
          this._token = value;
        }
      }

      public System.Collections.Generic.List<TApplicense> Applicenses
      {
        get {
          return _applicenses;
        }
        set {
          __isset.applicenses = true;
          this._applicenses = value;
        }
      }


      public Isset __isset;
      #if !SILVERLIGHT
      [Serializable]
      #endif
      public struct Isset {
        public bool token;
        public bool applicenses;
      }

      public destroy_args() {
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.String) {
                Token = iprot.ReadString();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.List) {
                {
                  Applicenses = new System.Collections.Generic.List<TApplicense>();
                  Thrift.Protocol.TList _list87 = iprot.ReadListBegin();
                  for( int _i88 = 0; _i88 < _list87.Count; ++_i88)
                  {
                    TApplicense _elem89;
                    _elem89 = new TApplicense();
                    _elem89 = new TApplicense();
                    _elem89.Read(iprot);
                    Applicenses.Add(_elem89);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }

      public void Write(Thrift.Protocol.TProtocol oprot) {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("destroy_args");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (Token != null && __isset.token) {
          field.Name = "token";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Token);
          oprot.WriteFieldEnd();
        }
        if (Applicenses != null && __isset.applicenses) {
          field.Name = "applicenses";
          field.Type = Thrift.Protocol.TType.List;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          {
            oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Applicenses.Count));
            foreach (TApplicense _iter90 in Applicenses)
            {
              _iter90.Write(oprot);
            }
            oprot.WriteListEnd();
          }
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("destroy_args(");
        __sb.Append("Token: ");
        __sb.Append(Token);
        __sb.Append(",Applicenses: ");
        __sb.Append(Applicenses);
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    #if !SILVERLIGHT
    [Serializable]
    #endif
    public class destroy_result : Thrift.Protocol.TBase
    {
      private ServerError _serr;

      public ServerError Serr
      {
        get {
          return _serr;
        }
        set {
          __isset.serr = true;
          this._serr = value;
        }
      }


      public Isset __isset;
      #if !SILVERLIGHT
      [Serializable]
      #endif
      public struct Isset {
        public bool serr;
      }

      public destroy_result() {
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                Serr = new ServerError();
                Serr.Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }

      public void Write(Thrift.Protocol.TProtocol oprot) {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("destroy_result");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();

        if (this.__isset.serr) {
          if (Serr != null) {
            field.Name = "Serr";
            field.Type = Thrift.Protocol.TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            Serr.Write(oprot);
            oprot.WriteFieldEnd();
          }
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("destroy_result(");
        __sb.Append("Serr: ");
        __sb.Append(Serr== null ? "<null>" : Serr.ToString());
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    public interface Iface : baseService.Iface {
      System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TApplicense>> read(string token, ORMFilter filter);
      System.Collections.Generic.List<TApplicense> save(string token, System.Collections.Generic.List<TApplicense> applicenses);
      void destroy(string token, System.Collections.Generic.List<TApplicense> applicenses);
    }

  }

}
