/*
 * Holds a workflow document as raw bytes, with a file name and a document type that defaults to
 * plain text. It serializes through VGSerializationVersionning under the keys "data", "fileName"
 * and "documentType". The protected constructor reads back only the keys that are present.
 */
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Runtime.Serialization;
using System.Security;


namespace Talmerex.VisualGuard.Security.WorkFlow
{
	[global::System.Serializable]
	public class VGWorkFlowDocumentation : ISerializable
	{
		private byte[] _data;

		private string _fileName;

		[NonSerialized]
		[IgnoreDataMember]
		private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

		private VGWorkflowDocumentType _documentType = VGWorkflowDocumentType.PlainText;

		public VGWorkFlowDocumentation()
		{
		}

		public byte[] Data
		{
			get { return _data; }
			set { _data = value; }
		}

		public string FileName
		{
			get { return _fileName; }
			set { _fileName = value; }
		}

		public VGWorkflowDocumentType DocumentType
		{
			get { return _documentType; }
			set { _documentType = value; }
		}

		protected VGWorkFlowDocumentation(SerializationInfo info, StreamingContext context)
		{
			_serializationValues = new VGSerializationVersionning(info);

			if (_serializationValues.ContainsKey("data"))
			{
				_data = _serializationValues.GetValue<Byte[]>("data");
			}

			if (_serializationValues.ContainsKey("fileName"))
			{
				_fileName = _serializationValues.GetValue<System.String>("fileName");
			}

			// When "documentType" is absent, the field initializer has already set PlainText, so
			// such a stream still yields a defined type.
			if (_serializationValues.ContainsKey("documentType"))
			{
				_documentType = _serializationValues.GetValue<Talmerex.VisualGuard.Security.WorkFlow.VGWorkflowDocumentType>("documentType");
			}
		}

		[SecurityCriticalAttribute]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// These key strings must match the ones the protected constructor reads; renaming one
			// on either side leaves that value unset after a round trip.
			_serializationValues.SetValue<Byte[]>("data", _data);
			_serializationValues.SetValue<System.String>("fileName", _fileName);
			_serializationValues.SetValue<Talmerex.VisualGuard.Security.WorkFlow.VGWorkflowDocumentType>("documentType", _documentType);
			_serializationValues.LoadSerializationInfo(info);
		}
	}
}
