/*
 * Serializable carriers for machine setup: registration holds a Guid key, a public key and a
 * description; activation holds a byte-array key and a server public key.
 */
using System;

namespace BravaTo.NET.Entities
{
    [Serializable]
    public class ComputerRegistrationInformation
    {
        public Guid MachineKey { get; set; }
        public string MachinePublickKey { get; set; }
        public string Description { get; set; }
    }

    [Serializable]
    public class ComputerActivationInformation
    {
        public byte[] MachineActivationKey { get; set; }
        public string ServerPublickKey { get; set; }

    }
}
