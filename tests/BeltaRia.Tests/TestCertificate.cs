using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Security.Cryptography.Xml;

namespace BeltaRia.Tests
{
    /// <summary>
    /// Puts a test certificate with its private key into the CurrentUser personal store of a
    /// temporary configuration folder (Mono keeps the store under XDG_CONFIG_HOME), once per run.
    /// </summary>
    internal static class TestCertificate
    {
        private static readonly Lazy<string> serial = new Lazy<string>(Install);

        /// <summary>The serial number of the certificate in the store.</summary>
        public static string Serial => serial.Value;

        private static string Install()
        {
            string folder = Ui.TempFolder("certstore");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            string key = Path.Combine(folder, "key.pem"), cert = Path.Combine(folder, "cert.pem"), pfx = Path.Combine(folder, "test.pfx");
            // A fixed serial: for a random one starting with a zero byte, openssl prints it without
            // that byte while SerialNumber keeps it.
            Run("openssl", $"req -x509 -newkey rsa:2048 -nodes -days 3650 -set_serial 0x4A1B2C3D -subj \"/CN=Jan Testowy/O=Firma Testowa\" -keyout {key} -out {cert}");
            Run("openssl", $"pkcs12 -export -in {cert} -inkey {key} -out {pfx} -passout pass:test -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1");
            Run("certmgr", $"-add -c -p test My {pfx}");
            Run("certmgr", $"-importKey -p test My {pfx}");
            return Run("openssl", $"x509 -noout -serial -in {cert}").Trim().Substring("serial=".Length);
        }

        private static string Run(string program, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0) throw new InvalidOperationException(program + " " + arguments + " failed");
                return output;
            }
        }

        /// <summary>Checks the first signature of a signed file with the key in its KeyInfo.</summary>
        public static bool Verifies(string signedFile, out XmlDocument document)
        {
            document = new XmlDocument { PreserveWhitespace = true };
            document.Load(signedFile);
            SignedXml signedXml = new SignedXml(document);
            signedXml.LoadXml((XmlElement)document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            return signedXml.CheckSignature();
        }

        /// <summary>A small XML document to sign, in a folder of its own.</summary>
        public static string Document()
        {
            string file = Path.Combine(Ui.TempFolder("sign"), "faktura.xml");
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<Faktura><Numer>FV 7/2026</Numer><Kwota>123.45</Kwota></Faktura>");
            return file;
        }
    }
}
