using System.Linq;
using EncryptionLibrary;
using System.Security.Cryptography;

namespace LanneNex
{
    /// <summary>
    /// This class deals with retrieval and storage of keys used to encrypt and decrypt data.
    /// </summary>
    public sealed class MachineSecurity
    {
        private const  string MachineKeySetting = "MachineKey";
        private const string ServerPublicKeySetting = "ServerPublicKey";
        private const string RegistrySubkey = "EvviRoProductions";
        private const string SecureFilePath = "./Data/EVLARELSecureStorage.secure";

        private static byte[] machineKey;
        private static string serverPublicKey;
        private static string privateRSAEncryptionKey;
        private static string publicRSAEncryptionKey;


        /// <summary>
        /// Both XML strings come from the same provider, so the public and private keys always form
        /// one matching pair.
        /// </summary>
        private static void GenerateNewEncryptionKeys()
        {
            RSACryptoServiceProvider key = GenerateNewRSAProvider();

            // Passing true includes the private parameters in the XML; false gives only the
            // modulus and exponent.
            privateRSAEncryptionKey = key.ToXmlString(true);
            publicRSAEncryptionKey = key.ToXmlString(false);
        }

        private static RSACryptoServiceProvider GenerateNewRSAProvider()
        {
            return new RSACryptoServiceProvider(RSACryptography.GetParameters());
        }

        /// <summary>
        /// A byte array to be used as a key to encrypt and decrypt integers.  Retrieves the key from the secure storage file
        /// if it has not been loaded yet, then returns.
        /// </summary>
        public static byte[] MachineKey
        {
            get
            {
                //if its null or empty, try to retrieve it
                if (machineKey == null || machineKey.Length == 0)
                {
                    // A null result is kept, so every later get tries the secure file again until
                    // a key is found or set.
                    machineKey = MachineKeyStorage.RetrieveMachineKey(MachineKeySetting, RegistrySubkey, SecureFilePath);
                }

                //return, it may not have been retreived
                return machineKey;
            }
            set
            {
                // A null value is ignored and leaves both the cached key and the stored copies as
                // they were.
                if (value != null)
                {
                    //set the machine key
                    machineKey = value;

                    //store it in the drive/registry for any future use
                    MachineKeyStorage.StoreMachineKey(value, MachineKeySetting, RegistrySubkey, SecureFilePath);
                }
            }
        }

        /// <summary>
        /// Gets or sets the private key used for RSA encryption. If private encryption key does not exist,
        /// the public and private keys will be generated. 
        /// </summary>
        /// <remarks>
        /// Calling the get accessor on this property generates and stores a new public and private key pair
        /// if no private key is stored.
        /// </remarks>
        public static string PrivateRSAEncryptionKey
        {
            get
            {
                // An empty string counts as missing, so setting the property to "" makes the next
                // get reload or regenerate.
                if (string.IsNullOrEmpty(privateRSAEncryptionKey))
                {
                    // If only the private key is missing while the public key is cached or stored,
                    // generation replaces both and the old public key no longer matches.
                    privateRSAEncryptionKey = EncryptionKeyStorage.GetEncryptionKey(true, SecureFilePath);
                    //Try to get existing private RSA encryption key
                    if(string.IsNullOrEmpty(privateRSAEncryptionKey))
                    {
                        //Generate new keys 
                        GenerateNewEncryptionKeys();

                        //Store the encryption keys
                        EncryptionKeyStorage.StoreEncryptionKey(privateRSAEncryptionKey, true, SecureFilePath);
                        // Both halves are written whenever a new pair is made, so the file never
                        // holds a private key from one pair and a public key from another.
                        EncryptionKeyStorage.StoreEncryptionKey(publicRSAEncryptionKey, false, SecureFilePath);
                    }
                }
                return privateRSAEncryptionKey;
            }
            set
            {
                // The setter only changes the cached value; nothing is written to the secure file,
                // so it lasts only for this process.
                privateRSAEncryptionKey = value;
            }
        }

        /// <summary>
        /// Gets or sets the public key used for RSA encryption. If public encryption key does not exist,
        /// the public and private encryption keys will be generated. 
        /// </summary>
        /// <remarks>
        /// Calling the get accessor on this property generates and stores a new public and private key pair
        /// if no public key is stored.
        /// </remarks>
        public static string PublicRSAEncryptionKey
        {
            get
            {
                if (string.IsNullOrEmpty(publicRSAEncryptionKey))
                {
                    // The same regeneration happens here when the public key is missing,
                    // overwriting any stored private key with the new pair.
                    publicRSAEncryptionKey = EncryptionKeyStorage.GetEncryptionKey(false, SecureFilePath);
                    //Try to get existing public RSA encryption key
                    if (string.IsNullOrEmpty(publicRSAEncryptionKey))
                    {
                        //Generate new keys 
                        GenerateNewEncryptionKeys();

                        //Store the encryption keys
                        EncryptionKeyStorage.StoreEncryptionKey(privateRSAEncryptionKey, true, SecureFilePath);
                        EncryptionKeyStorage.StoreEncryptionKey(publicRSAEncryptionKey, false, SecureFilePath);
                    }
                }
                return publicRSAEncryptionKey;
            }
            set
            {
                // Only the cache changes; the stored public key is left as it is.
                publicRSAEncryptionKey = value;
            }
        }

        /// <summary>
        /// The server's public key. It is retrieved from the secure storage file when it has not been loaded yet.
        /// When set, it is stored in the registry, the secure storage file and the central database.
        /// </summary>
        public static string ServerPublicKey
        {
            get
            {
                //if its null, try to retrieve it
                if (serverPublicKey == null)
                {
                    serverPublicKey = ServerKeyStorage.RetrieveServerPublicKey(ServerPublicKeySetting, RegistrySubkey, SecureFilePath);
                }

                //return, it may not have been retreived
                return serverPublicKey;
            }
            set
            {
                // Null is ignored; any other value, even empty, is cached and written to the
                // registry, the secure file and the database.
                if (value != null)
                {
                    //set the server public key
                    serverPublicKey = value;

                    //store it in the drive/registry for any future use
                    ServerKeyStorage.StoreServerPublicKey(value, ServerPublicKeySetting, RegistrySubkey, SecureFilePath);
                }
            }
        }
    }
}
