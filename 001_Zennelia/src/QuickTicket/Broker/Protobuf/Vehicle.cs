/*
 * Defines the protobuf-net contract for a vehicle record, which SearchVehicleRequest carries as
 * search criteria and the ticket renderer uses for loaded vehicle data. Every member is an
 * optional field with a fixed number. Strings default to the empty string and IsScofflawVehicle to
 * false, and each DefaultValue attribute matches that initial value, so protobuf-net skips values
 * equal to their defaults when writing. The IExtensible member stores fields this class does not
 * declare, so they survive deserializing and re-serializing.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
namespace Zennelia.QuickTicket.Broker.Protobuf {
  
	[global::ProtoBuf.ProtoContract(Name=@"Vehicle")]
	[global::System.Serializable]
  public class Vehicle : pb::IExtensible {
    public Vehicle() {}
    
    private string _VehicleKey = "";
		/// <summary>
		/// Values are matched on the wire by field number, not by name, so changing or reusing a
		/// number breaks exchange with existing senders and receivers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"VehicleKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string VehicleKey {
      get { return _VehicleKey; }
      set { _VehicleKey = value; }
    }
    private string _TagNumber = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TagNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string TagNumber {
      get { return _TagNumber; }
      set { _TagNumber = value; }
    }
    private string _State = "";
		/// <summary>
		/// TicketBitmapGenerator passes this code to LookupState and prints the result in
		/// parentheses after TagNumber on the LIC line.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string State {
      get { return _State; }
      set { _State = value; }
    }
    private string _PermitNumber = "";
		/// <summary>
		/// The ticket renderer prints this only when the PermitNbr field is activated in the
		/// database.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PermitNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string PermitNumber {
      get { return _PermitNumber; }
      set { _PermitNumber = value; }
    }
    private string _Make = "";
		/// <summary>
		/// Make and Color hold codes that the renderer resolves through lookups, while Model is
		/// printed as stored.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Make", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Make {
      get { return _Make; }
      set { _Make = value; }
    }
    private string _Model = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Model", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Model {
      get { return _Model; }
      set { _Model = value; }
    }
    private string _Year = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Year", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Year {
      get { return _Year; }
      set { _Year = value; }
    }
    private string _Color = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Color", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Color {
      get { return _Color; }
      set { _Color = value; }
    }
    private string _Style = "";
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Style", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Style {
      get { return _Style; }
      set { _Style = value; }
    }
    private string _Status = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Status {
      get { return _Status; }
      set { _Status = value; }
    }
    private bool _IsScofflawVehicle = default(bool);
		/// <summary>
		/// Because the default is false, a false value is not written, and a reader that gets no
		/// field 11 keeps the false initializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"IsScofflawVehicle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsScofflawVehicle {
      get { return _IsScofflawVehicle; }
      set { _IsScofflawVehicle = value; }
    }
    /// <summary>
    /// Created on demand by GetExtensionObject when createIfMissing is true, and it holds
    /// unrecognised fields read from the wire.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

#endregion
