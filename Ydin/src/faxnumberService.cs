/// <summary>
/// Carries sixteen remote operations on fax-number records between a caller and a service
/// implementation over Thrift protocols. On the calling side, Client splits each operation into a
/// send_ step, which writes a named Call message holding an args struct, and a recv_ step, which
/// reads the reply and returns the success value or throws the declared ServerError or a
/// TApplicationException. On the serving side, Processor reads the message name, finds a handler in
/// processMap_, decodes the matching args struct, calls the Iface implementation and writes a Reply
/// holding a result struct. Each args and result class records assigned fields in an __isset
/// struct, and Write emits only those fields, so an unassigned field reaches the peer as absent.
/// Both ends must agree on message names, field IDs and wire types, because Read skips anything
/// that does not match.
/// </summary>
public class faxnumberService {
  /// <summary>
  /// Holds no state; callers use the nested Client, Processor, message classes and Iface directly.
  /// </summary>
  public faxnumberService() {
  }

  /// <summary>
  /// Blocking caller-side proxy: every public operation calls its send_ method and then its recv_
  /// method on the same thread. The recv_ methods never compare the reply's name or sequence id
  /// with the request, so replies are matched to calls purely by order. One Client should therefore
  /// carry one call at a time. iprot_, oprot_ and seqid_ come from baseService.Client, which also
  /// supplies the baseService.Iface operations listed in the class header.
  /// </summary>
  public class Client : baseService.Client, faxnumberService.Iface, baseService.Iface {
    /// <summary>
    /// Passes the one protocol object as both the reply reader and the call writer, so calls and
    /// replies share a single two-way transport.
    /// </summary>
    public Client(Thrift.Protocol.TProtocol prot) : this(prot, prot) {
    }

    /// <summary>
    /// Hands distinct input and output protocols to the base class, which exposes them here as
    /// iprot_ and oprot_; every send_ writes to the second and every recv_ reads from the first.
    /// </summary>
    public Client(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) : base(iprot, oprot) {
    }

    /// <summary>
    /// Returns the server's map from an integer key to a list of TFaxnumber for the given token and
    /// filter. A ServerError reported by the service is rethrown here as an exception, and a reply
    /// with neither a value nor an error raises MissingResult.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TFaxnumber>> read(string token, ORMFilter filter)
    {
      send_read(token, filter);
      return recv_read();
    }

    /// <summary>
    /// Writes the full request and returns without waiting; recv_read must be called next to
    /// consume the matching reply before any other call is sent on this Client.
    /// </summary>
    public void send_read(string token, ORMFilter filter)
    {
      // The message name "read" must equal the key Processor registered; with any other name the
      // server replies with an UnknownMethod exception instead of a result.
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("read", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.read_args args = new faxnumberService.read_args();
      // Assigning through the properties marks both fields in __isset; a null token or filter is
      // still marked but then left out by read_args.Write's null check.
      args.Token = token;
      args.Filter = filter;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      // Flushing pushes the buffered call onto the transport; on a buffered transport, skipping it
      // would leave recv_read waiting for a reply to a request the server never received.
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Reads one reply message and turns it into a return value or an exception, in this order:
    /// protocol-level exception, success value, ServerError, then MissingResult.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TFaxnumber>> recv_read()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      // An Exception-type message carries a TApplicationException, such as the UnknownMethod
      // answer Processor writes, instead of a read_result; its end marker is consumed before the
      // throw so the input stays on a message boundary.
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.read_result result = new faxnumberService.read_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      // Success is checked before Serr; the server's read_result.Write emits Serr only when
      // success was not set, so at most one of the two flags can be set by Read.
      if (result.__isset.success) {
        return result.Success;
      }
      if (result.__isset.serr) {
        throw result.Serr;
      }
      // Reached when the reply struct holds neither field: for example, a server implementation
      // that returns null leaves Success set but null, read_result.Write then omits it, and the
      // client sees an empty struct.
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "read failed: unknown result");
    }

    /// <summary>
    /// Sends a list of fax numbers and returns the list the server sends back; the returned list
    /// and its TFaxnumber elements are new objects built by save_result.Read, not the ones passed
    /// in.
    /// </summary>
    public System.Collections.Generic.List<TFaxnumber> save(string token, System.Collections.Generic.List<TFaxnumber> faxnumbers)
    {
      send_save(token, faxnumbers);
      return recv_save();
    }

    /// <summary>
    /// Frames a "save" Call with seqid_ and the token plus the list; recv_save must follow before
    /// another call is sent.
    /// </summary>
    public void send_save(string token, System.Collections.Generic.List<TFaxnumber> faxnumbers)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("save", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.save_args args = new faxnumberService.save_args();
      args.Token = token;
      // A null list is still flagged as set, but save_args.Write skips it, so the server's
      // save_args sees Faxnumbers as null with its flag false.
      args.Faxnumbers = faxnumbers;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      // Flushes so the whole framed call, including every list element, reaches the transport
      // before recv_save starts reading.
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Decodes the "save" reply: a TApplicationException message is rethrown, a set Success list is
    /// returned, a set Serr is thrown, and an empty reply becomes MissingResult.
    /// </summary>
    public System.Collections.Generic.List<TFaxnumber> recv_save()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.save_result result = new faxnumberService.save_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.success) {
        return result.Success;
      }
      if (result.__isset.serr) {
        throw result.Serr;
      }
      // An empty save_result reaches this line, including the case where the server returned a
      // null list, since save_result.Write omits a null Success.
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "save failed: unknown result");
    }

    /// <summary>
    /// Has no return value; completes normally unless the reply carries a TApplicationException or
    /// a ServerError.
    /// </summary>
    public void destroy(string token, System.Collections.Generic.List<TFaxnumber> faxnumbers)
    {
      send_destroy(token, faxnumbers);
      recv_destroy();
    }

    /// <summary>
    /// Writes a "destroy" Call carrying the token and the TFaxnumber list; field 2 is left out of
    /// the message when the list is null.
    /// </summary>
    public void send_destroy(string token, System.Collections.Generic.List<TFaxnumber> faxnumbers)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("destroy", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.destroy_args args = new faxnumberService.destroy_args();
      args.Token = token;
      args.Faxnumbers = faxnumbers;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Unlike the value-returning calls there is no MissingResult case: an empty destroy_result
    /// struct is treated as success.
    /// </summary>
    public void recv_destroy()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.destroy_result result = new faxnumberService.destroy_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      // A ServerError decoded from field 1 is thrown as is; any other content in the reply has
      // already been skipped by destroy_result.Read.
      if (result.__isset.serr) {
        throw result.Serr;
      }
    }

    /// <summary>
    /// Returns a map from an integer key to a list of TUser for the given token, filter and
    /// faxnum_id; errors surface the same way as in read.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TUser>> get_users_for(string token, ORMFilter filter, int faxnum_id)
    {
      send_get_users_for(token, filter, faxnum_id);
      return recv_get_users_for();
    }

    /// <summary>
    /// Packs token, filter and faxnum_id into get_users_for_args, whose field IDs are 1, 2 and 3.
    /// </summary>
    public void send_get_users_for(string token, ORMFilter filter, int faxnum_id)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("get_users_for", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.get_users_for_args args = new faxnumberService.get_users_for_args();
      args.Token = token;
      args.Filter = filter;
      // faxnum_id is always sent, even when it is 0, because assigning the property sets its isset
      // flag and get_users_for_args.Write checks only that flag.
      args.Faxnum_id = faxnum_id;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Decodes the "get_users_for" reply into a TUser map, or throws the TApplicationException, the
    /// ServerError, or MissingResult when the reply struct is empty.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TUser>> recv_get_users_for()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.get_users_for_result result = new faxnumberService.get_users_for_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.success) {
        return result.Success;
      }
      if (result.__isset.serr) {
        throw result.Serr;
      }
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "get_users_for failed: unknown result");
    }

    /// <summary>
    /// Same shape as get_users_for but returns a map from an integer key to a list of TBunch.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TBunch>> get_bunches_for(string token, ORMFilter filter, int faxnum_id)
    {
      send_get_bunches_for(token, filter, faxnum_id);
      return recv_get_bunches_for();
    }

    /// <summary>
    /// Writes a "get_bunches_for" Call; the args struct uses field IDs 1, 2 and 3 for token, filter
    /// and faxnum_id.
    /// </summary>
    public void send_get_bunches_for(string token, ORMFilter filter, int faxnum_id)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("get_bunches_for", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.get_bunches_for_args args = new faxnumberService.get_bunches_for_args();
      args.Token = token;
      args.Filter = filter;
      args.Faxnum_id = faxnum_id;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Decodes the "get_bunches_for" reply; a set Success map is returned even if it holds zero
    /// entries.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TBunch>> recv_get_bunches_for()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.get_bunches_for_result result = new faxnumberService.get_bunches_for_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.success) {
        return result.Success;
      }
      if (result.__isset.serr) {
        throw result.Serr;
      }
      // Reached only when the reply had neither a map nor a ServerError, including a null map
      // returned by the server implementation.
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "get_bunches_for failed: unknown result");
    }

    /// <summary>
    /// Sends a list of TUser together with a faxnum_id and returns nothing; failure arrives as a
    /// thrown ServerError or TApplicationException.
    /// </summary>
    public void add_users_to(string token, System.Collections.Generic.List<TUser> users, int faxnum_id)
    {
      send_add_users_to(token, users, faxnum_id);
      recv_add_users_to();
    }

    /// <summary>
    /// Writes an "add_users_to" Call; the user list goes in field 2 as a list of structs and
    /// faxnum_id in field 3.
    /// </summary>
    public void send_add_users_to(string token, System.Collections.Generic.List<TUser> users, int faxnum_id)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("add_users_to", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.add_users_to_args args = new faxnumberService.add_users_to_args();
      args.Token = token;
      args.Users = users;
      args.Faxnum_id = faxnum_id;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// An empty add_users_to_result is success; only a set Serr turns the reply into an exception.
    /// </summary>
    public void recv_add_users_to()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.add_users_to_result result = new faxnumberService.add_users_to_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.serr) {
        throw result.Serr;
      }
    }

    /// <summary>
    /// Sends a list of TBunch with a faxnum_id; like add_users_to it has no return value.
    /// </summary>
    public void add_bunches_to(string token, System.Collections.Generic.List<TBunch> bunches, int faxnum_id)
    {
      send_add_bunches_to(token, bunches, faxnum_id);
      recv_add_bunches_to();
    }

    /// <summary>
    /// Writes an "add_bunches_to" Call whose field 2 is a list of TBunch structs, omitted when the
    /// list is null.
    /// </summary>
    public void send_add_bunches_to(string token, System.Collections.Generic.List<TBunch> bunches, int faxnum_id)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("add_bunches_to", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.add_bunches_to_args args = new faxnumberService.add_bunches_to_args();
      args.Token = token;
      args.Bunches = bunches;
      args.Faxnum_id = faxnum_id;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Reads the "add_bunches_to" reply and throws only when a TApplicationException message or a
    /// ServerError arrives.
    /// </summary>
    public void recv_add_bunches_to()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.add_bunches_to_result result = new faxnumberService.add_bunches_to_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.serr) {
        throw result.Serr;
      }
    }

    /// <summary>
    /// Sends a list of TUser with a faxnum_id under the message name "del_users_for"; no value
    /// comes back.
    /// </summary>
    public void del_users_for(string token, System.Collections.Generic.List<TUser> users, int faxnum_id)
    {
      send_del_users_for(token, users, faxnum_id);
      recv_del_users_for();
    }

    /// <summary>
    /// Fills del_users_for_args with IDs 1, 2 and 3; a null user list is flagged but not written.
    /// </summary>
    public void send_del_users_for(string token, System.Collections.Generic.List<TUser> users, int faxnum_id)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("del_users_for", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.del_users_for_args args = new faxnumberService.del_users_for_args();
      args.Token = token;
      args.Users = users;
      args.Faxnum_id = faxnum_id;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Reads the "del_users_for" reply; returning normally means the reply held no ServerError.
    /// </summary>
    public void recv_del_users_for()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.del_users_for_result result = new faxnumberService.del_users_for_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.serr) {
        throw result.Serr;
      }
    }

    /// <summary>
    /// Sends a list of TBunch with a faxnum_id under the message name "del_bunches_for"; no value
    /// comes back.
    /// </summary>
    public void del_bunches_for(string token, System.Collections.Generic.List<TBunch> bunches, int faxnum_id)
    {
      send_del_bunches_for(token, bunches, faxnum_id);
      recv_del_bunches_for();
    }

    /// <summary>
    /// Fills del_bunches_for_args; the TBunch list is written element by element through each
    /// element's own Write.
    /// </summary>
    public void send_del_bunches_for(string token, System.Collections.Generic.List<TBunch> bunches, int faxnum_id)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("del_bunches_for", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.del_bunches_for_args args = new faxnumberService.del_bunches_for_args();
      args.Token = token;
      args.Bunches = bunches;
      args.Faxnum_id = faxnum_id;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Reads the "del_bunches_for" reply; an empty result struct means the call succeeded.
    /// </summary>
    public void recv_del_bunches_for()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.del_bunches_for_result result = new faxnumberService.del_bunches_for_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.serr) {
        throw result.Serr;
      }
    }

    /// <summary>
    /// Returns a map from an integer key to a list of TUser for the given token, filter and
    /// faxnum_id under the message name "get_unassociated_users_for".
    /// </summary>
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TUser>> get_unassociated_users_for(string token, ORMFilter filter, int faxnum_id)
    {
      send_get_unassociated_users_for(token, filter, faxnum_id);
      return recv_get_unassociated_users_for();
    }

    /// <summary>
    /// The args class writes faxnum_id under field ID 4 rather than 3, and the server's Read
    /// expects 4, so both ends of this message must use the same class.
    /// </summary>
    public void send_get_unassociated_users_for(string token, ORMFilter filter, int faxnum_id)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("get_unassociated_users_for", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.get_unassociated_users_for_args args = new faxnumberService.get_unassociated_users_for_args();
      args.Token = token;
      args.Filter = filter;
      args.Faxnum_id = faxnum_id;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Decodes the "get_unassociated_users_for" reply with the same order of checks as the other
    /// value-returning calls.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TUser>> recv_get_unassociated_users_for()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.get_unassociated_users_for_result result = new faxnumberService.get_unassociated_users_for_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.success) {
        return result.Success;
      }
      if (result.__isset.serr) {
        throw result.Serr;
      }
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "get_unassociated_users_for failed: unknown result");
    }

    /// <summary>
    /// Returns a map from an integer key to a list of TBunch under the message name
    /// "get_unassociated_bunches_for".
    /// </summary>
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TBunch>> get_unassociated_bunches_for(string token, ORMFilter filter, int faxnum_id)
    {
      send_get_unassociated_bunches_for(token, filter, faxnum_id);
      return recv_get_unassociated_bunches_for();
    }

    /// <summary>
    /// As with the users variant, faxnum_id travels as field 4 of
    /// get_unassociated_bunches_for_args.
    /// </summary>
    public void send_get_unassociated_bunches_for(string token, ORMFilter filter, int faxnum_id)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("get_unassociated_bunches_for", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.get_unassociated_bunches_for_args args = new faxnumberService.get_unassociated_bunches_for_args();
      args.Token = token;
      args.Filter = filter;
      args.Faxnum_id = faxnum_id;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Decodes the reply into a TBunch map or throws the TApplicationException, the ServerError, or
    /// MissingResult.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TBunch>> recv_get_unassociated_bunches_for()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.get_unassociated_bunches_for_result result = new faxnumberService.get_unassociated_bunches_for_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.success) {
        return result.Success;
      }
      if (result.__isset.serr) {
        throw result.Serr;
      }
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "get_unassociated_bunches_for failed: unknown result");
    }

    /// <summary>
    /// Takes only a token and a filter, with no faxnum_id, and returns a map from an integer key to
    /// a list of TFaxnumber.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TFaxnumber>> get_numbers_for_user(string token, ORMFilter filter)
    {
      send_get_numbers_for_user(token, filter);
      return recv_get_numbers_for_user();
    }

    /// <summary>
    /// Writes a "get_numbers_for_user" Call with two fields, IDs 1 and 2.
    /// </summary>
    public void send_get_numbers_for_user(string token, ORMFilter filter)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("get_numbers_for_user", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.get_numbers_for_user_args args = new faxnumberService.get_numbers_for_user_args();
      args.Token = token;
      args.Filter = filter;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Decodes the "get_numbers_for_user" reply; the map and every list in it are newly built from
    /// the stream.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TFaxnumber>> recv_get_numbers_for_user()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.get_numbers_for_user_result result = new faxnumberService.get_numbers_for_user_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.success) {
        return result.Success;
      }
      if (result.__isset.serr) {
        throw result.Serr;
      }
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "get_numbers_for_user failed: unknown result");
    }

    /// <summary>
    /// Passes a filter in place of an explicit user list, together with a faxnum_id; returns
    /// nothing.
    /// </summary>
    public void add_all_users_to(string token, ORMFilter filter, int faxnum_id)
    {
      send_add_all_users_to(token, filter, faxnum_id);
      recv_add_all_users_to();
    }

    /// <summary>
    /// Writes an "add_all_users_to" Call with the filter struct in field 2 and faxnum_id in field
    /// 3.
    /// </summary>
    public void send_add_all_users_to(string token, ORMFilter filter, int faxnum_id)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("add_all_users_to", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.add_all_users_to_args args = new faxnumberService.add_all_users_to_args();
      args.Token = token;
      args.Filter = filter;
      args.Faxnum_id = faxnum_id;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Reads the "add_all_users_to" reply; only a ServerError or a TApplicationException message
    /// causes an exception.
    /// </summary>
    public void recv_add_all_users_to()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.add_all_users_to_result result = new faxnumberService.add_all_users_to_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.serr) {
        throw result.Serr;
      }
    }

    /// <summary>
    /// Filter-based counterpart of del_users_for: token, filter and faxnum_id go out, nothing comes
    /// back.
    /// </summary>
    public void del_all_users_for(string token, ORMFilter filter, int faxnum_id)
    {
      send_del_all_users_for(token, filter, faxnum_id);
      recv_del_all_users_for();
    }

    /// <summary>
    /// Writes a "del_all_users_for" Call; a null filter is left out of the message while faxnum_id
    /// is always written.
    /// </summary>
    public void send_del_all_users_for(string token, ORMFilter filter, int faxnum_id)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("del_all_users_for", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.del_all_users_for_args args = new faxnumberService.del_all_users_for_args();
      args.Token = token;
      args.Filter = filter;
      args.Faxnum_id = faxnum_id;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Reads the "del_all_users_for" reply; an empty result struct is treated as success.
    /// </summary>
    public void recv_del_all_users_for()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.del_all_users_for_result result = new faxnumberService.del_all_users_for_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.serr) {
        throw result.Serr;
      }
    }

    /// <summary>
    /// Filter-based counterpart of add_bunches_to; returns nothing.
    /// </summary>
    public void add_all_bunches_to(string token, ORMFilter filter, int faxnum_id)
    {
      send_add_all_bunches_to(token, filter, faxnum_id);
      recv_add_all_bunches_to();
    }

    /// <summary>
    /// Writes an "add_all_bunches_to" Call with field IDs 1, 2 and 3.
    /// </summary>
    public void send_add_all_bunches_to(string token, ORMFilter filter, int faxnum_id)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("add_all_bunches_to", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.add_all_bunches_to_args args = new faxnumberService.add_all_bunches_to_args();
      args.Token = token;
      args.Filter = filter;
      args.Faxnum_id = faxnum_id;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Reads the "add_all_bunches_to" reply and throws only on a protocol exception or a
    /// ServerError.
    /// </summary>
    public void recv_add_all_bunches_to()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.add_all_bunches_to_result result = new faxnumberService.add_all_bunches_to_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.serr) {
        throw result.Serr;
      }
    }

    /// <summary>
    /// Filter-based counterpart of del_bunches_for; returns nothing.
    /// </summary>
    public void del_all_bunches_for(string token, ORMFilter filter, int faxnum_id)
    {
      send_del_all_bunches_for(token, filter, faxnum_id);
      recv_del_all_bunches_for();
    }

    /// <summary>
    /// Writes a "del_all_bunches_for" Call with the token, filter and faxnum_id.
    /// </summary>
    public void send_del_all_bunches_for(string token, ORMFilter filter, int faxnum_id)
    {
      oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("del_all_bunches_for", Thrift.Protocol.TMessageType.Call, seqid_));
      faxnumberService.del_all_bunches_for_args args = new faxnumberService.del_all_bunches_for_args();
      args.Token = token;
      args.Filter = filter;
      args.Faxnum_id = faxnum_id;
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      oprot_.Transport.Flush();
    }

    /// <summary>
    /// Reads the "del_all_bunches_for" reply; it is the last of the sixteen request and reply
    /// pairs.
    /// </summary>
    public void recv_del_all_bunches_for()
    {
      Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
        Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      faxnumberService.del_all_bunches_for_result result = new faxnumberService.del_all_bunches_for_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      if (result.__isset.serr) {
        throw result.Serr;
      }
    }
  }

  /// <summary>
  /// Server-side dispatcher: the constructor maps each message name to a handler, Process reads one
  /// incoming message and runs its handler, and each handler decodes args, calls iface_ and writes
  /// a Reply. Process handles one message per call, so the caller loops on it for as long as it
  /// returns true.
  /// </summary>
  public class Processor : baseService.Processor, Thrift.TProcessor {
    /// <summary>
    /// The service implementation that every handler calls; it is also passed to the base
    /// constructor.
    /// </summary>
    private faxnumberService.Iface iface_;

    /// <summary>
    /// Registers sixteen handlers in the base class's processMap_, one per operation of this
    /// service, keyed by the exact message names the Client writes.
    /// </summary>
    public Processor(faxnumberService.Iface iface) : base(iface)
    {
      iface_ = iface;
      // Each key must match the name used in the Client's WriteMessageBegin and the Reply each
      // handler writes, or calls fall into the UnknownMethod branch of Process.
      processMap_["read"] = read_Process;
      processMap_["save"] = save_Process;
      processMap_["destroy"] = destroy_Process;
      processMap_["get_users_for"] = get_users_for_Process;
      processMap_["get_bunches_for"] = get_bunches_for_Process;
      processMap_["add_users_to"] = add_users_to_Process;
      processMap_["add_bunches_to"] = add_bunches_to_Process;
      processMap_["del_users_for"] = del_users_for_Process;
      processMap_["del_bunches_for"] = del_bunches_for_Process;
      processMap_["get_unassociated_users_for"] = get_unassociated_users_for_Process;
      processMap_["get_unassociated_bunches_for"] = get_unassociated_bunches_for_Process;
      processMap_["get_numbers_for_user"] = get_numbers_for_user_Process;
      processMap_["add_all_users_to"] = add_all_users_to_Process;
      processMap_["del_all_users_for"] = del_all_users_for_Process;
      processMap_["add_all_bunches_to"] = add_all_bunches_to_Process;
      processMap_["del_all_bunches_for"] = del_all_bunches_for_Process;
    }

    /// <summary>
    /// Reads one message header, then either answers an unknown name with an exception message or
    /// runs the registered handler, which reads the rest of the message and writes the reply.
    /// </summary>
    public bool Process(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      try {
        Thrift.Protocol.TMessage msg = iprot.ReadMessageBegin();
        baseService.Processor.ProcessFunction fn;
        // TryGetValue leaves fn null for a name with no entry, which selects the UnknownMethod
        // branch below.
        processMap_.TryGetValue(msg.Name, out fn);
        if (fn == null) {
          // The unknown call's argument struct is skipped and its end marker read, so the input
          // stream is left at the start of the next message.
          Thrift.Protocol.TProtocolUtil.Skip(iprot, Thrift.Protocol.TType.Struct);
          iprot.ReadMessageEnd();
          // The error text includes the received name, e.g. a call named "reed" produces "Invalid
          // method name: 'reed'".
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '"+msg.Name+"'");
          // The exception reply reuses the caller's message name and SeqID, so a client that
          // checks these can still pair it with its request.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage(msg.Name, Thrift.Protocol.TMessageType.Exception, msg.SeqID));
          x.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
          // An unknown method still counts as handled: returning true lets the caller keep serving
          // the same connection.
          return true;
        }
        // The handler reads the args struct and the message end itself, then writes and flushes
        // the reply.
        fn(msg.SeqID, iprot, oprot);
      } catch (System.IO.IOException) {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Handles "read": decodes read_args, calls iface_.read, and replies with either the map or a
    /// ServerError under the caller's seqid.
    /// </summary>
    public void read_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.read_args args = new faxnumberService.read_args();
      args.Read(iprot);
      // The message end is consumed before the implementation runs, so the input is complete even
      // if iface_.read throws.
      iprot.ReadMessageEnd();
      faxnumberService.read_result result = new faxnumberService.read_result();
      try {
        // Assigning Success sets its flag even when the implementation returns null;
        // read_result.Write then omits it and the client raises MissingResult.
        result.Success = iface_.read(args.Token, args.Filter);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      // The Reply carries the seqid passed in from Process, echoing the caller's SeqID.
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("read", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles "save": decodes the token and TFaxnumber list, calls iface_.save and replies with
    /// the returned list or the ServerError.
    /// </summary>
    public void save_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.save_args args = new faxnumberService.save_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      faxnumberService.save_result result = new faxnumberService.save_result();
      try {
        // If save_args had no field 2, args.Faxnumbers is null and is passed to the implementation
        // as null.
        result.Success = iface_.save(args.Token, args.Faxnumbers);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("save", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles "destroy": calls iface_.destroy and replies with an empty destroy_result on success,
    /// or with Serr set when a ServerError is thrown.
    /// </summary>
    public void destroy_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.destroy_args args = new faxnumberService.destroy_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      faxnumberService.destroy_result result = new faxnumberService.destroy_result();
      try {
        // No return value is stored, so a successful reply struct contains only the Stop marker.
        iface_.destroy(args.Token, args.Faxnumbers);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("destroy", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles "get_users_for": passes token, filter and faxnum_id through to the implementation
    /// and replies with the TUser map.
    /// </summary>
    public void get_users_for_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.get_users_for_args args = new faxnumberService.get_users_for_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      faxnumberService.get_users_for_result result = new faxnumberService.get_users_for_result();
      try {
        // A missing faxnum_id field leaves args.Faxnum_id at its default of 0, which the
        // implementation receives like any other value.
        result.Success = iface_.get_users_for(args.Token, args.Filter, args.Faxnum_id);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_users_for", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles "get_bunches_for" in the same way, returning a TBunch map or a ServerError.
    /// </summary>
    public void get_bunches_for_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.get_bunches_for_args args = new faxnumberService.get_bunches_for_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      faxnumberService.get_bunches_for_result result = new faxnumberService.get_bunches_for_result();
      try {
        // Whatever map the implementation returns is written key by key by
        // get_bunches_for_result.Write.
        result.Success = iface_.get_bunches_for(args.Token, args.Filter, args.Faxnum_id);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_bunches_for", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles "add_users_to": forwards the decoded TUser list and faxnum_id; the reply holds only
    /// a possible ServerError.
    /// </summary>
    public void add_users_to_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.add_users_to_args args = new faxnumberService.add_users_to_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      faxnumberService.add_users_to_result result = new faxnumberService.add_users_to_result();
      try {
        // The list passed here is the one built by add_users_to_args.Read, or null when field 2
        // was absent or had the wrong type.
        iface_.add_users_to(args.Token, args.Users, args.Faxnum_id);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("add_users_to", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles "add_bunches_to": forwards the decoded TBunch list and faxnum_id and replies with an
    /// empty or error-bearing result.
    /// </summary>
    public void add_bunches_to_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.add_bunches_to_args args = new faxnumberService.add_bunches_to_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      faxnumberService.add_bunches_to_result result = new faxnumberService.add_bunches_to_result();
      try {
        // A ServerError thrown here is caught below and returned to the caller rather than ending
        // Process.
        iface_.add_bunches_to(args.Token, args.Bunches, args.Faxnum_id);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("add_bunches_to", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles "del_users_for": forwards the TUser list and faxnum_id to the implementation.
    /// </summary>
    public void del_users_for_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.del_users_for_args args = new faxnumberService.del_users_for_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      faxnumberService.del_users_for_result result = new faxnumberService.del_users_for_result();
      try {
        // No value is returned, so success is signalled to the client by a result struct without
        // Serr.
        iface_.del_users_for(args.Token, args.Users, args.Faxnum_id);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("del_users_for", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles "del_bunches_for": forwards the TBunch list and faxnum_id to the implementation.
    /// </summary>
    public void del_bunches_for_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.del_bunches_for_args args = new faxnumberService.del_bunches_for_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      faxnumberService.del_bunches_for_result result = new faxnumberService.del_bunches_for_result();
      try {
        // As with the other void operations, only a thrown ServerError changes the reply.
        iface_.del_bunches_for(args.Token, args.Bunches, args.Faxnum_id);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("del_bunches_for", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles "get_unassociated_users_for"; its args struct reads faxnum_id from field 4.
    /// </summary>
    public void get_unassociated_users_for_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.get_unassociated_users_for_args args = new faxnumberService.get_unassociated_users_for_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      faxnumberService.get_unassociated_users_for_result result = new faxnumberService.get_unassociated_users_for_result();
      try {
        // The returned TUser map, or its null, is stored in Success and written by
        // get_unassociated_users_for_result.Write.
        result.Success = iface_.get_unassociated_users_for(args.Token, args.Filter, args.Faxnum_id);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_unassociated_users_for", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles "get_unassociated_bunches_for"; its args struct also reads faxnum_id from field 4.
    /// </summary>
    public void get_unassociated_bunches_for_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.get_unassociated_bunches_for_args args = new faxnumberService.get_unassociated_bunches_for_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      faxnumberService.get_unassociated_bunches_for_result result = new faxnumberService.get_unassociated_bunches_for_result();
      try {
        // The returned TBunch map is stored in Success; a thrown ServerError is stored in Serr
        // instead.
        result.Success = iface_.get_unassociated_bunches_for(args.Token, args.Filter, args.Faxnum_id);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_unassociated_bunches_for", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles "get_numbers_for_user": only token and filter are decoded and passed on.
    /// </summary>
    public void get_numbers_for_user_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.get_numbers_for_user_args args = new faxnumberService.get_numbers_for_user_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      faxnumberService.get_numbers_for_user_result result = new faxnumberService.get_numbers_for_user_result();
      try {
        // The returned TFaxnumber map travels back in field 0 of get_numbers_for_user_result.
        result.Success = iface_.get_numbers_for_user(args.Token, args.Filter);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_numbers_for_user", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles "add_all_users_to": forwards token, filter and faxnum_id; the reply carries only a
    /// possible ServerError.
    /// </summary>
    public void add_all_users_to_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.add_all_users_to_args args = new faxnumberService.add_all_users_to_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      faxnumberService.add_all_users_to_result result = new faxnumberService.add_all_users_to_result();
      try {
        // The filter is null when field 2 was absent or not a struct, and the implementation
        // receives it as null.
        iface_.add_all_users_to(args.Token, args.Filter, args.Faxnum_id);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("add_all_users_to", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles "del_all_users_for" with the same token, filter and faxnum_id arguments.
    /// </summary>
    public void del_all_users_for_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.del_all_users_for_args args = new faxnumberService.del_all_users_for_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      faxnumberService.del_all_users_for_result result = new faxnumberService.del_all_users_for_result();
      try {
        // No result value exists, so only the ServerError path alters what is written back.
        iface_.del_all_users_for(args.Token, args.Filter, args.Faxnum_id);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("del_all_users_for", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles "add_all_bunches_to": forwards token, filter and faxnum_id to the implementation.
    /// </summary>
    public void add_all_bunches_to_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.add_all_bunches_to_args args = new faxnumberService.add_all_bunches_to_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      faxnumberService.add_all_bunches_to_result result = new faxnumberService.add_all_bunches_to_result();
      try {
        // A ServerError thrown by the implementation is caught and sent back; other exceptions
        // escape without a reply.
        iface_.add_all_bunches_to(args.Token, args.Filter, args.Faxnum_id);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("add_all_bunches_to", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles "del_all_bunches_for", the last registered operation, in the same decode, call,
    /// reply order.
    /// </summary>
    public void del_all_bunches_for_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      faxnumberService.del_all_bunches_for_args args = new faxnumberService.del_all_bunches_for_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      faxnumberService.del_all_bunches_for_result result = new faxnumberService.del_all_bunches_for_result();
      try {
        // After this call the reply is written and flushed even when the result struct is empty.
        iface_.del_all_bunches_for(args.Token, args.Filter, args.Faxnum_id);
      } catch (ServerError serr) {
        result.Serr = serr;
      }
      oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("del_all_bunches_for", Thrift.Protocol.TMessageType.Reply, seqid)); 
      result.Write(oprot);
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }
  }

  /// <summary>
  /// Argument struct for "read": field 1 is the token string and field 2 the ORMFilter struct.
  /// send_read fills it and read_Process decodes it.
  /// </summary>
  [System.Serializable]
  public class read_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Presence flags for the two fields; a new instance has both false, so nothing but the Stop
    /// marker is written until a property is assigned.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool filter;
    }

    private string _token;
    /// <summary>
    /// The setter marks the token as present even when the value is null; Write still leaves a null
    /// token out.
    /// </summary>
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

    private ORMFilter _filter;
    /// <summary>
    /// Same rule as Token: assigning, even null, sets __isset.filter, and Read assigns only when
    /// field 2 arrives as a struct.
    /// </summary>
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

    /// <summary>
    /// Public so callers can inspect or clear presence directly; Write consults it for each field.
    /// </summary>
    public faxnumberService.read_args.Isset __isset;

    /// <summary>
    /// Loops over fields until the Stop marker, dispatching on field ID and checking the wire type;
    /// unknown IDs and mismatched types are skipped, so unknown or retyped fields do not break
    /// decoding.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        // The Stop marker is the only exit from the loop; a stream that ends without it makes a
        // ReadFieldBegin call fail inside the protocol.
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // Both the ID and the expected type must match: a token sent as any type other than
            // String is skipped and stays null.
            if (field.Type == Thrift.Protocol.TType.String) {
              Token = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              // A new ORMFilter is created and fills itself from the stream, replacing any filter
              // held before Read was called.
              Filter = new ORMFilter();
              Filter.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            // Unknown field IDs are skipped with their declared type, so the next ReadFieldBegin
            // starts at the following field.
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes the struct header, each field that is both flagged and non-null, then the Stop marker
    /// that Read waits for.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("read_args");
      oprot.WriteStructBegin(struc);
      // One TField instance is reused; every block overwrites its Name, Type and ID before
      // WriteFieldBegin.
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      // Both conditions are needed: a token that is null but flagged, or set but unflagged after
      // __isset was cleared, is not written.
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
      // WriteFieldStop ends the field list; without it the receiving Read would keep reading past
      // this struct.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// A null token appends nothing, while a null filter prints as &lt;null&gt;.
    /// </summary>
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


  /// <summary>
  /// Reply struct for "read": field 0 holds the success map and field 1 a ServerError, with at most
  /// one of them written.
  /// </summary>
  [System.Serializable]
  public class read_result : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Separate flags tell "set to a value" apart from "not set"; recv_read checks success first,
    /// then serr.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool success;
      public bool serr;
    }

    private System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TFaxnumber>> _success;
    /// <summary>
    /// Map from an integer key to a list of TFaxnumber; the setter flags it even when given null.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TFaxnumber>> Success
    {
      get {
        return _success;
      }
      set {
        __isset.success = true;
        this._success = value;
      }
    }

    private ServerError _serr;
    /// <summary>
    /// The setter flags the error even when given null, in which case Write emits nothing for it.
    /// </summary>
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

    public faxnumberService.read_result.Isset __isset;

    /// <summary>
    /// Decodes whichever of the two fields is present; a struct with neither leaves both flags
    /// false.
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
            // The success map is accepted only with the Map wire type; anything else under ID 0 is
            // skipped.
            if (field.Type == Thrift.Protocol.TType.Map) {
              {
                Success = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TFaxnumber>>();
                // The map header gives the entry count; each entry is an i32 key followed by a
                // list of TFaxnumber structs.
                Thrift.Protocol.TMap _map88 = iprot.ReadMapBegin();
                for( int _i89 = 0; _i89 < _map88.Count; ++_i89)
                {
                  int _key90;
                  System.Collections.Generic.List<TFaxnumber> _val91;
                  _key90 = iprot.ReadI32();
                  {
                    _val91 = new System.Collections.Generic.List<TFaxnumber>();
                    // The list header's count drives the inner loop; a count of zero yields an
                    // empty, non-null list for that key.
                    Thrift.Protocol.TList _list92 = iprot.ReadListBegin();
                    for( int _i93 = 0; _i93 < _list92.Count; ++_i93)
                    {
                      TFaxnumber _elem94 = new TFaxnumber();
                      _elem94 = new TFaxnumber();
                      _elem94.Read(iprot);
                      _val91.Add(_elem94);
                    }
                    iprot.ReadListEnd();
                  }
                  // Indexer assignment keeps the last list for a repeated key, e.g. two entries
                  // both keyed 5 leave one entry holding the second list.
                  Success[_key90] = _val91;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 1:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              // A ServerError arriving under ID 1 is decoded into a new object and flagged, which
              // makes recv_read throw it.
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
    /// Writes the success map if set and non-null, otherwise the error if set and non-null, then
    /// the Stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("read_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      // Success takes priority: when both flags are set, Serr is not written.
      if (this.__isset.success) {
        // A flagged but null Success writes nothing, and recv_read then raises MissingResult.
        if (Success != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Map;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          {
            // The header declares I32 keys, List values and Success.Count entries; exactly that
            // many key and list pairs follow.
            oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.List, Success.Count));
            foreach (int _iter95 in Success.Keys)
            {
              oprot.WriteI32(_iter95);
              {
                // Each value list must be non-null, because its Count is read to build the list
                // header.
                oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Success[_iter95].Count));
                foreach (TFaxnumber _iter96 in Success[_iter95])
                {
                  _iter96.Write(oprot);
                }
                oprot.WriteListEnd();
              }
            }
            oprot.WriteMapEnd();
          }
          oprot.WriteFieldEnd();
        }
      } else if (this.__isset.serr) {
        // Only reached when success is not flagged; a flagged but null Serr is also left out.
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
    /// Appending the dictionary uses its own ToString, which for a .NET Dictionary gives the type
    /// name rather than the entries.
    /// </summary>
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


  /// <summary>
  /// Argument struct for "save": field 1 is the token and field 2 a list of TFaxnumber structs.
  /// </summary>
  [System.Serializable]
  public class save_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for token and faxnumbers, both false in a new instance.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool faxnumbers;
    }

    private string _token;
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

    private System.Collections.Generic.List<TFaxnumber> _faxnumbers;
    /// <summary>
    /// The list is held by reference; assigning it flags the field, and Read replaces it with a new
    /// list.
    /// </summary>
    public System.Collections.Generic.List<TFaxnumber> Faxnumbers
    {
      get {
        return _faxnumbers;
      }
      set {
        __isset.faxnumbers = true;
        this._faxnumbers = value;
      }
    }

    public faxnumberService.save_args.Isset __isset;

    /// <summary>
    /// Reads the token and the fax-number list, skipping any other field or any mismatched type.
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
            // Field 2 is accepted only with the List wire type; a list sent as another type is
            // skipped and Faxnumbers stays null.
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                Faxnumbers = new System.Collections.Generic.List<TFaxnumber>();
                // The declared element count drives the loop, so a list header with count 3 reads
                // exactly three TFaxnumber structs.
                Thrift.Protocol.TList _list97 = iprot.ReadListBegin();
                for( int _i98 = 0; _i98 < _list97.Count; ++_i98)
                {
                  TFaxnumber _elem99 = new TFaxnumber();
                  _elem99 = new TFaxnumber();
                  _elem99.Read(iprot);
                  Faxnumbers.Add(_elem99);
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

    /// <summary>
    /// Writes the token and the list only when each is flagged and non-null, then the Stop marker.
    /// </summary>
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
      if (Faxnumbers != null && __isset.faxnumbers) {
        field.Name = "faxnumbers";
        field.Type = Thrift.Protocol.TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          // The list header uses Faxnumbers.Count, and exactly that many elements are written
          // below it.
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Faxnumbers.Count));
          foreach (TFaxnumber _iter100 in Faxnumbers)
          {
            // Each element writes itself; a null element in the list would fail at this call.
            _iter100.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// The list is appended through its own ToString, which for a .NET List gives the type name,
    /// not the items.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("save_args(");
      __sb.Append("Token: ");
      __sb.Append(Token);
      __sb.Append(",Faxnumbers: ");
      __sb.Append(Faxnumbers);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply struct for "save": field 0 is the returned TFaxnumber list and field 1 a ServerError.
  /// </summary>
  [System.Serializable]
  public class save_result : Thrift.Protocol.TBase
  {

    /// <summary>
    /// recv_save returns Success when its flag is set, even if the list is empty.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool success;
      public bool serr;
    }

    private System.Collections.Generic.List<TFaxnumber> _success;
    /// <summary>
    /// Returned list of fax numbers; flagged on assignment regardless of null.
    /// </summary>
    public System.Collections.Generic.List<TFaxnumber> Success
    {
      get {
        return _success;
      }
      set {
        __isset.success = true;
        this._success = value;
      }
    }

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

    public faxnumberService.save_result.Isset __isset;

    /// <summary>
    /// Decodes field 0 as a list of TFaxnumber and field 1 as a ServerError, skipping anything
    /// else.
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
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                // A new list is built for each decode, so Success never aliases a list from a
                // previous Read.
                Success = new System.Collections.Generic.List<TFaxnumber>();
                Thrift.Protocol.TList _list101 = iprot.ReadListBegin();
                for( int _i102 = 0; _i102 < _list101.Count; ++_i102)
                {
                  TFaxnumber _elem103 = new TFaxnumber();
                  _elem103 = new TFaxnumber();
                  _elem103.Read(iprot);
                  Success.Add(_elem103);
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

    /// <summary>
    /// Emits the list or the error but not both, then the Stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("save_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      // When the implementation's returned list is null the field is omitted, which recv_save
      // turns into MissingResult.
      if (this.__isset.success) {
        if (Success != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.List;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          {
            // Element count first, then each TFaxnumber in list order; Read rebuilds them in the
            // same order.
            oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Success.Count));
            foreach (TFaxnumber _iter104 in Success)
            {
              _iter104.Write(oprot);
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

    /// <summary>
    /// Prints Success through the list's own ToString and a null Serr as &lt;null&gt;.
    /// </summary>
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


  /// <summary>
  /// Argument struct for "destroy": the token in field 1 and a list of TFaxnumber in field 2, the
  /// same layout as save_args.
  /// </summary>
  [System.Serializable]
  public class destroy_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for token and faxnumbers, set by the property setters and by Read.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool faxnumbers;
    }

    private string _token;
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

    private System.Collections.Generic.List<TFaxnumber> _faxnumbers;
    /// <summary>
    /// The list to pass to the implementation; null when field 2 never arrived.
    /// </summary>
    public System.Collections.Generic.List<TFaxnumber> Faxnumbers
    {
      get {
        return _faxnumbers;
      }
      set {
        __isset.faxnumbers = true;
        this._faxnumbers = value;
      }
    }

    public faxnumberService.destroy_args.Isset __isset;

    /// <summary>
    /// Reads the token and the TFaxnumber list, skipping unknown or mistyped fields.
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
            // Only a List-typed field 2 fills Faxnumbers; other types are skipped.
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                Faxnumbers = new System.Collections.Generic.List<TFaxnumber>();
                Thrift.Protocol.TList _list105 = iprot.ReadListBegin();
                for( int _i106 = 0; _i106 < _list105.Count; ++_i106)
                {
                  TFaxnumber _elem107 = new TFaxnumber();
                  _elem107 = new TFaxnumber();
                  _elem107.Read(iprot);
                  Faxnumbers.Add(_elem107);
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

    /// <summary>
    /// Writes token and list when flagged and non-null, then the Stop marker.
    /// </summary>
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
      // A flagged null list is left out, so the server decodes Faxnumbers as null with its flag
      // false.
      if (Faxnumbers != null && __isset.faxnumbers) {
        field.Name = "faxnumbers";
        field.Type = Thrift.Protocol.TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Faxnumbers.Count));
          foreach (TFaxnumber _iter108 in Faxnumbers)
          {
            _iter108.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints the token and the list's ToString result, which for a .NET List is its type name.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("destroy_args(");
      __sb.Append("Token: ");
      __sb.Append(Token);
      __sb.Append(",Faxnumbers: ");
      __sb.Append(Faxnumbers);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply struct for "destroy": only an optional ServerError in field 1, since the operation
  /// returns nothing.
  /// </summary>
  [System.Serializable]
  public class destroy_result : Thrift.Protocol.TBase
  {

    /// <summary>
    /// One flag only; a false flag after Read means the call succeeded.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool serr;
    }

    private ServerError _serr;
    /// <summary>
    /// Setting it flags the error; destroy_Process sets it only when a ServerError was caught.
    /// </summary>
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

    public faxnumberService.destroy_result.Isset __isset;

    /// <summary>
    /// Accepts field 1 as a struct and skips every other field, so an empty struct decodes to a
    /// result with no error.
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
          // Field 1 must arrive with the Struct wire type to be read as a ServerError.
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
    /// Writes Serr when flagged and non-null; otherwise the struct holds only the Stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("destroy_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      // No success field exists here, so the error is the only possible content.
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

    /// <summary>
    /// A missing error prints as &lt;null&gt;.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("destroy_result(");
      __sb.Append("Serr: ");
      __sb.Append(Serr== null ? "<null>" : Serr.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for "get_users_for": field 1 token, field 2 filter, field 3 faxnum_id as an
  /// i32.
  /// </summary>
  [System.Serializable]
  public class get_users_for_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Three presence flags; the int field needs one because its default 0 cannot be told apart
    /// from a real 0 otherwise.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool filter;
      public bool faxnum_id;
    }

    private string _token;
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

    private ORMFilter _filter;
    /// <summary>
    /// Optional filter struct; flagged on assignment, null when field 2 never arrived.
    /// </summary>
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

    private int _faxnum_id;
    /// <summary>
    /// Value-typed id: it stays 0 unless assigned, and only __isset.faxnum_id shows whether it was.
    /// </summary>
    public int Faxnum_id
    {
      get {
        return _faxnum_id;
      }
      set {
        __isset.faxnum_id = true;
        this._faxnum_id = value;
      }
    }

    public faxnumberService.get_users_for_args.Isset __isset;

    /// <summary>
    /// Reads the three fields by ID and type; an absent faxnum_id leaves the property at 0 with its
    /// flag false.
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
              Filter = new ORMFilter();
              Filter.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            // The id must arrive as an I32; any other wire type under ID 3 is skipped.
            if (field.Type == Thrift.Protocol.TType.I32) {
              Faxnum_id = iprot.ReadI32();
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
    /// Writes token and filter when flagged and non-null, faxnum_id when flagged, then the Stop
    /// marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_users_for_args");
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
      // Only the flag guards the int, since it cannot be null; an id never assigned is left out
      // and the server reads 0.
      if (__isset.faxnum_id) {
        field.Name = "faxnum_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Faxnum_id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// The id always prints as a number, 0 when it was never set.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("get_users_for_args(");
      __sb.Append("Token: ");
      __sb.Append(Token);
      __sb.Append(",Filter: ");
      __sb.Append(Filter== null ? "<null>" : Filter.ToString());
      __sb.Append(",Faxnum_id: ");
      __sb.Append(Faxnum_id);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply struct for "get_users_for": field 0 a map from an integer key to a list of TUser, field
  /// 1 a ServerError.
  /// </summary>
  [System.Serializable]
  public class get_users_for_result : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for the success map and the error; recv_get_users_for tests them in that order.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool success;
      public bool serr;
    }

    private System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TUser>> _success;
    /// <summary>
    /// Flagged on assignment even when null; Write then omits the field.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TUser>> Success
    {
      get {
        return _success;
      }
      set {
        __isset.success = true;
        this._success = value;
      }
    }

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

    public faxnumberService.get_users_for_result.Isset __isset;

    /// <summary>
    /// Decodes the TUser map from field 0 and the error from field 1, skipping all else.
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
            if (field.Type == Thrift.Protocol.TType.Map) {
              {
                // A new dictionary is built from the wire; each key maps to a freshly read list of
                // TUser.
                Success = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TUser>>();
                Thrift.Protocol.TMap _map109 = iprot.ReadMapBegin();
                for( int _i110 = 0; _i110 < _map109.Count; ++_i110)
                {
                  int _key111;
                  System.Collections.Generic.List<TUser> _val112;
                  _key111 = iprot.ReadI32();
                  {
                    _val112 = new System.Collections.Generic.List<TUser>();
                    Thrift.Protocol.TList _list113 = iprot.ReadListBegin();
                    for( int _i114 = 0; _i114 < _list113.Count; ++_i114)
                    {
                      TUser _elem115 = new TUser();
                      _elem115 = new TUser();
                      _elem115.Read(iprot);
                      _val112.Add(_elem115);
                    }
                    iprot.ReadListEnd();
                  }
                  // A key repeated on the wire keeps only the last list read for it.
                  Success[_key111] = _val112;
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

    /// <summary>
    /// Writes the map or the error, never both, and always the Stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_users_for_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      // If both flags are set only the map goes out, since Serr sits in the else branch.
      if (this.__isset.success) {
        if (Success != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Map;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          {
            // The header gives I32 keys, List values and the dictionary's entry count.
            oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.List, Success.Count));
            foreach (int _iter116 in Success.Keys)
            {
              oprot.WriteI32(_iter116);
              {
                // Every value list must be non-null because its Count is read here.
                oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Success[_iter116].Count));
                foreach (TUser _iter117 in Success[_iter116])
                {
                  _iter117.Write(oprot);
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

    /// <summary>
    /// The map prints through its own ToString, giving the type name rather than its contents.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("get_users_for_result(");
      __sb.Append("Success: ");
      __sb.Append(Success);
      __sb.Append(",Serr: ");
      __sb.Append(Serr== null ? "<null>" : Serr.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for "get_bunches_for": token, filter and faxnum_id under IDs 1, 2 and 3.
  /// </summary>
  [System.Serializable]
  public class get_bunches_for_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Presence flags for the three fields; Write relies on them to decide what to send.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool filter;
      public bool faxnum_id;
    }

    private string _token;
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

    private ORMFilter _filter;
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

    private int _faxnum_id;
    /// <summary>
    /// Int id guarded only by its flag; the Client always assigns it, so it is always sent from
    /// there.
    /// </summary>
    public int Faxnum_id
    {
      get {
        return _faxnum_id;
      }
      set {
        __isset.faxnum_id = true;
        this._faxnum_id = value;
      }
    }

    public faxnumberService.get_bunches_for_args.Isset __isset;

    /// <summary>
    /// Reads token, filter and faxnum_id by ID and wire type and skips the rest.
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
              Filter = new ORMFilter();
              Filter.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            // ID 3 with the I32 type fills the id; the same ID with another type is skipped.
            if (field.Type == Thrift.Protocol.TType.I32) {
              Faxnum_id = iprot.ReadI32();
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
    /// Emits token and filter when flagged and non-null, faxnum_id when flagged, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_bunches_for_args");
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
      // A zero id that was explicitly assigned is still written, because only the flag is tested.
      if (__isset.faxnum_id) {
        field.Name = "faxnum_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Faxnum_id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Shows token, filter or &lt;null&gt;, and the numeric id.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("get_bunches_for_args(");
      __sb.Append("Token: ");
      __sb.Append(Token);
      __sb.Append(",Filter: ");
      __sb.Append(Filter== null ? "<null>" : Filter.ToString());
      __sb.Append(",Faxnum_id: ");
      __sb.Append(Faxnum_id);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply struct for "get_bunches_for": field 0 a map from an integer key to a list of TBunch,
  /// field 1 a ServerError.
  /// </summary>
  [System.Serializable]
  public class get_bunches_for_result : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for the map and the error; both false after reading an empty struct.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool success;
      public bool serr;
    }

    private System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TBunch>> _success;
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TBunch>> Success
    {
      get {
        return _success;
      }
      set {
        __isset.success = true;
        this._success = value;
      }
    }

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

    public faxnumberService.get_bunches_for_result.Isset __isset;

    /// <summary>
    /// Decodes the TBunch map or the error and skips unknown fields.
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
            if (field.Type == Thrift.Protocol.TType.Map) {
              {
                // Builds a fresh dictionary; each entry's list holds TBunch structs read in wire
                // order.
                Success = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TBunch>>();
                Thrift.Protocol.TMap _map118 = iprot.ReadMapBegin();
                for( int _i119 = 0; _i119 < _map118.Count; ++_i119)
                {
                  int _key120;
                  System.Collections.Generic.List<TBunch> _val121;
                  _key120 = iprot.ReadI32();
                  {
                    _val121 = new System.Collections.Generic.List<TBunch>();
                    Thrift.Protocol.TList _list122 = iprot.ReadListBegin();
                    for( int _i123 = 0; _i123 < _list122.Count; ++_i123)
                    {
                      TBunch _elem124 = new TBunch();
                      _elem124 = new TBunch();
                      _elem124.Read(iprot);
                      _val121.Add(_elem124);
                    }
                    iprot.ReadListEnd();
                  }
                  // Repeated keys overwrite earlier entries, so the map holds one list per
                  // distinct key.
                  Success[_key120] = _val121;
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

    /// <summary>
    /// Writes the map when flagged and non-null, otherwise the error, then the Stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_bunches_for_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      // Success takes priority over Serr when both flags are set.
      if (this.__isset.success) {
        if (Success != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Map;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          {
            // Entry count in the header must match the pairs written, which holds because the loop
            // walks the same dictionary.
            oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.List, Success.Count));
            foreach (int _iter125 in Success.Keys)
            {
              oprot.WriteI32(_iter125);
              {
                oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Success[_iter125].Count));
                foreach (TBunch _iter126 in Success[_iter125])
                {
                  _iter126.Write(oprot);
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

    /// <summary>
    /// Prints the map through its ToString and the error or &lt;null&gt;.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("get_bunches_for_result(");
      __sb.Append("Success: ");
      __sb.Append(Success);
      __sb.Append(",Serr: ");
      __sb.Append(Serr== null ? "<null>" : Serr.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for "add_users_to": token in field 1, a list of TUser in field 2 and faxnum_id
  /// in field 3.
  /// </summary>
  [System.Serializable]
  public class add_users_to_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for token, users and faxnum_id.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool users;
      public bool faxnum_id;
    }

    private string _token;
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

    private System.Collections.Generic.List<TUser> _users;
    /// <summary>
    /// The users list is flagged on assignment; Read builds a new list for it.
    /// </summary>
    public System.Collections.Generic.List<TUser> Users
    {
      get {
        return _users;
      }
      set {
        __isset.users = true;
        this._users = value;
      }
    }

    private int _faxnum_id;
    /// <summary>
    /// Int id, sent only when its flag is set.
    /// </summary>
    public int Faxnum_id
    {
      get {
        return _faxnum_id;
      }
      set {
        __isset.faxnum_id = true;
        this._faxnum_id = value;
      }
    }

    public faxnumberService.add_users_to_args.Isset __isset;

    /// <summary>
    /// Reads token, the TUser list and the id, skipping unknown or mistyped fields.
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
            // A field 2 that is not a List is skipped, leaving Users null.
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                Users = new System.Collections.Generic.List<TUser>();
                Thrift.Protocol.TList _list127 = iprot.ReadListBegin();
                for( int _i128 = 0; _i128 < _list127.Count; ++_i128)
                {
                  TUser _elem129 = new TUser();
                  _elem129 = new TUser();
                  _elem129.Read(iprot);
                  Users.Add(_elem129);
                }
                iprot.ReadListEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            // The id is read only from an I32-typed field 3.
            if (field.Type == Thrift.Protocol.TType.I32) {
              Faxnum_id = iprot.ReadI32();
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
    /// Writes each field that is flagged and, for references, non-null, then the Stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("add_users_to_args");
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
      // A null users list is omitted even when flagged.
      if (Users != null && __isset.users) {
        field.Name = "users";
        field.Type = Thrift.Protocol.TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          // Count first, then each TUser; a null element would fail at its Write call.
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Users.Count));
          foreach (TUser _iter130 in Users)
          {
            _iter130.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      // The id goes out whenever flagged, including the value 0.
      if (__isset.faxnum_id) {
        field.Name = "faxnum_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Faxnum_id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Users prints through the list's ToString, which shows the type name.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("add_users_to_args(");
      __sb.Append("Token: ");
      __sb.Append(Token);
      __sb.Append(",Users: ");
      __sb.Append(Users);
      __sb.Append(",Faxnum_id: ");
      __sb.Append(Faxnum_id);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply struct for "add_users_to": only an optional ServerError in field 1.
  /// </summary>
  [System.Serializable]
  public class add_users_to_result : Thrift.Protocol.TBase
  {

    /// <summary>
    /// A single flag; false after Read means the call succeeded.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool serr;
    }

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

    public faxnumberService.add_users_to_result.Isset __isset;

    /// <summary>
    /// Reads a ServerError from a struct-typed field 1 and skips everything else.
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
    /// Writes Serr when flagged and non-null, then the Stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("add_users_to_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      // With no error the struct holds only the Stop marker, which the client reads as success.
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

    /// <summary>
    /// Prints the error or &lt;null&gt;.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("add_users_to_result(");
      __sb.Append("Serr: ");
      __sb.Append(Serr== null ? "<null>" : Serr.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for "add_bunches_to": token in field 1, a list of TBunch in field 2, faxnum_id
  /// in field 3.
  /// </summary>
  [System.Serializable]
  public class add_bunches_to_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for token, bunches and faxnum_id.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool bunches;
      public bool faxnum_id;
    }

    private string _token;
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

    private System.Collections.Generic.List<TBunch> _bunches;
    /// <summary>
    /// The TBunch list; null and unflagged until assigned or read.
    /// </summary>
    public System.Collections.Generic.List<TBunch> Bunches
    {
      get {
        return _bunches;
      }
      set {
        __isset.bunches = true;
        this._bunches = value;
      }
    }

    private int _faxnum_id;
    public int Faxnum_id
    {
      get {
        return _faxnum_id;
      }
      set {
        __isset.faxnum_id = true;
        this._faxnum_id = value;
      }
    }

    public faxnumberService.add_bunches_to_args.Isset __isset;

    /// <summary>
    /// Reads the token, the TBunch list and the id by ID and type.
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
            // Only a List-typed field 2 is read into Bunches; any other type is skipped.
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                Bunches = new System.Collections.Generic.List<TBunch>();
                Thrift.Protocol.TList _list131 = iprot.ReadListBegin();
                for( int _i132 = 0; _i132 < _list131.Count; ++_i132)
                {
                  TBunch _elem133 = new TBunch();
                  _elem133 = new TBunch();
                  _elem133.Read(iprot);
                  Bunches.Add(_elem133);
                }
                iprot.ReadListEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Faxnum_id = iprot.ReadI32();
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
    /// Emits flagged, non-null fields, then the id if flagged, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("add_bunches_to_args");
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
      // A null list is dropped even when its flag is set.
      if (Bunches != null && __isset.bunches) {
        field.Name = "bunches";
        field.Type = Thrift.Protocol.TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Bunches.Count));
          foreach (TBunch _iter134 in Bunches)
          {
            _iter134.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      // The id is tested only against its flag because an int cannot be null.
      if (__isset.faxnum_id) {
        field.Name = "faxnum_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Faxnum_id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Bunches prints as the list's type name through its ToString.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("add_bunches_to_args(");
      __sb.Append("Token: ");
      __sb.Append(Token);
      __sb.Append(",Bunches: ");
      __sb.Append(Bunches);
      __sb.Append(",Faxnum_id: ");
      __sb.Append(Faxnum_id);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply struct for "add_bunches_to": only an optional ServerError in field 1.
  /// </summary>
  [System.Serializable]
  public class add_bunches_to_result : Thrift.Protocol.TBase
  {

    [System.Serializable]
    public struct Isset {
      public bool serr;
    }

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

    public faxnumberService.add_bunches_to_result.Isset __isset;

    /// <summary>
    /// Fills Serr from a struct-typed field 1; other fields are skipped.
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
    /// Writes the error when flagged and non-null, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("add_bunches_to_result");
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

    /// <summary>
    /// Prints the error or &lt;null&gt;.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("add_bunches_to_result(");
      __sb.Append("Serr: ");
      __sb.Append(Serr== null ? "<null>" : Serr.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for "del_users_for": token, a TUser list and faxnum_id under IDs 1, 2 and 3.
  /// </summary>
  [System.Serializable]
  public class del_users_for_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for token, users and faxnum_id.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool users;
      public bool faxnum_id;
    }

    private string _token;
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

    private System.Collections.Generic.List<TUser> _users;
    /// <summary>
    /// The list of TUser to pass on; null if field 2 was missing or mistyped.
    /// </summary>
    public System.Collections.Generic.List<TUser> Users
    {
      get {
        return _users;
      }
      set {
        __isset.users = true;
        this._users = value;
      }
    }

    private int _faxnum_id;
    public int Faxnum_id
    {
      get {
        return _faxnum_id;
      }
      set {
        __isset.faxnum_id = true;
        this._faxnum_id = value;
      }
    }

    public faxnumberService.del_users_for_args.Isset __isset;

    /// <summary>
    /// Reads the token, the TUser list and the id, ignoring unknown IDs.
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
            // A List-typed field 2 is read element by element into a new list.
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                Users = new System.Collections.Generic.List<TUser>();
                Thrift.Protocol.TList _list135 = iprot.ReadListBegin();
                for( int _i136 = 0; _i136 < _list135.Count; ++_i136)
                {
                  TUser _elem137 = new TUser();
                  _elem137 = new TUser();
                  _elem137.Read(iprot);
                  Users.Add(_elem137);
                }
                iprot.ReadListEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Faxnum_id = iprot.ReadI32();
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
    /// Writes flagged, non-null token and users, the flagged id, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("del_users_for_args");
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
      // An unassigned or null user list is not sent.
      if (Users != null && __isset.users) {
        field.Name = "users";
        field.Type = Thrift.Protocol.TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Users.Count));
          foreach (TUser _iter138 in Users)
          {
            _iter138.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      // A flagged id is written even when it is 0.
      if (__isset.faxnum_id) {
        field.Name = "faxnum_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Faxnum_id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Shows the token, the list's ToString and the id.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("del_users_for_args(");
      __sb.Append("Token: ");
      __sb.Append(Token);
      __sb.Append(",Users: ");
      __sb.Append(Users);
      __sb.Append(",Faxnum_id: ");
      __sb.Append(Faxnum_id);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply struct for "del_users_for": only an optional ServerError in field 1.
  /// </summary>
  [System.Serializable]
  public class del_users_for_result : Thrift.Protocol.TBase
  {

    [System.Serializable]
    public struct Isset {
      public bool serr;
    }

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

    public faxnumberService.del_users_for_result.Isset __isset;

    /// <summary>
    /// Reads an error from a struct-typed field 1 and skips any other field.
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
    /// Writes the error if flagged and non-null, then the Stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("del_users_for_result");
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

    /// <summary>
    /// Prints the error or &lt;null&gt;.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("del_users_for_result(");
      __sb.Append("Serr: ");
      __sb.Append(Serr== null ? "<null>" : Serr.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for "del_bunches_for": token, a TBunch list and faxnum_id under IDs 1, 2 and
  /// 3.
  /// </summary>
  [System.Serializable]
  public class del_bunches_for_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for token, bunches and faxnum_id.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool bunches;
      public bool faxnum_id;
    }

    private string _token;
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

    private System.Collections.Generic.List<TBunch> _bunches;
    /// <summary>
    /// The TBunch list; Read replaces it with a fresh list built from the stream.
    /// </summary>
    public System.Collections.Generic.List<TBunch> Bunches
    {
      get {
        return _bunches;
      }
      set {
        __isset.bunches = true;
        this._bunches = value;
      }
    }

    private int _faxnum_id;
    public int Faxnum_id
    {
      get {
        return _faxnum_id;
      }
      set {
        __isset.faxnum_id = true;
        this._faxnum_id = value;
      }
    }

    public faxnumberService.del_bunches_for_args.Isset __isset;

    /// <summary>
    /// Reads token, bunches and id, skipping unknown or mistyped fields.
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
            // Field 2 must be List-typed to be read as bunches.
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                Bunches = new System.Collections.Generic.List<TBunch>();
                Thrift.Protocol.TList _list139 = iprot.ReadListBegin();
                for( int _i140 = 0; _i140 < _list139.Count; ++_i140)
                {
                  TBunch _elem141 = new TBunch();
                  _elem141 = new TBunch();
                  _elem141.Read(iprot);
                  Bunches.Add(_elem141);
                }
                iprot.ReadListEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Faxnum_id = iprot.ReadI32();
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
    /// Emits each flagged, non-null reference field, the flagged id, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("del_bunches_for_args");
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
      // A null bunches list is left out even when flagged.
      if (Bunches != null && __isset.bunches) {
        field.Name = "bunches";
        field.Type = Thrift.Protocol.TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Bunches.Count));
          foreach (TBunch _iter142 in Bunches)
          {
            _iter142.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      // The id is written whenever flagged, regardless of its value.
      if (__isset.faxnum_id) {
        field.Name = "faxnum_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Faxnum_id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints token, the list's ToString and the id.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("del_bunches_for_args(");
      __sb.Append("Token: ");
      __sb.Append(Token);
      __sb.Append(",Bunches: ");
      __sb.Append(Bunches);
      __sb.Append(",Faxnum_id: ");
      __sb.Append(Faxnum_id);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply struct for "del_bunches_for": only an optional ServerError in field 1.
  /// </summary>
  [System.Serializable]
  public class del_bunches_for_result : Thrift.Protocol.TBase
  {

    [System.Serializable]
    public struct Isset {
      public bool serr;
    }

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

    public faxnumberService.del_bunches_for_result.Isset __isset;

    /// <summary>
    /// Reads the error from a struct-typed field 1; everything else is skipped.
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
    /// Writes the error when flagged and non-null, then the Stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("del_bunches_for_result");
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

    /// <summary>
    /// Prints the error or &lt;null&gt;.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("del_bunches_for_result(");
      __sb.Append("Serr: ");
      __sb.Append(Serr== null ? "<null>" : Serr.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for "get_unassociated_users_for": token in field 1, filter in field 2, and
  /// faxnum_id in field 4 rather than 3.
  /// </summary>
  [System.Serializable]
  public class get_unassociated_users_for_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for token, filter and faxnum_id.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool filter;
      public bool faxnum_id;
    }

    private string _token;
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

    private ORMFilter _filter;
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

    private int _faxnum_id;
    /// <summary>
    /// Int id carried under field ID 4; unset means 0 with the flag false.
    /// </summary>
    public int Faxnum_id
    {
      get {
        return _faxnum_id;
      }
      set {
        __isset.faxnum_id = true;
        this._faxnum_id = value;
      }
    }

    public faxnumberService.get_unassociated_users_for_args.Isset __isset;

    /// <summary>
    /// Reads token and filter under IDs 1 and 2 and the id under ID 4; an i32 arriving under ID 3
    /// falls to default and is skipped.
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
              Filter = new ORMFilter();
              Filter.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            // Matching on ID 4 here pairs with the ID 4 used in Write below.
            if (field.Type == Thrift.Protocol.TType.I32) {
              Faxnum_id = iprot.ReadI32();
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
    /// Writes token and filter when flagged and non-null and the id when flagged, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_unassociated_users_for_args");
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
      // The id is sent under ID 4, so a peer reading it under ID 3 skips it and keeps 0.
      if (__isset.faxnum_id) {
        field.Name = "faxnum_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Faxnum_id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints token, filter or &lt;null&gt;, and the id.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("get_unassociated_users_for_args(");
      __sb.Append("Token: ");
      __sb.Append(Token);
      __sb.Append(",Filter: ");
      __sb.Append(Filter== null ? "<null>" : Filter.ToString());
      __sb.Append(",Faxnum_id: ");
      __sb.Append(Faxnum_id);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply struct for "get_unassociated_users_for": field 0 a map from an integer key to a list of
  /// TUser, field 1 a ServerError.
  /// </summary>
  [System.Serializable]
  public class get_unassociated_users_for_result : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for the map and the error; recv_get_unassociated_users_for checks success first.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool success;
      public bool serr;
    }

    private System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TUser>> _success;
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TUser>> Success
    {
      get {
        return _success;
      }
      set {
        __isset.success = true;
        this._success = value;
      }
    }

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

    public faxnumberService.get_unassociated_users_for_result.Isset __isset;

    /// <summary>
    /// Decodes the TUser map and the error and skips unknown fields.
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
            if (field.Type == Thrift.Protocol.TType.Map) {
              {
                // A new dictionary is filled from the map header's count of key and list pairs.
                Success = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TUser>>();
                Thrift.Protocol.TMap _map143 = iprot.ReadMapBegin();
                for( int _i144 = 0; _i144 < _map143.Count; ++_i144)
                {
                  int _key145;
                  System.Collections.Generic.List<TUser> _val146;
                  _key145 = iprot.ReadI32();
                  {
                    _val146 = new System.Collections.Generic.List<TUser>();
                    Thrift.Protocol.TList _list147 = iprot.ReadListBegin();
                    for( int _i148 = 0; _i148 < _list147.Count; ++_i148)
                    {
                      TUser _elem149 = new TUser();
                      _elem149 = new TUser();
                      _elem149.Read(iprot);
                      _val146.Add(_elem149);
                    }
                    iprot.ReadListEnd();
                  }
                  // A repeated key keeps the last list read.
                  Success[_key145] = _val146;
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

    /// <summary>
    /// Writes the map or, failing that, the error, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_unassociated_users_for_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      // A flagged but null map writes nothing and leads to MissingResult on the client.
      if (this.__isset.success) {
        if (Success != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Map;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          {
            // Map header with I32 keys, List values and the entry count, followed by that many
            // pairs.
            oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.List, Success.Count));
            foreach (int _iter150 in Success.Keys)
            {
              oprot.WriteI32(_iter150);
              {
                oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Success[_iter150].Count));
                foreach (TUser _iter151 in Success[_iter150])
                {
                  _iter151.Write(oprot);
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

    /// <summary>
    /// Prints the map's type name through its ToString and the error or &lt;null&gt;.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("get_unassociated_users_for_result(");
      __sb.Append("Success: ");
      __sb.Append(Success);
      __sb.Append(",Serr: ");
      __sb.Append(Serr== null ? "<null>" : Serr.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for "get_unassociated_bunches_for": token in field 1, filter in field 2,
  /// faxnum_id in field 4.
  /// </summary>
  [System.Serializable]
  public class get_unassociated_bunches_for_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for token, filter and faxnum_id.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool filter;
      public bool faxnum_id;
    }

    private string _token;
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

    private ORMFilter _filter;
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

    private int _faxnum_id;
    /// <summary>
    /// Int id carried under field ID 4, 0 when never assigned.
    /// </summary>
    public int Faxnum_id
    {
      get {
        return _faxnum_id;
      }
      set {
        __isset.faxnum_id = true;
        this._faxnum_id = value;
      }
    }

    public faxnumberService.get_unassociated_bunches_for_args.Isset __isset;

    /// <summary>
    /// Reads the token and filter by IDs 1 and 2 and the id by ID 4, skipping all else.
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
              Filter = new ORMFilter();
              Filter.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            // The id is taken from ID 4 only when its type is I32.
            if (field.Type == Thrift.Protocol.TType.I32) {
              Faxnum_id = iprot.ReadI32();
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
    /// Emits flagged, non-null token and filter, the flagged id under ID 4, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_unassociated_bunches_for_args");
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
      // A flagged id of 0 is still written.
      if (__isset.faxnum_id) {
        field.Name = "faxnum_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Faxnum_id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints token, filter or &lt;null&gt;, and the id.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("get_unassociated_bunches_for_args(");
      __sb.Append("Token: ");
      __sb.Append(Token);
      __sb.Append(",Filter: ");
      __sb.Append(Filter== null ? "<null>" : Filter.ToString());
      __sb.Append(",Faxnum_id: ");
      __sb.Append(Faxnum_id);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply struct for "get_unassociated_bunches_for": field 0 a map from an integer key to a list
  /// of TBunch, field 1 a ServerError.
  /// </summary>
  [System.Serializable]
  public class get_unassociated_bunches_for_result : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for the map and the error.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool success;
      public bool serr;
    }

    private System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TBunch>> _success;
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TBunch>> Success
    {
      get {
        return _success;
      }
      set {
        __isset.success = true;
        this._success = value;
      }
    }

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

    public faxnumberService.get_unassociated_bunches_for_result.Isset __isset;

    /// <summary>
    /// Decodes the TBunch map or the error; unknown IDs are skipped.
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
            if (field.Type == Thrift.Protocol.TType.Map) {
              {
                // The map is rebuilt from scratch, each list holding newly read TBunch structs.
                Success = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TBunch>>();
                Thrift.Protocol.TMap _map152 = iprot.ReadMapBegin();
                for( int _i153 = 0; _i153 < _map152.Count; ++_i153)
                {
                  int _key154;
                  System.Collections.Generic.List<TBunch> _val155;
                  _key154 = iprot.ReadI32();
                  {
                    _val155 = new System.Collections.Generic.List<TBunch>();
                    Thrift.Protocol.TList _list156 = iprot.ReadListBegin();
                    for( int _i157 = 0; _i157 < _list156.Count; ++_i157)
                    {
                      TBunch _elem158 = new TBunch();
                      _elem158 = new TBunch();
                      _elem158.Read(iprot);
                      _val155.Add(_elem158);
                    }
                    iprot.ReadListEnd();
                  }
                  // The last list read for a repeated key replaces earlier ones.
                  Success[_key154] = _val155;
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

    /// <summary>
    /// Writes the map when flagged and non-null, otherwise the error, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_unassociated_bunches_for_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      // Both flags set means only the map is written.
      if (this.__isset.success) {
        if (Success != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Map;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          {
            // Header with I32 keys, List values and the entry count, then each key and list in
            // dictionary order.
            oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.List, Success.Count));
            foreach (int _iter159 in Success.Keys)
            {
              oprot.WriteI32(_iter159);
              {
                oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Success[_iter159].Count));
                foreach (TBunch _iter160 in Success[_iter159])
                {
                  _iter160.Write(oprot);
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

    /// <summary>
    /// Prints the map's type name through its ToString and the error or &lt;null&gt;.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("get_unassociated_bunches_for_result(");
      __sb.Append("Success: ");
      __sb.Append(Success);
      __sb.Append(",Serr: ");
      __sb.Append(Serr== null ? "<null>" : Serr.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for "get_numbers_for_user": only token in field 1 and filter in field 2.
  /// </summary>
  [System.Serializable]
  public class get_numbers_for_user_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Two flags; there is no id field for this operation.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool filter;
    }

    private string _token;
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

    private ORMFilter _filter;
    /// <summary>
    /// Optional filter, flagged on assignment and null when not received.
    /// </summary>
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

    public faxnumberService.get_numbers_for_user_args.Isset __isset;

    /// <summary>
    /// Reads the token and the filter and skips any other field.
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

    /// <summary>
    /// Writes token and filter when each is flagged and non-null, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_numbers_for_user_args");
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

    /// <summary>
    /// Prints token and filter or &lt;null&gt;.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("get_numbers_for_user_args(");
      __sb.Append("Token: ");
      __sb.Append(Token);
      __sb.Append(",Filter: ");
      __sb.Append(Filter== null ? "<null>" : Filter.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply struct for "get_numbers_for_user": field 0 a map from an integer key to a list of
  /// TFaxnumber, field 1 a ServerError.
  /// </summary>
  [System.Serializable]
  public class get_numbers_for_user_result : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for the map and the error.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool success;
      public bool serr;
    }

    private System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TFaxnumber>> _success;
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TFaxnumber>> Success
    {
      get {
        return _success;
      }
      set {
        __isset.success = true;
        this._success = value;
      }
    }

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

    public faxnumberService.get_numbers_for_user_result.Isset __isset;

    /// <summary>
    /// Decodes the TFaxnumber map or the error, skipping unknown fields.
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
            if (field.Type == Thrift.Protocol.TType.Map) {
              {
                // Each entry is an i32 key followed by a list of TFaxnumber structs read in wire
                // order.
                Success = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TFaxnumber>>();
                Thrift.Protocol.TMap _map161 = iprot.ReadMapBegin();
                for( int _i162 = 0; _i162 < _map161.Count; ++_i162)
                {
                  int _key163;
                  System.Collections.Generic.List<TFaxnumber> _val164;
                  _key163 = iprot.ReadI32();
                  {
                    _val164 = new System.Collections.Generic.List<TFaxnumber>();
                    Thrift.Protocol.TList _list165 = iprot.ReadListBegin();
                    for( int _i166 = 0; _i166 < _list165.Count; ++_i166)
                    {
                      TFaxnumber _elem167 = new TFaxnumber();
                      _elem167 = new TFaxnumber();
                      _elem167.Read(iprot);
                      _val164.Add(_elem167);
                    }
                    iprot.ReadListEnd();
                  }
                  // A repeated key keeps its last list.
                  Success[_key163] = _val164;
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

    /// <summary>
    /// Writes the map or the error, not both, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("get_numbers_for_user_result");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();

      // A null map with its flag set is omitted, leaving the client to raise MissingResult.
      if (this.__isset.success) {
        if (Success != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Map;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          {
            // Header with I32 keys, List values and Success.Count entries.
            oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.List, Success.Count));
            foreach (int _iter168 in Success.Keys)
            {
              oprot.WriteI32(_iter168);
              {
                oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Success[_iter168].Count));
                foreach (TFaxnumber _iter169 in Success[_iter168])
                {
                  _iter169.Write(oprot);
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

    /// <summary>
    /// Prints the map through its ToString and the error or &lt;null&gt;.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("get_numbers_for_user_result(");
      __sb.Append("Success: ");
      __sb.Append(Success);
      __sb.Append(",Serr: ");
      __sb.Append(Serr== null ? "<null>" : Serr.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for "add_all_users_to": token in field 1, filter in field 2, faxnum_id in
  /// field 3.
  /// </summary>
  [System.Serializable]
  public class add_all_users_to_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for token, filter and faxnum_id.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool filter;
      public bool faxnum_id;
    }

    private string _token;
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

    private ORMFilter _filter;
    /// <summary>
    /// Filter struct passed in place of an explicit user list.
    /// </summary>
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

    private int _faxnum_id;
    public int Faxnum_id
    {
      get {
        return _faxnum_id;
      }
      set {
        __isset.faxnum_id = true;
        this._faxnum_id = value;
      }
    }

    public faxnumberService.add_all_users_to_args.Isset __isset;

    /// <summary>
    /// Reads token, filter and id by ID and wire type.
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
              Filter = new ORMFilter();
              Filter.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            // The id must arrive as an I32 under ID 3; otherwise it stays 0 and unflagged.
            if (field.Type == Thrift.Protocol.TType.I32) {
              Faxnum_id = iprot.ReadI32();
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
    /// Writes flagged, non-null token and filter, the flagged id, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("add_all_users_to_args");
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
      // The id is sent whenever flagged, which the Client always does.
      if (__isset.faxnum_id) {
        field.Name = "faxnum_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Faxnum_id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints token, filter or &lt;null&gt;, and the id.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("add_all_users_to_args(");
      __sb.Append("Token: ");
      __sb.Append(Token);
      __sb.Append(",Filter: ");
      __sb.Append(Filter== null ? "<null>" : Filter.ToString());
      __sb.Append(",Faxnum_id: ");
      __sb.Append(Faxnum_id);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply struct for "add_all_users_to": only an optional ServerError in field 1.
  /// </summary>
  [System.Serializable]
  public class add_all_users_to_result : Thrift.Protocol.TBase
  {

    [System.Serializable]
    public struct Isset {
      public bool serr;
    }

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

    public faxnumberService.add_all_users_to_result.Isset __isset;

    /// <summary>
    /// Reads a ServerError from a struct-typed field 1 and skips the rest.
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
    /// Writes the error when flagged and non-null, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("add_all_users_to_result");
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

    /// <summary>
    /// Prints the error or &lt;null&gt;.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("add_all_users_to_result(");
      __sb.Append("Serr: ");
      __sb.Append(Serr== null ? "<null>" : Serr.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for "del_all_users_for": token, filter and faxnum_id under IDs 1, 2 and 3.
  /// </summary>
  [System.Serializable]
  public class del_all_users_for_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for token, filter and faxnum_id.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool filter;
      public bool faxnum_id;
    }

    private string _token;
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

    private ORMFilter _filter;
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

    private int _faxnum_id;
    public int Faxnum_id
    {
      get {
        return _faxnum_id;
      }
      set {
        __isset.faxnum_id = true;
        this._faxnum_id = value;
      }
    }

    public faxnumberService.del_all_users_for_args.Isset __isset;

    /// <summary>
    /// Reads the three fields by ID and type and skips unknown ones.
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
              Filter = new ORMFilter();
              Filter.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Faxnum_id = iprot.ReadI32();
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
    /// Emits each flagged field, leaving out null token or filter, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("del_all_users_for_args");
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
      // The id is guarded only by its flag.
      if (__isset.faxnum_id) {
        field.Name = "faxnum_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Faxnum_id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints token, filter or &lt;null&gt;, and the id.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("del_all_users_for_args(");
      __sb.Append("Token: ");
      __sb.Append(Token);
      __sb.Append(",Filter: ");
      __sb.Append(Filter== null ? "<null>" : Filter.ToString());
      __sb.Append(",Faxnum_id: ");
      __sb.Append(Faxnum_id);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply struct for "del_all_users_for": only an optional ServerError in field 1.
  /// </summary>
  [System.Serializable]
  public class del_all_users_for_result : Thrift.Protocol.TBase
  {

    [System.Serializable]
    public struct Isset {
      public bool serr;
    }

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

    public faxnumberService.del_all_users_for_result.Isset __isset;

    /// <summary>
    /// Reads an error from a struct-typed field 1; other fields are skipped.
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
    /// Writes the error when flagged and non-null, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("del_all_users_for_result");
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

    /// <summary>
    /// Prints the error or &lt;null&gt;.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("del_all_users_for_result(");
      __sb.Append("Serr: ");
      __sb.Append(Serr== null ? "<null>" : Serr.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for "add_all_bunches_to": token, filter and faxnum_id under IDs 1, 2 and 3.
  /// </summary>
  [System.Serializable]
  public class add_all_bunches_to_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for token, filter and faxnum_id.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool filter;
      public bool faxnum_id;
    }

    private string _token;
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

    private ORMFilter _filter;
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

    private int _faxnum_id;
    public int Faxnum_id
    {
      get {
        return _faxnum_id;
      }
      set {
        __isset.faxnum_id = true;
        this._faxnum_id = value;
      }
    }

    public faxnumberService.add_all_bunches_to_args.Isset __isset;

    /// <summary>
    /// Reads token, filter and id, skipping unknown or mistyped fields.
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
              Filter = new ORMFilter();
              Filter.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Faxnum_id = iprot.ReadI32();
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
    /// Writes flagged, non-null token and filter, the flagged id, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("add_all_bunches_to_args");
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
      // A flagged id is written even if 0.
      if (__isset.faxnum_id) {
        field.Name = "faxnum_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Faxnum_id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints token, filter or &lt;null&gt;, and the id.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("add_all_bunches_to_args(");
      __sb.Append("Token: ");
      __sb.Append(Token);
      __sb.Append(",Filter: ");
      __sb.Append(Filter== null ? "<null>" : Filter.ToString());
      __sb.Append(",Faxnum_id: ");
      __sb.Append(Faxnum_id);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply struct for "add_all_bunches_to": only an optional ServerError in field 1.
  /// </summary>
  [System.Serializable]
  public class add_all_bunches_to_result : Thrift.Protocol.TBase
  {

    [System.Serializable]
    public struct Isset {
      public bool serr;
    }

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

    public faxnumberService.add_all_bunches_to_result.Isset __isset;

    /// <summary>
    /// Fills Serr from a struct-typed field 1 and skips the rest.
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
    /// Writes the error when flagged and non-null, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("add_all_bunches_to_result");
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

    /// <summary>
    /// Prints the error or &lt;null&gt;.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("add_all_bunches_to_result(");
      __sb.Append("Serr: ");
      __sb.Append(Serr== null ? "<null>" : Serr.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Argument struct for "del_all_bunches_for": token, filter and faxnum_id under IDs 1, 2 and 3.
  /// </summary>
  [System.Serializable]
  public class del_all_bunches_for_args : Thrift.Protocol.TBase
  {

    /// <summary>
    /// Flags for token, filter and faxnum_id.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool token;
      public bool filter;
      public bool faxnum_id;
    }

    private string _token;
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

    private ORMFilter _filter;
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

    private int _faxnum_id;
    public int Faxnum_id
    {
      get {
        return _faxnum_id;
      }
      set {
        __isset.faxnum_id = true;
        this._faxnum_id = value;
      }
    }

    public faxnumberService.del_all_bunches_for_args.Isset __isset;

    /// <summary>
    /// Reads the three fields by ID and wire type, skipping others.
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
              Filter = new ORMFilter();
              Filter.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Faxnum_id = iprot.ReadI32();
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
    /// Emits flagged, non-null token and filter, the flagged id, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("del_all_bunches_for_args");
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
      // The id is written whenever its flag is set.
      if (__isset.faxnum_id) {
        field.Name = "faxnum_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Faxnum_id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints token, filter or &lt;null&gt;, and the id.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("del_all_bunches_for_args(");
      __sb.Append("Token: ");
      __sb.Append(Token);
      __sb.Append(",Filter: ");
      __sb.Append(Filter== null ? "<null>" : Filter.ToString());
      __sb.Append(",Faxnum_id: ");
      __sb.Append(Faxnum_id);
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply struct for "del_all_bunches_for": only an optional ServerError in field 1.
  /// </summary>
  [System.Serializable]
  public class del_all_bunches_for_result : Thrift.Protocol.TBase
  {

    [System.Serializable]
    public struct Isset {
      public bool serr;
    }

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

    public faxnumberService.del_all_bunches_for_result.Isset __isset;

    /// <summary>
    /// Reads the error from a struct-typed field 1 and skips any other field.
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
    /// Writes the error when flagged and non-null, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("del_all_bunches_for_result");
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

    /// <summary>
    /// Prints the error or &lt;null&gt;.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("del_all_bunches_for_result(");
      __sb.Append("Serr: ");
      __sb.Append(Serr== null ? "<null>" : Serr.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Contract shared by Client, which sends each call to the server, and the server-side
  /// implementation that Processor calls; it extends baseService.Iface. Implementations report
  /// expected failures by throwing ServerError, which Processor returns to the caller.
  /// </summary>
  public interface Iface : baseService.Iface {
    /// <summary>
    /// Returns a map from an integer key to a list of TFaxnumber; a null return reaches the client
    /// as MissingResult.
    /// </summary>
    System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TFaxnumber>> read(string token, ORMFilter filter);
    /// <summary>
    /// Returns a list of TFaxnumber sent back to the caller; a null return also becomes
    /// MissingResult on the client.
    /// </summary>
    System.Collections.Generic.List<TFaxnumber> save(string token, System.Collections.Generic.List<TFaxnumber> faxnumbers);
    /// <summary>
    /// Void operation; completes on the client when no ServerError is thrown.
    /// </summary>
    void destroy(string token, System.Collections.Generic.List<TFaxnumber> faxnumbers);
    /// <summary>
    /// faxnum_id reaches the implementation as 0 when the caller's message omitted it.
    /// </summary>
    System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TUser>> get_users_for(string token, ORMFilter filter, int faxnum_id);
    /// <summary>
    /// Same arguments as get_users_for, returning a TBunch map.
    /// </summary>
    System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TBunch>> get_bunches_for(string token, ORMFilter filter, int faxnum_id);
    /// <summary>
    /// Receives the decoded TUser list, null when the message lacked it.
    /// </summary>
    void add_users_to(string token, System.Collections.Generic.List<TUser> users, int faxnum_id);
    /// <summary>
    /// Receives the decoded TBunch list, null when the message lacked it.
    /// </summary>
    void add_bunches_to(string token, System.Collections.Generic.List<TBunch> bunches, int faxnum_id);
    /// <summary>
    /// Void; the client sees success when no ServerError is thrown.
    /// </summary>
    void del_users_for(string token, System.Collections.Generic.List<TUser> users, int faxnum_id);
    /// <summary>
    /// Void; the client sees success when no ServerError is thrown.
    /// </summary>
    void del_bunches_for(string token, System.Collections.Generic.List<TBunch> bunches, int faxnum_id);
    /// <summary>
    /// faxnum_id arrives from field 4 of its args struct.
    /// </summary>
    System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TUser>> get_unassociated_users_for(string token, ORMFilter filter, int faxnum_id);
    /// <summary>
    /// faxnum_id arrives from field 4 of its args struct.
    /// </summary>
    System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TBunch>> get_unassociated_bunches_for(string token, ORMFilter filter, int faxnum_id);
    /// <summary>
    /// Has no id argument, only token and filter.
    /// </summary>
    System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TFaxnumber>> get_numbers_for_user(string token, ORMFilter filter);
    /// <summary>
    /// Filter-based, void; a ServerError is the only failure returned as a result field.
    /// </summary>
    void add_all_users_to(string token, ORMFilter filter, int faxnum_id);
    /// <summary>
    /// Filter-based, void; a ServerError is the only failure returned as a result field.
    /// </summary>
    void del_all_users_for(string token, ORMFilter filter, int faxnum_id);
    /// <summary>
    /// Filter-based, void; other exception types escape Process without a reply.
    /// </summary>
    void add_all_bunches_to(string token, ORMFilter filter, int faxnum_id);
    /// <summary>
    /// Filter-based, void; a ServerError thrown here is sent back in field 1 of the result.
    /// </summary>
    void del_all_bunches_for(string token, ORMFilter filter, int faxnum_id);
  }

}
