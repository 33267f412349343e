// Session service of the Ydin PBX (Thrift port 9001): client, processor, argument/result structs and interface.
using System;
using System.Text;

/// <summary>
/// Carries four remote calls (login, logout, get_permissionlist and get_user_language) over Thrift
/// protocols, with one argument struct and one result struct for each call. On the caller's side,
/// each call runs send_X and then recv_X. send_X writes a Call message holding the args struct and
/// flushes it. recv_X reads the reply into the result struct and then returns Success, rethrows
/// Serr or throws an application exception. On the serving side, Processor maps each method name to
/// a handler; the handler reads the args, calls the Iface implementation, packs the return value or
/// ServerError into the result struct and writes a Reply carrying the request's sequence id. Both
/// sides must agree on field ids: args use ids 1 upward, and results use 0 for the return value and
/// 1 for ServerError.
/// </summary>
public class sessionService {
public sessionService() {
}
// Client class: sends Thrift RPCs to the remote service.
public class Client : baseService.Client, sessionService.Iface, baseService.Iface {
// Client constructor
public Client(Thrift.Protocol.TProtocol prot) : this(prot, prot) {

}
// Client constructor with separate protocols
public Client(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) : base(iprot, oprot) {

}
/// <summary>
/// Blocking round trip: the request is fully written and flushed before any reply is read.
/// recv_login takes the next message on iprot_ as this call's reply, because nothing here compares
/// the reply's sequence id with the one sent.
/// </summary>
public  string login(string username, string password, string domain, string resource, string request_date, string browser_tz) {
send_login(username, password, domain, resource, request_date, browser_tz);
return recv_login();

}

/// <summary>
/// Every argument, null included, goes through a property setter, so every flag in args.__isset
/// becomes true. Write still tests each value for null, so a null argument is left out of the
/// message rather than sent as an empty string.
/// </summary>
public  void send_login(string username, string password, string domain, string resource, string request_date, string browser_tz) {
// The message name must equal a key the Processor constructor puts in processMap_, otherwise the
// request never reaches login_Process.
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("login", Thrift.Protocol.TMessageType.Call, seqid_));
login_args args = new login_args();
args.Username = username;
args.Password = password;
args.Domain = domain;
args.Resource = resource;
args.Request_date = request_date;
args.Browser_tz = browser_tz;
args.Write(oprot_);
oprot_.WriteMessageEnd();
// Flushing hands any buffered bytes to the transport; without it recv_login could wait on a reply
// to a request that was never sent.
oprot_.Transport.Flush();
}

/// <summary>
/// Four outcomes are possible. An Exception-type message is rethrown as a TApplicationException. A
/// reply with success set returns the value. A reply with serr set rethrows the server's
/// ServerError. A reply with neither field ends in MissingResult.
/// </summary>
public  string recv_login() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
// The message end is consumed before throwing, so iprot_ is left at a message boundary for the
// next call.
iprot_.ReadMessageEnd();
throw x;
}
login_result result = new login_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
// success is tested before serr. A struct carrying both fields returns the value and drops the
// error.
if (result.__isset.success)
{
return result.Success;
}
if (result.__isset.serr) {
  throw result.Serr;
}
// Reached when the reply struct held no field. For example, if the server's login returns null,
// login_result.Write omits the null Success, and the Read here leaves both flags false.
throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "login failed: unknown result");
}

/// <summary>
/// There is no return value, so success means only that neither recv_logout nor send_logout threw.
/// </summary>
public  void logout(string token) {
send_logout(token);
recv_logout();

}

public  void send_logout(string token) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("logout", Thrift.Protocol.TMessageType.Call, seqid_));
logout_args args = new logout_args();
args.Token = token;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// Unlike the other recv methods, a reply with no fields is the normal result here: when serr is
/// not set, the method simply returns.
/// </summary>
public  void recv_logout() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
logout_result result = new logout_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.serr) {
  throw result.Serr;
}
return;
}

/// <summary>
/// Returns the List instance that get_permissionlist_result.Read built, with one string per wire
/// element, in wire order.
/// </summary>
public  System.Collections.Generic.List<string> get_permissionlist(string token) {
send_get_permissionlist(token);
return recv_get_permissionlist();

}

public  void send_get_permissionlist(string token) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("get_permissionlist", Thrift.Protocol.TMessageType.Call, seqid_));
get_permissionlist_args args = new get_permissionlist_args();
args.Token = token;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// An empty permission list still arrives as success, because the server writes the field for any
/// non-null list, so a count of 0 yields an empty List, not MissingResult.
/// </summary>
public  System.Collections.Generic.List<string> recv_get_permissionlist() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
get_permissionlist_result result = new get_permissionlist_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.success)
{
return result.Success;
}
if (result.__isset.serr) {
  throw result.Serr;
}
// Only a null list from the server's handler, or a reply with no fields at all, leads here.
throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "get_permissionlist failed: unknown result");
}

/// <summary>
/// Same send-then-receive pattern as login, taking only the token.
/// </summary>
public  string get_user_language(string token) {
send_get_user_language(token);
return recv_get_user_language();

}

public  void send_get_user_language(string token) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("get_user_language", Thrift.Protocol.TMessageType.Call, seqid_));
get_user_language_args args = new get_user_language_args();
args.Token = token;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// Outcomes follow recv_login. A null language returned by the server's handler is omitted on the
/// wire and ends in the MissingResult exception below.
/// </summary>
public  string recv_get_user_language() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
get_user_language_result result = new get_user_language_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.success)
{
return result.Success;
}
if (result.__isset.serr) {
  throw result.Serr;
}
throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "get_user_language failed: unknown result");
}

}
/// <summary>
/// Server-side dispatcher. iface goes to the base processor, which handles the baseService methods,
/// and is also kept here with its session type so the four handlers below can reach it.
/// </summary>
public class Processor : baseService.Processor, Thrift.TProcessor {
/// <summary>
/// The same object given to the base constructor, held with the sessionService.Iface type so the
/// session methods can be called.
/// </summary>
private sessionService.Iface iface_;
public Processor(sessionService.Iface iface) : base(iface) {
iface_ = iface;
// Each key must equal the name the Client writes in WriteMessageBegin, and each handler echoes
// that name in its Reply.
processMap_["login"] = login_Process;
processMap_["logout"] = logout_Process;
processMap_["get_permissionlist"] = get_permissionlist_Process;
processMap_["get_user_language"] = get_user_language_Process;
}

/// <summary>
/// This method does not read the message header, only the args and the message end, so the
/// dispatcher must have consumed the header already and pass its seqid in.
/// </summary>
public void login_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
login_args args = new login_args();
args.Read(iprot);
// The request message is finished before the handler runs, so iprot sits at the next message
// boundary whatever the handler does.
iprot.ReadMessageEnd();
login_result result = new login_result();
// Only ServerError becomes part of a reply. Any other exception leaves this method before anything
// is written to oprot, so no Reply is sent for that request.
try {
result.Success = iface_.login(args.Username, args.Password, args.Domain, args.Resource, args.Request_date, args.Browser_tz);
} catch (ServerError serr) {
result.Serr = serr;
}
// The Reply echoes the request's seqid unchanged.
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("login", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// Same shape as login_Process. Because logout returns nothing, a successful call replies with a
/// result struct that has no fields.
/// </summary>
public void logout_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
logout_args args = new logout_args();
args.Read(iprot);
iprot.ReadMessageEnd();
logout_result result = new logout_result();
try {
iface_.logout(args.Token);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("logout", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// A null list returned by the handler still marks success as set, but Write then writes no field
/// and, through its else-if, skips Serr too. The client therefore sees MissingResult.
/// </summary>
public void get_permissionlist_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
get_permissionlist_args args = new get_permissionlist_args();
args.Read(iprot);
iprot.ReadMessageEnd();
get_permissionlist_result result = new get_permissionlist_result();
try {
result.Success = iface_.get_permissionlist(args.Token);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_permissionlist", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// Same shape as login_Process. A null language from the handler reaches the client as
/// MissingResult.
/// </summary>
public void get_user_language_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
get_user_language_args args = new get_user_language_args();
args.Read(iprot);
iprot.ReadMessageEnd();
get_user_language_result result = new get_user_language_result();
try {
result.Success = iface_.get_user_language(args.Token);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_user_language", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

}

/// <summary>
/// Arguments for login: six string fields with ids 1 to 6. Each field has a backing field and an
/// Isset flag, so Write can tell which ones to send.
/// </summary>
[Serializable]
public class login_args : Thrift.Protocol.TBase
{
private string _username;
private string _password;
private string _domain;
private string _resource;
private string _request_date;
private string _browser_tz;

/// <summary>
/// The setters turn these flags on and nothing in this class turns them off, so assigning a
/// property, even to null, marks the field set for the life of the instance.
/// </summary>
[Serializable]
public struct Isset {
public bool username;
public bool password;
public bool domain;
public bool resource;
public bool request_date;
public bool browser_tz;
}
/// <summary>
/// Public so that code holding the struct can test which fields Read actually received.
/// </summary>
public Isset __isset;
public string Username {
get
{
return _username;
}
set
{
// The flag is raised before the value is stored, so a null value also counts as set. That is why
// Write checks for null as well.
__isset.username = true;
this._username = value;
}
}

public string Password {
get
{
return _password;
}
set
{
__isset.password = true;
this._password = value;
}
}

public string Domain {
get
{
return _domain;
}
set
{
__isset.domain = true;
this._domain = value;
}
}

public string Resource {
get
{
return _resource;
}
set
{
__isset.resource = true;
this._resource = value;
}
}

public string Request_date {
get
{
return _request_date;
}
set
{
__isset.request_date = true;
this._request_date = value;
}
}

public string Browser_tz {
get
{
return _browser_tz;
}
set
{
__isset.browser_tz = true;
this._browser_tz = value;
}
}

public login_args() {
}

/// <summary>
/// Reads fields until the Stop marker, matching them by id rather than by position. A known id with
/// an unexpected wire type, or an unknown id, is skipped, so extra or mistyped fields do not break
/// parsing.
/// </summary>
public void Read (Thrift.Protocol.TProtocol iprot)
{
iprot.ReadStructBegin();
while (true)
{
Thrift.Protocol.TField field = iprot.ReadFieldBegin();
// Stop closes the struct; without this break the loop would go on reading past it.
if (field.Type == Thrift.Protocol.TType.Stop) { 
  break;
}
switch (field.ID)
{
case 1:
  if (field.Type == Thrift.Protocol.TType.String) {
    // Assigning through the property records in __isset.username that the field arrived.
    Username = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.String) {
    Password = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
  if (field.Type == Thrift.Protocol.TType.String) {
    Domain = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 4:
  if (field.Type == Thrift.Protocol.TType.String) {
    Resource = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 5:
  if (field.Type == Thrift.Protocol.TType.String) {
    Request_date = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 6:
  if (field.Type == Thrift.Protocol.TType.String) {
    Browser_tz = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
// Skip consumes the whole value according to its wire type, so the next ReadFieldBegin starts on a
// field header.
default: 
  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  break;
}
iprot.ReadFieldEnd();
}
iprot.ReadStructEnd();
}

/// <summary>
/// Writes, in id order, only the fields that are both set and non-null, then the Stop marker that
/// Read depends on to end its loop.
/// </summary>
public void Write(Thrift.Protocol.TProtocol oprot) {
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("login_args");
oprot.WriteStructBegin(struc);
// A single TField is reused for every field, and each branch overwrites Name, Type and ID before
// WriteFieldBegin.
Thrift.Protocol.TField field = new Thrift.Protocol.TField();
if (Username != null && __isset.username) {
field.Name = "username";
field.Type = Thrift.Protocol.TType.String;
field.ID = 1;
oprot.WriteFieldBegin(field);
oprot.WriteString(Username);
oprot.WriteFieldEnd();
}
if (Password != null && __isset.password) {
field.Name = "password";
field.Type = Thrift.Protocol.TType.String;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteString(Password);
oprot.WriteFieldEnd();
}
if (Domain != null && __isset.domain) {
field.Name = "domain";
field.Type = Thrift.Protocol.TType.String;
field.ID = 3;
oprot.WriteFieldBegin(field);
oprot.WriteString(Domain);
oprot.WriteFieldEnd();
}
if (Resource != null && __isset.resource) {
field.Name = "resource";
field.Type = Thrift.Protocol.TType.String;
field.ID = 4;
oprot.WriteFieldBegin(field);
oprot.WriteString(Resource);
oprot.WriteFieldEnd();
}
if (Request_date != null && __isset.request_date) {
field.Name = "request_date";
field.Type = Thrift.Protocol.TType.String;
field.ID = 5;
oprot.WriteFieldBegin(field);
oprot.WriteString(Request_date);
oprot.WriteFieldEnd();
}
if (Browser_tz != null && __isset.browser_tz) {
field.Name = "browser_tz";
field.Type = Thrift.Protocol.TType.String;
field.ID = 6;
oprot.WriteFieldBegin(field);
oprot.WriteString(Browser_tz);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

/// <summary>
/// Prints every property whatever __isset says. Appending a null string adds nothing, so unset
/// fields show as blank.
/// </summary>
public override string ToString() {
StringBuilder __sb = new StringBuilder("login_args(");
__sb.Append("Username: ");
__sb.Append(Username);
__sb.Append(",Password: ");
__sb.Append(Password);
__sb.Append(",Domain: ");
__sb.Append(Domain);
__sb.Append(",Resource: ");
__sb.Append(Resource);
__sb.Append(",Request_date: ");
__sb.Append(Request_date);
__sb.Append(",Browser_tz: ");
__sb.Append(Browser_tz);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for login: id 0 holds the returned string and id 1 holds a ServerError thrown by the
/// handler.
/// </summary>
[Serializable]
public class login_result : Thrift.Protocol.TBase
{
private string _success;
private ServerError _serr;

[Serializable]
public struct Isset {
public bool success;
public bool serr;
}
public Isset __isset;
public string Success {
get
{
return _success;
}
set
{
__isset.success = true;
this._success = value;
}
}

public ServerError Serr {
get
{
return _serr;
}
set
{
__isset.serr = true;
this._serr = value;
}
}

/// <summary>
/// Same loop as login_args.Read, but field 0 is expected to be a string and field 1 a struct.
/// </summary>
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
  if (field.Type == Thrift.Protocol.TType.String) {
    Success = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 1:
  if (field.Type == Thrift.Protocol.TType.Struct) {
    // Assigning the new instance marks serr as set even before its own Read fills it in.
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

/// <summary>
/// Writes at most one field. Because of the else-if, success takes precedence, and Serr is
/// considered only when success was never set.
/// </summary>
public void Write(Thrift.Protocol.TProtocol oprot) {
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("login_result");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();

if (this.__isset.success) {
  if (Success != null) {
    field.Name = "Success";
    field.Type = Thrift.Protocol.TType.String;
    field.ID = 0;
    oprot.WriteFieldBegin(field);
    oprot.WriteString(Success);
    oprot.WriteFieldEnd();
  }
}

else if (this.__isset.serr) {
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

/// <summary>
/// A null Serr prints as &lt;null&gt;, while a null Success prints as nothing.
/// </summary>
public override string ToString() {
StringBuilder __sb = new StringBuilder("login_result(");
__sb.Append("Success: ");
__sb.Append(Success);
__sb.Append(",Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for logout: one string field, the token, with id 1. Read and Write follow the same
/// rules as login_args.
/// </summary>
[Serializable]
public class logout_args : Thrift.Protocol.TBase
{
private string _token;

[Serializable]
public struct Isset {
public bool token;
}
public Isset __isset;
public string Token {
get
{
return _token;
}
set
{
__isset.token = true;
this._token = value;
}
}

public logout_args() {
}

/// <summary>
/// Unknown ids are skipped, so only field 1 with the string type can set Token.
/// </summary>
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
default: 
  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  break;
}
iprot.ReadFieldEnd();
}
iprot.ReadStructEnd();
}

public void Write(Thrift.Protocol.TProtocol oprot) {
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("logout_args");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();
// A token that is null, or was never assigned, is left out, and the struct goes on the wire with
// only its Stop marker.
if (Token != null && __isset.token) {
field.Name = "token";
field.Type = Thrift.Protocol.TType.String;
field.ID = 1;
oprot.WriteFieldBegin(field);
oprot.WriteString(Token);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("logout_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for logout: only id 1, because logout returns nothing. An empty struct on the wire means
/// the call succeeded.
/// </summary>
[Serializable]
public class logout_result : Thrift.Protocol.TBase
{
private ServerError _serr;

[Serializable]
public struct Isset {
public bool serr;
}
public Isset __isset;
public ServerError Serr {
get
{
return _serr;
}
set
{
__isset.serr = true;
this._serr = value;
}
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("logout_result");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();

// Set only when the handler threw a ServerError; otherwise the reply contains just the Stop
// marker.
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
StringBuilder __sb = new StringBuilder("logout_result(");
__sb.Append("Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for get_permissionlist: the token as string field 1, handled the same way as in
/// logout_args.
/// </summary>
[Serializable]
public class get_permissionlist_args : Thrift.Protocol.TBase
{
private string _token;

[Serializable]
public struct Isset {
public bool token;
}
public Isset __isset;
public string Token {
get
{
return _token;
}
set
{
__isset.token = true;
this._token = value;
}
}

public get_permissionlist_args() {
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
default: 
  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  break;
}
iprot.ReadFieldEnd();
}
iprot.ReadStructEnd();
}

public void Write(Thrift.Protocol.TProtocol oprot) {
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_permissionlist_args");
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
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("get_permissionlist_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for get_permissionlist: id 0 is a list of strings and id 1 is a ServerError.
/// </summary>
[Serializable]
public class get_permissionlist_result : Thrift.Protocol.TBase
{
private System.Collections.Generic.List<string> _success;
private ServerError _serr;

[Serializable]
public struct Isset {
public bool success;
public bool serr;
}
public Isset __isset;
public System.Collections.Generic.List<string> Success {
get
{
return _success;
}
set
{
__isset.success = true;
this._success = value;
}
}

public ServerError Serr {
get
{
return _serr;
}
set
{
__isset.serr = true;
this._serr = value;
}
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
  // The list header gives the element count, and exactly that many strings are read. For a count
  // of 0 the result is an empty, non-null List, and success is still set.
  if (field.Type == Thrift.Protocol.TType.List) {
    {
      // A new List is assigned first, which sets success before any element is read. Elements are
      // then added to that same instance.
      Success = new System.Collections.Generic.List<string>();
      Thrift.Protocol.TList _list17 = iprot.ReadListBegin();
      for( int _i18 = 0; _i18 < _list17.Count; ++_i18)
      {
        string _elem19 = null;
        _elem19 = iprot.ReadString();
        Success.Add(_elem19);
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_permissionlist_result");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();

if (this.__isset.success) {
  if (Success != null) {
    field.Name = "Success";
    field.Type = Thrift.Protocol.TType.List;
    field.ID = 0;
    oprot.WriteFieldBegin(field);
    {
    // The header records the element type and Success.Count before the strings, and the reader
    // uses that count to know how many to read. The list therefore must not change while Write
    // runs.
    oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.String, Success.Count));
    foreach (string _iter20 in Success)
    {
    oprot.WriteString(_iter20);
    }
    oprot.WriteListEnd();
    }
    oprot.WriteFieldEnd();
  }
}

else if (this.__isset.serr) {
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
StringBuilder __sb = new StringBuilder("get_permissionlist_result(");
__sb.Append("Success: ");
// Appending the List calls List.ToString, which yields the type name rather than the elements.
__sb.Append(Success);
__sb.Append(",Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for get_user_language: the token as string field 1, with the same rules as
/// logout_args.
/// </summary>
[Serializable]
public class get_user_language_args : Thrift.Protocol.TBase
{
private string _token;

[Serializable]
public struct Isset {
public bool token;
}
public Isset __isset;
public string Token {
get
{
return _token;
}
set
{
__isset.token = true;
this._token = value;
}
}

public get_user_language_args() {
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
default: 
  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  break;
}
iprot.ReadFieldEnd();
}
iprot.ReadStructEnd();
}

public void Write(Thrift.Protocol.TProtocol oprot) {
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_user_language_args");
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
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("get_user_language_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for get_user_language: id 0 is the language string and id 1 is a ServerError.
/// </summary>
[Serializable]
public class get_user_language_result : Thrift.Protocol.TBase
{
private string _success;
private ServerError _serr;

[Serializable]
public struct Isset {
public bool success;
public bool serr;
}
public Isset __isset;
public string Success {
get
{
return _success;
}
set
{
__isset.success = true;
this._success = value;
}
}

public ServerError Serr {
get
{
return _serr;
}
set
{
__isset.serr = true;
this._serr = value;
}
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
  if (field.Type == Thrift.Protocol.TType.String) {
    Success = iprot.ReadString();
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_user_language_result");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();

// As in login_result, success takes precedence, and a null Success writes nothing at all.
if (this.__isset.success) {
  if (Success != null) {
    field.Name = "Success";
    field.Type = Thrift.Protocol.TType.String;
    field.ID = 0;
    oprot.WriteFieldBegin(field);
    oprot.WriteString(Success);
    oprot.WriteFieldEnd();
  }
}

else if (this.__isset.serr) {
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
StringBuilder __sb = new StringBuilder("get_user_language_result(");
__sb.Append("Success: ");
__sb.Append(Success);
__sb.Append(",Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// The contract that Processor calls and Client implements. An implementation reports failures to
/// callers by throwing ServerError, the only exception type the Processor turns into a reply.
/// </summary>
public interface Iface : baseService.Iface {
string login(string username, string password, string domain, string resource, string request_date, string browser_tz);
void logout(string token);
System.Collections.Generic.List<string> get_permissionlist(string token);
string get_user_language(string token);
}

}
