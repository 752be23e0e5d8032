/*
 * SignXML runs the signing flow: it shows the Ceryfikaty dialog, reads the chosen certificate
 * position from SigForm.Globals and loads that certificate from the current user's personal store
 * through GetUserCertyficate. After checking for a private key, it signs Globals.FileToSign into
 * Globals.FileSigned in one of two ways. When SignFormat is 1 it uses a XadesDocument. Otherwise
 * it builds an enveloped XML-DSig signature in SignXmlFile and reads the output back through
 * VerifyXmlFile. Results go back only through SigForm.Globals flags, chiefly Podpisano, so callers
 * must read them after the call.
 */
using System.IO;
using System.Xml;
using System.Text;
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using static CyvaLor.SigForm;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Resources;
using System.ComponentModel;


namespace CyvaLor
{
    public class Signature
    {
        /// <summary>
        /// Entry point for signing; only CryptographicException is caught and reported, so any
        /// other exception from loading, signing or saving reaches the caller.
        /// </summary>
        public static void SignXML()
        {
            //###########################################    POBRANIE CERTYFIKATU  ########################################
            try
            {
                Form FormCert = new Ceryfikaty();
                // ShowDialog blocks until the dialog closes, so the Globals read below hold
                // whatever the dialog stored.
                FormCert.ShowDialog();

                // Returns only when no certificate position is saved and WybranoCert is false; the
                // non-short-circuit & still evaluates both sides.
                if (SigForm.Globals.SavedUserCertLp==0 & !SigForm.Globals.WybranoCert)
                {
                    return;
                }

                System.Security.Cryptography.RSACryptoServiceProvider KeySig = null;
                // Starts as an empty certificate so the private-key check below has an object even
                // when GetUserCertyficate finds no match and leaves the reference unchanged.
                System.Security.Cryptography.X509Certificates.X509Certificate2 UserCertificate = new System.Security.Cryptography.X509Certificates.X509Certificate2() ;
                // Passed along but not read by GetUserCertyficate.
                bool ShowListCert = false;
                
                GetUserCertyficate(SigForm.Globals.SavedUserCertLp, ref KeySig, ref UserCertificate, ShowListCert);

                //###########################################     SPRAWDZENIE CZY CERTYFIKAT ZAWIERA KLUCZ PRYWATNY  ########################################
                if (!UserCertificate.HasPrivateKey)
                {
                    MessageBox.Show("Wybrany certyfikat nie posiada klucza prywatnego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Clearing Podpisano lets callers tell this refusal apart from a completed
                    // signature.
                    SigForm.Globals.Podpisano = false;

                    return;
                }


                //###########################################     PODPIS XADES XMLDocument  ########################################
                if (SigForm.Globals.SignFormat == 1)
                {
                    // CAdES is the default crypt type; SignMethod 2 replaces it below with a Pkcs7
                    // instance before anything is signed.
                    GPS.Components.Cryptography.Xades.XadesDocument Xades = new GPS.Components.Cryptography.Xades.XadesDocument(GPS.Components.Cryptography.CryptType.CAdES, GPS.Components.Cryptography.EnvelopeType.Internal);

                    if (SigForm.Globals.SignMethod == 2) Xades = new GPS.Components.Cryptography.Xades.XadesDocument(GPS.Components.Cryptography.CryptType.Pkcs7, GPS.Components.Cryptography.EnvelopeType.Internal);

                    Xades.SerialNumber = "XXXX-XXXX-XXXX-XXXX";

                    XmlDocument doc = new XmlDocument();
                    // Whitespace is kept so the document is signed exactly as loaded, and the null
                    // resolver stops external DTDs or entities from being fetched during Load.
                    doc.PreserveWhitespace = true;
                    doc.XmlResolver = null;
                    doc.Load(SigForm.Globals.FileToSign);

                    XmlDocument signedDoc = Xades.SignXades(doc, UserCertificate);
                    signedDoc.Save(SigForm.Globals.FileSigned);
                    // Podpisano is set only when the output file exists; UsedUserCert is recorded
                    // on this path alone.
                    if (File.Exists(SigForm.Globals.FileSigned))
                    {
                        SigForm.Globals.Podpisano = true;
                        SigForm.Globals.UsedUserCert = UserCertificate.FriendlyName;

                    }
                }
                else
                {
                    //WTF Microsoft - early .NET 4.5 does not support RSA-SHA256 :
                    // https://stackoverflow.com/questions/33546326/signing-xml-with-rsa-sha256
                    if (SigForm.Globals.SignMethod == 1)
                    {
                        // Registers an RSA-SHA256 signature description under that URI in the
                        // process-wide CryptoConfig, so SignedXml can both compute and check
                        // signatures that name this method; it must happen before SignXmlFile and
                        // VerifyXmlFile run.
                        System.Security.Cryptography.CryptoConfig.AddAlgorithm(typeof(System.Deployment.Internal.CodeSigning.RSAPKCS1SHA256SignatureDescription), "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256");
                    }


                    // For SHA-256 the key taken from the certificate is reopened through
                    // UpgradeCsp; the other method passes KeySig on unchanged, and SignXmlFile
                    // then uses cert.PrivateKey instead.
                    if (SigForm.Globals.SignMethod == 1)
                        KeySig = UpgradeCsp(KeySig);

                    SignXmlFile(SigForm.Globals.FileToSign, SigForm.Globals.FileSigned, UserCertificate, KeySig);


                    // Verification reloads the written file, so it checks the bytes actually saved
                    // rather than the in-memory document.
                    bool Sprawdzono = VerifyXmlFile(SigForm.Globals.FileSigned);
                    if (Sprawdzono)
                    {
                        if (File.Exists(SigForm.Globals.FileSigned))
                        {
                            SigForm.Globals.Podpisano = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Podpis jest nie poprawny !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        SigForm.Globals.Podpisano = false;
                        return;
                    }
                }

            }
            catch (System.Security.Cryptography.CryptographicException certificateException)
            {
                MessageBox.Show(certificateException.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        //PODPISANIE PLIKU
        public static void SignXmlFile(string FileName, string SignedFileName, X509Certificate2 cert, System.Security.Cryptography.RSACryptoServiceProvider Key)
        {
            // Whitespace-only nodes are dropped on load, so the signed output is written without
            // the input's original formatting.
            XmlDocument doc = new XmlDocument();

            // Format the document to ignore white spaces.
            doc.PreserveWhitespace = false;

            //Load the passed XML file using it's name.
            using (XmlTextReader xtr = new XmlTextReader(FileName))
            {
                // The resolver is cleared on the reader before Load so no external resources are
                // fetched while parsing.
                xtr.XmlResolver = null;
                doc.Load(xtr);
            }

            //###########################################    PODPISYWANIE        ########################################
            // Create a SignedXml object.
            //###########################################     POBIERZ KOD ŹRÓDŁOWY DOKUMENTU              #############################
            SignedXml signedXml = new SignedXml(doc);

            // SignMethod 1 pairs the reopened key with the RSA-SHA256 URI registered in SignXML;
            // otherwise the certificate's own key is used with the signature method SignedXml
            // picks by default.
            if (SigForm.Globals.SignMethod == 1)
            {
                signedXml.SigningKey = Key;

                signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            }
            else
                signedXml.SigningKey = cert.PrivateKey;
            


            // This Id is what the XAdES QualifyingProperties Target attribute points at below; the
            // two strings must stay in step.
            signedXml.Signature.Id = "Signature-Id-1";
            // Only SignedInfo is canonicalized with comments kept; the SHA-256 reference uses its
            // own exclusive canonicalization transform.
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NWithCommentsTransformUrl;



            // Create a reference to be able to package everything into the message.
            if (SigForm.Globals.SignMethod == 1)
            {
                Reference reference = new Reference();
                // An empty Uri references the whole document, and the enveloped transform removes
                // the Signature element from that digest so appending it later does not change the
                // hash.
                reference.Uri = "";
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                reference.AddTransform(new XmlDsigExcC14NTransform());
                reference.DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256";
                signedXml.AddReference(reference);
            }
            else
            {
                // Same whole-document enveloped reference, but with no digest method set, so
                // SignedXml applies its default digest.
                Reference reference = new Reference();
                reference.Uri = "";
                //Add an enveloped transformation to the reference.
                XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
                reference.AddTransform(env);
                signedXml.AddReference(reference);
            }



            // Add the certificate to key info.
            KeyInfo keyInfo = new KeyInfo();
            KeyInfoX509Data keyInfoX509Data = new KeyInfoX509Data(cert);
            // SignFormat 2 adds an IssuerSerial clause beside the certificate; it uses
            // GetSerialNumberString, which is hexadecimal, unlike the decimal serial written in
            // the XAdES block.
            if (SigForm.Globals.SignFormat == 2)
                keyInfoX509Data.AddIssuerSerial(cert.Issuer, cert.GetSerialNumberString());
            keyInfo.AddClause(keyInfoX509Data);
            signedXml.KeyInfo = keyInfo;


            if (SigForm.Globals.SignFormat == 1)
            {
                //###########################################     PODPISYWANIE RAPORTU ETAP II > Tworzenie struktury XADES ########################################

                XmlElement qualifyingProperties, signedProperties;
                // All xades elements below are created in this namespace with the xades prefix.
                string qpNameSpace = "http://uri.etsi.org/01903/v1.1.1#";

                qualifyingProperties = doc.CreateElement("xades", "QualifyingProperties", qpNameSpace);
                qualifyingProperties.SetAttribute("Target", "#Signature-Id-1");

                // Its Id is not added as a reference here.
                signedProperties = doc.CreateElement("xades", "SignedProperties", qpNameSpace);
                signedProperties.SetAttribute("Id", "SignedProperties-1");

                XmlElement signedSignatureProperties = doc.CreateElement("xades", "SignedSignatureProperties", qpNameSpace);

                XmlElement signingTime1 = doc.CreateElement("xades", "SigningTime", qpNameSpace);
                // UTC time with milliseconds and literal T and Z, for example 14:05:09.123 UTC
                // becomes ...T14:05:09.123Z after the date part.
                signingTime1.InnerText = DateTime.UtcNow.ToString(@"yyyy-MM-ddTHH:mm:ss.fffZ");

                signedSignatureProperties.AppendChild(signingTime1);

                // add SigningCertificate element
                XmlElement signingCertificate = doc.CreateElement("xades", "SigningCertificate", qpNameSpace);

                // add Cert element
                XmlElement cert1 = doc.CreateElement("xades", "Cert", qpNameSpace);

                // add CertDigest element
                XmlElement certDigest = doc.CreateElement("xades", "CertDigest", qpNameSpace);

                // The certificate digest is SHA-1 over RawData, the certificate's DER encoding,
                // matching the sha1 DigestMethod written next to it.
                System.Security.Cryptography.HashAlgorithm sha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();
                byte[] hash = sha1.ComputeHash(cert.RawData);

                // add DigestMethod element
                XmlElement digestMethod = doc.CreateElement("ds", "DigestMethod", "http://www.w3.org/2000/09/xmldsig#");
                digestMethod.SetAttribute("Algorithm", "http://www.w3.org/2000/09/xmldsig#sha1");

                // add DigestValue element
                XmlElement digestValue = doc.CreateElement("ds", "DigestValue", "http://www.w3.org/2000/09/xmldsig#");
                digestValue.InnerText = Convert.ToBase64String(hash);

                certDigest.AppendChild(digestMethod);
                certDigest.AppendChild(digestValue);
                cert1.AppendChild(certDigest);

                XmlElement issuerSerial = doc.CreateElement("xades", "IssuerSerial", qpNameSpace);
                XmlElement issuerName = doc.CreateElement("ds", "X509IssuerName", "http://www.w3.org/2000/09/xmldsig#");
                // IssuerName.Name gives the issuer distinguished name as a single string.
                issuerName.InnerText = cert.IssuerName.Name;
                // Prefixing "0" before the hex parse keeps the value positive: "80" alone parses
                // as -128 because the top bit counts as a sign, while "080" gives 128.
                XmlElement serialNo = doc.CreateElement("ds", "X509SerialNumber", "http://www.w3.org/2000/09/xmldsig#");
                // The serial number is written as a decimal integer; SerialNumber gives it in hex.
                serialNo.InnerText = System.Numerics.BigInteger.Parse("0" + cert.SerialNumber, System.Globalization.NumberStyles.HexNumber).ToString();

                issuerSerial.AppendChild(issuerName);
                issuerSerial.AppendChild(serialNo);
                cert1.AppendChild(issuerSerial);

                signingCertificate.AppendChild(cert1);
                signedSignatureProperties.AppendChild(signingCertificate);

                signedProperties.AppendChild(signedSignatureProperties);
                qualifyingProperties.AppendChild(signedProperties);

                System.Security.Cryptography.Xml.DataObject dataObject = new System.Security.Cryptography.Xml.DataObject();

                dataObject.Id = "Object-1";
                // SelectNodes(".") yields a list holding just the QualifyingProperties element,
                // which becomes the content of the ds:Object with Id Object-1.
                dataObject.Data = qualifyingProperties.SelectNodes(".");

                signedXml.AddObject(dataObject);
            }


            ////###########################################     PODPISYWANIE - METODA REKURENCYJNA    ########################################
            signedXml.ComputeSignature();


            //###########################################     ZAPIS PODPISU     ########################################
            // Get the XML representation of the signature and save
            // it to an XmlElement object.
            XmlElement xmlDigitalSignature = signedXml.GetXml();
            // Prefixing changes how the signature serializes, so the SignatureValue computed above
            // would no longer fit the prefixed SignedInfo; the steps that follow sign again.
            SetPrefix("ds", xmlDigitalSignature);

            //###########################################     POWTÓRZENIE PODPISU     ########################################
            signedXml.LoadXml(xmlDigitalSignature);
            // With the references cleared, ComputeSignature has no digests to recompute and only
            // produces a fresh SignatureValue, while the prefixed element's SignedInfo keeps the
            // digests already in it.
            signedXml.SignedInfo.References.Clear();

            signedXml.ComputeSignature();
            string signComputed = Convert.ToBase64String(signedXml.SignatureValue);
            // Only the SignatureValue text of the prefixed element is replaced; the rest of the
            // element is left as it was.
            ReplaceSignature(xmlDigitalSignature, signComputed);


            // Append the element to the XML document.
            doc.DocumentElement.AppendChild(doc.ImportNode(xmlDigitalSignature, true));

            // POPRAWKA PODPISYWANIE ENCODING UTF-8
            if (doc.FirstChild is XmlDeclaration)
            {
                // A declaration naming another encoding is swapped for a UTF-8 one because the
                // writer below always encodes UTF-8; the declaration is not part of the canonical
                // form, so the signature is unaffected.
                if (!doc.FirstChild.Value.ToUpper().Contains("UTF-8"))
                {
                    doc.RemoveChild(doc.FirstChild);
                    doc.InsertBefore(doc.CreateXmlDeclaration("1.0", "UTF-8", null), doc.FirstChild);
                }
            }

            //		###########################################     WPROWADZENIE DONIEŚIENIA O PODPISACH     ########################################

            XmlTextWriter xmltw = new XmlTextWriter(SignedFileName, new UTF8Encoding(false));
            // UTF8Encoding(false) writes no byte order mark; Close flushes and releases the file,
            // and is reached only if WriteTo does not throw.
            doc.WriteTo(xmltw);
            xmltw.Close();
        }

        /// <summary>
        /// Recurses children first, then gives the prefix to any node that is in the XML-DSig
        /// namespace or has no prefix. Nodes that already carry another prefix, such as the xades
        /// elements, keep it. The node is returned for chaining.
        /// </summary>
        public static XmlNode SetPrefix(string prefix, XmlNode node)
        {
            foreach (XmlNode n in node.ChildNodes)
            {
                SetPrefix(prefix, n);
            }
            if (node.NamespaceURI == "http://www.w3.org/2000/09/xmldsig#" || string.IsNullOrEmpty(node.Prefix))
                node.Prefix = prefix;
            return node;
        }


        /// <summary>
        /// Finds the SignatureValue element that is a direct child of the signature through a
        /// ds-bound namespace manager and throws when it is absent.
        /// </summary>
        private static void ReplaceSignature(XmlElement signature, string newValue)
        {
            XmlNamespaceManager xmlnsManager = new XmlNamespaceManager(signature.OwnerDocument.NameTable);
            xmlnsManager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            XmlNode sigVal = signature.SelectSingleNode("ds:SignatureValue", xmlnsManager);
            if (sigVal == null)
                throw new Exception("Signature does not contain 'ds:SignatureValue'");
            // A Base64 string contains no markup characters, so assigning it as InnerXml leaves a
            // single text node.
            sigVal.InnerXml = newValue;
        }


        /// <summary>
        /// Unlike SetPrefix, this sets the prefix on every element in the tree regardless of
        /// namespace, parent before children; non-element children are skipped.
        /// </summary>
        public static void AssignNameSpacePrefixToElementTree(XmlElement element, string prefix)
        {
            element.Prefix = prefix;
            foreach (var childNode in element.ChildNodes)
            {
                if (childNode is XmlElement)
                    AssignNameSpacePrefixToElementTree(childNode as XmlElement, prefix);
            }
        }



        //VERYFIKACJA PLIKU XML
        public static bool VerifyXmlFile(String Name)
        {
            // Create a new XML document.
            XmlDocument xmlDocument = new XmlDocument();

            // Format using white spaces.
            xmlDocument.PreserveWhitespace = true;
            // Whitespace is preserved and the resolver cleared when reading the signed file, so it
            // is parsed as written without fetching external resources.
            xmlDocument.XmlResolver = null;

            // Load the passed XML file into the document.
            xmlDocument.Load(Name);

            // Create a new SignedXml object and pass it
            // the XML document class.
            SignedXml signedXml = new SignedXml(xmlDocument);

            // Find the "Signature" node and create a new
            // XmlNodeList object.

            string XmlSignatureNodeName = "Signature";
            // GetElementsByTagName matches qualified names, so an unprefixed Signature is tried
            // first and ds:Signature second; only the first match is loaded.
            XmlNodeList nodeList = xmlDocument.GetElementsByTagName(XmlSignatureNodeName);

            if (nodeList.Count == 0)
            {
                XmlSignatureNodeName = "ds:Signature";
                nodeList = xmlDocument.GetElementsByTagName(XmlSignatureNodeName);
            }

            // Load the signature node.
            signedXml.LoadXml((XmlElement)nodeList[0]);

            // CheckSignature without arguments verifies with the key found in the signature's own
            // KeyInfo, here the embedded certificate.
            return signedXml.CheckSignature();

        }

        // upgrade PROVIDER so that the CSP supports SHA256
        private static System.Security.Cryptography.RSACryptoServiceProvider UpgradeCsp(System.Security.Cryptography.RSACryptoServiceProvider currentKey)
        {
            // Reopens the same key container rather than creating a key, since UseExistingKey is
            // set and the container name, key number and machine-store flag are copied.
            System.Security.Cryptography.CspKeyContainerInfo keyInfo = currentKey.CspKeyContainerInfo;
            // Provider type 24 is PROV_RSA_AES, which supports SHA-256 hashing.
            System.Security.Cryptography.CspParameters cspParams = new System.Security.Cryptography.CspParameters(24);
            cspParams.KeyContainerName = keyInfo.KeyContainerName;
            cspParams.KeyNumber = (int)keyInfo.KeyNumber;
            cspParams.Flags = System.Security.Cryptography.CspProviderFlags.UseExistingKey;
            if (keyInfo.MachineKeyStore)
            {
                cspParams.Flags |= System.Security.Cryptography.CspProviderFlags.UseMachineKeyStore;
            }

            // The original provider name is kept only when it is already type 24; otherwise the
            // default provider for type 24 opens the container.
            if (keyInfo.ProviderType == 24)
            {
                cspParams.ProviderName = keyInfo.ProviderName;
            }

            return new System.Security.Cryptography.RSACryptoServiceProvider(cspParams);
        }





        /// <summary>
        /// Walks the CurrentUser personal store in enumeration order and treats SavedUserCert as a
        /// 1-based position. A value of 0 or one past the end matches nothing. An expired
        /// certificate at that position is skipped without moving on to the next one. In every
        /// non-matching case both ref parameters keep their incoming values.
        /// </summary>
        public static void GetUserCertyficate(int SavedUserCert, ref System.Security.Cryptography.RSACryptoServiceProvider KeySig, ref System.Security.Cryptography.X509Certificates.X509Certificate2 UserCertificate, bool ShowListCert)
        {
            System.Security.Cryptography.X509Certificates.X509Store store = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);

            // NotAfter is expressed in local time, so the expiry check compares it against local
            // Now.
            DateTime DateNow = System.DateTime.Now;

            
            try
            {
                //Open the X509Store recent certificates.
                store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadOnly);

                //Initialize the Count variable
                int Count = 0;

                //Loop through the certificates found in the current store
                foreach (System.Security.Cryptography.X509Certificates.X509Certificate2 Certificate in store.Certificates)
                {
                    //Increment the count
                    Count++;

                    //If the count is equal to the selected certificate
                    //and the certificate has not expired, then
                    //get the certificates RSACryptoServiceProvider token.
                    if (Count == SavedUserCert & Certificate.NotAfter > DateNow)
                    {
                        UserCertificate = Certificate;
                        // The certificate and its key are assigned together, so after a match
                        // KeySig always belongs to UserCertificate.
                        KeySig = (System.Security.Cryptography.RSACryptoServiceProvider)Certificate.PrivateKey;

                        //Exit the loop - since we obtained the certificate
                        break;
                    }
                }
            }
            finally
            {
                //Close the X509Store
                store.Close();
            }
        }




       
    }
}
