/*
 * Defines a protobuf-net envelope with an error flag, a raw byte Body that holds another
 * serialized message, and a Type telling how Body is encoded, where PROTOCOL_BUFFERS is the only
 * choice. The flag and Body are required fields; Type is optional and defaults to
 * PROTOCOL_BUFFERS.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
namespace Zennelia.Commons.Protobuf {
  
	[global::ProtoBuf.ProtoContract(Name=@"Message")]
	[global::System.Serializable]
  public class Message : pb::IExtensible {
    public Message() {}
    
    private bool _IsError;
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is false, so every
		/// serialized Message carries an explicit flag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsError", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsError {
      get { return _IsError; }
      set { _IsError = value; }
    }
    
    private byte[] _Body;
		/// <summary>
		/// Body has no initializer and starts null until a caller assigns the serialized payload.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] Body {
      get { return _Body; }
      set { _Body = value; }
    }
    private Message.MessageType _Type = Message.MessageType.PROTOCOL_BUFFERS;
		/// <summary>
		/// Type uses field number 4 and no member here takes 3, so a received field 3 goes to the
		/// extension object.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(Message.MessageType.PROTOCOL_BUFFERS)]
    public Message.MessageType Type {
      get { return _Type; }
      set { _Type = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
		/// <summary>
		/// The single member has value 0, which matches the field's initializer and DefaultValue.
		/// </summary>
		public enum MessageType {
      PROTOCOL_BUFFERS = 0,
		}
	
	}
}

#endregion
