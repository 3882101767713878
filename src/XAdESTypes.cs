namespace RalleTec {
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.InteropServices;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://uri.etsi.org/01903/v1.3.2#")]
	[XmlRoot("QualifyingProperties", Namespace="http://uri.etsi.org/01903/v1.3.2#", IsNullable=false)]
	[ComVisible(false)]
	public partial class QualifyingPropertiesType {
		
		/// <remarks/>
		public SignedPropertiesType SignedProperties { get; set; }
		
		/// <remarks/>
		[XmlAttribute(DataType="anyURI")]
		public string Target { get; set; }
	}
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://uri.etsi.org/01903/v1.3.2#")]
	[ComVisible(false)]
	public partial class SignedPropertiesType {
		
		/// <remarks/>
		public SignedSignaturePropertiesType SignedSignatureProperties { get; set; }
		
		/// <remarks/>
		public SignedDataObjectPropertiesType SignedDataObjectProperties { get; set; }
		
		/// <remarks/>
		[XmlAttribute(DataType="ID")]
		public string Id { get; set; }
	}
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://uri.etsi.org/01903/v1.3.2#")]
	[ComVisible(false)]
	public partial class SignedSignaturePropertiesType {
		
		/// <remarks/>
		public DateTime SigningTime { get; set; }
		
		/// <remarks/>
		[XmlIgnore]
		public bool SigningTimeSpecified { get; set; }
		
		/// <remarks/>
		[XmlArrayItem("Cert", IsNullable=false)]
		public CertIDType[] SigningCertificate { get; set; }
		
		/// <remarks/>
		public SignaturePolicyIdentifierType SignaturePolicyIdentifier { get; set; }
	}
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://uri.etsi.org/01903/v1.3.2#")]
	[ComVisible(false)]
	public partial class CertIDType {
		
		/// <remarks/>
		public DigestAlgAndValueType CertDigest { get; set; }
		
		/// <remarks/>
		public X509IssuerSerialType IssuerSerial { get; set; }
	}
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://uri.etsi.org/01903/v1.3.2#")]
	[ComVisible(false)]
	public partial class DigestAlgAndValueType {
		
		/// <remarks/>
		[XmlElement(Namespace="http://www.w3.org/2000/09/xmldsig#")]
		public DigestMethodType DigestMethod { get; set; }
		
		/// <remarks/>
		[XmlElement(Namespace="http://www.w3.org/2000/09/xmldsig#", DataType="base64Binary")]
		public byte[] DigestValue { get; set; }
	}
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://www.w3.org/2000/09/xmldsig#")]
	[ComVisible(false)]
	public partial class DigestMethodType {
		
		/// <remarks/>
		[XmlAttribute(DataType="anyURI")]
		public string Algorithm { get; set; }
	}
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://www.w3.org/2000/09/xmldsig#")]
	[ComVisible(false)]
	public partial class X509IssuerSerialType {
		
		/// <remarks/>
		public string X509IssuerName { get; set; }
		
		/// <remarks/>
		[XmlElement(DataType="integer")]
		public string X509SerialNumber { get; set; }
	}
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://uri.etsi.org/01903/v1.3.2#")]
	[ComVisible(false)]
	public partial class SignaturePolicyIdentifierType {
		
		/// <remarks/>
		public SignaturePolicyIdType SignaturePolicyId { get; set; }
	}
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://uri.etsi.org/01903/v1.3.2#")]
	[ComVisible(false)]
	public partial class SignaturePolicyIdType {
		
		/// <remarks/>
		public ObjectIdentifierType SigPolicyId { get; set; }
		
		/// <remarks/>
		public DigestAlgAndValueType SigPolicyHash { get; set; }
	}
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://uri.etsi.org/01903/v1.3.2#")]
	[ComVisible(false)]
	public partial class ObjectIdentifierType {
		
		/// <remarks/>
		public IdentifierType Identifier { get; set; }
		
		/// <remarks/>
		public string Description { get; set; }
	}
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://uri.etsi.org/01903/v1.3.2#")]
	[ComVisible(false)]
	public partial class IdentifierType {
		
		/// <remarks/>
		[XmlText(DataType="anyURI")]
		public string Value { get; set; }
	}
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://uri.etsi.org/01903/v1.3.2#")]
	[ComVisible(false)]
	public partial class SignedDataObjectPropertiesType {
		
		/// <remarks/>
		[XmlElement("DataObjectFormat")]
		public DataObjectFormatType[] DataObjectFormat { get; set; }
	}
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://uri.etsi.org/01903/v1.3.2#")]
	[ComVisible(false)]
	public partial class DataObjectFormatType {
		
		/// <remarks/>
		public string Description { get; set; }
		
		/// <remarks/>
		public string MimeType { get; set; }
		
		/// <remarks/>
		[XmlAttribute(DataType="anyURI")]
		public string ObjectReference { get; set; }
	}
}
