using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Chilkat;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace CyvaLor
{
    /// <summary>
    /// Signing runs entirely through static members. The results go back to the caller through
    /// SigForm.Globals rather than return values.
    /// </summary>
    public class ChilkatSign
    {
        #region Chilkat_SignXML

        /// <summary>
        /// The method reads the input and output paths from SigForm.Globals. It then signs the
        /// file, writes it, and verifies the result.
        /// </summary>
        public static void Chilkat_SignXML()
        {
            // When set to 1, the unlock status, the signed XML and the Chilkat error text are
            // shown in message boxes.
            int nMode = 0;

            // The value 1 selects interactive choice. Values 2 and 3 use the fixed name, PIN and
            // PFX path below.
            int cert_type = 1;     // 1 - wybór certyfikatu przez użytkownika, 2 - wg nazwy certyfikatu, 3 - z pliku PFX
            bool success = true;

            //  This example demonstrates how to create an XmlDSig
            //  that signs a simple XML document.

            //  First unlock the component.  This only needs to be 
            //  performed once per application (not for every class instantiated).

            bool unlocked = Chilkat_UnlockBundle(nMode);
            if (unlocked == false)
            {
                return;
            }

            Xml sigContentXml = new Xml();
            string filetosign = SigForm.Globals.FileToSign;
            string fileSigned = SigForm.Globals.FileSigned;
            string certName = "JAN NOWAK";
            string certPin = "1234";
            string certPath = @"Podpis_Jan_Nowak.pfx";

            // The PFX file is looked for in the same folder as the input file.
            certPath = Path.GetDirectoryName(filetosign) + "\\" + certPath;


            //  Demonstration of an enveloped signature where the entire original input XML document is 
            //  digested and signed, and the <Signature> is placed within.  The final signed
            //  XML document is the original XML document with only the <Signature>
            //  added.

            //  Load the XML to be signed.
            success = sigContentXml.LoadXmlFile(filetosign);
            if (success != true)
            {
                System.Windows.Forms.MessageBox.Show(sigContentXml.LastErrorText, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            Chilkat.XmlDSigGen gen = new Chilkat.XmlDSigGen();
            // The signature goes inside the root element, so the output is the original document
            // with only ds:Signature added.
            gen.SigLocation = sigContentXml.Tag;

            //  In typical usage, there is no need to set the SigLocation when the
            //  content to be signed is the complete current XML document.  The default
            //  sigLocation is at the end of the current document.
            gen.SigLocationMod = 0;

            //  This example will generate an XAdES-BES signature that complies with ETSI TS 101 903.
            //
            //  A ds:Object must be added that contains the xades:QualifyingProperties element
            //  containing at minimum the following:
            //
            //  Attributes:  xmlns:xades="http://uri.etsi.org/01903/v1.3.2#" Target="#sigID"

            //      xades:SignedProperties Id="xades-sigID"

            //      xades:SigningTime Required

            //      xades:SigningCertificate Required  (≥ XAdES v1.2.2 version of the schema)
            //      xades:Cert
            //      xades:CertDigest 
            //      xades:DigestMethod
            //      xades:DigestValue
            //      xades:IssuerSerial
            //      xades:X509IssuerName
            //      xades:X509SerialNumber

            //      xades:DataObjectFormat Required
            //          Attribute:  ObjectReference="#refID"
            //      xades:MimeType

            //  At a minimum, the xades:QualifyingProperties element must contain the following...

            //  Set Id="xades-sigID"
            gen.SigId = "id-c202b4376ae526143fb7e43af1562536";

            gen.SigNamespacePrefix = "ds";
            gen.SigNamespaceUri = "http://www.w3.org/2000/09/xmldsig#";
            gen.SigValueId = "value-id-c202b4376ae526143fb7e43af1562536";
            gen.SignedInfoCanonAlg = "EXCL_C14N";
            gen.SignedInfoDigestMethod = "sha256";

            //  Create the XML to be added in the xades:Object
            //  To avoid typos and the pitfalls of building large quantities of XML, automate
            //  it using Chilkat's own XML classes.
            //  The pattern for doing this is to first create the XML
            //  that needs to be generated internally by the XmlDSigGen and then
            //  load it into an XmlDSigGen:

            Chilkat.Xml qualProps = new Xml();

            //  Set the root tag.
            qualProps.Tag = "xades:QualifyingProperties";

            //  Add some required attributes
            qualProps.AddAttribute("xmlns:xades", "http://uri.etsi.org/01903/v1.3.2#");
            // Target must equal "#" plus SigId, or the QualifyingProperties will not be bound to
            // this signature.
            qualProps.AddAttribute("Target", "#id-c202b4376ae526143fb7e43af1562536");

            //  Add the rest of the structure:
            qualProps.UpdateAttrAt("xades:SignedProperties", true, "Id", "xades-id-c202b4376ae526143fb7e43af1562536");
            // The placeholder text is replaced by Chilkat with the signing time and the
            // certificate digest, issuer and serial when the signature is created.
            qualProps.UpdateChildContent("xades:SignedProperties|xades:SignedSignatureProperties|xades:SigningTime", "TO BE GENERATED BY CHILKAT");

            // The certificate digest uses SHA-256, matching the digest method used everywhere else
            // in this signature.
            qualProps.UpdateAttrAt("xades:SignedProperties|xades:SignedSignatureProperties|xades:SigningCertificate|xades:Cert|xades:CertDigest|ds:DigestMethod", true, "Algorithm", "http://www.w3.org/2001/04/xmlenc#sha256");
            qualProps.UpdateChildContent("xades:SignedProperties|xades:SignedSignatureProperties|xades:SigningCertificate|xades:Cert|xades:CertDigest|ds:DigestValue", "TO BE GENERATED BY CHILKAT");
            qualProps.UpdateChildContent("xades:SignedProperties|xades:SignedSignatureProperties|xades:SigningCertificate|xades:Cert|xades:IssuerSerial|ds:X509IssuerName", "TO BE GENERATED BY CHILKAT");
            qualProps.UpdateChildContent("xades:SignedProperties|xades:SignedSignatureProperties|xades:SigningCertificate|xades:Cert|xades:IssuerSerial|ds:X509SerialNumber", "TO BE GENERATED BY CHILKAT");

            // "#r-id-1" must match the Id set by SetRefIdAttr on the document reference, linking
            // the MimeType to the signed content.
            qualProps.UpdateAttrAt("xades:SignedProperties|xades:SignedDataObjectProperties|xades:DataObjectFormat", true, "ObjectReference", "#r-id-1");
            qualProps.UpdateChildContent("xades:SignedProperties|xades:SignedDataObjectProperties|xades:DataObjectFormat|xades:MimeType", "text/xml");

            gen.AddObject("", qualProps.GetXml(), "", "");

            //  For an enveloped signature of an entire XML document,
            //  the URI is the empty string.

            gen.AddSameDocRef("", "sha256", "EXCL_C14N", "", "");

            //  It is important to give the reference an ID.
            gen.SetRefIdAttr("", "r-id-1");

            //  Provide a Reference for the SignedProperties part:
            //  URI="#xades-sigID"
            //  Type:  http://uri.etsi.org/01903#SignedProperties
            //  Use SHA-256 and EXCLUSIVE canonicalization.
            gen.AddObjectRef("xades-id-c202b4376ae526143fb7e43af1562536", "sha256", "EXCL_C14N", "", "http://uri.etsi.org/01903#SignedProperties");

            Chilkat.Cert signCert = new Chilkat.Cert();

            if (cert_type == 1)
            {
                // załaduj certyfikat na podstawie wyboru użytkownika

                String sCertIssuer = "";
                String sCertSerial = "";

                System.Windows.Forms.Form fCert = new Ceryfikaty();
                fCert.ShowDialog();

                // Index 0 with no selection flag means the dialog was closed without choosing a
                // certificate. The method stops without touching Podpisano.
                if (SigForm.Globals.SavedUserCertLp == 0 && SigForm.Globals.WybranoCert == false)
                {
                    // anulowano
                    return;
                }
                else
                {
                    // wybrano
                    RSACryptoServiceProvider RSA = null;

                    X509Certificate2 Cert = new X509Certificate2();
                    bool bSPinNeed = false;

                    Signature.GetUserCertyficate(SigForm.Globals.SavedUserCertLp, ref RSA, ref Cert, bSPinNeed);

                    // The signature needs the private key, so a certificate without one is
                    // rejected here. Podpisano is set to false so the caller sees the failure.
                    if (!Cert.HasPrivateKey)
                    {
                        System.Windows.Forms.MessageBox.Show("Wybrany certyfikat nie posiada klucza prywatnego !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        SigForm.Globals.Podpisano = false;
                        return;
                    }

                    sCertIssuer = Cert.Issuer;

                    // The issuer DN is cut down to its first RDN value for the Chilkat lookup:
                    // skip the 3-character "CN=" style prefix and stop before the first comma. For
                    // example, "CN=Test CA, O=X" has its comma at index 10, so the length is 7 and
                    // the result is "Test CA".
                    int trim = 3;

                    int subLength = sCertIssuer.IndexOf(",") - trim;
                    // With no comma, IndexOf gives -1 and the length would be -4. It is raised to
                    // 3 so Substring is never given a negative length.
                    subLength = Math.Max(trim, subLength);
                    sCertIssuer = sCertIssuer.Substring(trim, subLength);
                    sCertSerial = Cert.SerialNumber;
                    // Chilkat loads its own copy of the certificate by issuer and serial number.
                    // It does not use the .NET object, so these two values must identify the same
                    // certificate in the store.
                    success = signCert.LoadByIssuerAndSerialNumber(sCertIssuer, sCertSerial);
                }
            }
            else if (cert_type == 2)
            {
                //  Load the signing certificate by searching for the
                //  CommonName.  It will be taken from either the certificate store
                //  or a smart card.
                success = signCert.LoadByCommonName(certName);

                //  This example assumes the Pin is "1234"
                signCert.SmartCardPin = certPin;
            }
            else if (cert_type == 3)
            {
                //  Load the signing certificate from the .pfx file with a known password.
                success = signCert.LoadPfxFile(certPath, certPin);
            }

            if (success != true)
            {
                System.Windows.Forms.MessageBox.Show(signCert.LastErrorText, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // The certificate must be set before CreateXmlDSigSb so that KeyInfo and the XAdES
            // certificate fields can be filled in.
            gen.SetX509Cert(signCert, true);
            gen.KeyInfoType = "X509Data";
            //  X509Type would need to be set to "Certificate" to create a valid XAdES-BES.
            gen.X509Type = "Certificate";

            Chilkat.StringBuilder sbXml = new Chilkat.StringBuilder();
            sigContentXml.GetXmlSb(sbXml);
            // These behaviors shape the output XML, so changing them changes the signed bytes.
            gen.Behaviors = "CompactSignedXml,TransformSignatureXPath,EmptyTypeAttrs";

            // This creates the XML digital signature.
            success = gen.CreateXmlDSigSb(sbXml);
            if (success != true)
            {
                System.Windows.Forms.MessageBox.Show(gen.LastErrorText, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // The signed file is written before verification. A signature that later fails to
            // verify still leaves this file on disk.
            success = sbXml.WriteFile(fileSigned, "utf-8", false);
            if (success != true)
            {
                System.Windows.Forms.MessageBox.Show(sbXml.LastErrorText, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            if (nMode == 1) System.Windows.Forms.MessageBox.Show(sbXml.GetAsString(), "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            //  -----------------------------------------------------------
            //  Verify the XML signature to ensure it is valid and is accepted by Chilkat.

            Chilkat.XmlDSig sig = new Chilkat.XmlDSig();

            success = sig.LoadSignatureSb(sbXml);
            if (success != true)
            {
                Debug.WriteLine(sig.LastErrorText);
                return;
            }

            //  How many signatures where found in the sbXml?
            int numSigs = sig.NumSignatures;
            int i = 0;
            // Every signature found is verified, not only the new one. The first failure returns
            // before Podpisano is set.
            while (i < numSigs)
            {
                sig.Selector = i;

                bool verifySig = sig.VerifySignature(true);
                if (verifySig != true)
                {
                    System.Windows.Forms.MessageBox.Show(sig.LastErrorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                i = i + 1;
            }

            // Podpisano and UsedUserCert are set only after creation, writing and verification
            // have all been reached.
            SigForm.Globals.Podpisano = true;
            SigForm.Globals.UsedUserCert = signCert.SubjectCN;
        }

        #endregion Chilkat_SignXML

        #region Chilkat_UnlockBundle

        /// <summary>
        /// Returns false and shows the Chilkat error if the bundle cannot be unlocked. Signing is
        /// then abandoned.
        /// </summary>
        private static bool Chilkat_UnlockBundle(int nMode)
        {
            Chilkat.Global glob = new Chilkat.Global();
            bool success = glob.UnlockBundle("Anything for 30-day trial");
            if (success != true)
            {
                System.Windows.Forms.MessageBox.Show(glob.LastErrorText, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            if (nMode == 1)
            {
                int status = glob.UnlockStatus;
                // A status of 2 means a purchased code was used. Any other successful unlock is
                // reported as trial mode.
                if (status == 2)
                {
                    System.Windows.Forms.MessageBox.Show("Unlocked using purchased unlock code.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Unlocked in trial mode.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }

                System.Windows.Forms.MessageBox.Show(glob.LastErrorText, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

            return true;
        }

        #endregion Chilkat_UnlockBundle
    }
}
