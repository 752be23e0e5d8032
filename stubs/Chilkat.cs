// Stand-in for the Chilkat library (commercial, unlocked by a purchased or trial code). The
// unlock always refuses, so nothing past ChilkatSign's unlock check runs; the members behind it
// exist only so that the calling code compiles.
using System;

namespace Chilkat
{
    public class Global
    {
        public string LastErrorText { get; private set; } = "";
        public int UnlockStatus { get; private set; }

        /// <summary>
        /// In this stub UnlockBundle always returns false and leaves UnlockStatus at 0, whatever
        /// code is passed; in Chilkat any string starts a trial, returning true with UnlockStatus
        /// 1, and a purchased code gives UnlockStatus 2.
        /// </summary>
        public bool UnlockBundle(string unlockCode)
        {
            UnlockStatus = 0;
            LastErrorText = "UnlockBundle: the Chilkat library is not available here; unlock refused.";
            return false;
        }
    }

    public class Xml
    {
        public string Tag { get; set; }
        public string LastErrorText { get; set; }
        /// <summary>
        /// These methods throw NotSupportedException on every call in this stub; Chilkat's methods
        /// do not throw but report a failure through LastErrorText and, where they return a bool,
        /// false.
        /// </summary>
        public bool LoadXmlFile(string path) { throw new NotSupportedException(); }
        public bool AddAttribute(string name, string value) { throw new NotSupportedException(); }
        public bool UpdateAttrAt(string tagPath, bool autoCreate, string attrName, string attrValue) { throw new NotSupportedException(); }
        public void UpdateChildContent(string tagPath, string value) { throw new NotSupportedException(); }
        public string GetXml() { throw new NotSupportedException(); }
        public bool GetXmlSb(StringBuilder sb) { throw new NotSupportedException(); }
    }

    public class XmlDSigGen
    {
        public string SigLocation { get; set; }
        public int SigLocationMod { get; set; }
        public string SigId { get; set; }
        public string SigNamespacePrefix { get; set; }
        public string SigNamespaceUri { get; set; }
        public string SigValueId { get; set; }
        public string SignedInfoCanonAlg { get; set; }
        public string SignedInfoDigestMethod { get; set; }
        public string KeyInfoType { get; set; }
        public string X509Type { get; set; }
        public string Behaviors { get; set; }
        public string LastErrorText { get; set; }
        public bool AddObject(string id, string content, string mimeType, string encoding) { throw new NotSupportedException(); }
        public bool AddSameDocRef(string id, string digestMethod, string canonMethod, string prefixList, string refType) { throw new NotSupportedException(); }
        public bool SetRefIdAttr(string uriOrId, string value) { throw new NotSupportedException(); }
        public bool AddObjectRef(string id, string digestMethod, string canonMethod, string prefixList, string refType) { throw new NotSupportedException(); }
        public bool SetX509Cert(Cert cert, bool usePrivateKey) { throw new NotSupportedException(); }
        public bool CreateXmlDSigSb(StringBuilder sbXml) { throw new NotSupportedException(); }
    }

    public class Cert
    {
        public string SmartCardPin { get; set; }
        public string LastErrorText { get; set; }
        public string SubjectCN { get; set; }
        public bool LoadByIssuerAndSerialNumber(string issuerCN, string serialNumber) { throw new NotSupportedException(); }
        public bool LoadByCommonName(string commonName) { throw new NotSupportedException(); }
        public bool LoadPfxFile(string path, string password) { throw new NotSupportedException(); }
    }

    public class StringBuilder
    {
        public string LastErrorText { get; set; }
        public bool WriteFile(string path, string charset, bool emitBom) { throw new NotSupportedException(); }
        public string GetAsString() { throw new NotSupportedException(); }
    }

    public class XmlDSig
    {
        public int NumSignatures { get; set; }
        public int Selector { get; set; }
        public string LastErrorText { get; set; }
        public bool LoadSignatureSb(StringBuilder sbXml) { throw new NotSupportedException(); }
        public bool VerifySignature(bool verifyReferenceDigests) { throw new NotSupportedException(); }
    }
}
