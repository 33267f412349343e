// Base of every generated Ydin service: the client's protocols, the processor's method table and the common interface.
using System;
using System.Collections.Generic;

public class baseService {
public baseService() {
}
// Client class: holds the protocols and sequence id that the derived clients' send_/recv_ methods use.
public class Client : baseService.Iface {
public Client(Thrift.Protocol.TProtocol prot) : this(prot, prot) {

}
public Client(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
iprot_ = iprot;
oprot_ = oprot;
}
protected Thrift.Protocol.TProtocol iprot_;
protected Thrift.Protocol.TProtocol oprot_;
protected int seqid_;

public Thrift.Protocol.TProtocol InputProtocol {
get { return iprot_; }
}
public Thrift.Protocol.TProtocol OutputProtocol {
get { return oprot_; }
}

}
// Processor class: derived processors fill processMap_ with one handler per method name.
public class Processor : Thrift.TProcessor {
private baseService.Iface iface_;
public Processor(baseService.Iface iface) {
iface_ = iface;
}
protected delegate void ProcessFunction(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot);
protected Dictionary<string, ProcessFunction> processMap_ = new Dictionary<string, ProcessFunction>();

public bool Process(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
try {
Thrift.Protocol.TMessage msg = iprot.ReadMessageBegin();
ProcessFunction fn;
processMap_.TryGetValue(msg.Name, out fn);
if (fn == null) {
Thrift.Protocol.TProtocolUtil.Skip(iprot, Thrift.Protocol.TType.Struct);
iprot.ReadMessageEnd();
Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '"+msg.Name+"'");
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage(msg.Name, Thrift.Protocol.TMessageType.Exception, msg.SeqID));
x.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
return true;
}
fn(msg.SeqID, iprot, oprot);
} catch (System.IO.IOException) {
return false;
}
return true;
}

}
public interface Iface {
}

}
