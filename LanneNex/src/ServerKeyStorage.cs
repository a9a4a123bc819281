using WelvaVo;

namespace LanneNex
{
    internal sealed class ServerKeyStorage
    {
        internal static void StoreServerPublicKey(string serverPublicKey, string setting, string registrySubkey, string secureFilePath)
        {
            // If the registry or file write fails, PlaceInStorage traces the error and returns, so
            // the database is still updated.
            Storage.PlaceInStorage(serverPublicKey, setting, registrySubkey, secureFilePath);
            //store it on the central database as well so that we have it in case multiple copies of the chute project are being used
            Database.StoreServerPublicKey(serverPublicKey);
        }

        internal static string RetrieveServerPublicKey(string setting, string registrySubkey, string secureFilePath)
        {
            // As with the machine key, the database value is only passed as the expected value and
            // the secure file alone supplies the result.
            string serverPublicKey = Storage.RetriveFromStorage(Database.GetServerPublicKey(), setting, registrySubkey, secureFilePath);
            return serverPublicKey;
        }
    }
}
