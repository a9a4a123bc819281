using WelvaVo;
using System;

namespace LanneNex
{
    internal sealed class MachineKeyStorage
    {
        internal static void StoreMachineKey(byte[] machineKey, string setting, string registrySubkey, string secureFilePath)
        {
            string machineKeyString = Convert.ToBase64String(machineKey);
            // The Base64 form is what gets stored, so RetrieveMachineKey must decode with
            // Convert.FromBase64String to get the same bytes back.
            Storage.PlaceInStorage(machineKeyString, setting, registrySubkey, secureFilePath);
            //store it on the central database as well so that we have it in case multiple copies of the chute project are being used
            Database.StoreMachineKey(machineKeyString);
        }
        internal static byte[] RetrieveMachineKey(string setting, string registrySubkey, string secureFilePath)
        {
            // The database value is passed as the expected value, but the read only comes from the
            // secure file, so the database copy does not change what is returned.
            string machineKey = Storage.RetriveFromStorage(Database.GetMachineKey(), setting, registrySubkey, secureFilePath);
            // Null means nothing was found; a non-null string that is not valid Base64 makes
            // FromBase64String throw a FormatException.
            if (machineKey != null)
            {
                return Convert.FromBase64String(machineKey);
            }
            else
                return null;
        }
    }
}
