/*
 * Defines the protobuf-net contract for a parking ticket. All seventeen members are optional
 * strings that default to the empty string, including the numeric, date and flag values, so
 * consumers must parse them. TicketBitmapGenerator reads TicketId, VehicleKey, DateTimeIssued,
 * Violation, Description, Fine, IssuingOfficer and Location to draw a citation. Fields this class
 * does not declare are kept in the extension object.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
namespace Zennelia.QuickTicket.Broker.Protobuf {
  
	[global::ProtoBuf.ProtoContract(Name=@"Ticket")]
	[global::System.Serializable]
  public class Ticket : pb::IExtensible {
    public Ticket() {}
    
    private string _TicketKey = "";
		/// <summary>
		/// TicketBitmapGenerator loads tickets by an integer key passed to the DAO and prints
		/// TicketId, not this field, in its heading.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TicketKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string TicketKey {
      get { return _TicketKey; }
      set { _TicketKey = value; }
    }
    private string _TicketId = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TicketId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string TicketId {
      get { return _TicketId; }
      set { _TicketId = value; }
    }
    private string _VehicleKey = "";
		/// <summary>
		/// The renderer parses this as an Int32 and falls back to a blank Vehicle when parsing
		/// fails, which includes the empty default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"VehicleKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string VehicleKey {
      get { return _VehicleKey; }
      set { _VehicleKey = value; }
    }
    private string _Type = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Type {
      get { return _Type; }
      set { _Type = value; }
    }
    private string _DateTimeIssued = "";
		/// <summary>
		/// This must match DateConverter.Formats.ISO8601, because the renderer parses it with
		/// ParseExact and fails the whole bitmap otherwise.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"DateTimeIssued", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string DateTimeIssued {
      get { return _DateTimeIssued; }
      set { _DateTimeIssued = value; }
    }
    private string _Status = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Status {
      get { return _Status; }
      set { _Status = value; }
    }
    private string _Violation = "";
		/// <summary>
		/// The renderer uses this single code to look up the violation text, the grace period days
		/// and the penalty amount.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Violation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Violation {
      get { return _Violation; }
      set { _Violation = value; }
    }
    private string _Description = "";
		/// <summary>
		/// The renderer prints this under the REMARKS heading as one DrawString call.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Description {
      get { return _Description; }
      set { _Description = value; }
    }
    private string _Fine = "";
		/// <summary>
		/// The renderer parses this with double.TryParse, so empty or unparsable text counts as a
		/// fine of 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Fine", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Fine {
      get { return _Fine; }
      set { _Fine = value; }
    }
    private string _DatePaid = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"DatePaid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string DatePaid {
      get { return _DatePaid; }
      set { _DatePaid = value; }
    }
    private string _IssuingOfficer = "";
		/// <summary>
		/// The renderer prints this after the "BADGE #:" label.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"IssuingOfficer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string IssuingOfficer {
      get { return _IssuingOfficer; }
      set { _IssuingOfficer = value; }
    }
    private string _Location = "";
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Location", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Location {
      get { return _Location; }
      set { _Location = value; }
    }
    private string _IsPaid = "";
		/// <summary>
		/// This is a string rather than a bool, and nothing here fixes which text stands for paid.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"IsPaid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string IsPaid {
      get { return _IsPaid; }
      set { _IsPaid = value; }
    }
    private string _MeterNumber = "";
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"MeterNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string MeterNumber {
      get { return _MeterNumber; }
      set { _MeterNumber = value; }
    }
    private string _Area = "";
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"Area", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Area {
      get { return _Area; }
      set { _Area = value; }
    }
    private string _Site = "";
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"Site", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Site {
      get { return _Site; }
      set { _Site = value; }
    }
    private string _SiteType = "";
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"SiteType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string SiteType {
      get { return _SiteType; }
      set { _SiteType = value; }
    }
    /// <summary>
    /// Holds received fields that have no member here, so re-serializing a ticket keeps them.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

#endregion
