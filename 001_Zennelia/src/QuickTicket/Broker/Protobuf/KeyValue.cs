/*
 * Defines a protobuf-net pair of an integer key and a string value, both optional, with defaults 0
 * and the empty string.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
namespace Zennelia.QuickTicket.Broker.Protobuf {
  
	[global::ProtoBuf.ProtoContract(Name=@"KeyValue")]
	[global::System.Serializable]
  public class KeyValue : pb::IExtensible {
    public KeyValue() {}
    
    private int _Key = default(int);
		/// <summary>
		/// TwosComplement writes a plain varint, so small positive keys take few bytes while any
		/// negative key takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int Key {
      get { return _Key; }
      set { _Key = value; }
    }
    private string _value = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string value {
      get { return _value; }
      // Inside the setter, value is the implicit argument and not the property of the same name,
      // so this line stores the incoming text.
      set { _value = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

#endregion
