// Stand-in for the GPS.Components.Cryptography XAdES component: an enveloped XAdES-BES signature
// made with SignedXml. CAdES selects SHA-256 digests and RSA-SHA256, Pkcs7 selects SHA-1.
using System;
using System.Deployment.Internal.CodeSigning;
using System.Globalization;
using System.Numerics;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace GPS.Components.Cryptography
{
    public enum CryptType { CAdES, Pkcs7 }

    public enum EnvelopeType { Internal }
}

namespace GPS.Components.Cryptography.Xades
{
    public class XadesDocument
    {
        private const string XadesNamespace = "http://uri.etsi.org/01903/v1.3.2#";
        private const string DsigNamespace = SignedXml.XmlDsigNamespaceUrl;

        private readonly CryptType cryptType;

        public string SerialNumber { get; set; }

        public XadesDocument(CryptType cryptType, EnvelopeType envelopeType)
        {
            this.cryptType = cryptType;
        }

        /// <summary>
        /// Appends a ds:Signature to the document's root element and returns the document; the
        /// signature covers the whole document and the xades:SignedProperties in its ds:Object.
        /// </summary>
        public XmlDocument SignXades(XmlDocument signedDocument, X509Certificate2 certificate)
        {
            bool sha256 = cryptType == CryptType.CAdES;
            string digestMethod = sha256 ? "http://www.w3.org/2001/04/xmlenc#sha256" : "http://www.w3.org/2000/09/xmldsig#sha1";
            HashAlgorithm certHash = sha256 ? (HashAlgorithm)SHA256.Create() : SHA1.Create();

            var signedXml = new XadesSignedXml(signedDocument) { SigningKey = certificate.PrivateKey };
            signedXml.Signature.Id = "Signature-1";
            string rsaSha256 = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            if (sha256) CryptoConfig.AddAlgorithm(typeof(RSAPKCS1SHA256SignatureDescription), rsaSha256);
            signedXml.SignedInfo.SignatureMethod = sha256 ? rsaSha256 : SignedXml.XmlDsigRSASHA1Url;

            var documentReference = new Reference("") { DigestMethod = digestMethod };
            documentReference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(documentReference);

            XmlElement qualifyingProperties = signedDocument.CreateElement("xades", "QualifyingProperties", XadesNamespace);
            // The signature element's default namespace is in scope of SignedProperties once the
            // signature is in the document, so it is declared here too for the same digest.
            qualifyingProperties.SetAttribute("xmlns", DsigNamespace);
            qualifyingProperties.SetAttribute("Target", "#" + signedXml.Signature.Id);
            XmlElement signedProperties = AddXades(qualifyingProperties, "SignedProperties");
            signedProperties.SetAttribute("Id", "SignedProperties-1");
            XmlElement signatureProperties = AddXades(signedProperties, "SignedSignatureProperties");
            AddXades(signatureProperties, "SigningTime").InnerText = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
            XmlElement cert = AddXades(AddXades(signatureProperties, "SigningCertificate"), "Cert");
            XmlElement certDigest = AddXades(cert, "CertDigest");
            AddDs(certDigest, "DigestMethod").SetAttribute("Algorithm", digestMethod);
            AddDs(certDigest, "DigestValue").InnerText = Convert.ToBase64String(certHash.ComputeHash(certificate.RawData));
            XmlElement issuerSerial = AddXades(cert, "IssuerSerial");
            AddDs(issuerSerial, "X509IssuerName").InnerText = certificate.Issuer;
            AddDs(issuerSerial, "X509SerialNumber").InnerText = BigInteger.Parse("0" + certificate.SerialNumber, NumberStyles.HexNumber).ToString();

            signedXml.AddObject(new DataObject { Data = qualifyingProperties.SelectNodes(".") });
            var propertiesReference = new Reference("#SignedProperties-1") { DigestMethod = digestMethod, Type = "http://uri.etsi.org/01903#SignedProperties" };
            signedXml.AddReference(propertiesReference);

            signedXml.KeyInfo = new KeyInfo();
            signedXml.KeyInfo.AddClause(new KeyInfoX509Data(certificate));
            signedXml.ComputeSignature();

            signedDocument.DocumentElement.AppendChild(signedDocument.ImportNode(signedXml.GetXml(), true));
            return signedDocument;
        }

        private static XmlElement AddXades(XmlElement parent, string name)
        {
            return (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement("xades", name, XadesNamespace));
        }

        private static XmlElement AddDs(XmlElement parent, string name)
        {
            return (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement("ds", name, DsigNamespace));
        }

        /// <summary>
        /// Finds the SignedProperties inside the signature's own objects, which are not yet part of
        /// the document while the signature is computed.
        /// </summary>
        private class XadesSignedXml : SignedXml
        {
            public XadesSignedXml(XmlDocument document) : base(document) { }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                XmlElement element = base.GetIdElement(document, idValue);
                if (element != null) return element;
                foreach (DataObject dataObject in Signature.ObjectList)
                    foreach (XmlNode node in dataObject.Data)
                    {
                        element = node.SelectSingleNode("descendant-or-self::*[@Id='" + idValue + "']") as XmlElement;
                        if (element != null) return element;
                    }
                return null;
            }
        }
    }
}
