/*
 * Defines the protobuf-net login reply, which holds one required SessionKey string;
 * SearchVehicleRequest also carries a SessionKey string.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
namespace Zennelia.QuickTicket.Broker.Protobuf {
  
	[global::ProtoBuf.ProtoContract(Name=@"LoginResponse")]
	[global::System.Serializable]
  public class LoginResponse : pb::IExtensible {
    public LoginResponse() {}
    
    private string _SessionKey;
		/// <summary>
		/// The field number is 2 and nothing in this class uses 1, so a received field 1 lands in
		/// the extension object.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SessionKey {
      get { return _SessionKey; }
      set { _SessionKey = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

#endregion
