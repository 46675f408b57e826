/*
 * Defines the protobuf-net login message, which carries a username and a password as required
 * plain string fields. Neither has an initializer, so both start null.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
namespace Zennelia.QuickTicket.Broker.Protobuf {
  
	[global::ProtoBuf.ProtoContract(Name=@"LoginRequest")]
	[global::System.Serializable]
  public class LoginRequest : pb::IExtensible {
    public LoginRequest() {}
    
    private string _Username;
		/// <summary>
		/// IsRequired makes protobuf-net write both fields every time, unlike the optional fields
		/// whose default values are skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Username", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Username {
      get { return _Username; }
      set { _Username = value; }
    }
    
    private string _Password;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Password {
      get { return _Password; }
      set { _Password = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

#endregion
