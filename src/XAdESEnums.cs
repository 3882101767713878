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
	[ComVisible(false)]
	public enum QualifierType {
		
		/// <remarks/>
		OIDAsURI,
		
		/// <remarks/>
		OIDAsURN,
	}
	
	/// <remarks/>
	public enum ClaimedRole {
		
		/// <remarks/>
		[XmlEnum("supplier")]
		Supplier,
		
		/// <remarks/>
		[XmlEnum("customer")]
		Customer,
		
		/// <remarks/>
		[XmlEnum("third party")]
		ThirdParty,
	}
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://www.w3.org/2000/09/xmldsig#", IncludeInSchema=false)]
	[ComVisible(false)]
	public enum ItemsChoiceType {
		
		/// <remarks/>
		[XmlEnum("##any:")]
		Item,
		
		/// <remarks/>
		X509CRL,
		
		/// <remarks/>
		X509Certificate,
		
		/// <remarks/>
		X509IssuerSerial,
		
		/// <remarks/>
		X509SKI,
		
		/// <remarks/>
		X509SubjectName,
	}
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://www.w3.org/2000/09/xmldsig#", IncludeInSchema=false)]
	[ComVisible(false)]
	public enum ItemsChoiceType1 {
		
		/// <remarks/>
		[XmlEnum("##any:")]
		Item,
		
		/// <remarks/>
		PGPKeyID,
		
		/// <remarks/>
		PGPKeyPacket,
	}
	
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.18020")]
	[Serializable]
	[XmlType(Namespace="http://www.w3.org/2000/09/xmldsig#", IncludeInSchema=false)]
	[ComVisible(false)]
	public enum ItemsChoiceType2 {
		
		/// <remarks/>
		[XmlEnum("##any:")]
		Item,
		
		/// <remarks/>
		KeyName,
		
		/// <remarks/>
		KeyValue,
		
		/// <remarks/>
		MgmtData,
		
		/// <remarks/>
		PGPData,
		
		/// <remarks/>
		RetrievalMethod,
		
		/// <remarks/>
		SPKIData,
		
		/// <remarks/>
		X509Data,
	}
}
