// Thrift structs of the Ydin PBX API (generated style), shared by the Thrift services and the JSON calls of ixriRia.
using System;
using System.Text;

/// <summary>
/// A Thrift struct with the ints Limit, Start and Page at field IDs 1 to 3 and the strings Sort,
/// Dir and Query at 4 to 6; the flags in __isset decide which of them Write sends.
/// </summary>
[Serializable]
public class ORMFilter : Thrift.Protocol.TBase
{
/// <summary>
/// These fields hold the values only; whether a field was given is tracked separately in __isset,
/// so 0 or null here does not by itself mean absent.
/// </summary>
private int _limit;
private int _start;
private int _page;
private string _sort;
private string _dir;
private string _query;

/// <summary>
/// One flag per field, all false on a new object; the property setters raise them and nothing in
/// this class lowers them.
/// </summary>
[Serializable]
public struct Isset {
public bool limit;
public bool start;
public bool page;
public bool sort;
public bool dir;
public bool query;
}
/// <summary>
/// Public, so callers can test which fields a received struct carried, or clear a flag to leave a
/// field out of the next Write.
/// </summary>
public Isset __isset;
/// <summary>
/// Any assignment marks the field as set, so Limit = 0 is sent while a Limit never assigned is not.
/// </summary>
public int Limit {
get
{
return _limit;
}
set
{
__isset.limit = true;
this._limit = value;
}
}

public int Start {
get
{
return _start;
}
set
{
__isset.start = true;
this._start = value;
}
}

public int Page {
get
{
return _page;
}
set
{
__isset.page = true;
this._page = value;
}
}

public string Sort {
get
{
return _sort;
}
set
{
__isset.sort = true;
this._sort = value;
}
}

public string Dir {
get
{
return _dir;
}
set
{
__isset.dir = true;
this._dir = value;
}
}

public string Query {
get
{
return _query;
}
set
{
__isset.query = true;
this._query = value;
}
}

/// <summary>
/// Leaves every flag false, so a new object writes only the Stop marker until a property is
/// assigned.
/// </summary>
public ORMFilter() {
}

/// <summary>
/// Does not clear old values first, so fields missing from the stream keep whatever this object
/// held before, flags included.
/// </summary>
public void Read (Thrift.Protocol.TProtocol iprot)
{
iprot.ReadStructBegin();
while (true)
{
// Each header carries a wire type and a numeric ID; the name written by Write is not used here.
Thrift.Protocol.TField field = iprot.ReadFieldBegin();
// Stop ends the struct and carries no ID or value, so the loop leaves before the switch.
if (field.Type == Thrift.Protocol.TType.Stop) { 
  break;
}
// Dispatches on the numeric ID; these cases must match the IDs Write uses, or a value written
// under one ID is skipped on reading.
switch (field.ID)
{
// A repeated ID is read again and the last value wins.
case 1:
  if (field.Type == Thrift.Protocol.TType.I32) {
    Limit = iprot.ReadI32();
  } else { 
    // A known ID with another wire type is skipped, leaving the property and its flag as they
    // were.
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.I32) {
    Start = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
  if (field.Type == Thrift.Protocol.TType.I32) {
    Page = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 4:
  if (field.Type == Thrift.Protocol.TType.String) {
    Sort = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 5:
  if (field.Type == Thrift.Protocol.TType.String) {
    Dir = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 6:
  if (field.Type == Thrift.Protocol.TType.String) {
    Query = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
// Unknown IDs are skipped whole, nested values included, so the fields after them still read.
default: 
  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  break;
}
iprot.ReadFieldEnd();
}
// Pairs with ReadStructBegin and leaves the stream positioned after this struct.
iprot.ReadStructEnd();
}

/// <summary>
/// Writes the flagged fields in ID order and then the Stop marker; one TField is reused, with its
/// name, type and ID reassigned before each field.
/// </summary>
public void Write(Thrift.Protocol.TProtocol oprot) {
// The struct name is handed to the protocol; Read never checks it.
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ORMFilter");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();
// Ints need only the flag, so an explicitly set 0 reaches the other side.
if (__isset.limit) {
field.Name = "limit";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 1;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Limit);
oprot.WriteFieldEnd();
}
if (__isset.start) {
field.Name = "start";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Start);
oprot.WriteFieldEnd();
}
if (__isset.page) {
field.Name = "page";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 3;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Page);
oprot.WriteFieldEnd();
}
// Strings need both the flag and a value: Sort = null raises the flag but the field is still left
// out, and a receiver reading into a new object gets Sort null.
if (Sort != null && __isset.sort) {
field.Name = "sort";
field.Type = Thrift.Protocol.TType.String;
field.ID = 4;
oprot.WriteFieldBegin(field);
oprot.WriteString(Sort);
oprot.WriteFieldEnd();
}
if (Dir != null && __isset.dir) {
field.Name = "dir";
field.Type = Thrift.Protocol.TType.String;
field.ID = 5;
oprot.WriteFieldBegin(field);
oprot.WriteString(Dir);
oprot.WriteFieldEnd();
}
if (Query != null && __isset.query) {
field.Name = "query";
field.Type = Thrift.Protocol.TType.String;
field.ID = 6;
oprot.WriteFieldBegin(field);
oprot.WriteString(Query);
oprot.WriteFieldEnd();
}
// Read loops until it meets this marker, so it must close every struct.
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

/// <summary>
/// Prints every field whatever its flag; a new object gives ORMFilter(Limit: 0,Start: 0,Page:
/// 0,Sort: ,Dir: ,Query: ).
/// </summary>
public override string ToString() {
StringBuilder __sb = new StringBuilder("ORMFilter(");
__sb.Append("Limit: ");
__sb.Append(Limit);
__sb.Append(",Start: ");
__sb.Append(Start);
__sb.Append(",Page: ");
__sb.Append(Page);
__sb.Append(",Sort: ");
__sb.Append(Sort);
__sb.Append(",Dir: ");
__sb.Append(Dir);
__sb.Append(",Query: ");
__sb.Append(Query);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Uses the same scheme as ORMFilter, with four strings at IDs 1 to 4 and four string lists at IDs
/// 5 to 8. A list is sent only when it is flagged and not null, and an empty list is sent as a list
/// with a count of zero.
/// </summary>
[Serializable]
public class Contact : Thrift.Protocol.TBase
{
private string _id;
private string _sn;
private string _givenName;
private string _o;
/// <summary>
/// The list properties hand out the stored list itself, so items a caller adds after assignment are
/// written too.
/// </summary>
private System.Collections.Generic.List<string> _telephoneNumber;
private System.Collections.Generic.List<string> _facsimileTelephoneNumber;
private System.Collections.Generic.List<string> _homePhone;
private System.Collections.Generic.List<string> _mobile;

[Serializable]
public struct Isset {
public bool id;
public bool sn;
public bool givenName;
public bool o;
public bool telephoneNumber;
public bool facsimileTelephoneNumber;
public bool homePhone;
public bool mobile;
}
public Isset __isset;
public string Id {
get
{
return _id;
}
set
{
__isset.id = true;
this._id = value;
}
}

public string Sn {
get
{
return _sn;
}
set
{
__isset.sn = true;
this._sn = value;
}
}

public string GivenName {
get
{
return _givenName;
}
set
{
__isset.givenName = true;
this._givenName = value;
}
}

public string O {
get
{
return _o;
}
set
{
__isset.o = true;
this._o = value;
}
}

public System.Collections.Generic.List<string> TelephoneNumber {
get
{
return _telephoneNumber;
}
set
{
__isset.telephoneNumber = true;
this._telephoneNumber = value;
}
}

public System.Collections.Generic.List<string> FacsimileTelephoneNumber {
get
{
return _facsimileTelephoneNumber;
}
set
{
__isset.facsimileTelephoneNumber = true;
this._facsimileTelephoneNumber = value;
}
}

public System.Collections.Generic.List<string> HomePhone {
get
{
return _homePhone;
}
set
{
__isset.homePhone = true;
this._homePhone = value;
}
}

public System.Collections.Generic.List<string> Mobile {
get
{
return _mobile;
}
set
{
__isset.mobile = true;
this._mobile = value;
}
}

public Contact() {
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
    Id = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.String) {
    Sn = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
  if (field.Type == Thrift.Protocol.TType.String) {
    GivenName = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 4:
  if (field.Type == Thrift.Protocol.TType.String) {
    O = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 5:
  if (field.Type == Thrift.Protocol.TType.List) {
    {
      // Each read of field 5 assigns a fresh list, so a repeated field replaces the earlier list
      // rather than extending it.
      TelephoneNumber = new System.Collections.Generic.List<string>();
      Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
      // The loop runs to the count in the list header; each element is read as a string without
      // checking the header's element type.
      for( int _i2 = 0; _i2 < _list1.Count; ++_i2)
      {
        string _elem3 = null;
        _elem3 = iprot.ReadString();
        // Adds through the getter, which returns the list just assigned above.
        TelephoneNumber.Add(_elem3);
      }
      iprot.ReadListEnd();
    }
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 6:
  if (field.Type == Thrift.Protocol.TType.List) {
    {
      // Fields 6 to 8 repeat the field 5 steps, each with its own list and flag.
      FacsimileTelephoneNumber = new System.Collections.Generic.List<string>();
      Thrift.Protocol.TList _list4 = iprot.ReadListBegin();
      for( int _i5 = 0; _i5 < _list4.Count; ++_i5)
      {
        string _elem6 = null;
        _elem6 = iprot.ReadString();
        FacsimileTelephoneNumber.Add(_elem6);
      }
      iprot.ReadListEnd();
    }
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 7:
  if (field.Type == Thrift.Protocol.TType.List) {
    {
      HomePhone = new System.Collections.Generic.List<string>();
      Thrift.Protocol.TList _list7 = iprot.ReadListBegin();
      for( int _i8 = 0; _i8 < _list7.Count; ++_i8)
      {
        string _elem9 = null;
        _elem9 = iprot.ReadString();
        HomePhone.Add(_elem9);
      }
      iprot.ReadListEnd();
    }
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 8:
  if (field.Type == Thrift.Protocol.TType.List) {
    {
      Mobile = new System.Collections.Generic.List<string>();
      Thrift.Protocol.TList _list10 = iprot.ReadListBegin();
      for( int _i11 = 0; _i11 < _list10.Count; ++_i11)
      {
        string _elem12 = null;
        _elem12 = iprot.ReadString();
        Mobile.Add(_elem12);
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
// On a new object, a list field absent from the stream leaves its property null, not empty, so
// callers must check before iterating.
iprot.ReadStructEnd();
}

public void Write(Thrift.Protocol.TProtocol oprot) {
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Contact");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();
// Id is a string here, unlike the int Id of the other structs, so it follows the string rule of
// flag plus non-null.
if (Id != null && __isset.id) {
field.Name = "id";
field.Type = Thrift.Protocol.TType.String;
field.ID = 1;
oprot.WriteFieldBegin(field);
oprot.WriteString(Id);
oprot.WriteFieldEnd();
}
if (Sn != null && __isset.sn) {
field.Name = "sn";
field.Type = Thrift.Protocol.TType.String;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteString(Sn);
oprot.WriteFieldEnd();
}
if (GivenName != null && __isset.givenName) {
field.Name = "givenName";
field.Type = Thrift.Protocol.TType.String;
field.ID = 3;
oprot.WriteFieldBegin(field);
oprot.WriteString(GivenName);
oprot.WriteFieldEnd();
}
if (O != null && __isset.o) {
field.Name = "o";
field.Type = Thrift.Protocol.TType.String;
field.ID = 4;
oprot.WriteFieldBegin(field);
oprot.WriteString(O);
oprot.WriteFieldEnd();
}
// A list field is written as a field header, then a list header, then the items, then the two
// closing markers in reverse order.
if (TelephoneNumber != null && __isset.telephoneNumber) {
field.Name = "telephoneNumber";
field.Type = Thrift.Protocol.TType.List;
field.ID = 5;
oprot.WriteFieldBegin(field);
{
// The header states String and the current Count before any item, so the receiver's Read loop
// expects exactly that many strings.
oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.String, TelephoneNumber.Count));
foreach (string _iter13 in TelephoneNumber)
{
oprot.WriteString(_iter13);
}
oprot.WriteListEnd();
}
// Closes the field only after the list, keeping the nesting Read expects.
oprot.WriteFieldEnd();
}
if (FacsimileTelephoneNumber != null && __isset.facsimileTelephoneNumber) {
field.Name = "facsimileTelephoneNumber";
field.Type = Thrift.Protocol.TType.List;
field.ID = 6;
oprot.WriteFieldBegin(field);
{
oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.String, FacsimileTelephoneNumber.Count));
foreach (string _iter14 in FacsimileTelephoneNumber)
{
oprot.WriteString(_iter14);
}
oprot.WriteListEnd();
}
oprot.WriteFieldEnd();
}
if (HomePhone != null && __isset.homePhone) {
field.Name = "homePhone";
field.Type = Thrift.Protocol.TType.List;
field.ID = 7;
oprot.WriteFieldBegin(field);
{
oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.String, HomePhone.Count));
foreach (string _iter15 in HomePhone)
{
oprot.WriteString(_iter15);
}
oprot.WriteListEnd();
}
oprot.WriteFieldEnd();
}
if (Mobile != null && __isset.mobile) {
field.Name = "mobile";
field.Type = Thrift.Protocol.TType.List;
field.ID = 8;
oprot.WriteFieldBegin(field);
{
oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.String, Mobile.Count));
foreach (string _iter16 in Mobile)
{
oprot.WriteString(_iter16);
}
oprot.WriteListEnd();
}
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("Contact(");
__sb.Append("Id: ");
__sb.Append(Id);
__sb.Append(",Sn: ");
__sb.Append(Sn);
__sb.Append(",GivenName: ");
__sb.Append(GivenName);
__sb.Append(",O: ");
__sb.Append(O);
__sb.Append(",TelephoneNumber: ");
__sb.Append(TelephoneNumber);
__sb.Append(",FacsimileTelephoneNumber: ");
__sb.Append(FacsimileTelephoneNumber);
__sb.Append(",HomePhone: ");
__sb.Append(HomePhone);
__sb.Append(",Mobile: ");
__sb.Append(Mobile);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Three optional strings at IDs 1 to 3; with none assigned, Write sends only the Stop marker and
/// Read leaves all three null.
/// </summary>
[Serializable]
public class Contactnumber : Thrift.Protocol.TBase
{
private string _dncontact;
private string _type;
private string _number;

[Serializable]
public struct Isset {
public bool dncontact;
public bool type;
public bool number;
}
public Isset __isset;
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

public string Type {
get
{
return _type;
}
set
{
__isset.type = true;
this._type = value;
}
}

public string Number {
get
{
return _number;
}
set
{
__isset.number = true;
this._number = value;
}
}

public Contactnumber() {
}

/// <summary>
/// All three cases expect the String wire type; any other type for IDs 1 to 3 is skipped.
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
    Dncontact = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.String) {
    Type = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
  if (field.Type == Thrift.Protocol.TType.String) {
    Number = iprot.ReadString();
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Contactnumber");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();
if (Dncontact != null && __isset.dncontact) {
field.Name = "dncontact";
field.Type = Thrift.Protocol.TType.String;
field.ID = 1;
oprot.WriteFieldBegin(field);
oprot.WriteString(Dncontact);
oprot.WriteFieldEnd();
}
if (Type != null && __isset.type) {
field.Name = "type";
field.Type = Thrift.Protocol.TType.String;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteString(Type);
oprot.WriteFieldEnd();
}
// Number travels as text, so leading zeros or a plus sign survive the round trip.
if (Number != null && __isset.number) {
field.Name = "number";
field.Type = Thrift.Protocol.TType.String;
field.ID = 3;
oprot.WriteFieldBegin(field);
oprot.WriteString(Number);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("Contactnumber(");
__sb.Append("Dncontact: ");
__sb.Append(Dncontact);
__sb.Append(",Type: ");
__sb.Append(Type);
__sb.Append(",Number: ");
__sb.Append(Number);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// An int Id at field 1 and two strings, Name and Type, at fields 2 and 3.
/// </summary>
[Serializable]
public class TPhonebook : Thrift.Protocol.TBase
{
private int _id;
private string _name;
private string _type;

[Serializable]
public struct Isset {
public bool id;
public bool name;
public bool type;
}
public Isset __isset;
public int Id {
get
{
return _id;
}
set
{
__isset.id = true;
this._id = value;
}
}

public string Name {
get
{
return _name;
}
set
{
__isset.name = true;
this._name = value;
}
}

public string Type {
get
{
return _type;
}
set
{
__isset.type = true;
this._type = value;
}
}

public TPhonebook() {
}

/// <summary>
/// Reads Id only from an I32 field; an Id sent as a string is skipped and stays 0.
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
  if (field.Type == Thrift.Protocol.TType.I32) {
    // Setting through the property raises the flag, so an Id read here, even 0, is written back by
    // the next Write.
    Id = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.String) {
    Name = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
  if (field.Type == Thrift.Protocol.TType.String) {
    Type = iprot.ReadString();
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
/// Writes Id first when it is flagged, then Name and Type when they are flagged and non-null.
/// </summary>
public void Write(Thrift.Protocol.TProtocol oprot) {
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("TPhonebook");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();
// An object read from a stream without field 1 keeps its id flag down, so writing it on leaves Id
// out instead of sending 0.
if (__isset.id) {
field.Name = "id";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 1;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Id);
oprot.WriteFieldEnd();
}
if (Name != null && __isset.name) {
field.Name = "name";
field.Type = Thrift.Protocol.TType.String;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteString(Name);
oprot.WriteFieldEnd();
}
if (Type != null && __isset.type) {
field.Name = "type";
field.Type = Thrift.Protocol.TType.String;
field.ID = 3;
oprot.WriteFieldBegin(field);
oprot.WriteString(Type);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

/// <summary>
/// Id prints as 0 both when it was sent as 0 and when it was never set; only __isset tells the two
/// apart.
/// </summary>
public override string ToString() {
StringBuilder __sb = new StringBuilder("TPhonebook(");
__sb.Append("Id: ");
__sb.Append(Id);
__sb.Append(",Name: ");
__sb.Append(Name);
__sb.Append(",Type: ");
__sb.Append(Type);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Just Id (field 1, I32) and Name (field 2, String), with the same write rules as TPhonebook.
/// </summary>
[Serializable]
public class TBunch : Thrift.Protocol.TBase
{
private int _id;
private string _name;

[Serializable]
public struct Isset {
public bool id;
public bool name;
}
public Isset __isset;
public int Id {
get
{
return _id;
}
set
{
__isset.id = true;
this._id = value;
}
}

public string Name {
get
{
return _name;
}
set
{
__isset.name = true;
this._name = value;
}
}

public TBunch() {
}

/// <summary>
/// Same loop as ORMFilter.Read, for IDs 1 and 2 only; any other ID is skipped.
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
  if (field.Type == Thrift.Protocol.TType.I32) {
    Id = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.String) {
    Name = iprot.ReadString();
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("TBunch");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();
if (__isset.id) {
field.Name = "id";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 1;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Id);
oprot.WriteFieldEnd();
}
// With Id never set and Name null, the struct carries only the Stop marker.
if (Name != null && __isset.name) {
field.Name = "name";
field.Type = Thrift.Protocol.TType.String;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteString(Name);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("TBunch(");
__sb.Append("Id: ");
__sb.Append(Id);
__sb.Append(",Name: ");
__sb.Append(Name);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Phonebook_id at field 1 (I32), and the strings Ldap_attribute and Contact_attribute at fields 2
/// and 3. The property names keep the wire names' underscores, while the wire names are lowercase.
/// </summary>
[Serializable]
public class TLdapmapping : Thrift.Protocol.TBase
{
private int _phonebook_id;
private string _ldap_attribute;
private string _contact_attribute;

[Serializable]
public struct Isset {
public bool phonebook_id;
public bool ldap_attribute;
public bool contact_attribute;
}
public Isset __isset;
public int Phonebook_id {
get
{
return _phonebook_id;
}
set
{
__isset.phonebook_id = true;
this._phonebook_id = value;
}
}

public string Ldap_attribute {
get
{
return _ldap_attribute;
}
set
{
__isset.ldap_attribute = true;
this._ldap_attribute = value;
}
}

public string Contact_attribute {
get
{
return _contact_attribute;
}
set
{
__isset.contact_attribute = true;
this._contact_attribute = value;
}
}

public TLdapmapping() {
}

/// <summary>
/// Reads Phonebook_id as I32 and both attributes as strings; unknown IDs are skipped.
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
  if (field.Type == Thrift.Protocol.TType.I32) {
    Phonebook_id = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.String) {
    Ldap_attribute = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
  if (field.Type == Thrift.Protocol.TType.String) {
    Contact_attribute = iprot.ReadString();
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("TLdapmapping");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();
// Phonebook_id follows the int rule: it is sent whenever flagged, with no check of its value.
if (__isset.phonebook_id) {
field.Name = "phonebook_id";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 1;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Phonebook_id);
oprot.WriteFieldEnd();
}
if (Ldap_attribute != null && __isset.ldap_attribute) {
field.Name = "ldap_attribute";
field.Type = Thrift.Protocol.TType.String;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteString(Ldap_attribute);
oprot.WriteFieldEnd();
}
if (Contact_attribute != null && __isset.contact_attribute) {
field.Name = "contact_attribute";
field.Type = Thrift.Protocol.TType.String;
field.ID = 3;
oprot.WriteFieldBegin(field);
oprot.WriteString(Contact_attribute);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("TLdapmapping(");
__sb.Append("Phonebook_id: ");
__sb.Append(Phonebook_id);
__sb.Append(",Ldap_attribute: ");
__sb.Append(Ldap_attribute);
__sb.Append(",Contact_attribute: ");
__sb.Append(Contact_attribute);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Name is field 3 here but field 2 in TPhonebook and TBunch, so IDs must be checked per struct,
/// not assumed from the property name.
/// </summary>
[Serializable]
public class TFaxnumber : Thrift.Protocol.TBase
{
private int _id;
private string _number;
private string _name;

[Serializable]
public struct Isset {
public bool id;
public bool number;
public bool name;
}
public Isset __isset;
public int Id {
get
{
return _id;
}
set
{
__isset.id = true;
this._id = value;
}
}

public string Number {
get
{
return _number;
}
set
{
__isset.number = true;
this._number = value;
}
}

public string Name {
get
{
return _name;
}
set
{
__isset.name = true;
this._name = value;
}
}

public TFaxnumber() {
}

/// <summary>
/// Fields are read in whatever order they arrive; the switch on ID makes their order on the wire
/// irrelevant.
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
  if (field.Type == Thrift.Protocol.TType.I32) {
    Id = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.String) {
    Number = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
  if (field.Type == Thrift.Protocol.TType.String) {
    Name = iprot.ReadString();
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
/// Sends fields in ID order 1, 2, 3, so Number goes out before Name.
/// </summary>
public void Write(Thrift.Protocol.TProtocol oprot) {
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("TFaxnumber");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();
if (__isset.id) {
field.Name = "id";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 1;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Id);
oprot.WriteFieldEnd();
}
if (Number != null && __isset.number) {
field.Name = "number";
field.Type = Thrift.Protocol.TType.String;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteString(Number);
oprot.WriteFieldEnd();
}
if (Name != null && __isset.name) {
field.Name = "name";
field.Type = Thrift.Protocol.TType.String;
field.ID = 3;
oprot.WriteFieldBegin(field);
oprot.WriteString(Name);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("TFaxnumber(");
__sb.Append("Id: ");
__sb.Append(Id);
__sb.Append(",Number: ");
__sb.Append(Number);
__sb.Append(",Name: ");
__sb.Append(Name);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// The ints Id and Role_id sit at IDs 1 and 5, and the strings Username, Firstname and Lastname at
/// 2 to 4.
/// </summary>
[Serializable]
public class TUser : Thrift.Protocol.TBase
{
private int _id;
private string _username;
private string _firstname;
private string _lastname;
private int _role_id;

[Serializable]
public struct Isset {
public bool id;
public bool username;
public bool firstname;
public bool lastname;
public bool role_id;
}
public Isset __isset;
public int Id {
get
{
return _id;
}
set
{
__isset.id = true;
this._id = value;
}
}

public string Username {
get
{
return _username;
}
set
{
__isset.username = true;
this._username = value;
}
}

public string Firstname {
get
{
return _firstname;
}
set
{
__isset.firstname = true;
this._firstname = value;
}
}

public string Lastname {
get
{
return _lastname;
}
set
{
__isset.lastname = true;
this._lastname = value;
}
}

public int Role_id {
get
{
return _role_id;
}
set
{
__isset.role_id = true;
this._role_id = value;
}
}

public TUser() {
}

/// <summary>
/// Five cases, one per ID; a field with any other ID, such as one the other side added, is skipped.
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
  if (field.Type == Thrift.Protocol.TType.I32) {
    Id = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.String) {
    Username = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
  if (field.Type == Thrift.Protocol.TType.String) {
    Firstname = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 4:
  if (field.Type == Thrift.Protocol.TType.String) {
    Lastname = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 5:
  if (field.Type == Thrift.Protocol.TType.I32) {
    // A Role_id sent under another wire type is skipped, which leaves it 0 with its flag down on a
    // new object.
    Role_id = iprot.ReadI32();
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("TUser");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();
if (__isset.id) {
field.Name = "id";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 1;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Id);
oprot.WriteFieldEnd();
}
if (Username != null && __isset.username) {
field.Name = "username";
field.Type = Thrift.Protocol.TType.String;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteString(Username);
oprot.WriteFieldEnd();
}
if (Firstname != null && __isset.firstname) {
field.Name = "firstname";
field.Type = Thrift.Protocol.TType.String;
field.ID = 3;
oprot.WriteFieldBegin(field);
oprot.WriteString(Firstname);
oprot.WriteFieldEnd();
}
if (Lastname != null && __isset.lastname) {
field.Name = "lastname";
field.Type = Thrift.Protocol.TType.String;
field.ID = 4;
oprot.WriteFieldBegin(field);
oprot.WriteString(Lastname);
oprot.WriteFieldEnd();
}
// Written after the strings because fields go out in ID order, not grouped by type.
if (__isset.role_id) {
field.Name = "role_id";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 5;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Role_id);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

/// <summary>
/// Prints both ints whatever their flags, so an unset Role_id shows as 0.
/// </summary>
public override string ToString() {
StringBuilder __sb = new StringBuilder("TUser(");
__sb.Append("Id: ");
__sb.Append(Id);
__sb.Append(",Username: ");
__sb.Append(Username);
__sb.Append(",Firstname: ");
__sb.Append(Firstname);
__sb.Append(",Lastname: ");
__sb.Append(Lastname);
__sb.Append(",Role_id: ");
__sb.Append(Role_id);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Id at field 1 (I32), and the strings Application and Token at fields 2 and 3.
/// </summary>
[Serializable]
public class TApplicense : Thrift.Protocol.TBase
{
private int _id;
private string _application;
private string _token;

[Serializable]
public struct Isset {
public bool id;
public bool application;
public bool token;
}
public Isset __isset;
public int Id {
get
{
return _id;
}
set
{
__isset.id = true;
this._id = value;
}
}

public string Application {
get
{
return _application;
}
set
{
__isset.application = true;
this._application = value;
}
}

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

public TApplicense() {
}

/// <summary>
/// Each ID is accepted only with its expected type: I32 for 1, String for 2 and 3.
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
  if (field.Type == Thrift.Protocol.TType.I32) {
    Id = iprot.ReadI32();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 2:
  if (field.Type == Thrift.Protocol.TType.String) {
    Application = iprot.ReadString();
  } else { 
    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
  }
  break;
case 3:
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("TApplicense");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();
if (__isset.id) {
field.Name = "id";
field.Type = Thrift.Protocol.TType.I32;
field.ID = 1;
oprot.WriteFieldBegin(field);
oprot.WriteI32(Id);
oprot.WriteFieldEnd();
}
if (Application != null && __isset.application) {
field.Name = "application";
field.Type = Thrift.Protocol.TType.String;
field.ID = 2;
oprot.WriteFieldBegin(field);
oprot.WriteString(Application);
oprot.WriteFieldEnd();
}
// Like the other strings, Token is left out when null, so a receiver reading into a new object
// gets Token null.
if (Token != null && __isset.token) {
field.Name = "token";
field.Type = Thrift.Protocol.TType.String;
field.ID = 3;
oprot.WriteFieldBegin(field);
oprot.WriteString(Token);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

public override string ToString() {
StringBuilder __sb = new StringBuilder("TApplicense(");
__sb.Append("Id: ");
__sb.Append(Id);
__sb.Append(",Application: ");
__sb.Append(Application);
__sb.Append(",Token: ");
__sb.Append(Token);
__sb.Append(")");
return __sb.ToString();
}

}

/// <summary>
/// Derives from Exception and also implements TBase, carrying one optional string, Msg, as field 1,
/// so the same object can be read from a stream and raised.
/// </summary>
[Serializable]
public class ServerError : Exception, Thrift.Protocol.TBase
{
private string _msg;

[Serializable]
public struct Isset {
public bool msg;
}
/// <summary>
/// Public like the other flag structs, so a reader can see whether the reply actually carried msg.
/// </summary>
public Isset __isset;
public string Msg {
get
{
return _msg;
}
set
{
__isset.msg = true;
this._msg = value;
}
}

/// <summary>
/// Built without a message: until Msg is set, Message falls back to the framework's default text
/// naming the exception type.
/// </summary>
public ServerError() {
}

// Thrown on the client after a reply carried it, so Message shows the server's text.
public override string Message {
get
{
// Only null falls back; an empty Msg gives an empty Message.
return Msg ?? base.Message;
}
}

/// <summary>
/// Only field 1 is understood; everything else in the struct is skipped.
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
    Msg = iprot.ReadString();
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
Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ServerError");
oprot.WriteStructBegin(struc);
Thrift.Protocol.TField field = new Thrift.Protocol.TField();
// With Msg null the struct is written empty, and the reader then shows the default message.
if (Msg != null && __isset.msg) {
field.Name = "msg";
field.Type = Thrift.Protocol.TType.String;
field.ID = 1;
oprot.WriteFieldBegin(field);
oprot.WriteString(Msg);
oprot.WriteFieldEnd();
}
oprot.WriteFieldStop();
oprot.WriteStructEnd();
}

/// <summary>
/// Replaces Exception.ToString, so the output is ServerError(Msg: ...) without the stack trace or
/// inner exception.
/// </summary>
public override string ToString() {
StringBuilder __sb = new StringBuilder("ServerError(");
__sb.Append("Msg: ");
__sb.Append(Msg);
__sb.Append(")");
return __sb.ToString();
}

}

// Records that only travel as JSON ({"data":[...]}); Newtonsoft matches keys such as "start_time" to these names.
public class TInteraction
{
  /// <summary>
  /// These records have no set flags: a key missing from the JSON leaves 0 or null, which cannot be
  /// told apart from a sent 0 or null.
  /// </summary>
  public int Id { get; set; }
  // Milliseconds since 1970.
  public long Start_time { get; set; }
  public string Number { get; set; }
  // "in", "out" or "missed".
  public string Status { get; set; }
}

/// <summary>
/// Each id here is an int that stays 0 when its key is missing, so a 0 User_id or Pickupgroup_id
/// may mean the key was not given.
/// </summary>
public class TExtension
{
  public int Id { get; set; }
  public int User_id { get; set; }
  public string Number_alias { get; set; }
  public string Username { get; set; }
  public string Password { get; set; }
  public int Pickupgroup_id { get; set; }
}

/// <summary>
/// IMControlPanel.UpdatePhonesStatus matches Username against a contact's JID local part and
/// appends Status to that contact's row.
/// </summary>
public class TPresence
{
  public int Id { get; set; }
  /// <summary>
  /// Only Username takes part in that match; Extension is not compared.
  /// </summary>
  public string Extension { get; set; }
  /// <summary>
  /// Compared with the JID's local part using ==, which is ordinal and case-sensitive.
  /// </summary>
  public string Username { get; set; }
  // "idle", "ringing", "busy" or "offline".
  public string Status { get; set; }
}

/// <summary>
/// Date counts seconds while TInteraction.Start_time counts milliseconds, so 60 here is the same
/// instant as 60000 there.
/// </summary>
public class TFdr
{
  public int Id { get; set; }
  /// <summary>
  /// Sender and Recipient are plain strings; nothing here checks their format.
  /// </summary>
  public string Sender { get; set; }
  public string Recipient { get; set; }
  /// <summary>
  /// Filename is taken as given; no path handling happens in this record.
  /// </summary>
  public string Filename { get; set; }
  // "inbound" or "outbound".
  public string Direction { get; set; }
  /// <summary>
  /// Notes is null when the key is absent, not empty.
  /// </summary>
  public string Notes { get; set; }
  /// <summary>
  /// An absent key leaves false, the same as a reported failure.
  /// </summary>
  public bool Fax_success { get; set; }
  // Seconds since 1970.
  public long Date { get; set; }
  /// <summary>
  /// Stays 0 when the key is absent.
  /// </summary>
  public int Fax_pages { get; set; }
}
