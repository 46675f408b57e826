/*
 * Defines a protobuf-net error payload: an ErrorCode and a text message, both optional, with
 * defaults DEFAULT_EXCEPTION and the empty string. Unknown fields are kept in the extension
 * object.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
namespace Zennelia.Commons.Protobuf {
  
	[global::ProtoBuf.ProtoContract(Name=@"Error")]
	[global::System.Serializable]
  public class Error : pb::IExtensible {
    public Error() {}
    /// <summary>
    /// The default code has value 1, and because it matches DefaultValue it is not written; a
    /// reader that gets no field 1 keeps this initializer.
    /// </summary>
    private Error.ErrorCode _Code = Error.ErrorCode.DEFAULT_EXCEPTION;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(Error.ErrorCode.DEFAULT_EXCEPTION)]
    public Error.ErrorCode Code {
      get { return _Code; }
      set { _Code = value; }
    }
    private string _Message = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Message {
      get { return _Message; }
      set { _Message = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
		/// <summary>
		/// The codes run from 1 to 5 and travel as their integer values, so renumbering a member
		/// changes what other parties decode.
		/// </summary>
		public enum ErrorCode {
			
      DEFAULT_EXCEPTION = 1,
			
      ACCESS_DENIED = 2,
			
      AUTHENTICATION_FAILED = 3,
			
      SESSION_EXPIRED = 4,
			
      VALIDATION_ERROR = 5,
		}
	
	}
}

#endregion
