/*
 * Holds a set of fourteen optional LDAP and contact settings, all strings, and converts them to
 * and from the Thrift wire format through a TProtocol. Each property setter records in the __isset
 * struct that its field was assigned. Read fills properties by numeric field ID until a Stop
 * marker arrives, so the flags end up true for every field present on the wire. Write emits only
 * fields that are both flagged and non-null, in ascending ID order, and ToString renders every
 * value regardless of its flag.
 */
using System;
using System.Text;
using Thrift.Protocol;

/// <summary>
/// Marked serializable along with the nested Isset struct, so the values and their set-flags travel
/// together under .NET serialization.
/// </summary>
[Serializable]
public class TLdapconfig : TBase
{
  /// <summary>
  /// Backing fields start out null. A null here is treated as absent by Write even when the
  /// matching flag is true.
  /// </summary>
  private string _ldap_contacts_user;
  private string _ldap_port;
  private string _ldap_server;
  private string _ldap_addrbook_tree;
  private string _ldap_contacts_user_pass;
  private string _username_pre_string;
  private string _username_post_string;
  private string _group_post_string;
  private string _group_pre_string;
  private string _use_vs_contact_number;
  private string _private_id;
  private string _public_id;
  private string _use_vs_contact_addons;
  private string _contact_objectclass_name;

  /// <summary>
  /// Every setter in this class flips its own __isset flag before storing the value, including when
  /// the value assigned is null; nothing ever clears a flag again.
  /// </summary>
  public string Ldap_contacts_user
  {
    get
    {
      return _ldap_contacts_user;
    }
    set
    {
      __isset.ldap_contacts_user = true;
      this._ldap_contacts_user = value;
    }
  }

  /// <summary>
  /// The port is carried as a string, so no numeric range is checked here; any text read from the
  /// wire is accepted as is.
  /// </summary>
  public string Ldap_port
  {
    get
    {
      return _ldap_port;
    }
    set
    {
      __isset.ldap_port = true;
      this._ldap_port = value;
    }
  }

  public string Ldap_server
  {
    get
    {
      return _ldap_server;
    }
    set
    {
      __isset.ldap_server = true;
      this._ldap_server = value;
    }
  }

  public string Ldap_addrbook_tree
  {
    get
    {
      return _ldap_addrbook_tree;
    }
    set
    {
      __isset.ldap_addrbook_tree = true;
      this._ldap_addrbook_tree = value;
    }
  }

  public string Ldap_contacts_user_pass
  {
    get
    {
      return _ldap_contacts_user_pass;
    }
    set
    {
      __isset.ldap_contacts_user_pass = true;
      this._ldap_contacts_user_pass = value;
    }
  }

  public string Username_pre_string
  {
    get
    {
      return _username_pre_string;
    }
    set
    {
      __isset.username_pre_string = true;
      this._username_pre_string = value;
    }
  }

  public string Username_post_string
  {
    get
    {
      return _username_post_string;
    }
    set
    {
      __isset.username_post_string = true;
      this._username_post_string = value;
    }
  }

  public string Group_post_string
  {
    get
    {
      return _group_post_string;
    }
    set
    {
      __isset.group_post_string = true;
      this._group_post_string = value;
    }
  }

  public string Group_pre_string
  {
    get
    {
      return _group_pre_string;
    }
    set
    {
      __isset.group_pre_string = true;
      this._group_pre_string = value;
    }
  }

  public string Use_vs_contact_number
  {
    get
    {
      return _use_vs_contact_number;
    }
    set
    {
      __isset.use_vs_contact_number = true;
      this._use_vs_contact_number = value;
    }
  }

  public string Private_id
  {
    get
    {
      return _private_id;
    }
    set
    {
      __isset.private_id = true;
      this._private_id = value;
    }
  }

  public string Public_id
  {
    get
    {
      return _public_id;
    }
    set
    {
      __isset.public_id = true;
      this._public_id = value;
    }
  }

  public string Use_vs_contact_addons
  {
    get
    {
      return _use_vs_contact_addons;
    }
    set
    {
      __isset.use_vs_contact_addons = true;
      this._use_vs_contact_addons = value;
    }
  }

  public string Contact_objectclass_name
  {
    get
    {
      return _contact_objectclass_name;
    }
    set
    {
      __isset.contact_objectclass_name = true;
      this._contact_objectclass_name = value;
    }
  }


  /// <summary>
  /// Public and mutable. Assigning a flag directly bypasses the setters, so a flag can be true
  /// while its field is null, or false while it holds text; Write skips the field in both cases.
  /// </summary>
  public Isset __isset;
  [Serializable]
  public struct Isset {
    public bool ldap_contacts_user;
    public bool ldap_port;
    public bool ldap_server;
    public bool ldap_addrbook_tree;
    public bool ldap_contacts_user_pass;
    public bool username_pre_string;
    public bool username_post_string;
    public bool group_post_string;
    public bool group_pre_string;
    public bool use_vs_contact_number;
    public bool private_id;
    public bool public_id;
    public bool use_vs_contact_addons;
    public bool contact_objectclass_name;
  }

  /// <summary>
  /// Leaves every field null and every flag false, so writing a fresh instance produces only the
  /// struct header and the Stop marker.
  /// </summary>
  public TLdapconfig() {
  }

  public void Read (TProtocol iprot)
  {
    TField field;
    iprot.ReadStructBegin();
    while (true)
    {
      // Each iteration consumes one field header; the loop has no other exit than the Stop type,
      // so a stream that never sends Stop keeps reading until the protocol throws.
      field = iprot.ReadFieldBegin();
      if (field.Type == TType.Stop) { 
        break;
      }
      // IDs 1 to 14 map to the properties in declaration order, for example ID 5 fills
      // Ldap_contacts_user_pass. Changing any ID breaks compatibility with peers that use the
      // existing numbering.
      switch (field.ID)
      {
        case 1:
          // A known ID arriving with a type other than String is skipped rather than rejected,
          // leaving the property and its flag untouched.
          if (field.Type == TType.String) {
            // Assigning through the property rather than the field is what sets the isset flag for
            // this entry.
            Ldap_contacts_user = iprot.ReadString();
          } else { 
            // Skip consumes the whole mismatched value so the stream stays aligned on the next
            // field header.
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 2:
          if (field.Type == TType.String) {
            Ldap_port = iprot.ReadString();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 3:
          if (field.Type == TType.String) {
            Ldap_server = iprot.ReadString();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 4:
          if (field.Type == TType.String) {
            Ldap_addrbook_tree = iprot.ReadString();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 5:
          if (field.Type == TType.String) {
            Ldap_contacts_user_pass = iprot.ReadString();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 6:
          if (field.Type == TType.String) {
            Username_pre_string = iprot.ReadString();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 7:
          if (field.Type == TType.String) {
            Username_post_string = iprot.ReadString();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 8:
          if (field.Type == TType.String) {
            Group_post_string = iprot.ReadString();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 9:
          if (field.Type == TType.String) {
            Group_pre_string = iprot.ReadString();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 10:
          if (field.Type == TType.String) {
            Use_vs_contact_number = iprot.ReadString();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 11:
          if (field.Type == TType.String) {
            Private_id = iprot.ReadString();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 12:
          if (field.Type == TType.String) {
            Public_id = iprot.ReadString();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 13:
          if (field.Type == TType.String) {
            Use_vs_contact_addons = iprot.ReadString();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 14:
          if (field.Type == TType.String) {
            Contact_objectclass_name = iprot.ReadString();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        // Unknown IDs, for example ones added by a newer peer, are skipped so older readers can
        // still parse the struct.
        default: 
          TProtocolUtil.Skip(iprot, field.Type);
          break;
      }
      // Must follow every field, whether it was read or skipped, to keep protocols that track
      // field nesting balanced.
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  /// <summary>
  /// Writes the struct header, then each field whose value is non-null and whose flag is set, then
  /// Stop and the struct end. IDs go out in order 1 through 14, so output order does not depend on
  /// the order in which properties were assigned.
  /// </summary>
  public void Write(TProtocol oprot) {
    TStruct struc = new TStruct("TLdapconfig");
    oprot.WriteStructBegin(struc);
    // A single TField instance is reused. Every block overwrites Name, Type and ID before
    // WriteFieldBegin, so no value from an earlier field leaks into the next.
    TField field = new TField();
    // Both checks are required. The flag alone would let a null string reach WriteString, and the
    // null check alone would also emit fields whose flag was set to false through __isset.
    if (Ldap_contacts_user != null && __isset.ldap_contacts_user) {
      field.Name = "ldap_contacts_user";
      field.Type = TType.String;
      // Must match case 1 in Read. Write and Read agree on ID and type for each of the fourteen
      // fields.
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Ldap_contacts_user);
      oprot.WriteFieldEnd();
    }
    if (Ldap_port != null && __isset.ldap_port) {
      field.Name = "ldap_port";
      field.Type = TType.String;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Ldap_port);
      oprot.WriteFieldEnd();
    }
    if (Ldap_server != null && __isset.ldap_server) {
      field.Name = "ldap_server";
      field.Type = TType.String;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Ldap_server);
      oprot.WriteFieldEnd();
    }
    if (Ldap_addrbook_tree != null && __isset.ldap_addrbook_tree) {
      field.Name = "ldap_addrbook_tree";
      field.Type = TType.String;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Ldap_addrbook_tree);
      oprot.WriteFieldEnd();
    }
    // Written like every other string field, so it appears in the serialized output whenever set
    // and non-null.
    if (Ldap_contacts_user_pass != null && __isset.ldap_contacts_user_pass) {
      field.Name = "ldap_contacts_user_pass";
      field.Type = TType.String;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Ldap_contacts_user_pass);
      oprot.WriteFieldEnd();
    }
    if (Username_pre_string != null && __isset.username_pre_string) {
      field.Name = "username_pre_string";
      field.Type = TType.String;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Username_pre_string);
      oprot.WriteFieldEnd();
    }
    if (Username_post_string != null && __isset.username_post_string) {
      field.Name = "username_post_string";
      field.Type = TType.String;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Username_post_string);
      oprot.WriteFieldEnd();
    }
    if (Group_post_string != null && __isset.group_post_string) {
      field.Name = "group_post_string";
      field.Type = TType.String;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Group_post_string);
      oprot.WriteFieldEnd();
    }
    if (Group_pre_string != null && __isset.group_pre_string) {
      field.Name = "group_pre_string";
      field.Type = TType.String;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Group_pre_string);
      oprot.WriteFieldEnd();
    }
    if (Use_vs_contact_number != null && __isset.use_vs_contact_number) {
      field.Name = "use_vs_contact_number";
      field.Type = TType.String;
      field.ID = 10;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Use_vs_contact_number);
      oprot.WriteFieldEnd();
    }
    if (Private_id != null && __isset.private_id) {
      field.Name = "private_id";
      field.Type = TType.String;
      field.ID = 11;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Private_id);
      oprot.WriteFieldEnd();
    }
    if (Public_id != null && __isset.public_id) {
      field.Name = "public_id";
      field.Type = TType.String;
      field.ID = 12;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Public_id);
      oprot.WriteFieldEnd();
    }
    if (Use_vs_contact_addons != null && __isset.use_vs_contact_addons) {
      field.Name = "use_vs_contact_addons";
      field.Type = TType.String;
      field.ID = 13;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Use_vs_contact_addons);
      oprot.WriteFieldEnd();
    }
    if (Contact_objectclass_name != null && __isset.contact_objectclass_name) {
      field.Name = "contact_objectclass_name";
      field.Type = TType.String;
      field.ID = 14;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Contact_objectclass_name);
      oprot.WriteFieldEnd();
    }
    // The Stop marker ends the field list. Without it, a reader looping as Read does would never
    // reach ReadStructEnd.
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  /// <summary>
  /// Renders all fourteen properties in declaration order as "Name: value" pairs separated by
  /// commas, ignoring the isset flags. A null value appends nothing, so an unset field shows as an
  /// empty value after its label, for example "Ldap_port: ,".
  /// </summary>
  public override string ToString() {
    StringBuilder __sb = new StringBuilder("TLdapconfig(");
    __sb.Append("Ldap_contacts_user: ");
    __sb.Append(Ldap_contacts_user);
    __sb.Append(",Ldap_port: ");
    __sb.Append(Ldap_port);
    __sb.Append(",Ldap_server: ");
    __sb.Append(Ldap_server);
    __sb.Append(",Ldap_addrbook_tree: ");
    __sb.Append(Ldap_addrbook_tree);
    __sb.Append(",Ldap_contacts_user_pass: ");
    // Every field is included, so this value appears in the returned text whenever it is set.
    __sb.Append(Ldap_contacts_user_pass);
    __sb.Append(",Username_pre_string: ");
    __sb.Append(Username_pre_string);
    __sb.Append(",Username_post_string: ");
    __sb.Append(Username_post_string);
    __sb.Append(",Group_post_string: ");
    __sb.Append(Group_post_string);
    __sb.Append(",Group_pre_string: ");
    __sb.Append(Group_pre_string);
    __sb.Append(",Use_vs_contact_number: ");
    __sb.Append(Use_vs_contact_number);
    __sb.Append(",Private_id: ");
    __sb.Append(Private_id);
    __sb.Append(",Public_id: ");
    __sb.Append(Public_id);
    __sb.Append(",Use_vs_contact_addons: ");
    __sb.Append(Use_vs_contact_addons);
    __sb.Append(",Contact_objectclass_name: ");
    __sb.Append(Contact_objectclass_name);
    // The closing parenthesis pairs with the opening "TLdapconfig(" passed to the StringBuilder
    // constructor.
    __sb.Append(")");
    return __sb.ToString();
  }

}
