/*
 * Defines the protobuf-net vehicle search request, which pairs a required SessionKey string with a
 * required Vehicle whose fields act as the search criteria. Both start null and must be set before
 * serializing.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
namespace Zennelia.QuickTicket.Broker.Protobuf {
  
	[global::ProtoBuf.ProtoContract(Name=@"SearchVehicleRequest")]
	[global::System.Serializable]
  public class SearchVehicleRequest : pb::IExtensible {
    public SearchVehicleRequest() {}
    
    private string _SessionKey;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SessionKey {
      get { return _SessionKey; }
      set { _SessionKey = value; }
    }
    
    private Vehicle _Criteria;
		/// <summary>
		/// Criteria is a nested Vehicle message, so its unset string members stay empty and are not
		/// written inside it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Criteria", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Vehicle Criteria {
      get { return _Criteria; }
      set { _Criteria = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

#endregion
