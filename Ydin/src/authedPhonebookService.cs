/*
 * Carries fifteen remote operations over Thrift in both directions, with one serializable args
 * struct and one result struct per operation. A caller uses Client, where each public operation
 * runs its send_ step, which packs the parameters into the matching *_args struct and writes a
 * Call message, and then its recv_ step, which reads the *_result struct and returns the value or
 * throws. A server wraps an Iface implementation in Processor. Process looks up the incoming
 * message name in processMap_ and hands off to a *_Process method, which decodes the args, calls
 * the implementation and writes a Reply. Every operation takes a token string as its first
 * argument.
 */
using System;
using System.Text;

/// <summary>
/// Holds no state of its own and works only as a namespace. Client, Processor, Iface and every
/// *_args and *_result struct are nested inside it, so outside code names them as
/// authedPhonebookService.Client, authedPhonebookService.Iface and so on.
/// </summary>
public class authedPhonebookService {
/// <summary>
/// Takes no arguments and sets nothing. An instance of the outer class carries no data, and all
/// behaviour lives in the nested types.
/// </summary>
public authedPhonebookService() {
}
// Client class: sends Thrift RPCs to the remote service.
public class Client : baseService.Client, authedPhonebookService.Iface, baseService.Iface {
// Client constructor
public Client(Thrift.Protocol.TProtocol prot) : this(prot, prot) {

}
// Client constructor with separate protocols
public Client(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) : base(iprot, oprot) {

}
/// <summary>
/// Makes a blocking round trip. The whole request is written and flushed before anything is read
/// back, so a returned string means the server's reply has been fully consumed. The value is
/// whatever the server put in create_contact_result field 0.
/// </summary>
public  string create_contact(string token, int phonebookid, Contact param, System.Collections.Generic.List<Contactnumber> numbers, string phonebooktype, string group) {
// send_ must run before recv_ on the same connection, because recv_ simply reads the next message
// that arrives and has no request of its own to send.
send_create_contact(token, phonebookid, param, numbers, phonebooktype, group);
return recv_create_contact();

}

/// <summary>
/// Writes exactly one Call message named create_contact, whose body is a create_contact_args struct
/// with the six parameters as fields 1 to 6. Each parameter goes through a property setter, so all
/// six isset flags become true. Reference-typed parameters passed as null are still left off the
/// wire by the null checks in create_contact_args.Write.
/// </summary>
public  void send_create_contact(string token, int phonebookid, Contact param, System.Collections.Generic.List<Contactnumber> numbers, string phonebooktype, string group) {
// The message name must match the key registered in the server's processMap_ exactly, or the
// server answers with an UnknownMethod exception instead of running the operation. The sequence id
// comes from the inherited seqid_ field.
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("create_contact", Thrift.Protocol.TMessageType.Call, seqid_));
create_contact_args args = new create_contact_args();
args.Token = token;
args.Phonebookid = phonebookid;
args.Param = param;
args.Numbers = numbers;
args.Phonebooktype = phonebooktype;
args.Group = group;
// Serializes the args struct between WriteMessageBegin and WriteMessageEnd, so the server's Read
// finds the struct as the message body.
args.Write(oprot_);
oprot_.WriteMessageEnd();
// Flushes the transport so the request bytes leave any buffer before recv_ starts blocking on a
// reply.
oprot_.Transport.Flush();
}

/// <summary>
/// Reads the next message from iprot_ without comparing its name or sequence id to the request, so
/// a reply is paired with its call only by order on the connection. The outcome is decided in a
/// fixed order: an Exception-type message is rethrown as a TApplicationException, then a set
/// success field is returned, then a set serr field is thrown, and a reply with neither raises
/// MissingResult.
/// </summary>
public  string recv_create_contact() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
// An Exception-type message carries a TApplicationException body instead of a result struct. The
// server's Process sends one of these, for example, when the method name is not in processMap_.
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
// The message end is consumed before throwing, so the protocol stands at a message boundary and
// the next call on this client starts reading at the right place.
iprot_.ReadMessageEnd();
throw x;
}
// A fresh result object starts with both isset flags false, so after Read the flags show exactly
// which fields the reply contained.
create_contact_result result = new create_contact_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
// Success is checked before serr. If a reply held both fields, the string would be returned and
// the error ignored, although the server-side Write only ever emits one of the two.
if (result.__isset.success)
{
return result.Success;
}
// throw compiles only because ServerError derives from Exception. The object decoded from field 1
// reaches the caller unchanged, with whatever fields the server filled in.
if (result.__isset.serr) {
  throw result.Serr;
}
// Reached when the reply had neither field. For example, if the implementation returns null, the
// server's result.Success is assigned, but create_contact_result.Write skips field 0 because of
// its null check, so the client raises MissingResult instead of returning null.
throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "create_contact failed: unknown result");
}

/// <summary>
/// Follows the same request and reply pattern as create_contact. The Contact value travels under
/// the name attributecontact as field 3, and numbers, phonebooktype and group take fields 4, 5 and
/// 6.
/// </summary>
public  string update_contact(string token, int phonebookid, Contact attributecontact, System.Collections.Generic.List<Contactnumber> numbers, string phonebooktype, string group) {
send_update_contact(token, phonebookid, attributecontact, numbers, phonebooktype, group);
return recv_update_contact();

}

/// <summary>
/// Builds update_contact_args from all six parameters. A null numbers list leaves field 4 out of
/// the message entirely instead of sending an empty list, so the server sees the difference between
/// null and empty.
/// </summary>
public  void send_update_contact(string token, int phonebookid, Contact attributecontact, System.Collections.Generic.List<Contactnumber> numbers, string phonebooktype, string group) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("update_contact", Thrift.Protocol.TMessageType.Call, seqid_));
update_contact_args args = new update_contact_args();
args.Token = token;
args.Phonebookid = phonebookid;
args.Attributecontact = attributecontact;
args.Numbers = numbers;
args.Phonebooktype = phonebooktype;
args.Group = group;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// Decodes update_contact_result with the same precedence as the other string-returning calls: a
/// transport-level exception first, then success, then serr, then MissingResult when the reply is
/// empty.
/// </summary>
public  string recv_update_contact() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
update_contact_result result = new update_contact_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.success)
{
return result.Success;
}
if (result.__isset.serr) {
  throw result.Serr;
}
throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "update_contact failed: unknown result");
}

/// <summary>
/// Sends a single Contactnumber struct as field 3 with no Contact and no list. The string result
/// comes back in field 0 of update_contactnumber_result.
/// </summary>
public  string update_contactnumber(string token, int phonebookid, Contactnumber attributenumber) {
send_update_contactnumber(token, phonebookid, attributenumber);
return recv_update_contactnumber();

}

/// <summary>
/// Only three fields go on the wire. phonebookid is an int, so once assigned it is written even
/// when it is 0.
/// </summary>
public  void send_update_contactnumber(string token, int phonebookid, Contactnumber attributenumber) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("update_contactnumber", Thrift.Protocol.TMessageType.Call, seqid_));
update_contactnumber_args args = new update_contactnumber_args();
args.Token = token;
args.Phonebookid = phonebookid;
args.Attributenumber = attributenumber;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// A null string returned by the server-side implementation surfaces here as MissingResult, because
/// the null Success field is never written.
/// </summary>
public  string recv_update_contactnumber() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
update_contactnumber_result result = new update_contactnumber_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.success)
{
return result.Success;
}
if (result.__isset.serr) {
  throw result.Serr;
}
throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "update_contactnumber failed: unknown result");
}

/// <summary>
/// Identifies the target by the rdn string and the phonebook id. The server's reply string is
/// returned as is.
/// </summary>
public  string delete_contact(string token, int phonebookid, string rdn) {
send_delete_contact(token, phonebookid, rdn);
return recv_delete_contact();

}

/// <summary>
/// rdn is written as field 3 of type String only when it is non-null. A null rdn sends only fields
/// 1 and 2, and the server's args.Rdn then stays null.
/// </summary>
public  void send_delete_contact(string token, int phonebookid, string rdn) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("delete_contact", Thrift.Protocol.TMessageType.Call, seqid_));
delete_contact_args args = new delete_contact_args();
args.Token = token;
args.Phonebookid = phonebookid;
args.Rdn = rdn;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// Same four-way outcome as the other string-returning recv_ methods, reading
/// delete_contact_result.
/// </summary>
public  string recv_delete_contact() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
delete_contact_result result = new delete_contact_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.success)
{
return result.Success;
}
if (result.__isset.serr) {
  throw result.Serr;
}
throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "delete_contact failed: unknown result");
}

/// <summary>
/// Seven parameters go out and a list of Contact structs comes back. An empty list is a valid
/// answer and arrives as a list with count 0, which is different from the MissingResult raised when
/// the server returns null.
/// </summary>
public  System.Collections.Generic.List<Contact> get_contact(string token, int phonebookid, string filter, string phonebooktype, string group, int sizelimit, System.Collections.Generic.List<string> attrlist) {
send_get_contact(token, phonebookid, filter, phonebooktype, group, sizelimit, attrlist);
return recv_get_contact();

}

/// <summary>
/// Packs filter, phonebooktype and group as strings in fields 3 to 5, sizelimit as an int in field
/// 6 and attrlist as a string list in field 7.
/// </summary>
public  void send_get_contact(string token, int phonebookid, string filter, string phonebooktype, string group, int sizelimit, System.Collections.Generic.List<string> attrlist) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("get_contact", Thrift.Protocol.TMessageType.Call, seqid_));
get_contact_args args = new get_contact_args();
args.Token = token;
args.Phonebookid = phonebookid;
args.Filter = filter;
args.Phonebooktype = phonebooktype;
args.Group = group;
// sizelimit is sent exactly as given. This method checks no range, so 0 or a negative value
// reaches the server unchanged.
args.Sizelimit = sizelimit;
// Assigning through the setter marks attrlist as set even when the argument is null. The null
// check in Write then drops field 7, and the server's get_contact_args keeps the empty list its
// constructor created, so a null list at the caller becomes an empty list at the server.
args.Attrlist = attrlist;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// Returns the List&lt;Contact&gt; decoded from field 0. Each element is read into a new Contact,
/// so the caller receives objects freshly built from the wire.
/// </summary>
public  System.Collections.Generic.List<Contact> recv_get_contact() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
get_contact_result result = new get_contact_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.success)
{
return result.Success;
}
if (result.__isset.serr) {
  throw result.Serr;
}
throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "get_contact failed: unknown result");
}

/// <summary>
/// The parameter order here is token, dncontact, phonebookid. Unlike most calls in this service,
/// phonebookid is field 3 and the string key is field 2, so both ends must keep these IDs as they
/// are.
/// </summary>
public  System.Collections.Generic.List<Contactnumber> get_contact_numbers(string token, string dncontact, int phonebookid) {
send_get_contact_numbers(token, dncontact, phonebookid);
return recv_get_contact_numbers();

}

/// <summary>
/// Writes dncontact only when it is non-null. phonebookid is written whenever its setter has run,
/// which here is always.
/// </summary>
public  void send_get_contact_numbers(string token, string dncontact, int phonebookid) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("get_contact_numbers", Thrift.Protocol.TMessageType.Call, seqid_));
get_contact_numbers_args args = new get_contact_numbers_args();
args.Token = token;
args.Dncontact = dncontact;
args.Phonebookid = phonebookid;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// Yields a List&lt;Contactnumber&gt; from field 0, or throws just as the other recv_ methods do.
/// </summary>
public  System.Collections.Generic.List<Contactnumber> recv_get_contact_numbers() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
get_contact_numbers_result result = new get_contact_numbers_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.success)
{
return result.Success;
}
if (result.__isset.serr) {
  throw result.Serr;
}
throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "get_contact_numbers failed: unknown result");
}

/// <summary>
/// Sends an ORMFilter struct and gets back a dictionary keyed by int, where each key maps to a list
/// of TPhonebook.
/// </summary>
public  System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TPhonebook>> get_phonebooklist(string token, ORMFilter filter) {
send_get_phonebooklist(token, filter);
return recv_get_phonebooklist();

}

/// <summary>
/// filter goes as struct field 2. A null filter is omitted, and the server's args.Filter then stays
/// null.
/// </summary>
public  void send_get_phonebooklist(string token, ORMFilter filter) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("get_phonebooklist", Thrift.Protocol.TMessageType.Call, seqid_));
get_phonebooklist_args args = new get_phonebooklist_args();
args.Token = token;
args.Filter = filter;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// The dictionary is rebuilt entry by entry in get_phonebooklist_result.Read. Duplicate keys on the
/// wire collapse to the last value read.
/// </summary>
public  System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TPhonebook>> recv_get_phonebooklist() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
get_phonebooklist_result result = new get_phonebooklist_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.success)
{
return result.Success;
}
if (result.__isset.serr) {
  throw result.Serr;
}
throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "get_phonebooklist failed: unknown result");
}

/// <summary>
/// Needs only the token and returns a list of TBunch structs.
/// </summary>
public  System.Collections.Generic.List<TBunch> get_bunches_user(string token) {
send_get_bunches_user(token);
return recv_get_bunches_user();

}

/// <summary>
/// The args struct has a single field, so the Call message body is just the token, or no field at
/// all if the token is null.
/// </summary>
public  void send_get_bunches_user(string token) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("get_bunches_user", Thrift.Protocol.TMessageType.Call, seqid_));
get_bunches_user_args args = new get_bunches_user_args();
args.Token = token;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// Returns the TBunch list, or throws the server's serr or MissingResult.
/// </summary>
public  System.Collections.Generic.List<TBunch> recv_get_bunches_user() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
get_bunches_user_result result = new get_bunches_user_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.success)
{
return result.Success;
}
if (result.__isset.serr) {
  throw result.Serr;
}
throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "get_bunches_user failed: unknown result");
}

/// <summary>
/// Sends three structs alongside the token and returns a list of TPhonebook from the reply.
/// </summary>
public  System.Collections.Generic.List<TPhonebook> create_external_phonebook(string token, TPhonebook phonebook, TLdapconfig ldapconfig, TLdapmapping ldapmapping) {
send_create_external_phonebook(token, phonebook, ldapconfig, ldapmapping);
return recv_create_external_phonebook();

}

/// <summary>
/// phonebook, ldapconfig and ldapmapping are struct fields 2, 3 and 4. Each is omitted when null,
/// and each writes itself through its own Write method.
/// </summary>
public  void send_create_external_phonebook(string token, TPhonebook phonebook, TLdapconfig ldapconfig, TLdapmapping ldapmapping) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("create_external_phonebook", Thrift.Protocol.TMessageType.Call, seqid_));
create_external_phonebook_args args = new create_external_phonebook_args();
args.Token = token;
args.Phonebook = phonebook;
args.Ldapconfig = ldapconfig;
args.Ldapmapping = ldapmapping;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// Reads create_external_phonebook_result and applies the success, serr, MissingResult order.
/// </summary>
public  System.Collections.Generic.List<TPhonebook> recv_create_external_phonebook() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
create_external_phonebook_result result = new create_external_phonebook_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.success)
{
return result.Success;
}
if (result.__isset.serr) {
  throw result.Serr;
}
throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "create_external_phonebook failed: unknown result");
}

/// <summary>
/// A void call. It returns once the reply has been read and no error was found, so reaching the end
/// of this method is the only sign of success.
/// </summary>
public  void delete_external_phonebook(string token, int phonebookid) {
send_delete_external_phonebook(token, phonebookid);
recv_delete_external_phonebook();
}

/// <summary>
/// Sends token and phonebookid only. phonebookid is always set here, so field 2 is always present.
/// </summary>
public  void send_delete_external_phonebook(string token, int phonebookid) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("delete_external_phonebook", Thrift.Protocol.TMessageType.Call, seqid_));
delete_external_phonebook_args args = new delete_external_phonebook_args();
args.Token = token;
args.Phonebookid = phonebookid;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// Unlike the value-returning recv_ methods, this one has no MissingResult case. An empty result
/// struct counts as success, because delete_external_phonebook_result has no success field.
/// </summary>
public  void recv_delete_external_phonebook() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
delete_external_phonebook_result result = new delete_external_phonebook_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
// A ServerError in field 1 is the only failure signal carried in a normal reply.
if (result.__isset.serr) {
  throw result.Serr;
}
// Reached when the reply carried no serr, which is what the server's Write produces when the
// implementation returned without throwing ServerError.
return;
}

/// <summary>
/// Sends a string key paramldap and returns a string-to-string dictionary from field 0 of the
/// reply.
/// </summary>
public  System.Collections.Generic.Dictionary<string, string> get_paramldap_by_phonebook(string token, int phonebookid, string paramldap) {
send_get_paramldap_by_phonebook(token, phonebookid, paramldap);
return recv_get_paramldap_by_phonebook();

}

/// <summary>
/// paramldap is field 3 and is omitted when null.
/// </summary>
public  void send_get_paramldap_by_phonebook(string token, int phonebookid, string paramldap) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("get_paramldap_by_phonebook", Thrift.Protocol.TMessageType.Call, seqid_));
get_paramldap_by_phonebook_args args = new get_paramldap_by_phonebook_args();
args.Token = token;
args.Phonebookid = phonebookid;
args.Paramldap = paramldap;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// Returns the dictionary built by get_paramldap_by_phonebook_result.Read. An empty map on the wire
/// yields an empty dictionary, not null.
/// </summary>
public  System.Collections.Generic.Dictionary<string, string> recv_get_paramldap_by_phonebook() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
get_paramldap_by_phonebook_result result = new get_paramldap_by_phonebook_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.success)
{
return result.Success;
}
if (result.__isset.serr) {
  throw result.Serr;
}
throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "get_paramldap_by_phonebook failed: unknown result");
}

/// <summary>
/// A void call with four parameters. Nothing is returned, so success means only that the reply
/// carried no serr.
/// </summary>
public  void exportPhonebookCsv(string token, int phonebookid, string phonebooktype, string group) {
send_exportPhonebookCsv(token, phonebookid, phonebooktype, group);
recv_exportPhonebookCsv();
}

/// <summary>
/// phonebooktype and group are string fields 3 and 4 here, not 5 and 6 as in create_contact_args.
/// </summary>
public  void send_exportPhonebookCsv(string token, int phonebookid, string phonebooktype, string group) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("exportPhonebookCsv", Thrift.Protocol.TMessageType.Call, seqid_));
exportPhonebookCsv_args args = new exportPhonebookCsv_args();
args.Token = token;
args.Phonebookid = phonebookid;
args.Phonebooktype = phonebooktype;
args.Group = group;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// Same void pattern as recv_delete_external_phonebook: it throws a TApplicationException, then
/// serr, and otherwise returns.
/// </summary>
public  void recv_exportPhonebookCsv() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
exportPhonebookCsv_result result = new exportPhonebookCsv_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.serr) {
  throw result.Serr;
}
return;
}

/// <summary>
/// A void call with five parameters. remove_contacts, importfile and header are all plain strings
/// and are passed on without any checks.
/// </summary>
public  void importPhonebookCsv(string token, int phonebookid, string remove_contacts, string importfile, string header) {
send_importPhonebookCsv(token, phonebookid, remove_contacts, importfile, header);
recv_importPhonebookCsv();
}

/// <summary>
/// Fields 3, 4 and 5 carry remove_contacts, importfile and header. Each one that is null is dropped
/// from the message.
/// </summary>
public  void send_importPhonebookCsv(string token, int phonebookid, string remove_contacts, string importfile, string header) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("importPhonebookCsv", Thrift.Protocol.TMessageType.Call, seqid_));
importPhonebookCsv_args args = new importPhonebookCsv_args();
args.Token = token;
args.Phonebookid = phonebookid;
// remove_contacts is typed as a string, so any value the caller supplies goes to the server
// verbatim.
args.Remove_contacts = remove_contacts;
args.Importfile = importfile;
args.Header = header;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// Returns normally unless the reply is an exception message or holds a serr.
/// </summary>
public  void recv_importPhonebookCsv() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
importPhonebookCsv_result result = new importPhonebookCsv_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.serr) {
  throw result.Serr;
}
return;
}

/// <summary>
/// A void call identified by token and phonebookid alone.
/// </summary>
public  void remove_all_contact(string token, int phonebookid) {
send_remove_all_contact(token, phonebookid);
recv_remove_all_contact();
}

/// <summary>
/// Both fields are always present, because both setters run and phonebookid has no null case.
/// </summary>
public  void send_remove_all_contact(string token, int phonebookid) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("remove_all_contact", Thrift.Protocol.TMessageType.Call, seqid_));
remove_all_contact_args args = new remove_all_contact_args();
args.Token = token;
args.Phonebookid = phonebookid;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// Succeeds on an empty reply and throws on serr.
/// </summary>
public  void recv_remove_all_contact() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
remove_all_contact_result result = new remove_all_contact_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.serr) {
  throw result.Serr;
}
return;
}

/// <summary>
/// Shares update_contact's field layout for its first three fields, but sends no numbers, type or
/// group. The reply is a single string.
/// </summary>
public  string update_attribute_contact(string token, int phonebookid, Contact attributecontact) {
send_update_attribute_contact(token, phonebookid, attributecontact);
return recv_update_attribute_contact();

}

/// <summary>
/// Writes update_attribute_contact_args with the Contact in field 3 under the name
/// attributecontact.
/// </summary>
public  void send_update_attribute_contact(string token, int phonebookid, Contact attributecontact) {
oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("update_attribute_contact", Thrift.Protocol.TMessageType.Call, seqid_));
update_attribute_contact_args args = new update_attribute_contact_args();
args.Token = token;
args.Phonebookid = phonebookid;
args.Attributecontact = attributecontact;
args.Write(oprot_);
oprot_.WriteMessageEnd();
oprot_.Transport.Flush();
}

/// <summary>
/// Returns field 0 of update_attribute_contact_result, or throws serr, or MissingResult when the
/// reply is empty.
/// </summary>
public  string recv_update_attribute_contact() {
Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
iprot_.ReadMessageEnd();
throw x;
}
update_attribute_contact_result result = new update_attribute_contact_result();
result.Read(iprot_);
iprot_.ReadMessageEnd();
if (result.__isset.success)
{
return result.Success;
}
if (result.__isset.serr) {
  throw result.Serr;
}
throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "update_attribute_contact failed: unknown result");
}

}
/// <summary>
/// Server-side dispatcher. Its constructor registers one handler per operation in the inherited
/// processMap_, and Process routes each incoming message to the handler whose key equals the
/// message name.
/// </summary>
public class Processor : baseService.Processor, Thrift.TProcessor {
/// <summary>
/// Holds the implementation typed as this service's Iface, so the handlers can call the fifteen
/// operations. The same object is also passed to the base constructor.
/// </summary>
private authedPhonebookService.Iface iface_;
/// <summary>
/// base(iface) runs first, so anything the base constructor places in processMap_ exists before the
/// assignments below. An entry with the same key would be replaced by these indexer writes.
/// </summary>
public Processor(authedPhonebookService.Iface iface) : base(iface) {
iface_ = iface;
// Keys must match the message names the Client writes, character for character, including the
// camel-case exportPhonebookCsv and importPhonebookCsv. A mismatch sends calls to the
// UnknownMethod path in Process.
processMap_["create_contact"] = create_contact_Process;
processMap_["update_contact"] = update_contact_Process;
processMap_["update_contactnumber"] = update_contactnumber_Process;
processMap_["delete_contact"] = delete_contact_Process;
processMap_["get_contact"] = get_contact_Process;
processMap_["get_contact_numbers"] = get_contact_numbers_Process;
processMap_["get_phonebooklist"] = get_phonebooklist_Process;
processMap_["get_bunches_user"] = get_bunches_user_Process;
processMap_["create_external_phonebook"] = create_external_phonebook_Process;
processMap_["delete_external_phonebook"] = delete_external_phonebook_Process;
processMap_["get_paramldap_by_phonebook"] = get_paramldap_by_phonebook_Process;
processMap_["exportPhonebookCsv"] = exportPhonebookCsv_Process;
processMap_["importPhonebookCsv"] = importPhonebookCsv_Process;
processMap_["remove_all_contact"] = remove_all_contact_Process;
processMap_["update_attribute_contact"] = update_attribute_contact_Process;
}

/// <summary>
/// Handles exactly one message per call. It returns true when a reply was written, including the
/// UnknownMethod reply, and false when an IOException interrupted reading or writing. Because it is
/// declared new rather than override, a call made through a variable typed as baseService.Processor
/// binds to the base class's method instead.
/// </summary>
public new bool Process(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
try {
// Reads only the message header. The args struct that follows is left in the stream for the chosen
// handler or for the skip below.
Thrift.Protocol.TMessage msg = iprot.ReadMessageBegin();
ProcessFunction fn;
// TryGetValue leaves fn as null when the name is absent, which is what the null check relies on.
processMap_.TryGetValue(msg.Name, out fn);
if (fn == null) {
// Skipping the unread args struct consumes the rest of the request, so the protocol is positioned
// at the next message once the error reply has been sent.
Thrift.Protocol.TProtocolUtil.Skip(iprot, Thrift.Protocol.TType.Struct);
iprot.ReadMessageEnd();
// The error text embeds the received name. For example, a message named "get_contacts" produces
// "Invalid method name: 'get_contacts'", which the client's recv_ then throws as a
// TApplicationException.
Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '"+msg.Name+"'");
// The reply reuses the request's name and sequence id with type Exception, so the client's recv_
// takes its exception branch.
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage(msg.Name, Thrift.Protocol.TMessageType.Exception, msg.SeqID));
x.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
// Returns true because the stream is still usable after an unknown method has been handled.
return true;
}
// Passes the incoming sequence id to the handler, which echoes it in its Reply. Exceptions other
// than IOException thrown by the handler, including non-ServerError exceptions from the
// implementation, leave this method uncaught.
fn(msg.SeqID, iprot, oprot);
} catch (System.IO.IOException) {
// Any IOException raised while reading the header, running the handler or writing a reply ends up
// here as a false result.
return false;
}
return true;
}

/// <summary>
/// Fixed server sequence: decode create_contact_args, finish the incoming message, call the
/// implementation, then always write a Reply carrying the result struct. A ServerError becomes
/// field 1 of the reply. Any other exception escapes before a reply is written.
/// </summary>
public void create_contact_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
create_contact_args args = new create_contact_args();
// Fields the client did not send keep their default values. For example, a missing phonebookid
// arrives as 0 with its isset flag false.
args.Read(iprot);
// The request must be fully consumed before the reply is written, because the same connection
// carries both.
iprot.ReadMessageEnd();
create_contact_result result = new create_contact_result();
try {
// The assignment runs only when the call returns normally. It sets isset.success even for a null
// string, but Write then omits field 0, so the client sees MissingResult.
result.Success = iface_.create_contact(args.Token, args.Phonebookid, args.Param, args.Numbers, args.Phonebooktype, args.Group);
} catch (ServerError serr) {
// When ServerError is thrown, Success is never assigned, so isset.success stays false and the
// result's Write takes the serr branch.
result.Serr = serr;
}
// The reply uses the request's seqid. For example, a request numbered 7 gets a reply numbered 7,
// with type Reply and the fixed name create_contact.
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("create_contact", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
// Flushing here delivers the reply before the handler returns to Process.
oprot.Transport.Flush();
}

/// <summary>
/// Same decode, call and reply sequence for update_contact. The Contact from field 3 reaches the
/// implementation as args.Attributecontact.
/// </summary>
public void update_contact_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
update_contact_args args = new update_contact_args();
args.Read(iprot);
iprot.ReadMessageEnd();
update_contact_result result = new update_contact_result();
try {
// Passes all six decoded values in their declared order. Any value absent from the request arrives
// as null, or as 0 for phonebookid.
result.Success = iface_.update_contact(args.Token, args.Phonebookid, args.Attributecontact, args.Numbers, args.Phonebooktype, args.Group);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("update_contact", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// Handles update_contactnumber. Its args struct has a single Contactnumber struct field.
/// </summary>
public void update_contactnumber_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
update_contactnumber_args args = new update_contactnumber_args();
args.Read(iprot);
iprot.ReadMessageEnd();
update_contactnumber_result result = new update_contactnumber_result();
try {
// Result field 0 receives the implementation's string, and null leads to MissingResult at the
// client as described for create_contact.
result.Success = iface_.update_contactnumber(args.Token, args.Phonebookid, args.Attributenumber);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("update_contactnumber", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// Handles delete_contact, passing token, phonebook id and rdn to the implementation.
/// </summary>
public void delete_contact_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
delete_contact_args args = new delete_contact_args();
args.Read(iprot);
iprot.ReadMessageEnd();
delete_contact_result result = new delete_contact_result();
try {
// The rdn string is passed through exactly as decoded. If field 3 was absent it is null.
result.Success = iface_.delete_contact(args.Token, args.Phonebookid, args.Rdn);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("delete_contact", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// Handles get_contact and its seven arguments.
/// </summary>
public void get_contact_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
get_contact_args args = new get_contact_args();
args.Read(iprot);
iprot.ReadMessageEnd();
get_contact_result result = new get_contact_result();
try {
// args.Attrlist is never null here. When field 7 was absent it is the empty list created by the
// get_contact_args constructor, and otherwise it is the list decoded from the wire.
result.Success = iface_.get_contact(args.Token, args.Phonebookid, args.Filter, args.Phonebooktype, args.Group, args.Sizelimit, args.Attrlist);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_contact", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// Handles get_contact_numbers, whose args put dncontact before phonebookid.
/// </summary>
public void get_contact_numbers_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
get_contact_numbers_args args = new get_contact_numbers_args();
args.Read(iprot);
iprot.ReadMessageEnd();
get_contact_numbers_result result = new get_contact_numbers_result();
try {
// The argument order in this call matches the Iface signature (token, dncontact, phonebookid), not
// the order most other calls use.
result.Success = iface_.get_contact_numbers(args.Token, args.Dncontact, args.Phonebookid);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_contact_numbers", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// Handles get_phonebooklist. The decoded ORMFilter may be null if field 2 was missing.
/// </summary>
public void get_phonebooklist_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
get_phonebooklist_args args = new get_phonebooklist_args();
args.Read(iprot);
iprot.ReadMessageEnd();
get_phonebooklist_result result = new get_phonebooklist_result();
try {
// The dictionary returned by the implementation is written key by key in the order its Keys
// collection yields them.
result.Success = iface_.get_phonebooklist(args.Token, args.Filter);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_phonebooklist", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// Handles get_bunches_user, which carries only the token.
/// </summary>
public void get_bunches_user_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
get_bunches_user_args args = new get_bunches_user_args();
args.Read(iprot);
iprot.ReadMessageEnd();
get_bunches_user_result result = new get_bunches_user_result();
try {
// A null list from the implementation is not written, so the client raises MissingResult instead
// of receiving an empty list.
result.Success = iface_.get_bunches_user(args.Token);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_bunches_user", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// Handles create_external_phonebook with three nested structs decoded from fields 2 to 4.
/// </summary>
public void create_external_phonebook_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
create_external_phonebook_args args = new create_external_phonebook_args();
args.Read(iprot);
iprot.ReadMessageEnd();
create_external_phonebook_result result = new create_external_phonebook_result();
try {
// Any of phonebook, ldapconfig or ldapmapping can be null when the client left it out, and the
// implementation receives them as they are.
result.Success = iface_.create_external_phonebook(args.Token, args.Phonebook, args.Ldapconfig, args.Ldapmapping);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("create_external_phonebook", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// Handles the void delete_external_phonebook. The reply is written whether the call succeeded or
/// threw ServerError.
/// </summary>
public void delete_external_phonebook_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
delete_external_phonebook_args args = new delete_external_phonebook_args();
args.Read(iprot);
iprot.ReadMessageEnd();
delete_external_phonebook_result result = new delete_external_phonebook_result();
try {
// The return is void, so nothing is stored on success. The reply then holds only the stop marker,
// which the client's recv_ accepts as success.
iface_.delete_external_phonebook(args.Token, args.Phonebookid);
} catch (ServerError serr) {
// Storing the error sets isset.serr, so the result's Write emits field 1 and the client throws it.
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("delete_external_phonebook", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// Handles get_paramldap_by_phonebook and returns a string-to-string dictionary in the reply.
/// </summary>
public void get_paramldap_by_phonebook_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
get_paramldap_by_phonebook_args args = new get_paramldap_by_phonebook_args();
args.Read(iprot);
iprot.ReadMessageEnd();
get_paramldap_by_phonebook_result result = new get_paramldap_by_phonebook_result();
try {
// The implementation's dictionary becomes result field 0. A null dictionary is left out of the
// reply.
result.Success = iface_.get_paramldap_by_phonebook(args.Token, args.Phonebookid, args.Paramldap);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_paramldap_by_phonebook", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// Handles the void exportPhonebookCsv. An empty reply tells the client it succeeded.
/// </summary>
public void exportPhonebookCsv_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
exportPhonebookCsv_args args = new exportPhonebookCsv_args();
args.Read(iprot);
iprot.ReadMessageEnd();
exportPhonebookCsv_result result = new exportPhonebookCsv_result();
try {
// Four decoded arguments are passed on, and no value travels back besides a possible ServerError.
iface_.exportPhonebookCsv(args.Token, args.Phonebookid, args.Phonebooktype, args.Group);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("exportPhonebookCsv", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// Handles the void importPhonebookCsv with its three string options.
/// </summary>
public void importPhonebookCsv_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
importPhonebookCsv_args args = new importPhonebookCsv_args();
args.Read(iprot);
iprot.ReadMessageEnd();
importPhonebookCsv_result result = new importPhonebookCsv_result();
try {
// remove_contacts, importfile and header are passed along as raw strings, null when absent.
iface_.importPhonebookCsv(args.Token, args.Phonebookid, args.Remove_contacts, args.Importfile, args.Header);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("importPhonebookCsv", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// Handles the void remove_all_contact.
/// </summary>
public void remove_all_contact_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
remove_all_contact_args args = new remove_all_contact_args();
args.Read(iprot);
iprot.ReadMessageEnd();
remove_all_contact_result result = new remove_all_contact_result();
try {
// Only the token and the phonebook id are given to the implementation.
iface_.remove_all_contact(args.Token, args.Phonebookid);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("remove_all_contact", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

/// <summary>
/// Handles update_attribute_contact, whose args hold a single Contact in field 3.
/// </summary>
public void update_attribute_contact_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
update_attribute_contact_args args = new update_attribute_contact_args();
args.Read(iprot);
iprot.ReadMessageEnd();
update_attribute_contact_result result = new update_attribute_contact_result();
try {
// The returned string goes into result field 0. A null return leads to MissingResult at the
// client.
result.Success = iface_.update_attribute_contact(args.Token, args.Phonebookid, args.Attributecontact);
} catch (ServerError serr) {
result.Serr = serr;
}
oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("update_attribute_contact", Thrift.Protocol.TMessageType.Reply, seqid)); 
result.Write(oprot);
oprot.WriteMessageEnd();
oprot.Transport.Flush();
}

}

/// <summary>
/// Wire form of create_contact's six parameters, numbered 1 to 6 in parameter order. Read fills the
/// properties through their setters, so the Isset flags record which fields arrived. Write emits a
/// field only when its flag is set and, for reference types, when the value is non-null. The client
/// fills it in send_create_contact and the server decodes it in create_contact_Process.
/// </summary>
[Serializable]
public class create_contact_args : Thrift.Protocol.TBase
{
private string _token;
private int _phonebookid;
private Contact _param;
private System.Collections.Generic.List<Contactnumber> _numbers;
private string _phonebooktype;
private string _group;

/// <summary>
/// One flag per field. A flag turns true the first time the matching property setter runs and is
/// never cleared by the class itself.
/// </summary>
[Serializable]
public struct Isset {
public bool token;
public bool phonebookid;
public bool param;
public bool numbers;
public bool phonebooktype;
public bool group;
}
/// <summary>
/// A public struct field, so code can read or change the flags directly. Clearing a flag by hand
/// hides the value from Write without touching the stored data.
/// </summary>
public Isset __isset;
public string Token {
get
{
return _token;
}
set
{
// The flag is set before the value is stored and is set even for null, so the null check in Write
// is what keeps null fields off the wire.
__isset.token = true;
this._token = value;
}
}

public int Phonebookid {
get
{
return _phonebookid;
}
set
{
__isset.phonebookid = true;
this._phonebookid = value;
}
}

public Contact Param {
get
{
return _param;
}
set
{
__isset.param = true;
this._param = value;
}
}

public System.Collections.Generic.List<Contactnumber> Numbers {
get
{
return _numbers;
}
set
{
__isset.numbers = true;
this._numbers = value;
}
}

public string Phonebooktype {
get
{
return _phonebooktype;
}
set
{
__isset.phonebooktype = true;
this._phonebooktype = value;
}
}

public string Group {
get
{
return _group;
}
set
{
__isset.group = true;
this._group = value;
}
}


/// <summary>
/// Reads fields until the Stop marker, matching each by numeric ID rather than by name or order. A
/// field whose ID is unknown, or whose wire type differs from the expected one, is skipped, so the
/// stream stays aligned and the property keeps its previous value.
/// </summary>
public void Read (Thrift.Protocol.TProtocol iprot)
{
iprot.ReadStructBegin();
// The loop's only exit is the Stop field that the sender's Write emits last. A stream without it
// keeps reading until the protocol throws.
while (true)
{
Thrift.Protocol.TField field = iprot.ReadFieldBegin();
if (field.Type == Thrift.Protocol.TType.Stop) { 
  break;
}
switch (field.ID)
{
case 1:
  // The type check guards against reading an unexpected encoding as a string. For example, field 1
  // sent as I32 is skipped and Token stays null.
  if (field.Type == Thrift.Protocol.TType.String) {
    Token = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.I32) {
    Phonebookid = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
  if (field.Type == Thrift.Protocol.TType.Struct) {
    // A new Contact is created for every read, so decoding into a reused args object never merges
    // with an earlier contact.
    Param = new Contact();
    Param.Read(iprot);
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 4:
  if (field.Type == Thrift.Protocol.TType.List) {
    {
      // The list is replaced before filling, so a reused instance does not keep numbers from an
      // earlier read. A header count of 0 still leaves an empty, non-null list with its flag set.
      Numbers = new System.Collections.Generic.List<Contactnumber>();
      Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
      // Exactly the count from the list header is read. For example, a count of 3 reads three
      // Contactnumber structs back to back and appends them in wire order.
      for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
      {
        Contactnumber _elem2 = new Contactnumber();
        _elem2 = new Contactnumber();
        _elem2.Read(iprot);
        Numbers.Add(_elem2);
      }
      iprot.ReadListEnd();
    }
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 5:
  if (field.Type == Thrift.Protocol.TType.String) {
    Phonebooktype = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 6:
  if (field.Type == Thrift.Protocol.TType.String) {
    Group = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
// Field IDs outside 1 to 6 are skipped whole, whatever their type, so extra fields from the peer
// do no harm.
default: 
  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  break;
}
iprot.ReadFieldEnd();
}
// Closes the struct so the caller can then call ReadMessageEnd at the right position.
iprot.ReadStructEnd();
}

/// <summary>
/// Writes fields in ascending ID order and reuses one TField object, updating its name, type and ID
/// before each WriteFieldBegin.
/// </summary>
public void Write(Thrift.Protocol.TProtocol oprot) {
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("create_contact_args");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();
// A reference-typed field goes out only when it is both assigned and non-null. A never-assigned
// Token is skipped even though its value is also null.
if (Token != null && __isset.token) {
field.Name = "token";
field.Type = Thrift.Protocol.TType.String;
field.ID = 1;
oprot.WriteFieldBegin(field);
oprot.WriteString(Token);
oprot.WriteFieldEnd();
}
// phonebookid is an int and cannot be null, so the isset flag alone decides it. An instance whose
// Phonebookid was never assigned omits field 2 instead of sending 0.
if (__isset.phonebookid) {
field.Name = "phonebookid";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Phonebookid);
oprot.WriteFieldEnd();
}
if (Param != null && __isset.param) {
field.Name = "param";
field.Type = Thrift.Protocol.TType.Struct;
field.ID = 3;
oprot.WriteFieldBegin(field);
Param.Write(oprot);
oprot.WriteFieldEnd();
}
// Needs both a non-null list and its isset flag. An empty list is still written, with a count of
// 0.
if (Numbers != null && __isset.numbers) {
field.Name = "numbers";
field.Type = Thrift.Protocol.TType.List;
field.ID = 4;
oprot.WriteFieldBegin(field);
{
// The list header states the element type Struct and Numbers.Count. Each element then writes
// itself, and the reader relies on that count to know how many structs follow.
oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Numbers.Count));
foreach (Contactnumber _iter3 in Numbers)
{
_iter3.Write(oprot);
}
oprot.WriteListEnd();
}
oprot.WriteFieldEnd();
}
if (Phonebooktype != null && __isset.phonebooktype) {
field.Name = "phonebooktype";
field.Type = Thrift.Protocol.TType.String;
field.ID = 5;
oprot.WriteFieldBegin(field);
oprot.WriteString(Phonebooktype);
oprot.WriteFieldEnd();
}
if (Group != null && __isset.group) {
field.Name = "group";
field.Type = Thrift.Protocol.TType.String;
field.ID = 6;
oprot.WriteFieldBegin(field);
oprot.WriteString(Group);
oprot.WriteFieldEnd();
}
// The Stop marker ends the field sequence. The reader's loop cannot end without it.
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

/// <summary>
/// Builds a one-line description for logs and debugging. Values print whether or not their isset
/// flag is set, so an unassigned Phonebookid shows as 0.
/// </summary>
public override string ToString() {
StringBuilder __sb = new StringBuilder("create_contact_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(",Phonebookid: ");
__sb.Append(Phonebookid);
__sb.Append(",Param: ");
__sb.Append(Param== null ? "<null>" : Param.ToString());
__sb.Append(",Numbers: ");
// Appending the list object prints its type name, not its elements, because
// StringBuilder.Append(object) calls the list's ToString.
__sb.Append(Numbers);
__sb.Append(",Phonebooktype: ");
__sb.Append(Phonebooktype);
__sb.Append(",Group: ");
__sb.Append(Group);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply body for create_contact: field 0 holds the success string and field 1 holds a ServerError.
/// The server fills one of them in create_contact_Process, and recv_create_contact decides the
/// outcome from the isset flags that Read sets.
/// </summary>
[Serializable]
public class create_contact_result : Thrift.Protocol.TBase
{
private string _success;
private ServerError _serr;

/// <summary>
/// The two flags are how recv_create_contact tells a returned value from a thrown error and from an
/// empty reply.
/// </summary>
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
// Field 0 is used for the return value, which keeps it apart from the declared error field 1.
case 0:
  if (field.Type == Thrift.Protocol.TType.String) {
    Success = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
// A struct-typed field 1 is decoded into a new ServerError, and the Serr setter then marks it as
// present.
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

/// <summary>
/// Writes at most one payload field, followed by Stop. An empty result, with neither flag set, is
/// just the Stop marker.
/// </summary>
public void Write(Thrift.Protocol.TProtocol oprot) {
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("create_contact_result");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();

// The else-if means a set success always wins. For example, with Success = "ok" and Serr also
// assigned, only "ok" is sent.
if (this.__isset.success) {
  // A flagged but null Success writes nothing, and the else branch is not tried either, so the
  // reply ends up empty.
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
// Stop is written in every case, so the client's Read always terminates.
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

/// <summary>
/// Nested ServerError objects are rendered through their own ToString, and a missing one prints as
/// &lt;null&gt;.
/// </summary>
public override string ToString() {
StringBuilder __sb = new StringBuilder("create_contact_result(");
__sb.Append("Success: ");
__sb.Append(Success);
__sb.Append(",Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Wire form of update_contact's six parameters. It has the same field IDs and types as
/// create_contact_args, but field 3 is named attributecontact.
/// </summary>
[Serializable]
public class update_contact_args : Thrift.Protocol.TBase
{
private string _token;
private int _phonebookid;
private Contact _attributecontact;
private System.Collections.Generic.List<Contactnumber> _numbers;
private string _phonebooktype;
private string _group;

[Serializable]
public struct Isset {
public bool token;
public bool phonebookid;
public bool attributecontact;
public bool numbers;
public bool phonebooktype;
public bool group;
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

public int Phonebookid {
get
{
return _phonebookid;
}
set
{
__isset.phonebookid = true;
this._phonebookid = value;
}
}

public Contact Attributecontact {
get
{
return _attributecontact;
}
set
{
__isset.attributecontact = true;
this._attributecontact = value;
}
}

public System.Collections.Generic.List<Contactnumber> Numbers {
get
{
return _numbers;
}
set
{
__isset.numbers = true;
this._numbers = value;
}
}

public string Phonebooktype {
get
{
return _phonebooktype;
}
set
{
__isset.phonebooktype = true;
this._phonebooktype = value;
}
}

public string Group {
get
{
return _group;
}
set
{
__isset.group = true;
this._group = value;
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
  if (field.Type == Thrift.Protocol.TType.String) {
    Token = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.I32) {
    Phonebookid = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
// Field 3 must arrive as a struct. Any other encoding is skipped and Attributecontact stays null.
case 3:
  if (field.Type == Thrift.Protocol.TType.Struct) {
    Attributecontact = new Contact();
    Attributecontact.Read(iprot);
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
// The numbers list is rebuilt from the header count. The server therefore receives null when field
// 4 was absent, and an empty list when the client sent one with count 0.
case 4:
  if (field.Type == Thrift.Protocol.TType.List) {
    {
      Numbers = new System.Collections.Generic.List<Contactnumber>();
      Thrift.Protocol.TList _list4 = iprot.ReadListBegin();
      for( int _i5 = 0; _i5 < _list4.Count; ++_i5)
      {
        Contactnumber _elem6 = new Contactnumber();
        _elem6 = new Contactnumber();
        _elem6.Read(iprot);
        Numbers.Add(_elem6);
      }
      iprot.ReadListEnd();
    }
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 5:
  if (field.Type == Thrift.Protocol.TType.String) {
    Phonebooktype = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 6:
  if (field.Type == Thrift.Protocol.TType.String) {
    Group = iprot.ReadString();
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
/// Omits each reference field that is null or unassigned. Only phonebookid depends solely on its
/// isset flag.
/// </summary>
public void Write(Thrift.Protocol.TProtocol oprot) {
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("update_contact_args");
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
if (__isset.phonebookid) {
field.Name = "phonebookid";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Phonebookid);
oprot.WriteFieldEnd();
}
if (Attributecontact != null && __isset.attributecontact) {
field.Name = "attributecontact";
field.Type = Thrift.Protocol.TType.Struct;
field.ID = 3;
oprot.WriteFieldBegin(field);
Attributecontact.Write(oprot);
oprot.WriteFieldEnd();
}
if (Numbers != null && __isset.numbers) {
field.Name = "numbers";
field.Type = Thrift.Protocol.TType.List;
field.ID = 4;
oprot.WriteFieldBegin(field);
{
oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Numbers.Count));
foreach (Contactnumber _iter7 in Numbers)
{
_iter7.Write(oprot);
}
oprot.WriteListEnd();
}
oprot.WriteFieldEnd();
}
if (Phonebooktype != null && __isset.phonebooktype) {
field.Name = "phonebooktype";
field.Type = Thrift.Protocol.TType.String;
field.ID = 5;
oprot.WriteFieldBegin(field);
oprot.WriteString(Phonebooktype);
oprot.WriteFieldEnd();
}
if (Group != null && __isset.group) {
field.Name = "group";
field.Type = Thrift.Protocol.TType.String;
field.ID = 6;
oprot.WriteFieldBegin(field);
oprot.WriteString(Group);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

/// <summary>
/// Numbers prints as the list's type name rather than its contents, as in create_contact_args.
/// </summary>
public override string ToString() {
StringBuilder __sb = new StringBuilder("update_contact_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(",Phonebookid: ");
__sb.Append(Phonebookid);
__sb.Append(",Attributecontact: ");
__sb.Append(Attributecontact== null ? "<null>" : Attributecontact.ToString());
__sb.Append(",Numbers: ");
__sb.Append(Numbers);
__sb.Append(",Phonebooktype: ");
__sb.Append(Phonebooktype);
__sb.Append(",Group: ");
__sb.Append(Group);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for update_contact: a string in field 0, or a ServerError in field 1.
/// </summary>
[Serializable]
public class update_contact_result : Thrift.Protocol.TBase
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("update_contact_result");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();

// Success takes priority over serr, and a null Success produces an empty reply that the client
// reports as MissingResult.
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
StringBuilder __sb = new StringBuilder("update_contact_result(");
__sb.Append("Success: ");
__sb.Append(Success);
__sb.Append(",Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for update_contactnumber: token (1), phonebookid (2) and a Contactnumber struct (3).
/// </summary>
[Serializable]
public class update_contactnumber_args : Thrift.Protocol.TBase
{
private string _token;
private int _phonebookid;
private Contactnumber _attributenumber;

[Serializable]
public struct Isset {
public bool token;
public bool phonebookid;
public bool attributenumber;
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

public int Phonebookid {
get
{
return _phonebookid;
}
set
{
__isset.phonebookid = true;
this._phonebookid = value;
}
}

public Contactnumber Attributenumber {
get
{
return _attributenumber;
}
set
{
__isset.attributenumber = true;
this._attributenumber = value;
}
}


/// <summary>
/// Unknown IDs and wrong wire types are skipped, and the Contactnumber is rebuilt fresh on each
/// read.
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
case 2:
  if (field.Type == Thrift.Protocol.TType.I32) {
    Phonebookid = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
  if (field.Type == Thrift.Protocol.TType.Struct) {
    Attributenumber = new Contactnumber();
    Attributenumber.Read(iprot);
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("update_contactnumber_args");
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
if (__isset.phonebookid) {
field.Name = "phonebookid";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Phonebookid);
oprot.WriteFieldEnd();
}
// The struct field is emitted only when it is non-null and assigned, and it delegates to
// Contactnumber.Write for its contents.
if (Attributenumber != null && __isset.attributenumber) {
field.Name = "attributenumber";
field.Type = Thrift.Protocol.TType.Struct;
field.ID = 3;
oprot.WriteFieldBegin(field);
Attributenumber.Write(oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("update_contactnumber_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(",Phonebookid: ");
__sb.Append(Phonebookid);
__sb.Append(",Attributenumber: ");
__sb.Append(Attributenumber== null ? "<null>" : Attributenumber.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for update_contactnumber, with the same two-field layout as the other string-returning
/// results.
/// </summary>
[Serializable]
public class update_contactnumber_result : Thrift.Protocol.TBase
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("update_contactnumber_result");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();

// At most one of the two fields is written. The success branch is taken whenever its flag is set,
// even if the value is null.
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
StringBuilder __sb = new StringBuilder("update_contactnumber_result(");
__sb.Append("Success: ");
__sb.Append(Success);
__sb.Append(",Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for delete_contact. rdn is a plain string in field 3.
/// </summary>
[Serializable]
public class delete_contact_args : Thrift.Protocol.TBase
{
private string _token;
private int _phonebookid;
private string _rdn;

[Serializable]
public struct Isset {
public bool token;
public bool phonebookid;
public bool rdn;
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

public int Phonebookid {
get
{
return _phonebookid;
}
set
{
__isset.phonebookid = true;
this._phonebookid = value;
}
}

public string Rdn {
get
{
return _rdn;
}
set
{
__isset.rdn = true;
this._rdn = value;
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
  if (field.Type == Thrift.Protocol.TType.String) {
    Token = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.I32) {
    Phonebookid = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
// rdn is accepted only as a String. A mismatched type leaves Rdn null and its flag false.
case 3:
  if (field.Type == Thrift.Protocol.TType.String) {
    Rdn = iprot.ReadString();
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("delete_contact_args");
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
if (__isset.phonebookid) {
field.Name = "phonebookid";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Phonebookid);
oprot.WriteFieldEnd();
}
// A null rdn is left off the wire, so the server receives null rather than an empty string.
if (Rdn != null && __isset.rdn) {
field.Name = "rdn";
field.Type = Thrift.Protocol.TType.String;
field.ID = 3;
oprot.WriteFieldBegin(field);
oprot.WriteString(Rdn);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("delete_contact_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(",Phonebookid: ");
__sb.Append(Phonebookid);
__sb.Append(",Rdn: ");
__sb.Append(Rdn);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for delete_contact: a string result or a ServerError.
/// </summary>
[Serializable]
public class delete_contact_result : Thrift.Protocol.TBase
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("delete_contact_result");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();

// Emits Success when it is flagged and non-null, otherwise Serr when it is flagged and non-null,
// and otherwise no field at all.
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
StringBuilder __sb = new StringBuilder("delete_contact_result(");
__sb.Append("Success: ");
__sb.Append(Success);
__sb.Append(",Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for get_contact: token, phonebookid, filter, phonebooktype, group, sizelimit and
/// attrlist as fields 1 to 7. It is the only args class here with an explicit constructor.
/// </summary>
[Serializable]
public class get_contact_args : Thrift.Protocol.TBase
{
private string _token;
private int _phonebookid;
private string _filter;
private string _phonebooktype;
private string _group;
/// <summary>
/// sizelimit is an int like phonebookid, so only its isset flag decides whether it is written.
/// </summary>
private int _sizelimit;
private System.Collections.Generic.List<string> _attrlist;

[Serializable]
public struct Isset {
public bool token;
public bool phonebookid;
public bool filter;
public bool phonebooktype;
public bool group;
public bool sizelimit;
public bool attrlist;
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

public int Phonebookid {
get
{
return _phonebookid;
}
set
{
__isset.phonebookid = true;
this._phonebookid = value;
}
}

public string Filter {
get
{
return _filter;
}
set
{
__isset.filter = true;
this._filter = value;
}
}

public string Phonebooktype {
get
{
return _phonebooktype;
}
set
{
__isset.phonebooktype = true;
this._phonebooktype = value;
}
}

public string Group {
get
{
return _group;
}
set
{
__isset.group = true;
this._group = value;
}
}

public int Sizelimit {
get
{
return _sizelimit;
}
set
{
__isset.sizelimit = true;
this._sizelimit = value;
}
}

public System.Collections.Generic.List<string> Attrlist {
get
{
return _attrlist;
}
set
{
__isset.attrlist = true;
this._attrlist = value;
}
}

/// <summary>
/// Starts every instance with an empty attrlist, so a server that never receives field 7 still
/// hands the implementation a non-null list.
/// </summary>
public get_contact_args() {
  // The private field is set directly, bypassing the setter, so isset.attrlist stays false. Write
  // therefore omits this default empty list unless Attrlist has been assigned through the
  // property.
  this._attrlist = new System.Collections.Generic.List<string>();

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
  if (field.Type == Thrift.Protocol.TType.I32) {
    Phonebookid = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
  if (field.Type == Thrift.Protocol.TType.String) {
    Filter = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 4:
  if (field.Type == Thrift.Protocol.TType.String) {
    Phonebooktype = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 5:
  if (field.Type == Thrift.Protocol.TType.String) {
    Group = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
// Field 6 is read as I32. A value sent with a different type is skipped, leaving Sizelimit at 0
// with its flag false.
case 6:
  if (field.Type == Thrift.Protocol.TType.I32) {
    Sizelimit = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
// On a list-typed field 7 the constructor's empty list is replaced by a fresh one. A mismatched
// type skips the field and keeps the constructor's empty list.
case 7:
  if (field.Type == Thrift.Protocol.TType.List) {
    {
      Attrlist = new System.Collections.Generic.List<string>();
      Thrift.Protocol.TList _list8 = iprot.ReadListBegin();
      for( int _i9 = 0; _i9 < _list8.Count; ++_i9)
      {
        // Each element is read as a string in wire order, and the header count decides how many
        // are read.
        string _elem10 = null;
        _elem10 = iprot.ReadString();
        Attrlist.Add(_elem10);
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_contact_args");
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
if (__isset.phonebookid) {
field.Name = "phonebookid";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Phonebookid);
oprot.WriteFieldEnd();
}
if (Filter != null && __isset.filter) {
field.Name = "filter";
field.Type = Thrift.Protocol.TType.String;
field.ID = 3;
oprot.WriteFieldBegin(field);
oprot.WriteString(Filter);
oprot.WriteFieldEnd();
}
if (Phonebooktype != null && __isset.phonebooktype) {
field.Name = "phonebooktype";
field.Type = Thrift.Protocol.TType.String;
field.ID = 4;
oprot.WriteFieldBegin(field);
oprot.WriteString(Phonebooktype);
oprot.WriteFieldEnd();
}
if (Group != null && __isset.group) {
field.Name = "group";
field.Type = Thrift.Protocol.TType.String;
field.ID = 5;
oprot.WriteFieldBegin(field);
oprot.WriteString(Group);
oprot.WriteFieldEnd();
}
// An assigned sizelimit is written even when it is 0. Leaving it unassigned omits field 6
// altogether.
if (__isset.sizelimit) {
field.Name = "sizelimit";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 6;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Sizelimit);
oprot.WriteFieldEnd();
}
// Writes attrlist only when it has been assigned and is non-null. For example, new
// get_contact_args() with no setters called writes no field 7 despite holding an empty list.
if (Attrlist != null && __isset.attrlist) {
field.Name = "attrlist";
field.Type = Thrift.Protocol.TType.List;
field.ID = 7;
oprot.WriteFieldBegin(field);
{
// The header declares String elements and the list's Count, followed by each string in order.
oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.String, Attrlist.Count));
foreach (string _iter11 in Attrlist)
{
oprot.WriteString(_iter11);
}
oprot.WriteListEnd();
}
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("get_contact_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(",Phonebookid: ");
__sb.Append(Phonebookid);
__sb.Append(",Filter: ");
__sb.Append(Filter);
__sb.Append(",Phonebooktype: ");
__sb.Append(Phonebooktype);
__sb.Append(",Group: ");
__sb.Append(Group);
__sb.Append(",Sizelimit: ");
__sb.Append(Sizelimit);
__sb.Append(",Attrlist: ");
// Like the other lists here, Attrlist prints as its type name, not its items.
__sb.Append(Attrlist);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for get_contact: a list of Contact in field 0, or a ServerError in field 1.
/// </summary>
[Serializable]
public class get_contact_result : Thrift.Protocol.TBase
{
private System.Collections.Generic.List<Contact> _success;
private ServerError _serr;

[Serializable]
public struct Isset {
public bool success;
public bool serr;
}
public Isset __isset;
public System.Collections.Generic.List<Contact> Success {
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
// Field 0 must arrive as a list. The list is then filled with exactly the header's count of
// Contact structs.
case 0:
  if (field.Type == Thrift.Protocol.TType.List) {
    {
      // Success is replaced rather than appended to, so decoding twice into the same object keeps
      // only the latest list.
      Success = new System.Collections.Generic.List<Contact>();
      Thrift.Protocol.TList _list12 = iprot.ReadListBegin();
      for( int _i13 = 0; _i13 < _list12.Count; ++_i13)
      {
        Contact _elem14 = new Contact();
        _elem14 = new Contact();
        _elem14.Read(iprot);
        Success.Add(_elem14);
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_contact_result");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();

// A flagged but null list is not written, which the client reports as MissingResult. An empty list
// is written with count 0 and arrives as an empty list.
if (this.__isset.success) {
  if (Success != null) {
    field.Name = "Success";
    field.Type = Thrift.Protocol.TType.List;
    field.ID = 0;
    oprot.WriteFieldBegin(field);
    {
      // The header carries Struct and the element count, and then each Contact serializes itself.
      oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Success.Count));
      foreach (Contact _iter15 in Success)
      {
        _iter15.Write(oprot);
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
StringBuilder __sb = new StringBuilder("get_contact_result(");
__sb.Append("Success: ");
// Prints the list's type name, not the contacts.
__sb.Append(Success);
__sb.Append(",Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for get_contact_numbers: token (1), dncontact (2) and phonebookid (3). This ordering
/// differs from most other args classes in this service.
/// </summary>
[Serializable]
public class get_contact_numbers_args : Thrift.Protocol.TBase
{
private string _token;
private string _dncontact;
private int _phonebookid;

[Serializable]
public struct Isset {
public bool token;
public bool dncontact;
public bool phonebookid;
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

public string Dncontact {
get
{
return _dncontact;
}
set
{
__isset.dncontact = true;
this._dncontact = value;
}
}

public int Phonebookid {
get
{
return _phonebookid;
}
set
{
__isset.phonebookid = true;
this._phonebookid = value;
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
  if (field.Type == Thrift.Protocol.TType.String) {
    Token = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
// Field 2 here is the dncontact string, not an int. A peer that sends an I32 in field 2 has it
// skipped.
case 2:
  if (field.Type == Thrift.Protocol.TType.String) {
    Dncontact = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
// phonebookid is field 3 in this struct, so any code that assumes field 2 holds the phonebook id
// gets it wrong here.
case 3:
  if (field.Type == Thrift.Protocol.TType.I32) {
    Phonebookid = iprot.ReadI32();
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_contact_numbers_args");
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
if (Dncontact != null && __isset.dncontact) {
field.Name = "dncontact";
field.Type = Thrift.Protocol.TType.String;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteString(Dncontact);
oprot.WriteFieldEnd();
}
// phonebookid is written last and only when flagged. In the client it is always flagged because
// send_get_contact_numbers assigns it.
if (__isset.phonebookid) {
field.Name = "phonebookid";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 3;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Phonebookid);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("get_contact_numbers_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(",Dncontact: ");
__sb.Append(Dncontact);
__sb.Append(",Phonebookid: ");
__sb.Append(Phonebookid);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for get_contact_numbers: a list of Contactnumber structs, or a ServerError.
/// </summary>
[Serializable]
public class get_contact_numbers_result : Thrift.Protocol.TBase
{
private System.Collections.Generic.List<Contactnumber> _success;
private ServerError _serr;

[Serializable]
public struct Isset {
public bool success;
public bool serr;
}
public Isset __isset;
public System.Collections.Generic.List<Contactnumber> Success {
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
// The count from the list header decides how many Contactnumber structs are read. Count 0 gives an
// empty, non-null list.
case 0:
  if (field.Type == Thrift.Protocol.TType.List) {
    {
      Success = new System.Collections.Generic.List<Contactnumber>();
      Thrift.Protocol.TList _list16 = iprot.ReadListBegin();
      for( int _i17 = 0; _i17 < _list16.Count; ++_i17)
      {
        Contactnumber _elem18 = new Contactnumber();
        _elem18 = new Contactnumber();
        _elem18.Read(iprot);
        Success.Add(_elem18);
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_contact_numbers_result");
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
      foreach (Contactnumber _iter19 in Success)
      {
        _iter19.Write(oprot);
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
StringBuilder __sb = new StringBuilder("get_contact_numbers_result(");
__sb.Append("Success: ");
__sb.Append(Success);
__sb.Append(",Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for get_phonebooklist: token (1) and an ORMFilter struct (2).
/// </summary>
[Serializable]
public class get_phonebooklist_args : Thrift.Protocol.TBase
{
private string _token;
private ORMFilter _filter;

[Serializable]
public struct Isset {
public bool token;
public bool filter;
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

public ORMFilter Filter {
get
{
return _filter;
}
set
{
__isset.filter = true;
this._filter = value;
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
  if (field.Type == Thrift.Protocol.TType.String) {
    Token = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  // A new ORMFilter is built and filled from the wire only when field 2 is struct-typed. Otherwise
  // Filter stays null.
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_phonebooklist_args");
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
// The filter is omitted when it is null or was never assigned, and otherwise it writes itself
// through ORMFilter.Write.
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
StringBuilder __sb = new StringBuilder("get_phonebooklist_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(",Filter: ");
__sb.Append(Filter== null ? "<null>" : Filter.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for get_phonebooklist: a map from int keys to lists of TPhonebook in field 0, or a
/// ServerError in field 1.
/// </summary>
[Serializable]
public class get_phonebooklist_result : Thrift.Protocol.TBase
{
/// <summary>
/// The value is a nested container, so both the map and each inner list are serialized with their
/// own headers.
/// </summary>
private System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TPhonebook>> _success;
private ServerError _serr;

[Serializable]
public struct Isset {
public bool success;
public bool serr;
}
public Isset __isset;
public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TPhonebook>> Success {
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
// Field 0 must arrive with map type. The dictionary is rebuilt from scratch, reading the header's
// count of key and value pairs.
case 0:
  if (field.Type == Thrift.Protocol.TType.Map) {
    {
      Success = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TPhonebook>>();
      Thrift.Protocol.TMap _map20 = iprot.ReadMapBegin();
      for( int _i21 = 0; _i21 < _map20.Count; ++_i21)
      {
        // Each entry is read as an I32 key followed directly by a list of TPhonebook. These two
        // reads must stay in this order to match what Write emits.
        int _key22 = 0;
        System.Collections.Generic.List<TPhonebook> _val23 = new System.Collections.Generic.List<TPhonebook>();
        _key22 = iprot.ReadI32();
        {
          // Each value is a fresh list filled with the inner header's count of TPhonebook structs.
          // An inner count of 0 yields an empty list for that key.
          _val23 = new System.Collections.Generic.List<TPhonebook>();
          Thrift.Protocol.TList _list24 = iprot.ReadListBegin();
          for( int _i25 = 0; _i25 < _list24.Count; ++_i25)
          {
            TPhonebook _elem26 = new TPhonebook();
            _elem26 = new TPhonebook();
            _elem26.Read(iprot);
            _val23.Add(_elem26);
          }
          iprot.ReadListEnd();
        }
        // Indexer assignment overwrites on a repeated key. For example, key 3 arriving first with
        // [A] and later with [B, C] leaves 3 mapped to [B, C], and the dictionary ends up with
        // fewer entries than the header count.
        Success[_key22] = _val23;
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_phonebooklist_result");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();

if (this.__isset.success) {
  if (Success != null) {
    field.Name = "Success";
    field.Type = Thrift.Protocol.TType.Map;
    field.ID = 0;
    oprot.WriteFieldBegin(field);
    {
      // The map header declares I32 keys, List values and Success.Count entries, which tells the
      // reader how many pairs follow.
      oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.List, Success.Count));
      // Keys go out in whatever order the dictionary enumerates them, and the reader does not
      // depend on that order.
      foreach (int _iter27 in Success.Keys)
      {
        oprot.WriteI32(_iter27);
        {
          // Each key's list is written with its own Struct header and count, followed by its
          // TPhonebook elements.
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Success[_iter27].Count));
          foreach (TPhonebook _iter28 in Success[_iter27])
          {
            _iter28.Write(oprot);
          }
          oprot.WriteListEnd();
        }
      }
      oprot.WriteMapEnd();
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
StringBuilder __sb = new StringBuilder("get_phonebooklist_result(");
__sb.Append("Success: ");
// The dictionary prints as its type name, not its contents.
__sb.Append(Success);
__sb.Append(",Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for get_bunches_user, made up of a single token string in field 1.
/// </summary>
[Serializable]
public class get_bunches_user_args : Thrift.Protocol.TBase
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


/// <summary>
/// Any field other than a string-typed field 1 is skipped, so Token stays null when it is missing.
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_bunches_user_args");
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
StringBuilder __sb = new StringBuilder("get_bunches_user_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for get_bunches_user: a list of TBunch structs, or a ServerError.
/// </summary>
[Serializable]
public class get_bunches_user_result : Thrift.Protocol.TBase
{
private System.Collections.Generic.List<TBunch> _success;
private ServerError _serr;

[Serializable]
public struct Isset {
public bool success;
public bool serr;
}
public Isset __isset;
public System.Collections.Generic.List<TBunch> Success {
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
// Field 0 is rebuilt as a fresh list holding exactly the header's count of TBunch structs.
case 0:
  if (field.Type == Thrift.Protocol.TType.List) {
    {
      Success = new System.Collections.Generic.List<TBunch>();
      Thrift.Protocol.TList _list29 = iprot.ReadListBegin();
      for( int _i30 = 0; _i30 < _list29.Count; ++_i30)
      {
        TBunch _elem31 = new TBunch();
        _elem31 = new TBunch();
        _elem31.Read(iprot);
        Success.Add(_elem31);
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_bunches_user_result");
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
      foreach (TBunch _iter32 in Success)
      {
        _iter32.Write(oprot);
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
StringBuilder __sb = new StringBuilder("get_bunches_user_result(");
__sb.Append("Success: ");
__sb.Append(Success);
__sb.Append(",Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for create_external_phonebook: token (1) and three struct fields, TPhonebook (2),
/// TLdapconfig (3) and TLdapmapping (4).
/// </summary>
[Serializable]
public class create_external_phonebook_args : Thrift.Protocol.TBase
{
private string _token;
private TPhonebook _phonebook;
private TLdapconfig _ldapconfig;
private TLdapmapping _ldapmapping;

[Serializable]
public struct Isset {
public bool token;
public bool phonebook;
public bool ldapconfig;
public bool ldapmapping;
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

public TPhonebook Phonebook {
get
{
return _phonebook;
}
set
{
__isset.phonebook = true;
this._phonebook = value;
}
}

public TLdapconfig Ldapconfig {
get
{
return _ldapconfig;
}
set
{
__isset.ldapconfig = true;
this._ldapconfig = value;
}
}

public TLdapmapping Ldapmapping {
get
{
return _ldapmapping;
}
set
{
__isset.ldapmapping = true;
this._ldapmapping = value;
}
}


/// <summary>
/// Each struct field gets a new instance before it is read, and a field sent with a non-struct type
/// leaves its property null.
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
case 2:
  if (field.Type == Thrift.Protocol.TType.Struct) {
    Phonebook = new TPhonebook();
    Phonebook.Read(iprot);
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
  if (field.Type == Thrift.Protocol.TType.Struct) {
    Ldapconfig = new TLdapconfig();
    Ldapconfig.Read(iprot);
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 4:
  if (field.Type == Thrift.Protocol.TType.Struct) {
    Ldapmapping = new TLdapmapping();
    Ldapmapping.Read(iprot);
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("create_external_phonebook_args");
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
// Each of the three structs is written independently, so any subset of them can be present in a
// request.
if (Phonebook != null && __isset.phonebook) {
field.Name = "phonebook";
field.Type = Thrift.Protocol.TType.Struct;
field.ID = 2;
oprot.WriteFieldBegin(field);
Phonebook.Write(oprot);
oprot.WriteFieldEnd();
}
if (Ldapconfig != null && __isset.ldapconfig) {
field.Name = "ldapconfig";
field.Type = Thrift.Protocol.TType.Struct;
field.ID = 3;
oprot.WriteFieldBegin(field);
Ldapconfig.Write(oprot);
oprot.WriteFieldEnd();
}
if (Ldapmapping != null && __isset.ldapmapping) {
field.Name = "ldapmapping";
field.Type = Thrift.Protocol.TType.Struct;
field.ID = 4;
oprot.WriteFieldBegin(field);
Ldapmapping.Write(oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("create_external_phonebook_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(",Phonebook: ");
__sb.Append(Phonebook== null ? "<null>" : Phonebook.ToString());
__sb.Append(",Ldapconfig: ");
__sb.Append(Ldapconfig== null ? "<null>" : Ldapconfig.ToString());
__sb.Append(",Ldapmapping: ");
__sb.Append(Ldapmapping== null ? "<null>" : Ldapmapping.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for create_external_phonebook: a list of TPhonebook, or a ServerError.
/// </summary>
[Serializable]
public class create_external_phonebook_result : Thrift.Protocol.TBase
{
private System.Collections.Generic.List<TPhonebook> _success;
private ServerError _serr;

[Serializable]
public struct Isset {
public bool success;
public bool serr;
}
public Isset __isset;
public System.Collections.Generic.List<TPhonebook> Success {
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
// Field 0 must arrive as a list. The number of TPhonebook structs read comes from its header.
case 0:
  if (field.Type == Thrift.Protocol.TType.List) {
    {
      Success = new System.Collections.Generic.List<TPhonebook>();
      Thrift.Protocol.TList _list33 = iprot.ReadListBegin();
      for( int _i34 = 0; _i34 < _list33.Count; ++_i34)
      {
        TPhonebook _elem35 = new TPhonebook();
        _elem35 = new TPhonebook();
        _elem35.Read(iprot);
        Success.Add(_elem35);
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("create_external_phonebook_result");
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
      foreach (TPhonebook _iter36 in Success)
      {
        _iter36.Write(oprot);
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
StringBuilder __sb = new StringBuilder("create_external_phonebook_result(");
__sb.Append("Success: ");
__sb.Append(Success);
__sb.Append(",Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for delete_external_phonebook: token (1) and phonebookid (2).
/// </summary>
[Serializable]
public class delete_external_phonebook_args : Thrift.Protocol.TBase
{
private string _token;
private int _phonebookid;

[Serializable]
public struct Isset {
public bool token;
public bool phonebookid;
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

public int Phonebookid {
get
{
return _phonebookid;
}
set
{
__isset.phonebookid = true;
this._phonebookid = value;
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
  if (field.Type == Thrift.Protocol.TType.String) {
    Token = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.I32) {
    Phonebookid = iprot.ReadI32();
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("delete_external_phonebook_args");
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
// phonebookid is written only when its flag is set, so an instance whose Phonebookid was never
// assigned sends no id and the server reads 0.
if (__isset.phonebookid) {
field.Name = "phonebookid";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Phonebookid);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("delete_external_phonebook_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(",Phonebookid: ");
__sb.Append(Phonebookid);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for the void delete_external_phonebook. Its only field is the ServerError in field 1, and
/// an empty struct means success.
/// </summary>
[Serializable]
public class delete_external_phonebook_result : Thrift.Protocol.TBase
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
// There is no field 0 here, so a peer sending one has it skipped by the default branch.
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("delete_external_phonebook_result");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();

// Field 1 is written only when an error was stored. Otherwise the reply contains nothing but Stop.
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
StringBuilder __sb = new StringBuilder("delete_external_phonebook_result(");
__sb.Append("Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for get_paramldap_by_phonebook: token (1), phonebookid (2) and the paramldap string
/// (3).
/// </summary>
[Serializable]
public class get_paramldap_by_phonebook_args : Thrift.Protocol.TBase
{
private string _token;
private int _phonebookid;
private string _paramldap;

[Serializable]
public struct Isset {
public bool token;
public bool phonebookid;
public bool paramldap;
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

public int Phonebookid {
get
{
return _phonebookid;
}
set
{
__isset.phonebookid = true;
this._phonebookid = value;
}
}

public string Paramldap {
get
{
return _paramldap;
}
set
{
__isset.paramldap = true;
this._paramldap = value;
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
  if (field.Type == Thrift.Protocol.TType.String) {
    Token = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.I32) {
    Phonebookid = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
  if (field.Type == Thrift.Protocol.TType.String) {
    Paramldap = iprot.ReadString();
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_paramldap_by_phonebook_args");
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
if (__isset.phonebookid) {
field.Name = "phonebookid";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Phonebookid);
oprot.WriteFieldEnd();
}
// paramldap is omitted when it is null, leaving the server's Paramldap null.
if (Paramldap != null && __isset.paramldap) {
field.Name = "paramldap";
field.Type = Thrift.Protocol.TType.String;
field.ID = 3;
oprot.WriteFieldBegin(field);
oprot.WriteString(Paramldap);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("get_paramldap_by_phonebook_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(",Phonebookid: ");
__sb.Append(Phonebookid);
__sb.Append(",Paramldap: ");
__sb.Append(Paramldap);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for get_paramldap_by_phonebook: a string-to-string map in field 0, or a ServerError in
/// field 1.
/// </summary>
[Serializable]
public class get_paramldap_by_phonebook_result : Thrift.Protocol.TBase
{
private System.Collections.Generic.Dictionary<string, string> _success;
private ServerError _serr;

[Serializable]
public struct Isset {
public bool success;
public bool serr;
}
public Isset __isset;
public System.Collections.Generic.Dictionary<string, string> Success {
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
// Field 0 must arrive with map type. It is rebuilt as a new dictionary with one entry per pair in
// the header.
case 0:
  if (field.Type == Thrift.Protocol.TType.Map) {
    {
      Success = new System.Collections.Generic.Dictionary<string, string>();
      Thrift.Protocol.TMap _map37 = iprot.ReadMapBegin();
      for( int _i38 = 0; _i38 < _map37.Count; ++_i38)
      {
        // Each pair is a key string followed by a value string, read in that order.
        string _key39 = null;
        string _val40 = null;
        _key39 = iprot.ReadString();
        _val40 = iprot.ReadString();
        // A repeated key overwrites the earlier value. For example, "a"→"1" followed by "a"→"2"
        // leaves a single entry "a"→"2".
        Success[_key39] = _val40;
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_paramldap_by_phonebook_result");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();

if (this.__isset.success) {
  if (Success != null) {
    field.Name = "Success";
    field.Type = Thrift.Protocol.TType.Map;
    field.ID = 0;
    oprot.WriteFieldBegin(field);
    {
      // The map header declares String keys, String values and the dictionary's Count.
      oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.String, Success.Count));
      foreach (string _iter41 in Success.Keys)
      {
        oprot.WriteString(_iter41);
        // Each key is written immediately before its value, which is the order that Read expects.
        oprot.WriteString(Success[_iter41]);
      }
      oprot.WriteMapEnd();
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
StringBuilder __sb = new StringBuilder("get_paramldap_by_phonebook_result(");
__sb.Append("Success: ");
__sb.Append(Success);
__sb.Append(",Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for exportPhonebookCsv: token (1), phonebookid (2), phonebooktype (3) and group (4).
/// </summary>
[Serializable]
public class exportPhonebookCsv_args : Thrift.Protocol.TBase
{
private string _token;
private int _phonebookid;
private string _phonebooktype;
private string _group;

[Serializable]
public struct Isset {
public bool token;
public bool phonebookid;
public bool phonebooktype;
public bool group;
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

public int Phonebookid {
get
{
return _phonebookid;
}
set
{
__isset.phonebookid = true;
this._phonebookid = value;
}
}

public string Phonebooktype {
get
{
return _phonebooktype;
}
set
{
__isset.phonebooktype = true;
this._phonebooktype = value;
}
}

public string Group {
get
{
return _group;
}
set
{
__isset.group = true;
this._group = value;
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
  if (field.Type == Thrift.Protocol.TType.String) {
    Token = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.I32) {
    Phonebookid = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
  if (field.Type == Thrift.Protocol.TType.String) {
    Phonebooktype = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
// group is string field 4 in this struct, so its ID differs from the group field in
// create_contact_args and get_contact_args.
case 4:
  if (field.Type == Thrift.Protocol.TType.String) {
    Group = iprot.ReadString();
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("exportPhonebookCsv_args");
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
if (__isset.phonebookid) {
field.Name = "phonebookid";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Phonebookid);
oprot.WriteFieldEnd();
}
if (Phonebooktype != null && __isset.phonebooktype) {
field.Name = "phonebooktype";
field.Type = Thrift.Protocol.TType.String;
field.ID = 3;
oprot.WriteFieldBegin(field);
oprot.WriteString(Phonebooktype);
oprot.WriteFieldEnd();
}
if (Group != null && __isset.group) {
field.Name = "group";
field.Type = Thrift.Protocol.TType.String;
field.ID = 4;
oprot.WriteFieldBegin(field);
oprot.WriteString(Group);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("exportPhonebookCsv_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(",Phonebookid: ");
__sb.Append(Phonebookid);
__sb.Append(",Phonebooktype: ");
__sb.Append(Phonebooktype);
__sb.Append(",Group: ");
__sb.Append(Group);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for the void exportPhonebookCsv, carrying only an optional ServerError in field 1.
/// </summary>
[Serializable]
public class exportPhonebookCsv_result : Thrift.Protocol.TBase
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("exportPhonebookCsv_result");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();

// An empty reply, with just the Stop marker, is the success case that the client's recv_ accepts.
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
StringBuilder __sb = new StringBuilder("exportPhonebookCsv_result(");
__sb.Append("Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for importPhonebookCsv: token (1), phonebookid (2), then remove_contacts, importfile
/// and header as string fields 3, 4 and 5.
/// </summary>
[Serializable]
public class importPhonebookCsv_args : Thrift.Protocol.TBase
{
private string _token;
private int _phonebookid;
/// <summary>
/// remove_contacts is stored and sent as a string, with no conversion in either direction.
/// </summary>
private string _remove_contacts;
private string _importfile;
private string _header;

[Serializable]
public struct Isset {
public bool token;
public bool phonebookid;
public bool remove_contacts;
public bool importfile;
public bool header;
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

public int Phonebookid {
get
{
return _phonebookid;
}
set
{
__isset.phonebookid = true;
this._phonebookid = value;
}
}

public string Remove_contacts {
get
{
return _remove_contacts;
}
set
{
__isset.remove_contacts = true;
this._remove_contacts = value;
}
}

public string Importfile {
get
{
return _importfile;
}
set
{
__isset.importfile = true;
this._importfile = value;
}
}

public string Header {
get
{
return _header;
}
set
{
__isset.header = true;
this._header = value;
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
  if (field.Type == Thrift.Protocol.TType.String) {
    Token = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.I32) {
    Phonebookid = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
// Fields 3 to 5 are each accepted only as strings. Any other type is skipped and leaves that
// property null.
case 3:
  if (field.Type == Thrift.Protocol.TType.String) {
    Remove_contacts = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 4:
  if (field.Type == Thrift.Protocol.TType.String) {
    Importfile = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 5:
  if (field.Type == Thrift.Protocol.TType.String) {
    Header = iprot.ReadString();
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("importPhonebookCsv_args");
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
if (__isset.phonebookid) {
field.Name = "phonebookid";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Phonebookid);
oprot.WriteFieldEnd();
}
// Each of the three trailing strings is written only when it is non-null, so the server can tell a
// missing value (null) from an empty string.
if (Remove_contacts != null && __isset.remove_contacts) {
field.Name = "remove_contacts";
field.Type = Thrift.Protocol.TType.String;
field.ID = 3;
oprot.WriteFieldBegin(field);
oprot.WriteString(Remove_contacts);
oprot.WriteFieldEnd();
}
if (Importfile != null && __isset.importfile) {
field.Name = "importfile";
field.Type = Thrift.Protocol.TType.String;
field.ID = 4;
oprot.WriteFieldBegin(field);
oprot.WriteString(Importfile);
oprot.WriteFieldEnd();
}
if (Header != null && __isset.header) {
field.Name = "header";
field.Type = Thrift.Protocol.TType.String;
field.ID = 5;
oprot.WriteFieldBegin(field);
oprot.WriteString(Header);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("importPhonebookCsv_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(",Phonebookid: ");
__sb.Append(Phonebookid);
__sb.Append(",Remove_contacts: ");
__sb.Append(Remove_contacts);
__sb.Append(",Importfile: ");
__sb.Append(Importfile);
__sb.Append(",Header: ");
__sb.Append(Header);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for the void importPhonebookCsv, holding at most a ServerError in field 1.
/// </summary>
[Serializable]
public class importPhonebookCsv_result : Thrift.Protocol.TBase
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("importPhonebookCsv_result");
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
StringBuilder __sb = new StringBuilder("importPhonebookCsv_result(");
__sb.Append("Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for remove_all_contact: token (1) and phonebookid (2).
/// </summary>
[Serializable]
public class remove_all_contact_args : Thrift.Protocol.TBase
{
private string _token;
private int _phonebookid;

[Serializable]
public struct Isset {
public bool token;
public bool phonebookid;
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

public int Phonebookid {
get
{
return _phonebookid;
}
set
{
__isset.phonebookid = true;
this._phonebookid = value;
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
  if (field.Type == Thrift.Protocol.TType.String) {
    Token = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.I32) {
    Phonebookid = iprot.ReadI32();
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("remove_all_contact_args");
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
// In the client phonebookid is always assigned, so field 2 is always present in a
// remove_all_contact request.
if (__isset.phonebookid) {
field.Name = "phonebookid";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Phonebookid);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("remove_all_contact_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(",Phonebookid: ");
__sb.Append(Phonebookid);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for the void remove_all_contact. An empty reply means success, and field 1 carries a
/// ServerError.
/// </summary>
[Serializable]
public class remove_all_contact_result : Thrift.Protocol.TBase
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("remove_all_contact_result");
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
StringBuilder __sb = new StringBuilder("remove_all_contact_result(");
__sb.Append("Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Arguments for update_attribute_contact: token (1), phonebookid (2) and a Contact struct named
/// attributecontact (3).
/// </summary>
[Serializable]
public class update_attribute_contact_args : Thrift.Protocol.TBase
{
private string _token;
private int _phonebookid;
private Contact _attributecontact;

[Serializable]
public struct Isset {
public bool token;
public bool phonebookid;
public bool attributecontact;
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

public int Phonebookid {
get
{
return _phonebookid;
}
set
{
__isset.phonebookid = true;
this._phonebookid = value;
}
}

public Contact Attributecontact {
get
{
return _attributecontact;
}
set
{
__isset.attributecontact = true;
this._attributecontact = value;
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
  if (field.Type == Thrift.Protocol.TType.String) {
    Token = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.I32) {
    Phonebookid = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
  if (field.Type == Thrift.Protocol.TType.Struct) {
    Attributecontact = new Contact();
    Attributecontact.Read(iprot);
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("update_attribute_contact_args");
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
if (__isset.phonebookid) {
field.Name = "phonebookid";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Phonebookid);
oprot.WriteFieldEnd();
}
// The Contact is written through its own Write method, and only when it is non-null and assigned.
if (Attributecontact != null && __isset.attributecontact) {
field.Name = "attributecontact";
field.Type = Thrift.Protocol.TType.Struct;
field.ID = 3;
oprot.WriteFieldBegin(field);
Attributecontact.Write(oprot);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("update_attribute_contact_args(");
__sb.Append("Token: ");
__sb.Append(Token);
__sb.Append(",Phonebookid: ");
__sb.Append(Phonebookid);
__sb.Append(",Attributecontact: ");
__sb.Append(Attributecontact== null ? "<null>" : Attributecontact.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Reply for update_attribute_contact: a string in field 0, or a ServerError in field 1.
/// </summary>
[Serializable]
public class update_attribute_contact_result : Thrift.Protocol.TBase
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("update_attribute_contact_result");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();

// Success is written in preference to serr, and a flagged but null Success leaves the reply empty.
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
StringBuilder __sb = new StringBuilder("update_attribute_contact_result(");
__sb.Append("Success: ");
__sb.Append(Success);
__sb.Append(",Serr: ");
__sb.Append(Serr== null ? "<null>" : Serr.ToString());
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// The contract shared by both sides. Processor calls these methods on the server's implementation,
/// and Client satisfies them by remote calls. It extends baseService.Iface, so an implementation
/// must provide that interface's members as well.
/// </summary>
public interface Iface : baseService.Iface {
/// <summary>
/// A server implementation reports failure by throwing ServerError, which Processor turns into
/// result field 1. Returning null instead makes the client throw MissingResult.
/// </summary>
string create_contact(string token, int phonebookid, Contact param, System.Collections.Generic.List<Contactnumber> numbers, string phonebooktype, string group);
string update_contact(string token, int phonebookid, Contact attributecontact, System.Collections.Generic.List<Contactnumber> numbers, string phonebooktype, string group);
string update_contactnumber(string token, int phonebookid, Contactnumber attributenumber);
/// <summary>
/// The rdn string arrives exactly as the client sent it, or as null when the client passed null.
/// </summary>
string delete_contact(string token, int phonebookid, string rdn);
/// <summary>
/// The attrlist parameter is never null on the server side, because get_contact_args starts with an
/// empty list.
/// </summary>
System.Collections.Generic.List<Contact> get_contact(string token, int phonebookid, string filter, string phonebooktype, string group, int sizelimit, System.Collections.Generic.List<string> attrlist);
System.Collections.Generic.List<Contactnumber> get_contact_numbers(string token, string dncontact, int phonebookid);
System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TPhonebook>> get_phonebooklist(string token, ORMFilter filter);
System.Collections.Generic.List<TBunch> get_bunches_user(string token);
System.Collections.Generic.List<TPhonebook> create_external_phonebook(string token, TPhonebook phonebook, TLdapconfig ldapconfig, TLdapmapping ldapmapping);
/// <summary>
/// Void operations such as this one succeed at the client whenever the implementation returns
/// without throwing ServerError.
/// </summary>
void delete_external_phonebook(string token, int phonebookid);
System.Collections.Generic.Dictionary<string, string> get_paramldap_by_phonebook(string token, int phonebookid, string paramldap);
void exportPhonebookCsv(string token, int phonebookid, string phonebooktype, string group);
void importPhonebookCsv(string token, int phonebookid, string remove_contacts, string importfile, string header);
void remove_all_contact(string token, int phonebookid);
/// <summary>
/// Returns a string through result field 0. A null return makes the client throw MissingResult.
/// </summary>
string update_attribute_contact(string token, int phonebookid, Contact attributecontact);
}

}
