using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel;

namespace BeltaRia
{
    /// <summary>
    /// Signs an XML file with a certificate from the current user's personal store, then checks the
    /// new signature again.
    /// </summary>
    public class Podpis
    {


        public Podpis()
        {
        }

        /// <summary>
        /// Podpisuje plik  xml loklanie 
        /// </summary>
        public void SignXML()
        {
            // Works out the output path and deletes any old output before the form opens, so a
            // leftover file is never taken for a fresh result.
            AddSufixToSignedFile();
            try
            {
                Ceryfikaty CertSubForm = new Ceryfikaty();//Możliwość wyboru żądanego certyfikatu użytkownika
                Application.Run(CertSubForm);
                // Stops when the form closes with no certificate chosen and nothing signed.
                if (Main.Globals.SavedUserCertLp == 0 & Main.Globals.Podpisano == false) { Main.Globals.FileSigned = ""; return; }
                // Registers an RSA-SHA256 description under the xmldsig-more URI so SignedXml can
                // resolve that signature method.
                if (Main.Globals.SignMethod == 1) CryptoConfig.AddAlgorithm(typeof(System.Deployment.Internal.CodeSigning.RSAPKCS1SHA256SignatureDescription), new String[] { "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256" });
                RSACryptoServiceProvider KeySig = null;
                X509Certificate2 UserCertificate = new X509Certificate2();
                Boolean ShowListCert = false;
                // Leaves UserCertificate empty when the chosen position is out of range or the
                // certificate has expired; the HasPrivateKey check below then stops the run.
                GetUserCertyficate(Main.Globals.SavedUserCertLp, ref KeySig, ref UserCertificate, ShowListCert);
                //Zabezpieczenie ustawiajace wybór certyfikatu z kluczem prywatnym
                if (!UserCertificate.HasPrivateKey)
                {
                    MessageBox.Show("Wybrany certyfikat nie posiada klucza prywatnego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Main.Globals.Podpisano = false; 
                    return;
                }

                //Próba rozszerzenia dostępu do cerryfikatu i klucza RSA
                if (Main.Globals.SignMethod==1) KeySig = UpgradeCsp(KeySig);


                // FileSigned was set by AddSufixToSignedFile or supplied by the caller.
                string FileToSign = Main.Globals.FileToSign;
                string FileSigned = Main.Globals.FileSigned;
                //Podpisanie pliku i zapis pod nowa nazwą
                SignXmlFile(FileToSign, FileSigned, UserCertificate, KeySig);
                
                //Weryfikacja podpisanego pliku
                Boolean ReVerify = VerifyXmlFile(FileSigned);
               
                if (ReVerify)
                {
                    // The signed file's path goes to the clipboard only after it passes
                    // verification.
                    Clipboard.SetText(FileSigned);
                }
                else
                {
                    // Podpisano is reset only on failure paths; a successful run keeps whatever value
                    // the form set.
                    MessageBox.Show("Podpis jest nie poprawny !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Main.Globals.Podpisano = false;
                }
            }
            catch (CryptographicException Exc)
            {
                // Only cryptographic errors are caught; file and XML errors propagate to the COM
                // caller.
                MessageBox.Show(Exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Main.Globals.Podpisano = false;
            }
        }

        /// <summary>
        /// Dodaje przyrostek do nazwy pliku aby rżnił się od wejściowego.
        /// </summary>
        private void AddSufixToSignedFile()
        {
            String sSufix = "_signed";
            // Runs only when a source exists and no output path was given; "C:\a\doc.xml" becomes
            // "C:\a\doc_signed.xml".
            if (Main.Globals.FileToSign.Length > 0 && Main.Globals.FileSigned=="")
            {
                // The ".xml" extension is always used, whatever the source extension was.
                Main.Globals.FileSigned = System.IO.Path.ChangeExtension(Main.Globals.FileToSign, null) + sSufix + ".xml";
                if (System.IO.File.Exists(Main.Globals.FileSigned))
                {
                    System.IO.File.Delete(Main.Globals.FileSigned);
                }
            }
        }

        /// <summary>
        /// Podpisuje plik  xml 
        /// </summary>
        /// <param name="FileName">Ścieżka do pliku wejściowego</param>
        /// <param name="SignedFileName">Ścieżka do pliku wyjściowego</param>
        public static void SignXmlFile(string FileName, string SignedFileName,X509Certificate2 cert, System.Security.Cryptography.RSACryptoServiceProvider Key)
        {
            XmlDocument doc = new XmlDocument();
            // Whitespace is dropped on load, so the signed output is re-serialized without the
            // original formatting.
            doc.PreserveWhitespace = false;
            using (XmlTextReader reader = new XmlTextReader(FileName))
            {
                // No resolver, so external entities and DTDs in the input are not fetched.
                reader.XmlResolver = null;
                doc.Load(reader);
            }

            SignedXml signedXml = new SignedXml(doc);
            if (Main.Globals.SignMethod==1)
            {
                signedXml.SigningKey = Key;
                // The upgraded key is needed here because the SHA-256 method cannot be used with
                // the key as first obtained from the certificate.
                signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            }
            else
            {
                signedXml.SigningKey = cert.PrivateKey;
            }


            if (Main.Globals.SignMethod == 1)
            {
                Reference reference = new Reference();
                // An empty URI signs the whole document; the enveloped transform excludes the
                // signature element itself from the digest.
                reference.Uri = "";
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                reference.AddTransform(new XmlDsigExcC14NTransform());
                reference.DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256";

                signedXml.AddReference(reference);
            }
            else
            {
                Reference reference = new Reference();
                reference.Uri = "";
                XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
                reference.AddTransform(env);
                signedXml.AddReference(reference);
            }


            KeyInfo keyInfo = new KeyInfo();
            KeyInfoX509Data clause = new KeyInfoX509Data(cert);
            // KeyInfo carries both the certificate and its issuer plus serial number, so a
            // verifier can find the certificate either way.
            clause.AddIssuerSerial(cert.Issuer, cert.GetSerialNumberString());
            keyInfo.AddClause(clause);

            signedXml.KeyInfo = keyInfo;

            signedXml.ComputeSignature();

            // get the XML representation 
            XmlElement xmlDigitalSignature;
            xmlDigitalSignature = signedXml.GetXml();
            // Gives the signature elements the "ds" prefix, which changes the canonical
            // SignedInfo, so the value is computed again below.
            SetPrefix("ds", xmlDigitalSignature);
            //Now we can compute the actual digital signature as well as recompute the digest.
            signedXml.LoadXml(xmlDigitalSignature);

            // References are cleared so the digests already stored in the prefixed SignedInfo are
            // kept and not computed again.
            signedXml.SignedInfo.References.Clear();
            signedXml.ComputeSignature();

            // re compute signature 
            string signatureValue = Convert.ToBase64String(signedXml.SignatureValue);
            // Only the signature value is replaced; the rest of the prefixed element stays as it
            // is.
            ReplaceSignature(xmlDigitalSignature, signatureValue);
            doc.DocumentElement.AppendChild
            (doc.ImportNode(xmlDigitalSignature, true));

            if (doc.FirstChild is System.Xml.XmlDeclaration)
            {
                // A declaration naming another encoding is replaced, because the writer below
                // always writes UTF-8 without a byte-order mark.
                if (!doc.FirstChild.Value.ToUpper().Contains("UTF-8"))
                {
                    doc.RemoveChild(doc.FirstChild);
                    doc.InsertBefore(doc.CreateXmlDeclaration("1.0", "UTF-8", null), doc.FirstChild);
                }
            }
            var xtw = new XmlTextWriter(SignedFileName, new UTF8Encoding(false));
            doc.WriteTo(xtw); xtw.Close();
        }

        /// <summary>
        /// Prefixes every child node recursively, text nodes included, unlike
        /// AssignNameSpacePrefixToElementTree, which handles elements only.
        /// </summary>
        private static void SetPrefix(String prefix, XmlNode node)
        {
            node.Prefix = prefix;
            foreach (XmlNode n in node.ChildNodes)
                SetPrefix(prefix, n);
        }

        private static void ReplaceSignature(XmlElement signature, String newValue)
        {
            // create XmlNamespaceManager
            XmlNamespaceManager ns = new XmlNamespaceManager(signature.OwnerDocument.NameTable);
            ns.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");

            // get SignatureValue node
            XmlNode signatureValueNode = signature.SelectSingleNode("ds:SignatureValue", ns);

            // Reached only if the signature has no SignatureValue with the xmldsig namespace under
            // the "ds" prefix.
            if (signatureValueNode == null)
                throw new Exception("Signature does not contain 'ds:SignatureValue'");

            // replace the node value
            signatureValueNode.InnerXml = newValue;
        }

        // Assigns namespace prefix to all nodes in XmlElement tree
        public static void AssignNameSpacePrefixToElementTree
                (XmlElement element, String prefix)
        {
            // set prefix for this node
            element.Prefix = prefix;

            // set prefix for all nodes in the subtree
            foreach (Object node in element.ChildNodes)
            {
                if (node is XmlElement)
                    AssignNameSpacePrefixToElementTree(
                        (XmlElement)node, prefix);
            }
        }

        /// <summary>
        /// Waerifikuje podpis pod dokumentem xml
        /// </summary>
        /// <param name="Name">Ścieżka do pliku wejściowego</param>
        /// <returns>true - (ważny) false -(nieważny)</returns>			
        public static bool VerifyXmlFile(String Name)
        {
            // Create a new XML document.
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;

            // Format the document to preserve white spaces.
            xmlDocument.PreserveWhitespace = true;

            // Load the passed XML file using it's name.
            xmlDocument.Load(Name);

            // Create a new SignedXml object and pass it
            // the XML document class.
            SignedXml signedXml = new SignedXml(xmlDocument);

            // Tries the unprefixed tag first and then "ds:Signature"; with neither present,
            // nodeList[0] is null and LoadXml throws.
            string tag = "Signature";
            XmlNodeList nodeList = xmlDocument.GetElementsByTagName(tag);
            if (nodeList.Count == 0) { tag = "ds:Signature"; nodeList = xmlDocument.GetElementsByTagName(tag); }
            
            // Load the signature node.
            signedXml.LoadXml((XmlElement)nodeList[0]);

            // Check the signature and return the result.
            return signedXml.CheckSignature();
        }

        /// <summary>
        /// Upgrades the given key to a new cryptographic service provider (CSP) that
        /// supports SHA-256.
        /// </summary>
        /// <param name="currentKey">The current key.</param>
        /// <returns>the new RSACryptoServiceProvider</returns>
        private static RSACryptoServiceProvider UpgradeCsp(
            RSACryptoServiceProvider currentKey)
        {
            // Get the current key's cryptographic service provider (CSP).
            CspKeyContainerInfo currentKeyInfo = currentKey.CspKeyContainerInfo;

            // Create a new CSP parameter object.
            CspParameters cspParams = new CspParameters(24);

            // Set the new CSP parameter object to have the same traits as
            // the current key.
            cspParams.KeyContainerName = currentKeyInfo.KeyContainerName;
            // Keeps the same key container and key number, so the private key is reused rather
            // than newly created.
            cspParams.KeyNumber = (int)currentKeyInfo.KeyNumber;
            
            // UseExistingKey makes the constructor fail instead of quietly generating a new key
            // when the container is missing.
            cspParams.Flags = CspProviderFlags.UseExistingKey;

            // If the key's CSP is set to be stored in the machine store, set the
            // appropriate flag in our new CSP parameter object.
            if (currentKeyInfo.MachineKeyStore)
            {
                cspParams.Flags |= CspProviderFlags.UseMachineKeyStore;
            }

            // If the key already uses a PROV_RSA_AES provider, keep its provider name.
            if (currentKeyInfo.ProviderType == 24)
            {
                cspParams.ProviderName = currentKeyInfo.ProviderName;
            }

            // Create a new key using the new CSP parameters object.
            return  new RSACryptoServiceProvider(cspParams);
        }
        ///<summary>
        /// <param name="SavedUserCert">Numer pozycji wyboru certyfikatu</param>        
        /// <param name="KeySig">Klucz RSA do podpisu</param>        
        ///</summary>
        ///<returns>Certyfikat o wybranym kluczu prywatnym w celu podpisu</returns>			
        public void GetUserCertyficate(int SavedUserCert, ref RSACryptoServiceProvider KeySig, ref X509Certificate2 UserCertificate, Boolean ShowListCert)
        {
            // The position counts every certificate in the store in enumeration order, so the
            // number from the form is valid only while the store is unchanged.
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            DateTime myDataValid = DateTime.Now;                                        //Data ważności certyfikatu        

            try
            {
                store.Open(OpenFlags.ReadOnly);

                int i = 0;

                foreach (X509Certificate2 mCert in store.Certificates)
                {
                    i++;
                    // An expired certificate at the chosen position is skipped rather than
                    // returned, leaving both outputs unchanged.
                    if (i == SavedUserCert && mCert.NotAfter > myDataValid)
                    {

                        UserCertificate = mCert;
                        // The cast assumes an RSA key; another key type throws
                        // InvalidCastException, which the caller does not catch.
                        KeySig = (System.Security.Cryptography.RSACryptoServiceProvider)mCert.PrivateKey;
                        break;
                    }
                }
            }
            finally
            {
                store.Close();
            }
        }
    }
}
