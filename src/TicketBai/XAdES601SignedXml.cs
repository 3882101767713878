/*
 * Builds an XAdES enveloped XML signature on top of SignedXml, where the Signature element and its
 * children can carry a namespace prefix. Callers first use SetDatosFirma to choose the key and set
 * the Signature and SignedInfo ids. SetInfoFirma then adds KeyInfo with the certificate chain, a
 * reference to KeyInfo, a reference to the whole document, a qualifying-properties DataObject and
 * a reference to its SignedProperties. ComputeSignature(prefix) digests those references through
 * SignedXml's non-public BuildDigestedReferences and signs the prefixed canonical SignedInfo.
 * GetXml(prefix) must then get the same prefix, so that the emitted XML matches what was digested
 * and signed. The signaturePrefix field is set only while the references are being digested, so
 * that GetIdElement can prefix KeyInfo.
 */
using System;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using RalleTec.Utiles;

namespace RalleTec.TicketBai
{
    /// <summary>
    /// Replaces SignedXml's id lookup, signing and XML output so that ids and prefixes line up
    /// between digesting and emitting.
    /// </summary>
    internal class XAdES601SignedXml : SignedXml
    {
        /// <summary>
        /// Public-key algorithm OIDs, compared with the certificate's PublicKey.Oid in
        /// SetDatosFirma to pick the typed private-key getter.
        /// </summary>
        private const string RSA = "1.2.840.113549.1.1.1";
        private const string DSA = "1.2.840.10040.4.1";
        private const string ECC = "1.2.840.10045.2.1";

        /// <summary>
        /// Holds the document given to the constructor. GetC14NDigest uses it to declare namespaces
        /// in scope, and it stays null with the parameterless constructor.
        /// </summary>
        private XmlDocument signatureDocument;
        // The prefix of ComputeSignature(prefix) while its references are digested.
        private string signaturePrefix;

        public XAdES601SignedXml()
            : base()
        {
        }

        public XAdES601SignedXml(XmlDocument document)
            : base(document)
        {
            this.signatureDocument = document;
        }

        /// <summary>
        /// Looks in three places in order: the document itself, then each DataObject, then KeyInfo.
        /// The last two hold elements that are not yet in the document while digesting, such as
        /// SignedProperties and KeyInfo. An empty id returns null at once.
        /// </summary>
        public override XmlElement GetIdElement(XmlDocument document, string idValue)
        {
            if (string.IsNullOrEmpty(idValue))
            {
                return null;
            }

            XmlElement element = base.GetIdElement(document, idValue);
            XmlNamespaceManager namespaceManager = TicketBaiXsdSchemas.CreateXadesNamespaceManager(document);
            if (element != null)
            {
                // A match is returned after FixupNamespaces against the document, so its digest
                // sees the namespaces it would have in place.
                return TicketBaiXsdSchemas.FixupNamespaces(document, element);
            }

            if (this.Signature.ObjectList.Count > 0)
            {
                foreach (DataObject dataObject in this.Signature.ObjectList)
                {
                    // SelectNodes(".") yields the DataObject's own root element, and the Id search
                    // below is delegated to FindNode.
                    XmlNodeList nodes = dataObject.GetXml().SelectNodes(".", namespaceManager);
                    XmlElement dataElement = nodes.FindNode("Id", idValue);
                    if (dataElement != null)
                    {
                        return TicketBaiXsdSchemas.FixupNamespaces(document, dataElement);
                    }
                }
            }

            if (this.Signature.KeyInfo != null)
            {
                // This branch resolves the "#" + KeyInfo.Id reference added in SetInfoFirma.
                XmlElement keyInfoXml = this.Signature.KeyInfo.GetXml();
                // Digested in the prefixed form that GetXml(prefix) will emit.
                if (!string.IsNullOrEmpty(signaturePrefix))
                    SetPrefix(signaturePrefix, keyInfoXml);
                XmlNodeList keyInfoNodes = keyInfoXml.SelectNodes(".", namespaceManager);
                XmlElement keyInfoElement = keyInfoNodes.FindNode("Id", idValue);
                if (keyInfoElement != null)
                {
                    return TicketBaiXsdSchemas.FixupNamespaces(document, keyInfoElement);
                }
            }

            return null;
        }

        /// <summary>
        /// With "Interna", the key getter is chosen by OID. An unknown OID leaves SigningKey as it
        /// was, possibly null, which makes ComputeSignature throw. Both paths set the same ids and
        /// SignatureMethod and return this for chaining.
        /// </summary>
        public XAdES601SignedXml SetDatosFirma(X509Certificate2 certificadoFirma, string algoritmoFirma, string tipoUbicacionFirma)
        {
            if (tipoUbicacionFirma == "Interna")
            {
                switch (certificadoFirma.PublicKey.Oid.Value)
                {
                    case RSA:
                        this.SigningKey = certificadoFirma.GetRSAPrivateKey();
                        break;
                    case DSA:
                        this.SigningKey = certificadoFirma.GetDSAPrivateKey();
                        break;
                    case ECC:
                        this.SigningKey = certificadoFirma.GetECDsaPrivateKey();
                        break;
                }

                // QualifyingProperties.Target and the DataObject id are both built from
                // Signature.Id, so this method must run before SetInfoFirma.
                this.Signature.Id = SchemaUtils.FormatId("Signature");
                this.Signature.SignedInfo.Id = SchemaUtils.FormatId("Signature", "SignedInfo");
                // The same algoritmoFirma string is also passed as each reference's DigestMethod
                // in SetInfoFirma.
                this.Signature.SignedInfo.SignatureMethod = algoritmoFirma;
                return this;
            }

            // Any location other than "Interna" signs with the certificate's PrivateKey as it is.
            this.SigningKey = certificadoFirma.PrivateKey;
            this.Signature.Id = SchemaUtils.FormatId("Signature");
            this.Signature.SignedInfo.Id = SchemaUtils.FormatId("Signature", "SignedInfo");
            this.Signature.SignedInfo.SignatureMethod = algoritmoFirma;
            return this;
        }

        public XAdES601SignedXml SetInfoFirma(X509Certificate2 certificadoFirma, X509Chain cadena, string urlPoliticaFirma, string descripcionPoliticaFirma,
            string algoritmoPoliticaFirma, byte[] valorHashPoliticaFirma, string algoritmoFirma)
        {
            // Null for a DSA or elliptic-curve certificate.
            System.Security.Cryptography.RSA rsaPublic = certificadoFirma.GetRSAPublicKey();
            this.Signature.KeyInfo = new KeyInfo();
            this.Signature.KeyInfo.Id = SchemaUtils.FormatId("Certificate");

            // Adds one X509Data clause per chain element, in the order of ChainElements.
            foreach (X509ChainElement element in cadena.ChainElements)
            {
                this.Signature.KeyInfo.AddClause(new KeyInfoX509Data(element.Certificate));
            }

            // Only an RSA key adds its KeyValue (the public part); any other key is identified by
            // its X509Data.
            if (rsaPublic != null)
                this.Signature.KeyInfo.AddClause(new RSAKeyValue(rsaPublic));

            // SignedXml.KeyInfo returns Signature.KeyInfo, so this points at the id set above. The
            // target is found through GetIdElement's KeyInfo branch when digesting.
            var reference = new Reference() { Uri = "#" + this.KeyInfo.Id, DigestMethod = algoritmoFirma };
            reference.AddTransform(new XmlDsigExcC14NTransform());
            this.Signature.SignedInfo.AddReference(reference);
            // Adds, after the KeyInfo reference, the whole-document reference, the
            // QualifyingProperties DataObject and the SignedProperties reference, in that order.
            SetQualifyingPropertiesObject(certificadoFirma, urlPoliticaFirma, descripcionPoliticaFirma,
                                                        algoritmoPoliticaFirma, valorHashPoliticaFirma, algoritmoFirma);

            return this;
        }

        private XAdES601SignedXml SetQualifyingPropertiesObject(X509Certificate2 certificadoFirma, string urlPoliticaFirma, string descripcionPoliticaFirma,
            string algoritmoPoliticaFirma, byte[] valorHashPoliticaFirma, string algoritmoFirma)
        {
            QualifyingPropertiesType qualifyingProperties = this.CreateQualifyingProperties();
            SignedPropertiesType signedProperties = XAdES601Extensions.CreateSignedProperties(qualifyingProperties, this);
            SignedSignaturePropertiesType signedSignatureProperties = XAdES601Extensions.CreateSignedSignatureProperties(signedProperties);

            // The nested calls run inside-out: signing time first, then signing certificate, then
            // policy identifier. Each one receives the result of the previous call.
            XAdES601Extensions.SetSignaturePolicyIdentifier(
                XAdES601Extensions.SetSigningCertificate(XAdES601Extensions.SetSigningTime(signedSignatureProperties), certificadoFirma),
                urlPoliticaFirma, descripcionPoliticaFirma, algoritmoPoliticaFirma, valorHashPoliticaFirma);
            // SignedDataObjectProperties must be filled before SetSignatureDataObject serializes
            // qualifyingProperties, because the DataObject carries the XML produced at that
            // moment.
            return this.SetSignedDataObjectProperties(signedProperties, algoritmoFirma)
                .SetSignatureDataObject(qualifyingProperties)
                .SetSignedPropertiesReference(signedProperties, algoritmoFirma);
        }

        private QualifyingPropertiesType CreateQualifyingProperties()
        {
            return new QualifyingPropertiesType
            {
                Target = string.Format("#{0}", this.Signature.Id)
            };
        }

        private XAdES601SignedXml SetSignedDataObjectProperties(SignedPropertiesType signedProperties, string algoritmoFirma)
        {
            var dataObjectReference = this.SetSignatureTransformReference(algoritmoFirma);
            // ObjectReference ties the DataObjectFormat to the whole-document reference through
            // that reference's generated Id.
            signedProperties.SignedDataObjectProperties = new SignedDataObjectPropertiesType
            {
                DataObjectFormat = new DataObjectFormatType[]
                 {
                    new DataObjectFormatType
                    {
                       Description = "Description",
                       MimeType = "text/xml",
                       ObjectReference = "#"+dataObjectReference.Id
                    }
                 }
            };

            return this;
        }

        private Reference SetSignatureTransformReference(string algoritmoFirma)
        {
            // An empty Uri selects the containing document. The enveloped transform removes the
            // Signature element from the digest, so inserting the signature later leaves this
            // digest unchanged.
            var reference = new Reference(String.Empty);
            reference.Id = SchemaUtils.FormatId("Reference","ID-");
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            reference.Type = "http://www.w3.org/2000/09/xmldsig#Object";
            reference.DigestMethod = algoritmoFirma;
            this.Signature.SignedInfo.AddReference(reference);
            return reference;
        }

        private XAdES601SignedXml SetSignatureDataObject(QualifyingPropertiesType qualifyingProperties)
        {
            // qualifyingProperties is serialized to XML, and its document element becomes the
            // DataObject's content.
            XmlDocument xadesSignatureDoc = qualifyingProperties.ToXmlDocument();
            XmlNamespaceManager namespaceManager = TicketBaiXsdSchemas.CreateXadesNamespaceManager(xadesSignatureDoc);
            DataObject dataObject = new DataObject();
            dataObject.Id = SchemaUtils.FormatId(this.Signature.Id, "Object");
            dataObject.Data = xadesSignatureDoc.DocumentElement.SelectNodes(".", namespaceManager);
            this.Signature.AddObject(dataObject);
            return this;
        }

        private XAdES601SignedXml SetSignedPropertiesReference(SignedPropertiesType signedProperties, string algoritmoFirma)
        {
            // SignedProperties lives inside the DataObject, so this Uri resolves through
            // GetIdElement's DataObject loop.
            var reference = new Reference()
            {
                Id = SchemaUtils.FormatId("SignedPropertiesID"),
                Uri = "#" + signedProperties.Id,
                Type = "http://uri.etsi.org/01903#SignedProperties",
                DigestMethod = algoritmoFirma
            };
            reference.AddTransform(new XmlDsigExcC14NTransform());
            this.Signature.SignedInfo.AddReference(reference);
            return this;
        }

        /// <summary>
        /// Follows SignedXml.ComputeSignature, except that both the reference digests and the
        /// SignedInfo digest use the given prefix.
        /// </summary>
        public void ComputeSignature(string prefix)
        {
            // The prefix stays set only while digesting, so GetIdElement prefixes KeyInfo for its
            // digest and not on later lookups.
            signaturePrefix = prefix;
            BuildDigestedReferences();
            signaturePrefix = null;

            AsymmetricAlgorithm key = SigningKey;
            /* Let's see if the key corresponds with the SignatureMethod */
            if (key == null)
            {
                throw new CryptographicException("Cryptography_Xml_LoadKeyFailed");
            }

            // When no SignatureMethod is set, a DSA key gets DSA and an RSA key gets RSA-SHA1. Any
            // other key type, ECDsa included, throws.
            if (SignedInfo.SignatureMethod == null)
            {
                if (key is System.Security.Cryptography.DSA)
                {
                    SignedInfo.SignatureMethod = XmlDsigDSAUrl;
                }

                else if (key is System.Security.Cryptography.RSA)
                {
                    if (SignedInfo.SignatureMethod == null)
                    {
                        SignedInfo.SignatureMethod = XmlDsigRSASHA1Url;
                    }
                }
                else
                {
                    throw new CryptographicException("Cryptography_Xml_CreatedKeyFailed");
                }
            }

            // See if there is a signatureDescription class defined in the machine.config or not
            SignatureDescription signatureDescription = CryptoConfig.CreateFromName(SignedInfo.SignatureMethod) as SignatureDescription;
            // CryptoConfig maps the SignatureMethod URI to a SignatureDescription and returns null
            // for an unregistered URI, which ends the signing here.
            if (signatureDescription == null)
            {
                throw new CryptographicException("Cryptography_Xml_SignatureDescriptionNotCreated");
            }

            HashAlgorithm hashAlgorithm = signatureDescription.CreateDigest();
            if (hashAlgorithm == null)
            {
                throw new CryptographicException("Cryptography_Xml_CreateHashAlgorithmFailed");
            }

            // The hash covers the prefixed canonical SignedInfo, which is exactly what
            // GetXml(prefix) will emit.
            byte[] hashval = GetC14NDigest(hashAlgorithm, prefix);

            AsymmetricSignatureFormatter asymmetricSignatureFormatter = signatureDescription.CreateFormatter(key);
            // Writes the value into the Signature that GetXml serializes.
            m_signature.SignatureValue = asymmetricSignatureFormatter.CreateSignature(hashAlgorithm);
        }

        /// <summary>
        /// Example: with prefix "ds", the output root becomes ds:Signature. Attributes are
        /// untouched, because only ChildNodes are walked.
        /// </summary>
        public XmlElement GetXml(string prefix)
        {
            XmlElement e = base.GetXml();
            SetPrefix(prefix, e);
            return e;
        }

        /// <summary>
        /// Calls SignedXml's non-public BuildDigestedReferences, which fills each reference's
        /// DigestValue through GetIdElement. If no method of that name exists, GetMethod returns
        /// null and Invoke throws.
        /// </summary>
        void BuildDigestedReferences()
        {
            Type t = typeof(SignedXml);
            MethodInfo preProcess = t.GetMethod("BuildDigestedReferences", BindingFlags.NonPublic | BindingFlags.Instance);
            preProcess.Invoke(this, new object[] { });
        }

        byte[] GetC14NDigest(HashAlgorithm hash, string prefix)
        {
            // SignedInfo is canonicalized on its own in a new document, with whitespace preserved
            // on import.
            XmlDocument document = new XmlDocument();
            document.PreserveWhitespace = true;
            XmlElement element = this.SignedInfo.GetXml();
            // Declares the namespaces in scope where the signature goes, which the verifier's
            // inclusive canonical form of SignedInfo carries too.
            if (signatureDocument != null)
                element = TicketBaiXsdSchemas.FixupNamespaces(signatureDocument, element);
            document.AppendChild(document.ImportNode(element, true));
            // Uses the algorithm named by SignedInfo's CanonicalizationMethod. The prefix is
            // applied before LoadInput, so the canonical bytes include it.
            Transform canonicalizingTransform = this.SignedInfo.CanonicalizationMethodObject;
            SetPrefix(prefix, document.DocumentElement);
            canonicalizingTransform.LoadInput(document);
            return canonicalizingTransform.GetDigestedOutput(hash);
        }

        /// <summary>
        /// Walks depth-first, children before the node itself. Only nodes without a prefix get this
        /// one, so elements that already have a prefix keep it.
        /// </summary>
        void SetPrefix(string prefix, XmlNode node)
        {
            foreach (XmlNode n in node.ChildNodes)
                SetPrefix(prefix, n);
            if (string.IsNullOrEmpty(node.Prefix))
                node.Prefix = prefix;
        }
    }
}
