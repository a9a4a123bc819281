/*
 * Runs xUnit checks over the security, encryption, packet and upgrade libraries, each as a round
 * trip: data goes in through one call and must come back unchanged through its partner. Every test
 * that touches disk gets its own folder from TempFile, so tests share no files. The machine-key
 * test saves the library's static fields by reflection and restores them, together with the
 * working folder and registry state, in a finally block. The upgrade test runs the upgrade program
 * as a separate process under mono and judges it only by the files it leaves behind.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using ApplicationSecurityLibrary;
using DPAPILibrary;
using EncryptionLibrary;
using LanneNex;
using PacketManagement;
using Xunit;

namespace IxveNo.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Each call makes a new folder named by a 32-hex-digit GUID and returns a path inside it;
        /// only the folder is created, not the file.
        /// </summary>
        private static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "ixveno-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        [Fact]
        public void SecureFileKeepsEachSetting()
        {
            string file = TempFile("settings.secure");
            Security.SetSecureFileSetting(file, "First", "one");
            // The second write goes to the same file, so the next assertions check that it keeps
            // the first setting.
            Security.SetSecureFileSetting(file, "Second", "two");

            Assert.Equal("one", Security.GetSecureFileValue(file, "First"));
            Assert.Equal("two", Security.GetSecureFileValue(file, "Second"));
            // A key that was never written reads back as an empty string, not null.
            Assert.Equal("", Security.GetSecureFileValue(file, "Missing"));
        }

        [Fact]
        public void DpapiProtectsAndUnprotects()
        {
            byte[] data = Encoding.UTF8.GetBytes("roping data");
            Assert.Equal(data, DPAPI.UnProtectData(DPAPI.ProtectData(data)));
            // The same true flag is passed to both calls of this overload.
            Assert.Equal(data, DPAPI.UnProtectData(DPAPI.ProtectData(data, true), true));
            // The fingerprint must be stable across two calls in one process.
            Assert.Equal(FingerPrint.Value(), FingerPrint.Value());

            string plain = TempFile("plain.txt"), sealedFile = plain + ".protected", back = plain + ".back";
            File.WriteAllText(plain, "file content");
            DPAPI.ProtectFile(plain, sealedFile, true);
            // Guards against a protect step that just copies the file.
            Assert.NotEqual(File.ReadAllBytes(plain), File.ReadAllBytes(sealedFile));
            DPAPI.UnProtectFile(sealedFile, back, true);
            Assert.Equal("file content", File.ReadAllText(back));

            // A file of several 1024-byte chunks comes back whole.
            string content = new string('r', 3000);
            // 3000 ASCII characters are 3000 UTF-8 bytes: two full 1024-byte chunks plus a final
            // 952-byte one.
            File.WriteAllText(plain, content);
            DPAPI.ProtectFile(plain, sealedFile, true);
            DPAPI.UnProtectFile(sealedFile, back, true);
            Assert.Equal(content, File.ReadAllText(back));
        }

        [Fact]
        public void EncryptionRoundTripsAndHashesVerify()
        {
            // ToXmlString(false) exports only the public parameters, used to encrypt;
            // ToXmlString(true) adds the private ones needed to decrypt.
            var rsa = new RSACryptoServiceProvider(1024);
            byte[] secret = Encoding.UTF8.GetBytes("secret");
            byte[] sealedBytes = RSACryptography.RSAEncrypt(secret, rsa.ToXmlString(false), false);
            Assert.Equal(secret, RSACryptography.RSADecrypt(sealedBytes, rsa.ToXmlString(true), false));

            Rijndael alg = Rijndael.Create();
            var stream = new MemoryStream();
            RijndaelCryptography.EncryptTextToStream("text to hide", stream, alg.Key, alg.IV);
            // A fresh stream over the written bytes starts reading at position 0, and ToArray
            // works even if the helper closed the first stream.
            Assert.Equal("text to hide", RijndaelCryptography.DecryptTextFromStream(new MemoryStream(stream.ToArray()), alg.Key, alg.IV));

            byte[] salted = Salting.AddSalt(secret, 4, 8);
            // With the 6-byte secret, the salted length must be between 10 and 14 bytes.
            Assert.InRange(salted.Length, secret.Length + 4, secret.Length + 8);

            byte[] hash = SimpleHash.ComputeHash(secret, "SHA512");
            Assert.True(SimpleHash.VerifyHash(secret, "SHA512", hash));
            // Input that differs only in letter case must fail verification.
            Assert.False(SimpleHash.VerifyHash(Encoding.UTF8.GetBytes("Secret"), "SHA512", hash));
        }

        [Fact]
        public void MachineSecurityKeepsItsKeys()
        {
            // The keys are kept process-wide and in ./Data of the current folder and the user's
            // registry: a key left behind registers this computer for every later program test,
            // so the test works in a folder of its own and puts all of it back afterwards.
            string[] cached = { "machineKey", "serverPublicKey", "privateRSAEncryptionKey", "publicRSAEncryptionKey" };
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
            // These private static fields are read before the test so the finally block can write
            // them back.
            object[] before = cached.Select(n => typeof(MachineSecurity).GetField(n, flags).GetValue(null)).ToArray();
            string folder = Environment.CurrentDirectory;
            // Only the folder of TempFile's path is used; the "keys" file is never created.
            Environment.CurrentDirectory = Path.GetDirectoryName(TempFile("keys"));
            var registry = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE", true);
            // Records whether the subkey existed beforehand, so cleanup deletes it only if this
            // test created it.
            bool hadSubkey = registry.GetSubKeyNames().Contains("EvviRoProductions");
            try
            {
                byte[] key = { 1, 2, 3, 4, 5, 6, 7, 8 };
                MachineSecurity.MachineKey = key;
                MachineSecurity.ServerPublicKey = "server-key";
                string privateKey = MachineSecurity.PrivateRSAEncryptionKey;
                string publicKey = MachineSecurity.PublicRSAEncryptionKey;

                Assert.Equal(key, MachineSecurity.MachineKey);
                Assert.Equal("server-key", MachineSecurity.ServerPublicKey);
                // In RSA XML key strings, <D> holds the private exponent, so it appears only in
                // the private key.
                Assert.Contains("<D>", privateKey);
                Assert.DoesNotContain("<D>", publicKey);
                // The assertions that follow expect that assigning an empty string leaves the
                // stored keys in place.
                MachineSecurity.PrivateRSAEncryptionKey = "";
                MachineSecurity.PublicRSAEncryptionKey = "";
                Assert.Equal(privateKey, MachineSecurity.PrivateRSAEncryptionKey);
                Assert.Equal(publicKey, MachineSecurity.PublicRSAEncryptionKey);
            }
            finally
            {
                Environment.CurrentDirectory = folder;
                // Runs even when an assertion fails, so later tests see the original cached
                // values.
                for (int i = 0; i < cached.Length; i++)
                    typeof(MachineSecurity).GetField(cached[i], flags).SetValue(null, before[i]);
                if (!hadSubkey && registry.GetSubKeyNames().Contains("EvviRoProductions"))
                    registry.DeleteSubKeyTree("EvviRoProductions");
            }
        }

        /// <summary>
        /// Public fields marked DataMember are what the serializer writes and reads back.
        /// </summary>
        [DataContract]
        public class Note
        {
            [DataMember] public string Text;
            [DataMember] public int Count;
        }

        [Fact]
        public void PacketsRoundTrip()
        {
            var rsa = new RSACryptoServiceProvider(1024);
            byte[] raw = Encoding.UTF8.GetBytes("team 12: 7.45");
            byte[] sent = PacketManager.PreparePacketForTransmission(raw, rsa.ToXmlString(false));
            Assert.Equal(raw, PacketManager.ExtractPacketFromTransmission(sent, rsa.ToXmlString(true)));

            byte[] buffer = SerializationHelper<Note>.PrepareObjectForTransmission(new Note { Text = "hi", Count = 3 });
            Note back = SerializationHelper<Note>.ExtractObjectFromBuffer(buffer);
            Assert.Equal("hi", back.Text);
            Assert.Equal(3, back.Count);
        }

        private static int RunUpgrade(params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ixvenoupgrade.exe");
            // Each argument is wrapped in double quotes so temp paths containing spaces reach the
            // program whole.
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")));
            start.UseShellExecute = false;
            using (Process p = Process.Start(start))
            {
                // Waits at most 60 seconds for the upgrade program to finish.
                p.WaitForExit(60000);
                return p.ExitCode;
            }
        }

        [Fact]
        public void UpgradeReplacesTheProgram()
        {
            string oldProgram = TempFile("old.exe"), newProgram = Path.Combine(Path.GetDirectoryName(oldProgram), "new.exe");
            File.WriteAllText(oldProgram, "old");
            File.WriteAllText(newProgram, "new");

            // Called with only two arguments, the program is expected to leave both files
            // untouched.
            RunUpgrade(oldProgram, newProgram);
            Assert.True(File.Exists(newProgram));
            Assert.Equal("old", File.ReadAllText(oldProgram));

            // The trailing "n" argument is the case in which the old program is replaced by the
            // new one.
            RunUpgrade(oldProgram, newProgram, "n");
            Assert.Equal("new", File.ReadAllText(oldProgram));
            Assert.False(File.Exists(newProgram));
            // Single also checks that exactly one backup file was written to upback.
            string backup = Directory.GetFiles(Path.Combine(Path.GetDirectoryName(oldProgram), "upback")).Single();
            Assert.Equal("old", File.ReadAllText(backup));
        }
    }
}
